/*
 * Wraps a resource of one fixed type in four data-class fields, and only CostTypeDetails can be
 * changed. A new instance gets a fixed type GUID and a local CreateDate. The ResourceData
 * constructor hands the data to BaseResource, fills each field through ServiceHelper by spaced
 * name, and then calls RemoveDataClassesByResource.
 */
namespace LorveTra {
    using global::System;
    using global::System.Data;
    using global::System.Web.Services;
    using global::System.Web.Services.Protocols;
    using global::System.Xml.Serialization;
    using Alvovio.Workflow.Core.Item;
    using Alvovio.Workflow.Core.Item.DataClassData;
    using Alvovio.Workflow.Core.Item.ResourceData;
    using Alvovio.Workflow.Core.ResourceModelService;
    using Alvovio.Workflow.Core.ResourceModelService7;
    
    [global::System.SerializableAttribute()]
    public class CostType : BaseResource {
        
        private Audit[] _audit;
        
        private CostTypeDetails _costTypeDetails;
        
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        private ResourceMerge[] _resourceMerge;
        
        public CostType() {
            // Every CostType built this way shares this GUID, and CreateDate is taken in local
            // time.
            _resourceTypeGUID = new Guid("904555b5-0eec-451b-b402-e0d07b83ca2e");
            CreateDate = DateTime.Now;
        }
        
        public CostType(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : 
                base(data) {
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit))));
            _costTypeDetails = ((CostTypeDetails)(ServiceHelper.PopulateDataClass(this, "Cost Type Details", typeof(LorveTra.CostTypeDetails))));
            _inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite))));
            _resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge))));
            // Follows the four populate calls, so all fields are filled before it runs.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public LorveTra.Audit[] Audit {
            get {
                return this._audit;
            }
            // Assigned arrays are discarded here and in the other two array setters.
            set {
            }
        }
        
        public LorveTra.CostTypeDetails CostTypeDetails {
            get {
                return this._costTypeDetails;
            }
            set {
                // Stores the reference and reports it to setDirty under the property name rather
                // than the spaced key "Cost Type Details".
                this._costTypeDetails = value;
                setDirty("CostTypeDetails");
            }
        }
        
        public LorveTra.InventoryRulePrerequisite[] InventoryRulePrerequisite {
            get {
                return this._inventoryRulePrerequisite;
            }
            set {
            }
        }
        
        public LorveTra.ResourceMerge[] ResourceMerge {
            get {
                return this._resourceMerge;
            }
            set {
            }
        }
    }
}
