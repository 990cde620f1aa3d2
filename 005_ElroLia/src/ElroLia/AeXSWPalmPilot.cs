/*
 * Turns a data class row describing one file into typed properties for its name, path, extension,
 * size, descriptive strings and two timestamps. Each getter hands the inherited GetValue a stored
 * type name ("string", "int" or "DateTime") with the column caption and casts what comes back.
 * Setter bodies are empty, so assignments change nothing. Both constructors set the same type Guid
 * after the base constructor.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class AeXSWPalmPilot : BaseDataClass {
        public AeXSWPalmPilot() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("44e19207-8f6a-4166-ae2d-4c1c12e9d0ee");
        }

        /// <summary>
        /// The row passed in goes to the base constructor, and the type Guid is assigned only
        /// afterwards, so it overrides any value the base put there.
        /// </summary>
        public AeXSWPalmPilot(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("44e19207-8f6a-4166-ae2d-4c1c12e9d0ee");
        }

        /// <summary>
        /// Directory File Time and File Modification Time are separate columns. Both unbox to
        /// DateTime, which throws if GetValue returns null.
        /// </summary>
        public global::System.DateTime DirectoryFileTime {
            get {
                return ((global::System.DateTime)(this.GetValue("DateTime", "Directory File Time")));
            }
            set {
            }
        }

        public string ExecutableType {
            get {
                return ((string)(this.GetValue("string", "Executable Type")));
            }
            set {
            }
        }

        public string FileDescription {
            get {
                return ((string)(this.GetValue("string", "File Description")));
            }
            set {
            }
        }

        public string FileExtension {
            get {
                return ((string)(this.GetValue("string", "File Extension")));
            }
            set {
            }
        }

        public global::System.DateTime FileModificationTime {
            get {
                return ((global::System.DateTime)(this.GetValue("DateTime", "File Modification Time")));
            }
            set {
            }
        }

        public string FileName {
            get {
                return ((string)(this.GetValue("string", "File Name")));
            }
            set {
            }
        }

        public string FilePath {
            get {
                return ((string)(this.GetValue("string", "File Path")));
            }
            set {
            }
        }

        /// <summary>
        /// The int unboxing cast needs the stored object to be exactly an Int32, so null or a
        /// larger integer type throws.
        /// </summary>
        public int FileSize {
            get {
                return ((int)(this.GetValue("int", "File Size")));
            }
            set {
            }
        }

        /// <summary>
        /// Captions switch to unspaced forms here, such as "InternalName" and "ProductName", so the
        /// spaced captions above are no guide to these keys.
        /// </summary>
        public string InternalName {
            get {
                return ((string)(this.GetValue("string", "InternalName")));
            }
            set {
            }
        }

        public string KnownAs {
            get {
                return ((string)(this.GetValue("string", "KnownAs")));
            }
            set {
            }
        }

        public string Language {
            get {
                return ((string)(this.GetValue("string", "Language")));
            }
            set {
            }
        }

        public string Manufacturer {
            get {
                return ((string)(this.GetValue("string", "Manufacturer")));
            }
            set {
            }
        }

        public string ProductName {
            get {
                return ((string)(this.GetValue("string", "ProductName")));
            }
            set {
            }
        }

        public string ProductVersion {
            get {
                return ((string)(this.GetValue("string", "ProductVersion")));
            }
            set {
            }
        }
    }
}
