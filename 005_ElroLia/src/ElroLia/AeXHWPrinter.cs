/*
 * Exposes one row of a fixed data-class type as string properties, each read through the inherited
 * GetValue under the "string" type tag and its column key. Both constructors assign the same type
 * GUID to _dataClassTypeGuid. The default constructor does so on a fresh object, and the row
 * constructor does so after the base has loaded the supplied data.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class AeXHWPrinter : BaseDataClass
    {
        public AeXHWPrinter()
        {
            _dataClassTypeGuid = new Guid("ee9c0a52-29fa-4f34-a975-ff791ab3aa14");
        }
        /// <summary>
        /// The base constructor receives the row before this body runs, so the GUID is set last.
        /// Both literals in this class must match.
        /// </summary>
        public AeXHWPrinter(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("ee9c0a52-29fa-4f34-a975-ff791ab3aa14");
        }
        
        public String Driver
        {
            get
            {
                // A reference cast to String returns null when the stored value is null and throws
                // if the object is some other type.
                return (String) GetValue("string", "Driver");
            }
            set
            {
            }
        }
        
        public String DriverVersion
        {
            get
            {
                // The key "DriverVersion" has no space, while other keys such as "Size in MBytes"
                // do. Each key must match the stored column name exactly.
                return (String) GetValue("string", "DriverVersion");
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
        
        public String Port
        {
            get
            {
                return (String) GetValue("string", "Port");
            }
            set
            {
            }
        }
        
        public String Printer
        {
            get
            {
                return (String) GetValue("string", "Printer");
            }
            set
            {
            }
        }
        
        public String Server
        {
            get
            {
                return (String) GetValue("string", "Server");
            }
            set
            {
            }
        }
        
        public String Share
        {
            get
            {
                return (String) GetValue("string", "Share");
            }
            set
            {
            }
        }
    }
}
