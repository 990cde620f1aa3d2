/*
 * Wraps one data class row describing a file: its path, name, extension, size, times and version
 * resource fields. Every getter reads a column through the inherited GetValue with a type tag
 * matching its cast. Every setter is empty, so the class is read-only in practice. Both
 * constructors stamp the same fixed type GUID.
 */
namespace ElroLia
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class AeXSWUnauthorized : BaseDataClass
    {
        
        /// <summary>
        /// Both constructors assign the same GUID, so an instance reports the same data class type
        /// whether or not it was built from a row.
        /// </summary>
        public AeXSWUnauthorized()
        {
            _dataClassTypeGuid = new global::System.Guid("0533516e-73d6-4088-a42c-3c3e5090986e");
        }
        
        public AeXSWUnauthorized(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("0533516e-73d6-4088-a42c-3c3e5090986e");
        }
        
        /// <summary>
        /// The directory entry time and the file modification time are separate DateTime columns;
        /// the class never compares or reconciles them.
        /// </summary>
        public global::System.DateTime DirectoryFileTime
        {
            get
            {
                return ((global::System.DateTime)(GetValue("DateTime", "Directory File Time")));
            }
            set
            {
            }
        }
        
        public string ExecutableType
        {
            get
            {
                return ((string)(GetValue("string", "Executable Type")));
            }
            set
            {
            }
        }
        
        public string FileDescription
        {
            get
            {
                return ((string)(GetValue("string", "File Description")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// FileExtension, FileName and FilePath are independent columns; nothing here derives one
        /// from another.
        /// </summary>
        public string FileExtension
        {
            get
            {
                return ((string)(GetValue("string", "File Extension")));
            }
            set
            {
            }
        }
        
        public global::System.DateTime FileModificationTime
        {
            get
            {
                return ((global::System.DateTime)(GetValue("DateTime", "File Modification Time")));
            }
            set
            {
            }
        }
        
        public string FileName
        {
            get
            {
                return ((string)(GetValue("string", "File Name")));
            }
            set
            {
            }
        }
        
        public string FilePath
        {
            get
            {
                return ((string)(GetValue("string", "File Path")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// FileSize unboxes to int, so the column must hold a boxed Int32. A boxed Int64 throws
        /// InvalidCastException even for a size such as 10.
        /// </summary>
        public int FileSize
        {
            get
            {
                return ((int)(GetValue("int", "File Size")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Some keys have spaces ("File Name") and some do not ("InternalName", "KnownAs",
        /// "ProductName"). Each literal must match its column exactly.
        /// </summary>
        public string InternalName
        {
            get
            {
                return ((string)(GetValue("string", "InternalName")));
            }
            set
            {
            }
        }
        
        public string KnownAs
        {
            get
            {
                return ((string)(GetValue("string", "KnownAs")));
            }
            set
            {
            }
        }
        
        public string Language
        {
            get
            {
                return ((string)(GetValue("string", "Language")));
            }
            set
            {
            }
        }
        
        public string Manufacturer
        {
            get
            {
                return ((string)(GetValue("string", "Manufacturer")));
            }
            set
            {
            }
        }
        
        public string ProductName
        {
            get
            {
                return ((string)(GetValue("string", "ProductName")));
            }
            set
            {
            }
        }
        
        public string ProductVersion
        {
            get
            {
                return ((string)(GetValue("string", "ProductVersion")));
            }
            set
            {
            }
        }
    }
}
