/*
 * Models one resource of a fixed type over BaseResource, holding Audit, Inventory Rule
 * Prerequisite and Resource Merge data-class arrays in private fields. A new instance gets the
 * type identifier and the current local time but null arrays. An instance built from ResourceData
 * loads each array by label via ServiceHelper, then passes itself to RemoveDataClassesByResource.
 */
#pragma warning disable 1591

namespace LorveTra
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class VSASoftwareInstallationFile : BaseResource
    {
        
        private Audit[] _audit;
        
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        private ResourceMerge[] _resourceMerge;

        public VSASoftwareInstallationFile()
        {
            _resourceTypeGUID = new Guid("b3a4da98-40a1-4c77-848b-ec03ccd7d75c");
            // Only this constructor sets CreateDate; the ResourceData constructor does not assign
            // it itself.
            CreateDate = DateTime.Now;
        }

        public VSASoftwareInstallationFile(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data)
            : base(data)
        {
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit))));
            this._inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite))));
            this._resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge))));
            // Kept last so that each array is populated before this call receives the instance.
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
