/*
 * Wraps a resource of one fixed type in five data-class fields: two single objects and three
 * arrays. The parameterless constructor sets a fixed type GUID and stamps CreateDate with local
 * time. The ResourceData constructor lets BaseResource take the data, reads each field through
 * ServiceHelper by spaced name, and then calls RemoveDataClassesByResource. CurrencyDetails and
 * CurrencyRate store assigned values and report them to setDirty. The three array setters discard
 * theirs.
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
    public class Currency : BaseResource {
        
        private Audit[] _audit;
        
        private CurrencyDetails _currencyDetails;
        
        private CurrencyRate _currencyRate;
        
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        private ResourceMerge[] _resourceMerge;
        
        public Currency() {
            // Every Currency built here shares this GUID; CreateDate uses the local clock.
            _resourceTypeGUID = new Guid("53c541ee-a276-45af-b477-ac5226838e77");
            CreateDate = DateTime.Now;
        }
        
        public Currency(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : 
                base(data) {
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit))));
            _currencyDetails = ((CurrencyDetails)(ServiceHelper.PopulateDataClass(this, "Currency Details", typeof(LorveTra.CurrencyDetails))));
            // CurrencyRate is loaded as a single object, so a null result leaves the field null,
            // and a result of another type makes the cast throw InvalidCastException.
            _currencyRate = ((CurrencyRate)(ServiceHelper.PopulateDataClass(this, "Currency Rate", typeof(LorveTra.CurrencyRate))));
            _inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite))));
            _resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge))));
            // Comes after all five populate calls, so every field is filled first.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public LorveTra.Audit[] Audit {
            get {
                return this._audit;
            }
            set {
            }
        }
        
        public LorveTra.CurrencyDetails CurrencyDetails {
            get {
                return this._currencyDetails;
            }
            set {
                this._currencyDetails = value;
                setDirty("CurrencyDetails");
            }
        }
        
        public LorveTra.CurrencyRate CurrencyRate {
            get {
                return this._currencyRate;
            }
            set {
                this._currencyRate = value;
                // Records the change under the property name "CurrencyRate" rather than the spaced
                // key used for loading.
                setDirty("CurrencyRate");
            }
        }
        
        public LorveTra.InventoryRulePrerequisite[] InventoryRulePrerequisite {
            get {
                return this._inventoryRulePrerequisite;
            }
            // Empty setter: the assignment is lost, as it is for Audit and ResourceMerge.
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
