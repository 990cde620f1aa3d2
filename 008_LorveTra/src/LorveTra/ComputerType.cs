/*
 * Holds a resource of one fixed type as typed data-class fields. The parameterless constructor
 * starts a new instance with a fixed type GUID and the current local time. The ResourceData
 * constructor hands the data to BaseResource, fills each field through ServiceHelper under its
 * spaced display name, and then calls RemoveDataClassesByResource. Only the ComputerTypeDetails
 * setter stores what it is given and reports the change to setDirty by property name; the Audit,
 * InventoryRulePrerequisite and ResourceMerge setters discard their value.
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
    public class ComputerType : BaseResource {
        
        private Audit[] _audit;
        
        private ComputerTypeDetails _computerTypeDetails;
        
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        private ResourceMerge[] _resourceMerge;
        
        public ComputerType() {
            // Every ComputerType built this way gets this same GUID. CreateDate uses DateTime.Now,
            // which is local time rather than UTC.
            _resourceTypeGUID = new Guid("4c94c174-795b-4df1-b6e8-d6f1a9b1017d");
            CreateDate = DateTime.Now;
        }
        
        public ComputerType(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : 
                base(data) {
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit))));
            _computerTypeDetails = ((ComputerTypeDetails)(ServiceHelper.PopulateDataClass(this, "Computer Type Details", typeof(LorveTra.ComputerTypeDetails))));
            _inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite))));
            _resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge))));
            // This call follows all four populate calls, so it runs only after every field is
            // filled. Any populate call added later goes above it to keep that order.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public LorveTra.Audit[] Audit {
            get {
                return this._audit;
            }
            // The body is empty, so an assigned array is dropped. This value changes only through
            // the data constructor.
            set {
            }
        }
        
        public LorveTra.ComputerTypeDetails ComputerTypeDetails {
            get {
                return this._computerTypeDetails;
            }
            set {
                this._computerTypeDetails = value;
                setDirty("ComputerTypeDetails");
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
