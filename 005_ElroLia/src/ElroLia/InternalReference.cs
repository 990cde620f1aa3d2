/*
 * Wraps a data class row of reference identifiers as five read-write string properties. Getters
 * read through the inherited GetValue and setters forward the value to SetValue, both keyed by the
 * type name "string" and the column caption. Both constructors set the same type Guid.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class InternalReference : BaseDataClass {
        public InternalReference() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("2198de74-70f2-4a74-b67c-2fc79d28637d");
        }

        public InternalReference(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("2198de74-70f2-4a74-b67c-2fc79d28637d");
        }

        /// <summary>
        /// Each setter repeats its getter's caption, so changing one without the other would split
        /// reads and writes across columns.
        /// </summary>
        public string AccountNumber {
            get {
                return ((string)(this.GetValue("string", "Account Number")));
            }
            set {
                this.SetValue("string", "Account Number", value);
            }
        }

        public string ArchiveNumber {
            get {
                return ((string)(this.GetValue("string", "Archive Number")));
            }
            set {
                this.SetValue("string", "Archive Number", value);
            }
        }

        public string CrossReference {
            get {
                return ((string)(this.GetValue("string", "Cross Reference")));
            }
            set {
                this.SetValue("string", "Cross Reference", value);
            }
        }

        public string InternalContact {
            get {
                return ((string)(this.GetValue("string", "Internal Contact")));
            }
            set {
                this.SetValue("string", "Internal Contact", value);
            }
        }

        /// <summary>
        /// It is named with an Id suffix yet stored as a string column, so comparisons are textual,
        /// not numeric or Guid-based.
        /// </summary>
        public string InternalReferenceId {
            get {
                return ((string)(this.GetValue("string", "Internal Reference Id")));
            }
            set {
                this.SetValue("string", "Internal Reference Id", value);
            }
        }
    }
}
