/*
 * Maps a data class row about package download events to typed properties: strings, an int
 * download counter, a Guid package id and a DateTime. Each is fetched by the inherited GetValue
 * with its type name and column caption, then cast to the property type. All setters are empty,
 * and both constructors set the same type Guid once the base constructor has run.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class AeXSWDPackage : BaseDataClass {
        public AeXSWDPackage() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("eca2abcb-d02e-4d00-b3ed-d61ccc54cf58");
        }

        public AeXSWDPackage(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("eca2abcb-d02e-4d00-b3ed-d61ccc54cf58");
        }

        public string Cursor {
            get {
                return ((string)(this.GetValue("string", "Cursor")));
            }
            set {
            }
        }

        /// <summary>
        /// The value is unboxed to int, so a null column value makes this getter throw.
        /// </summary>
        public int DownloadNumber {
            get {
                return ((int)(this.GetValue("int", "DownloadNumber")));
            }
            set {
            }
        }

        public string EventType {
            get {
                return ((string)(this.GetValue("string", "EventType")));
            }
            set {
            }
        }

        /// <summary>
        /// Uses the "Guid" type name. Like the other value-type properties, the cast fails on null
        /// rather than yielding Guid.Empty.
        /// </summary>
        public global::System.Guid PackageId {
            get {
                return ((global::System.Guid)(this.GetValue("Guid", "PackageId")));
            }
            set {
            }
        }

        public string PackageName {
            get {
                return ((string)(this.GetValue("string", "PackageName")));
            }
            set {
            }
        }

        public string Status {
            get {
                return ((string)(this.GetValue("string", "Status")));
            }
            set {
            }
        }

        public global::System.DateTime Time {
            get {
                return ((global::System.DateTime)(this.GetValue("DateTime", "Time")));
            }
            set {
            }
        }

        /// <summary>
        /// TransferRate comes back as text, so any arithmetic on it needs parsing by the caller.
        /// </summary>
        public string TransferRate {
            get {
                return ((string)(this.GetValue("string", "TransferRate")));
            }
            set {
            }
        }

        public string URL {
            get {
                return ((string)(this.GetValue("string", "URL")));
            }
            set {
            }
        }
    }
}
