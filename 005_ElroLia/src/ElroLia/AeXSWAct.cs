/*
 * Presents one row of a data class as typed properties: each getter calls the inherited GetValue
 * with a type name ("string", "int" or "DateTime") and a column label, then casts to the C# type
 * that matches that name. Every setter discards its value, so the instance reflects only what the
 * row holds. Both constructors place one fixed GUID in _dataClassTypeGuid, the row-data overload
 * after base(data) returns.
 */
namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System;

    [Serializable()]
    public class AeXSWAct : BaseDataClass {

        public AeXSWAct() {
            _dataClassTypeGuid = new global::System.Guid("f47bda2c-2127-4e24-84e6-c529e6abe4c2");
        }

        public AeXSWAct(DataClassRowData data) : 
                base(data) {
            // Same GUID as the parameterless constructor; if the two drifted apart, instances
            // built from row data would carry a different type GUID from those built empty.
            _dataClassTypeGuid = new global::System.Guid("f47bda2c-2127-4e24-84e6-c529e6abe4c2");
        }
        /// <summary>
        /// DirectoryFileTime
        /// </summary>
        public global::System.DateTime DirectoryFileTime {
            get {
                // DateTime is a value type, so a null from GetValue makes this unboxing throw
                // NullReferenceException instead of yielding DateTime.MinValue.
                return ((global::System.DateTime)(this.GetValue("DateTime", "Directory File Time")));
            }
            // Empty setter: an assignment is accepted and lost, as for every property in this
            // class.
            set {
            }
        }
        /// <summary>
        /// ExecutableType
        /// </summary>
        public string ExecutableType {
            get {
                return ((string)(this.GetValue("string", "Executable Type")));
            }
            set {
            }
        }
        /// <summary>
        /// FileDescription
        /// </summary>
        public string FileDescription {
            get {
                return ((string)(this.GetValue("string", "File Description")));
            }
            set {
            }
        }
        /// <summary>
        /// FileExtension
        /// </summary>
        public string FileExtension {
            get {
                return ((string)(this.GetValue("string", "File Extension")));
            }
            set {
            }
        }
        /// <summary>
        /// FileModificationTime
        /// </summary>
        public global::System.DateTime FileModificationTime {
            get {
                return ((global::System.DateTime)(this.GetValue("DateTime", "File Modification Time")));
            }
            set {
            }
        }
        /// <summary>
        /// FileName
        /// </summary>
        public string FileName {
            get {
                return ((string)(this.GetValue("string", "File Name")));
            }
            set {
            }
        }
        /// <summary>
        /// FilePath
        /// </summary>
        public string FilePath {
            get {
                return ((string)(this.GetValue("string", "File Path")));
            }
            set {
            }
        }
        /// <summary>
        /// FileSize
        /// </summary>
        public int FileSize {
            get {
                // Read as int, so sizes above 2,147,483,647 cannot be represented, and a boxed
                // long from GetValue would throw InvalidCastException rather than be converted.
                return ((int)(this.GetValue("int", "File Size")));
            }
            set {
            }
        }
        /// <summary>
        /// InternalName
        /// </summary>
        public string InternalName {
            get {
                // From here on the labels have no spaces ("InternalName", "KnownAs",
                // "ProductName", "ProductVersion") while earlier ones do ("File Name"); each
                // string is passed unchanged, so keep its spelling as it is.
                return ((string)(this.GetValue("string", "InternalName")));
            }
            set {
            }
        }
        /// <summary>
        /// KnownAs
        /// </summary>
        public string KnownAs {
            get {
                return ((string)(this.GetValue("string", "KnownAs")));
            }
            set {
            }
        }
        /// <summary>
        /// Language
        /// </summary>
        public string Language {
            get {
                return ((string)(this.GetValue("string", "Language")));
            }
            set {
            }
        }
        /// <summary>
        /// Manufacturer
        /// </summary>
        public string Manufacturer {
            get {
                return ((string)(this.GetValue("string", "Manufacturer")));
            }
            set {
            }
        }
        /// <summary>
        /// ProductName
        /// </summary>
        public string ProductName {
            get {
                return ((string)(this.GetValue("string", "ProductName")));
            }
            set {
            }
        }
        /// <summary>
        /// ProductVersion
        /// </summary>
        public string ProductVersion {
            get {
                return ((string)(this.GetValue("string", "ProductVersion")));
            }
            set {
            }
        }
    }
}
