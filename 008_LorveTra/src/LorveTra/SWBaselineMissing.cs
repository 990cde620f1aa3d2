/*
 * Read-only typed view of one data-class row of file and baseline metadata: seventeen string
 * columns, one DateTime and one int. Each property calls GetValue with a type name and a label and
 * casts the result. The values are independent columns: no property is computed from another, and
 * the class itself compares nothing against the baseline. The setters have empty bodies, so a new
 * value cannot be stored through this class.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class SWBaselineMissing : BaseDataClass {
        
        public SWBaselineMissing() {
            this._dataClassTypeGuid = new global::System.Guid("f683a242-ca2f-4bf7-b466-4491acbce960");
        }
        
        public SWBaselineMissing(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("f683a242-ca2f-4bf7-b466-4491acbce960");
        }
        
        public string BaselineComment {
            get {
                return ((string)(this.GetValue("string", "Baseline Comment")));
            }
            set {
            }
        }
        
        public string BaselineName {
            get {
                return ((string)(this.GetValue("string", "Baseline Name")));
            }
            set {
            }
        }
        
        public string BaselineVersion {
            get {
                return ((string)(this.GetValue("string", "Baseline Version")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Dir Name and File Name are separate columns, so a full path has to be joined by the
        /// caller, for example with Path.Combine.
        /// </summary>
        public string DirName {
            get {
                return ((string)(this.GetValue("string", "Dir Name")));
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
        
        /// <summary>
        /// The checksum comes back as stored text, and this class neither computes it nor checks
        /// its format.
        /// </summary>
        public string FileChecksum {
            get {
                return ((string)(this.GetValue("string", "File Checksum")));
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
        
        /// <summary>
        /// The value is unboxed to DateTime, so a null from GetValue makes the cast throw rather
        /// than giving DateTime.MinValue.
        /// </summary>
        public global::System.DateTime FileModifiedDate {
            get {
                return ((global::System.DateTime)(this.GetValue("DateTime", "File Modified Date")));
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
        
        /// <summary>
        /// File Size is an int, so values above 2,147,483,647 do not fit this property's type.
        /// </summary>
        public int FileSize {
            get {
                return ((int)(this.GetValue("int", "File Size")));
            }
            set {
            }
        }
        
        public string InternalName {
            get {
                return ((string)(this.GetValue("string", "Internal Name")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Unlike most labels here, "KnownAs" has no space.
        /// </summary>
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
        
        public string LegalCopyright {
            get {
                return ((string)(this.GetValue("string", "Legal Copyright")));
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
                return ((string)(this.GetValue("string", "Product Name")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Product Version and Baseline Version are both free strings, and no version comparison
        /// happens in this class.
        /// </summary>
        public string ProductVersion {
            get {
                return ((string)(this.GetValue("string", "Product Version")));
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
    }
}
