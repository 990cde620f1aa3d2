/*
 * Exposes a package record from one data class row as read-only properties: identity strings,
 * vendor contacts, an install date and several counts. Every getter passes a type tag and key to
 * the inherited GetValue and casts to match, so the int and DateTime properties throw on a null or
 * a mismatched boxed type. The string properties pass a null through. Every setter is empty, and
 * both constructors set one fixed type GUID.
 */
namespace ElroLia
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class PkgInfo : BaseDataClass
    {
        
        public PkgInfo()
        {
            _dataClassTypeGuid = new global::System.Guid("e0f7b4ea-2349-4f69-91ac-978a9163d07d");
        }
        
        public PkgInfo(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("e0f7b4ea-2349-4f69-91ac-978a9163d07d");
        }
        
        /// <summary>
        /// Assigning Architecture, or any property here, leaves the row untouched because the
        /// setter body is empty.
        /// </summary>
        public string Architecture
        {
            get
            {
                return ((string)(GetValue("string", "Architecture")));
            }
            set
            {
            }
        }
        
        public string BaseDir
        {
            get
            {
                return ((string)(GetValue("string", "BaseDir")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Blocks, Directories, Executables, Files, LinkedPaths and SharedPaths are int counts.
        /// Each unboxes on its own, so a null or non-Int32 value throws only for that property.
        /// </summary>
        public int Blocks
        {
            get
            {
                return ((int)(GetValue("int", "Blocks")));
            }
            set
            {
            }
        }
        
        public string Category
        {
            get
            {
                return ((string)(GetValue("string", "Category")));
            }
            set
            {
            }
        }
        
        public string Description
        {
            get
            {
                return ((string)(GetValue("string", "Description")));
            }
            set
            {
            }
        }
        
        public int Directories
        {
            get
            {
                return ((int)(GetValue("int", "Directories")));
            }
            set
            {
            }
        }
        
        public string Email
        {
            get
            {
                return ((string)(GetValue("string", "Email")));
            }
            set
            {
            }
        }
        
        public int Executables
        {
            get
            {
                return ((int)(GetValue("int", "Executables")));
            }
            set
            {
            }
        }
        
        public int Files
        {
            get
            {
                return ((int)(GetValue("int", "Files")));
            }
            set
            {
            }
        }
        
        public string Hotline
        {
            get
            {
                return ((string)(GetValue("string", "Hotline")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Unboxes the "Install Date" column to DateTime; a missing date throws rather than giving
        /// a default.
        /// </summary>
        public global::System.DateTime InstallDate
        {
            get
            {
                return ((global::System.DateTime)(GetValue("DateTime", "Install Date")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Two-word keys such as "Linked Paths" keep their spaces, while "BaseDir", "PkgInst",
        /// "PStamp" and "VStock" are single tokens. Each literal must match its column.
        /// </summary>
        public int LinkedPaths
        {
            get
            {
                return ((int)(GetValue("int", "Linked Paths")));
            }
            set
            {
            }
        }
        
        public string Name
        {
            get
            {
                return ((string)(GetValue("string", "Name")));
            }
            set
            {
            }
        }
        
        public string PkgInst
        {
            get
            {
                return ((string)(GetValue("string", "PkgInst")));
            }
            set
            {
            }
        }
        
        public string PStamp
        {
            get
            {
                return ((string)(GetValue("string", "PStamp")));
            }
            set
            {
            }
        }
        
        public int SharedPaths
        {
            get
            {
                return ((int)(GetValue("int", "Shared Paths")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Status is raw text with no mapping in this class.
        /// </summary>
        public string Status
        {
            get
            {
                return ((string)(GetValue("string", "Status")));
            }
            set
            {
            }
        }
        
        public string Vendor
        {
            get
            {
                return ((string)(GetValue("string", "Vendor")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Version is text, so ordering packages by version needs parsing; ordinal string order
        /// puts "10" before "9".
        /// </summary>
        public string Version
        {
            get
            {
                return ((string)(GetValue("string", "Version")));
            }
            set
            {
            }
        }
        
        public string VStock
        {
            get
            {
                return ((string)(GetValue("string", "VStock")));
            }
            set
            {
            }
        }
    }
}
