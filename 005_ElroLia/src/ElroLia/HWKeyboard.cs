/*
 * Exposes one row of a fixed data-class type as four string getters. Each getter reads the
 * inherited GetValue under the "string" tag with a column key containing a space, such as "Product
 * ID". Both constructors stamp the same type GUID. A null stored value comes back as null.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class HWKeyboard : BaseDataClass
    {
        public HWKeyboard()
        {
            _dataClassTypeGuid = new Guid("c5bd4fff-e362-f1a1-66a3-0db045ede20b");
        }
        /// <summary>
        /// The base constructor takes the row first, and the GUID is set after it.
        /// </summary>
        public HWKeyboard(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("c5bd4fff-e362-f1a1-66a3-0db045ede20b");
        }
        
        public String ProductID
        {
            get
            {
                // The key "Product ID" differs from the property name ProductID, so renaming the
                // property does not touch this key.
                return (String) GetValue("string", "Product ID");
            }
            set
            {
            }
        }
        
        public String ProductName
        {
            get
            {
                return (String) GetValue("string", "Product Name");
            }
            set
            {
            }
        }
        
        public String VendorID
        {
            get
            {
                return (String) GetValue("string", "Vendor ID");
            }
            set
            {
            }
        }
        
        public String VendorName
        {
            get
            {
                return (String) GetValue("string", "Vendor Name");
            }
            set
            {
            }
        }
    }
}
