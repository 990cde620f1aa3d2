/*
 * Exposes a resource of one fixed type through seven data-class fields. The parameterless
 * constructor sets a fixed type GUID and a local CreateDate. The ResourceData constructor lets
 * BaseResource take the data, reads each field through ServiceHelper by its spaced name, and calls
 * RemoveDataClassesByResource after the last read. Barcode, CostCenterDetails, CostItems and
 * Identity store assigned values and report them to setDirty by property name. CostItems also has
 * add and remove helpers that rebuild the array and go through that setter. The Audit,
 * InventoryRulePrerequisite and ResourceMerge setters drop their value.
 */
namespace LorveTra {
    using global::System;
    using global::System.Collections;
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
    public class CostCenter : BaseResource {
        
        private Audit[] _audit;
        
        private Barcode _barcode;
        
        private CostCenterDetails _costCenterDetails;
        
        private CostItems[] _costItems;
        
        private Identity _identity;
        
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        private ResourceMerge[] _resourceMerge;
        
        public CostCenter() {
            // This GUID is the same for every CostCenter created here; CreateDate is local time,
            // not UTC.
            _resourceTypeGUID = new Guid("03e525d8-43b1-4ae3-8592-9a9e5ae9c8c0");
            CreateDate = DateTime.Now;
        }
        
        public CostCenter(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : 
                base(data) {
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit))));
            _barcode = ((Barcode)(ServiceHelper.PopulateDataClass(this, "Barcode", typeof(LorveTra.Barcode))));
            _costCenterDetails = ((CostCenterDetails)(ServiceHelper.PopulateDataClass(this, "Cost Center Details", typeof(LorveTra.CostCenterDetails))));
            // CostItems is read through PopulateDataClassArray and is the one array here whose
            // setter keeps its value. The cast throws InvalidCastException if the result is not a
            // CostItems array.
            _costItems = ((CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", typeof(LorveTra.CostItems))));
            _identity = ((Identity)(ServiceHelper.PopulateDataClass(this, "Identity", typeof(LorveTra.Identity))));
            _inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite))));
            _resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge))));
            // Runs after all seven fields are populated; any new populate call belongs above it.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public LorveTra.Audit[] Audit {
            get {
                return this._audit;
            }
            set {
            }
        }
        
        public LorveTra.Barcode Barcode {
            get {
                return this._barcode;
            }
            set {
                this._barcode = value;
                setDirty("Barcode");
            }
        }
        
        public LorveTra.CostCenterDetails CostCenterDetails {
            get {
                return this._costCenterDetails;
            }
            set {
                this._costCenterDetails = value;
                setDirty("CostCenterDetails");
            }
        }
        
        public LorveTra.CostItems[] CostItems {
            get {
                return this._costItems;
            }
            // Any value, null included, is stored and then flagged with setDirty("CostItems").
            set {
                this._costItems = value;
                setDirty("CostItems");
            }
        }
        
        public void AddCostItemsItem(LorveTra.CostItems costItems) {
            // MergeItems folds the new entry into the current array and returns an ArrayList.
            ArrayList al = ServiceHelper.MergeItems(this._costItems, costItems);
            // Going through the CostItems property instead of _costItems is what raises the dirty
            // flag. ToArray(Type) yields a new typed array, so a merged list of four becomes a new
            // CostItems[4].
            this.CostItems = ((LorveTra.CostItems[])(al.ToArray(typeof(LorveTra.CostItems))));
        }
        
        public void RemoveCostItemsItem(LorveTra.CostItems costItems) {
            // RemoveItem returns the remaining entries, which are written back through the setter
            // so the removal is marked dirty.
            ArrayList al = ServiceHelper.RemoveItem(this._costItems, costItems);
            this.CostItems = ((LorveTra.CostItems[])(al.ToArray(typeof(LorveTra.CostItems))));
        }
        
        public LorveTra.Identity Identity {
            get {
                return this._identity;
            }
            set {
                this._identity = value;
                setDirty("Identity");
            }
        }
        
        public LorveTra.InventoryRulePrerequisite[] InventoryRulePrerequisite {
            get {
                return this._inventoryRulePrerequisite;
            }
            // The setter body is empty, so assignments are lost. Audit and ResourceMerge behave
            // the same way.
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
