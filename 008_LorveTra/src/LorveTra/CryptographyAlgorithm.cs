/*
 * Models a resource of one fixed type with three arrays loaded from ResourceData: Audit,
 * InventoryRulePrerequisite and ResourceMerge. A new instance receives a fixed type GUID and a
 * local CreateDate. The data constructor lets BaseResource take the data, reads each array through
 * ServiceHelper by spaced name, and then calls RemoveDataClassesByResource. No setter here stores
 * a value or calls setDirty.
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
    public class CryptographyAlgorithm : BaseResource {
        
        private Audit[] _audit;
        
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        private ResourceMerge[] _resourceMerge;
        
        public CryptographyAlgorithm() {
            // All CryptographyAlgorithm instances made this way share this GUID, with CreateDate
            // in local time.
            _resourceTypeGUID = new Guid("fb8a37a3-6b26-4ee9-a81b-fae48e3689b9");
            CreateDate = DateTime.Now;
        }
        
        public CryptographyAlgorithm(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : 
                base(data) {
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit))));
            _inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite))));
            _resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge))));
            // Placed after the three reads, so every field is filled first.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public LorveTra.Audit[] Audit {
            get {
                return this._audit;
            }
            // Assignments vanish here, and likewise in the InventoryRulePrerequisite and
            // ResourceMerge setters.
            set {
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
