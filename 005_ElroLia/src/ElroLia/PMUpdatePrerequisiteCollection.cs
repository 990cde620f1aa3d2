/*
 * Exposes one row of a fixed data-class type holding two Guid columns, each read through the
 * inherited GetValue with the "Guid" tag. Both constructors stamp the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class PMUpdatePrerequisiteCollection : BaseDataClass
    {
        public PMUpdatePrerequisiteCollection()
        {
            _dataClassTypeGuid = new Guid("4ff060ed-a27e-4147-bf36-06ffd628e57e");
        }
        /// <summary>
        /// The base constructor consumes the row before the GUID assignment.
        /// </summary>
        public PMUpdatePrerequisiteCollection(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("4ff060ed-a27e-4147-bf36-06ffd628e57e");
        }
        
        public Guid CollectionGuid
        {
            get
            {
                return (Guid) GetValue("Guid", "CollectionGuid");
            }
            set
            {
            }
        }
        
        public Guid TargetedInventoryPolicyGuid
        {
            get
            {
                // An unboxing cast to Guid throws if the stored value is null or is not a Guid.
                return (Guid) GetValue("Guid", "TargetedInventoryPolicyGuid");
            }
            set
            {
            }
        }
    }
}
