/*
 * Represents a resource of one fixed type holding three arrays: Audit, InventoryRulePrerequisite
 * and ResourceMerge. The parameterless constructor sets a fixed type GUID and a local CreateDate.
 * The ResourceData constructor fills the arrays through ServiceHelper after BaseResource takes the
 * data, then calls RemoveDataClassesByResource. Every setter here discards its value, so the
 * arrays change only at construction.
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
    public class Credential : BaseResource {
        
        private Audit[] _audit;
        
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        private ResourceMerge[] _resourceMerge;
        
        public Credential() {
            // Every Credential built here gets this same GUID; CreateDate is local time.
            _resourceTypeGUID = new Guid("82f11f33-7d3e-465f-8d45-5623a19f76b2");
            CreateDate = DateTime.Now;
        }
        
        public Credential(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : 
                base(data) {
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit))));
            _inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite))));
            _resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge))));
            // Runs after the three arrays are filled; any new populate call goes above it.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public LorveTra.Audit[] Audit {
            get {
                return this._audit;
            }
            // The empty body means assigned arrays are dropped; the other two setters behave
            // alike.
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
