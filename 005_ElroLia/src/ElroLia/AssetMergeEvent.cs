/*
 * Exposes one row of a fixed data-class type holding three Guid columns and one string column,
 * each read through the inherited GetValue with a type tag and key. Both constructors stamp the
 * same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class AssetMergeEvent : BaseDataClass
    {
        public AssetMergeEvent()
        {
            _dataClassTypeGuid = new Guid("2d0c5eb4-bbf4-492f-b4f4-521c6825f88a");
        }
        /// <summary>
        /// base(data) runs before this body, so the type GUID is set after the row is loaded.
        /// </summary>
        public AssetMergeEvent(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("2d0c5eb4-bbf4-492f-b4f4-521c6825f88a");
        }
        
        public Guid DeprecatedResourceGuid
        {
            get
            {
                // Guid is a value type, so this unboxing cast throws if GetValue yields null or a
                // non-Guid object, such as a GUID stored as a string.
                return (Guid) GetValue("Guid", "DeprecatedResourceGuid");
            }
            set
            {
            }
        }
        
        public String DeprecatedResourceName
        {
            get
            {
                // A string cast passes null through, unlike the Guid getters here.
                return (String) GetValue("string", "DeprecatedResourceName");
            }
            set
            {
            }
        }
        
        public Guid MergedResourceGuid
        {
            get
            {
                return (Guid) GetValue("Guid", "MergedResourceGuid");
            }
            set
            {
            }
        }
        
        public Guid MergeItemGuid
        {
            get
            {
                return (Guid) GetValue("Guid", "MergeItemGuid");
            }
            set
            {
            }
        }
    }
}
