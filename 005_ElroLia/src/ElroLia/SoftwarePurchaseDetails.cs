/*
 * Exposes one row of a fixed data-class type as six read-write properties. Each getter calls
 * GetValue and each setter calls SetValue with the same type tag and column key, so a value
 * written through a property reads back under that key. Strings pass null through. PurchaseDate
 * and Quantity unbox on read and throw if the stored value is null or of another type.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class SoftwarePurchaseDetails : BaseDataClass
    {
        public SoftwarePurchaseDetails()
        {
            _dataClassTypeGuid = new Guid("fe8d3017-6a09-4b02-aa2b-4466955911e1");
        }
        /// <summary>
        /// base(data) runs first, and then the GUID is assigned.
        /// </summary>
        public SoftwarePurchaseDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("fe8d3017-6a09-4b02-aa2b-4466955911e1");
        }
        
        public String Description
        {
            get
            {
                return (String) GetValue("string", "Description");
            }
            set
            {
                SetValue("string", "Description", value);
            }
        }
        
        public String ProductId
        {
            get
            {
                return (String) GetValue("string", "Product Id");
            }
            set
            {
                // The key "Product Id" keeps its space and casing, and the getter above uses the
                // same string.
                SetValue("string", "Product Id", value);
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
                SetValue("string", "Product Name", value);
            }
        }
        
        public DateTime PurchaseDate
        {
            get
            {
                return (DateTime) GetValue("DateTime", "Purchase Date");
            }
            set
            {
                // The DateTime is boxed into SetValue under the "DateTime" tag, which the getter's
                // unboxing cast expects.
                SetValue("DateTime", "Purchase Date", value);
            }
        }
        
        public Int32 Quantity
        {
            get
            {
                return (Int32) GetValue("int", "Quantity");
            }
            set
            {
                // Boxed as Int32 under the "int" tag to match the getter's unboxing cast.
                SetValue("int", "Quantity", value);
            }
        }
        
        public String Version
        {
            get
            {
                return (String) GetValue("string", "Version");
            }
            set
            {
                SetValue("string", "Version", value);
            }
        }
    }
}
