/*
 * Exposes one row of a fixed data-class type describing a file through fourteen typed getters.
 * Each getter calls the inherited GetValue with a type tag and a column key, then casts. The
 * column keys match those of the other file-row classes here, but FileSize is read as Int32 under
 * the "int" tag. Both constructors write the same type GUID, the row constructor after base(data)
 * has finished.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class AeXSWOracle : BaseDataClass
    {
        public AeXSWOracle()
        {
            _dataClassTypeGuid = new Guid("a75d388c-51d5-445b-a9e7-941732ca5e3a");
        }
        /// <summary>
        /// The base constructor takes the row before the GUID is assigned. Keep both GUID literals
        /// identical.
        /// </summary>
        public AeXSWOracle(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("a75d388c-51d5-445b-a9e7-941732ca5e3a");
        }
        
        public DateTime DirectoryFileTime
        {
            get
            {
                // DateTime unboxing: a null or non-DateTime value from GetValue throws here.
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
                // Same as DirectoryFileTime: the "DateTime" tag and unboxing cast give no default
                // for a missing value.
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
                // Unlike the string FileSize in the audit software class, this is unboxed to
                // Int32. A size above Int32.MaxValue (2147483647) cannot be represented, and a
                // boxed long would make the cast throw.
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
                // These keys have no spaces ("InternalName", "KnownAs", "ProductName",
                // "ProductVersion"), while the file keys above do. Each must match the stored
                // column exactly.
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
