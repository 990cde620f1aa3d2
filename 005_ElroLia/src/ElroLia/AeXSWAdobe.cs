/*
 * Exposes a data class row of file inventory details, such as file name, path, size, times and
 * version strings, as typed properties read through the inherited GetValue. Each getter names the
 * stored type ("string", "int" or "DateTime") and the column caption, then casts the returned
 * object to the property type. No setter stores anything, so the class is read-only in practice.
 * Both constructors stamp the same type Guid after the base constructor runs.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class AeXSWAdobe : BaseDataClass {
        public AeXSWAdobe() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("dca4e20f-073a-4b04-bf19-ad7910044547");
        }

        public AeXSWAdobe(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("dca4e20f-073a-4b04-bf19-ad7910044547");
        }

        /// <summary>
        /// DateTime is a value type, so the cast unboxes; if GetValue returns null, the getter
        /// throws rather than returning a default date.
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
        /// File Size is read with the "int" type name and unboxed to Int32, so a boxed value of
        /// another numeric type, such as a long, fails the cast.
        /// </summary>
        public int FileSize {
            get {
                return ((int)(this.GetValue("int", "File Size")));
            }
            set {
            }
        }

        /// <summary>
        /// From here on the captions have no spaces (InternalName, KnownAs, ProductName,
        /// ProductVersion). Each key must be copied exactly as written rather than following the
        /// spaced pattern of the captions above.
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
