using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Provides data about Patch Prerequisites.
    /// </summary>
    [Serializable]
    public class PMUpdatePrerequisiteCollection : BaseDataClass
    {
        /// <summary>
        /// Both constructors set the same type GUID, after base construction.
        /// </summary>
        public PMUpdatePrerequisiteCollection() => _dataClassTypeGuid = new Guid("4ff060ed-a27e-4147-bf36-06ffd628e57e");
        public PMUpdatePrerequisiteCollection(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("4ff060ed-a27e-4147-bf36-06ffd628e57e");

        /// <summary>
        /// Provides the guid of the collection.
        /// </summary>        
        public Guid CollectionGuid
        {
            // Unboxing cast. The stored value must be a boxed Guid, and null or another type
            // throws.
            get { return (Guid)GetValue("Guid", "CollectionGuid"); }
            set {  }
        }

        /// <summary>
        /// Provides the guid of the Targeted Inventory Policy.
        /// </summary>        
        public Guid TargetedInventoryPolicyGuid
        {
            get { return (Guid)GetValue("Guid", "TargetedInventoryPolicyGuid"); }
            set {  }
        }


    }
}
