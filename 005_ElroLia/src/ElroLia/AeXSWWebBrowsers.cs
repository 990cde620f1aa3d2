/*
 * Gives typed, read-only access to a data class row of executable file details: strings for names,
 * paths, version and language, an int size and two DateTime stamps. Each getter names the value's
 * type and its column caption to the inherited GetValue and casts the returned object to the
 * property type. The setters do nothing. Both constructors set the same type Guid once the base
 * constructor has finished.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class AeXSWWebBrowsers : BaseDataClass {
        /// <summary>
        /// An instance built empty still gets the type Guid, matching the one the row constructor
        /// assigns.
        /// </summary>
        public AeXSWWebBrowsers() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("ed2bffac-c2f4-4453-8ebb-e113c5ca32b3");
        }

        public AeXSWWebBrowsers(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("ed2bffac-c2f4-4453-8ebb-e113c5ca32b3");
        }

        /// <summary>
        /// Casting to DateTime unboxes the value, so a null from GetValue surfaces as an exception
        /// rather than DateTime.MinValue.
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
        /// Size is unboxed to int, which caps it at Int32.MaxValue, and a null value makes the
        /// getter throw.
        /// </summary>
        public int FileSize {
            get {
                return ((int)(this.GetValue("int", "File Size")));
            }
            set {
            }
        }

        /// <summary>
        /// InternalName, KnownAs, ProductName and ProductVersion use captions without spaces, while
        /// the file-related captions above contain spaces.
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

        /// <summary>
        /// Manufacturer's caption equals its property name, the same key the other file-detail
        /// classes pass to GetValue.
        /// </summary>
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
