/*
 * Models one resource of a fixed type over BaseResource, carrying Audit, Inventory Rule
 * Prerequisite and Resource Merge data-class arrays. The parameterless constructor sets the type
 * identifier and the creation time but leaves the arrays null. The ResourceData constructor fills
 * each array through ServiceHelper.PopulateDataClassArray, then calls
 * ServiceHelper.RemoveDataClassesByResource on the same instance.
 */
#pragma warning disable 1591

namespace LorveTra
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class TARZSoftwareInstallationFile : BaseResource
    {
        
        private Audit[] _audit;
        
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        private ResourceMerge[] _resourceMerge;

        public TARZSoftwareInstallationFile()
        {
            _resourceTypeGUID = new Guid("ee97b1ba-1e78-4d7a-9d7c-867d5a864aa1");
            // Uses local time from DateTime.Now, not UTC.
            CreateDate = DateTime.Now;
        }

        public TARZSoftwareInstallationFile(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data)
            : base(data)
        {
            // The cast throws InvalidCastException unless the returned object is an Audit array; a
            // null result passes through and leaves the field null.
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit))));
            // The label is spaced text, "Inventory Rule Prerequisite", not the type name.
            this._inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite))));
            this._resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge))));
            // Called only after the three arrays are read from this instance, so those reads see
            // it as base(data) left it.
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        public Audit[] Audit
        {
            get
            {
                return this._audit;
            }
            set
            {
            }
        }

        public InventoryRulePrerequisite[] InventoryRulePrerequisite
        {
            get
            {
                return this._inventoryRulePrerequisite;
            }
            set
            {
            }
        }

        public ResourceMerge[] ResourceMerge
        {
            get
            {
                return this._resourceMerge;
            }
            set
            {
            }
        }
    }
}

#pragma warning restore 1591
