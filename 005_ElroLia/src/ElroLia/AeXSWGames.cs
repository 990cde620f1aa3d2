/*
 * Turns one data class row into typed properties by handing a type name and a column label to the
 * inherited GetValue and casting the result; the type name in each call matches the cast beside it
 * ("DateTime" with DateTime, "int" with int, "string" with string). Setters are empty, so writes
 * never reach the row. Both constructors assign one fixed GUID to _dataClassTypeGuid, the row-data
 * one after base(data).
 */
namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System;

    [Serializable()]
    public class AeXSWGames : BaseDataClass {

        public AeXSWGames() {
            _dataClassTypeGuid = new global::System.Guid("f87a6e92-7129-4aeb-8dee-704ff6fe2811");
        }

        public AeXSWGames(DataClassRowData data) : 
                base(data) {
            // Must match the GUID in the parameterless constructor; because it follows base(data),
            // it wins over any value the base set.
            _dataClassTypeGuid = new global::System.Guid("f87a6e92-7129-4aeb-8dee-704ff6fe2811");
        }
        /// <summary>
        /// DirectoryFileTime
        /// </summary>
        public global::System.DateTime DirectoryFileTime {
            get {
                // Unboxing to DateTime: a null result throws NullReferenceException, and a date
                // stored as a string throws InvalidCastException since the cast does not parse.
                return ((global::System.DateTime)(this.GetValue("DateTime", "Directory File Time")));
            }
            // Discards the value; reading the property afterwards still goes to GetValue.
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
                // An int unbox, so the stored value must be a boxed int; 3,000,000,000 bytes, for
                // instance, exceeds int.MaxValue and could not come back through this property.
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
                // Unspaced label, unlike the spaced "File Name" and "File Path" above; the lookup
                // uses the string exactly as written here.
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
