/*
 * Exposes one row of a fixed data-class type with a read-write string and a read-write Guid.
 * Getters call GetValue and setters call SetValue with matching type tag and key. Both
 * constructors stamp the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class SoftwarePurchaseTied : BaseDataClass
    {
        public SoftwarePurchaseTied()
        {
            _dataClassTypeGuid = new Guid("86c8f482-7246-4c5f-950b-41b5b8334709");
        }
        /// <summary>
        /// The GUID is set after base(data) has processed the row.
        /// </summary>
        public SoftwarePurchaseTied(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("86c8f482-7246-4c5f-950b-41b5b8334709");
        }
        
        public String Exclude
        {
            get
            {
                return (String) GetValue("string", "Exclude");
            }
            set
            {
                SetValue("string", "Exclude", value);
            }
        }
        
        public Guid SoftwarePurchase
        {
            get
            {
                // Guid unboxing throws on null or a non-Guid object. The setter stores under the
                // same "Guid" tag and key.
                return (Guid) GetValue("Guid", "SoftwarePurchase");
            }
            set
            {
                SetValue("Guid", "SoftwarePurchase", value);
            }
        }
    }
}
