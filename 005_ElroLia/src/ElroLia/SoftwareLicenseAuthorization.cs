/*
 * Exposes license counts from a data class row: the ints Authorized, Installations and
 * Unauthorized, two grouping strings and the last evaluation date. Each is read through the
 * inherited GetValue and cast to its type. Setters discard values, and both constructors set the
 * same type Guid.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class SoftwareLicenseAuthorization : BaseDataClass {
        public SoftwareLicenseAuthorization() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("d187f786-9f0f-4058-9fe9-037999133176");
        }

        public SoftwareLicenseAuthorization(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("d187f786-9f0f-4058-9fe9-037999133176");
        }

        public string AuthorizationGroup {
            get {
                return ((string)(this.GetValue("string", "Authorization Group")));
            }
            set {
            }
        }

        /// <summary>
        /// Each count is read separately. The class computes no totals and does not check that
        /// Authorized plus Unauthorized matches Installations.
        /// </summary>
        public int Authorized {
            get {
                return ((int)(this.GetValue("int", "Authorized")));
            }
            set {
            }
        }

        public string Collection {
            get {
                return ((string)(this.GetValue("string", "Collection")));
            }
            set {
            }
        }

        public int Installations {
            get {
                return ((int)(this.GetValue("int", "Installations")));
            }
            set {
            }
        }

        /// <summary>
        /// The caption has no spaces, unlike "Authorization Group", and the DateTime cast throws on
        /// null.
        /// </summary>
        public global::System.DateTime LastEvaluationDate {
            get {
                return ((global::System.DateTime)(this.GetValue("DateTime", "LastEvaluationDate")));
            }
            set {
            }
        }

        public int Unauthorized {
            get {
                return ((int)(this.GetValue("int", "Unauthorized")));
            }
            set {
            }
        }
    }
}
