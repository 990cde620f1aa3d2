/*
 * Exposes one row of a fixed data-class type describing a file through fourteen typed getters.
 * Each getter calls the inherited GetValue with a type tag and a column key, then casts. The key
 * set matches the other file-row classes here, and FileSize is read as Int32. Both constructors
 * assign the same type GUID, the row constructor only once base(data) has completed.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class AeXSWSybase : BaseDataClass
    {
        public AeXSWSybase()
        {
            _dataClassTypeGuid = new Guid("37334884-6794-43e1-a6d1-f71f5f145ff1");
        }
        /// <summary>
        /// The GUID is assigned after the base constructor has processed the row. Keep this literal
        /// equal to the default constructor's.
        /// </summary>
        public AeXSWSybase(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("37334884-6794-43e1-a6d1-f71f5f145ff1");
        }
        
        public DateTime DirectoryFileTime
        {
            get
            {
                // DateTime unboxing throws on null or on any other object type.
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
                // Same as DirectoryFileTime: no default is produced for a missing value.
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
                // An unboxing cast to Int32 throws for null or non-Int32 values and cannot hold
                // sizes above 2147483647.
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
                // Keys without spaces sit beside keys with spaces in this class. Each must match
                // the stored column character for character.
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
