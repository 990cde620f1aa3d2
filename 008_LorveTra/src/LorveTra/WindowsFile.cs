using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Represents detailed information about files and applications on an inventoried device running the Windows operating system.
    /// </summary>
    [Serializable]
    public class WindowsFile : BaseDataClass
    {
        /// <summary>
        /// Both constructors set the same type GUID. Keys here have no spaces, unlike most other
        /// classes.
        /// </summary>
        public WindowsFile() => _dataClassTypeGuid = new Guid("56ac2e4c-ffd8-4e52-9c8a-c15aac30a90a");
        public WindowsFile(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("56ac2e4c-ffd8-4e52-9c8a-c15aac30a90a");

        /// <summary>
        /// A publicly available status message about the file. Users see this status message when performing a File Properties command in Windows Explorer.
        /// Type: string
        /// </summary>        
        public string Description
        {
            get { return (string)GetValue("string", "Description"); }
            set { SetValue("string", "Description", value); }
        }

        /// <summary>
        /// Read and written as a string despite the name. No conversion happens here.
        /// </summary>
        public string FileVersionBinary
        {
            get { return (string)GetValue("string", "FileVersionBinary"); }
            set { SetValue("string", "FileVersionBinary", value); }
        }

        /// <summary>
        /// Held separately from FileVersionBinary. Nothing keeps the two values in agreement.
        /// </summary>
        public string FileVersionString
        {
            get { return (string)GetValue("string", "FileVersionString"); }
            set { SetValue("string", "FileVersionString", value); }
        }

        /// <summary>
        /// The internal name of the file, as stored in its version resources.
        /// Type: string
        /// </summary>        
        public string InternalName
        {
            get { return (string)GetValue("string", "InternalName"); }
            set { SetValue("string", "InternalName", value); }
        }

        /// <summary>
        /// The language identifier of the software resource, in both numeric and English form. For example, a 0x040c suffix identifies software as a French version.
        /// Type: string
        /// </summary>        
        public string Language
        {
            // A single string holding both the numeric and the English form.
            get { return (string)GetValue("string", "Language"); }
            set { SetValue("string", "Language", value); }
        }

        /// <summary>
        /// The name of the company responsible for manufacturing and development of the software product.
        /// Type: string
        /// </summary>        
        public string Manufacturer
        {
            get { return (string)GetValue("string", "Manufacturer"); }
            set { SetValue("string", "Manufacturer", value); }
        }

        /// <summary>
        /// The formal name of the software product. This property complements the Product Version property, also stored in version resources.
        /// Type: string
        /// </summary>        
        public string ProductName
        {
            get { return (string)GetValue("string", "ProductName"); }
            set { SetValue("string", "ProductName", value); }
        }

        /// <summary>
        /// The version of the software end product. This property complements the Product Name property, also stored in version resources.
        /// Type: string
        /// </summary>        
        public string ProductVersion
        {
            // A string, so text comparison puts "10.0" before "9.0". Use System.Version to compare
            // versions, where 10.0 is greater than 9.0.
            get { return (string)GetValue("string", "ProductVersion"); }
            set { SetValue("string", "ProductVersion", value); }
        }


    }
}
