/*
 * Exposes one row of a fixed data-class type describing a file through fourteen typed getters over
 * the inherited GetValue. Each getter passes a type tag and the stored column key, then casts the
 * result to the property type. The column keys are the same as in the other file-row classes here,
 * with FileSize read as Int32. Both constructors assign the same type GUID, the row constructor
 * after base(data) has run.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class AeXSWSMSInstallerPackages : BaseDataClass
    {
        public AeXSWSMSInstallerPackages()
        {
            _dataClassTypeGuid = new Guid("d975776a-7f91-422a-875f-7b6dec79d90d");
        }
        /// <summary>
        /// The base constructor receives the row first, and the GUID is set afterwards. Both
        /// literals must stay the same.
        /// </summary>
        public AeXSWSMSInstallerPackages(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("d975776a-7f91-422a-875f-7b6dec79d90d");
        }
        
        public DateTime DirectoryFileTime
        {
            get
            {
                // An unboxing cast to DateTime has no null path, so a missing value throws.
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
                // Same DateTime rule: a null or non-DateTime object from GetValue raises an
                // exception.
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
        
        public Int32 FileSize
        {
            get
            {
                // Int32 unboxing: a null or a boxed value of another integer type makes this
                // throw. Sizes beyond 2147483647 cannot be held.
                return (Int32) GetValue("int", "File Size");
            }
            set
            {
            }
        }
        
        public String InternalName
        {
            get
            {
                // The key has no space, unlike "File Name" and "File Path". Keys are matched by
                // exact string.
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
