/*
 * Exposes one row of a fixed data-class type describing a file through fourteen typed getters.
 * Each getter passes a type tag and a column key to the inherited GetValue and casts what comes
 * back. The two constructors set the same type GUID, the row constructor only after base(data) has
 * handed the row to BaseDataClass. The two DateTime getters unbox and throw on null. The string
 * getters, including FileSize, return null unchanged.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    /// <summary>
    /// Other classes here use the same column key set with FileSize typed as Int32. In this class
    /// FileSize is a string, so the two types are not interchangeable by casting.
    /// </summary>
    [Serializable]
    public class AeXSWAuditSoftware : BaseDataClass
    {
        public AeXSWAuditSoftware()
        {
            _dataClassTypeGuid = new Guid("5f4eea90-4489-4804-8622-bada5923b0e9");
        }
        /// <summary>
        /// base(data) runs before this body, so the type GUID is assigned after the row is loaded.
        /// Both literals must match.
        /// </summary>
        public AeXSWAuditSoftware(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("5f4eea90-4489-4804-8622-bada5923b0e9");
        }
        
        public DateTime DirectoryFileTime
        {
            get
            {
                // The key "Directory File Time" contains spaces and must match the stored column
                // name exactly. An unboxing cast throws if the value is null or not a DateTime.
                return (DateTime) GetValue("DateTime", "Directory File Time");
            }
            set
            {
            }
        }
        
        public String ExecutableType
        {
            get
            {
                return (String) GetValue("string", "Executable Type");
            }
            set
            {
            }
        }
        
        public String FileDescription
        {
            get
            {
                return (String) GetValue("string", "File Description");
            }
            set
            {
            }
        }
        
        public String FileExtension
        {
            get
            {
                return (String) GetValue("string", "File Extension");
            }
            set
            {
            }
        }
        
        public DateTime FileModificationTime
        {
            get
            {
                // Same unboxing rule as DirectoryFileTime: null or a non-DateTime object raises an
                // exception instead of a default value.
                return (DateTime) GetValue("DateTime", "File Modification Time");
            }
            set
            {
            }
        }
        
        public String FileName
        {
            get
            {
                return (String) GetValue("string", "File Name");
            }
            set
            {
            }
        }
        
        public String FilePath
        {
            get
            {
                return (String) GetValue("string", "File Path");
            }
            set
            {
            }
        }
        
        public String FileSize
        {
            get
            {
                // Read with the "string" tag and a String cast, so a size arrives as text and null
                // stays null.
                return (String) GetValue("string", "File Size");
            }
            set
            {
            }
        }
        
        public String InternalName
        {
            get
            {
                // Keys "InternalName", "KnownAs", "ProductName" and "ProductVersion" carry no
                // spaces, unlike "File Name" or "File Path". Each key must be copied exactly.
                return (String) GetValue("string", "InternalName");
            }
            set
            {
            }
        }
        
        public String KnownAs
        {
            get
            {
                return (String) GetValue("string", "KnownAs");
            }
            set
            {
            }
        }
        
        public String Language
        {
            get
            {
                return (String) GetValue("string", "Language");
            }
            set
            {
            }
        }
        
        public String Manufacturer
        {
            get
            {
                return (String) GetValue("string", "Manufacturer");
            }
            set
            {
            }
        }
        
        public String ProductName
        {
            get
            {
                return (String) GetValue("string", "ProductName");
            }
            set
            {
            }
        }
        
        public String ProductVersion
        {
            get
            {
                return (String) GetValue("string", "ProductVersion");
            }
            set
            {
            }
        }
    }
}
