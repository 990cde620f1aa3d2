/*
 * Holds a resource of one fixed type as five data-class fields. The parameterless constructor sets
 * a fixed type GUID and a local CreateDate. The ResourceData constructor hands the data to
 * BaseResource, loads each field through ServiceHelper by spaced name, and ends with
 * RemoveDataClassesByResource. D_Culture and PatchCultureOption keep assigned values and report
 * them to setDirty. PatchCultureOption also has add and remove helpers that rebuild the array
 * through its setter. The Audit, InventoryRulePrerequisite and ResourceMerge setters discard their
 * value.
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
    public class Culture : BaseResource {
        
        private Audit[] _audit;
        
        private D_Culture _culture;
        
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        private PatchCultureOption[] _patchCultureOption;
        
        private ResourceMerge[] _resourceMerge;
        
        public Culture() {
            // This GUID is the same for every Culture created here, and CreateDate is local time.
            _resourceTypeGUID = new Guid("8c85cf6d-9fea-4b2a-b11f-a7c4df558d17");
            CreateDate = DateTime.Now;
        }
        
        public Culture(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : 
                base(data) {
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit))));
            // The field loads under the key "Culture" into type D_Culture. The D_Culture property
            // then reports changes to setDirty as "D_Culture", not as "Culture".
            _culture = ((D_Culture)(ServiceHelper.PopulateDataClass(this, "Culture", typeof(LorveTra.D_Culture))));
            _inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite))));
            _patchCultureOption = ((PatchCultureOption[])(ServiceHelper.PopulateDataClassArray(this, "Patch Culture Option", typeof(LorveTra.PatchCultureOption))));
            _resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge))));
            // Follows all five populate calls, so every field is set before it runs.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public LorveTra.Audit[] Audit {
            get {
                return this._audit;
            }
            // The value is ignored; Audit holds only what was loaded.
            set {
            }
        }
        
        public LorveTra.D_Culture D_Culture {
            get {
                return this._culture;
            }
            set {
                this._culture = value;
                setDirty("D_Culture");
            }
        }
        
        public LorveTra.InventoryRulePrerequisite[] InventoryRulePrerequisite {
            get {
                return this._inventoryRulePrerequisite;
            }
            set {
            }
        }
        
        public LorveTra.PatchCultureOption[] PatchCultureOption {
            get {
                return this._patchCultureOption;
            }
            set {
                this._patchCultureOption = value;
                setDirty("PatchCultureOption");
            }
        }
        
        public void AddPatchCultureOptionItem(LorveTra.PatchCultureOption patchCultureOption) {
            // MergeItems combines the current array with the new option into an ArrayList.
            ArrayList al = ServiceHelper.MergeItems(this._patchCultureOption, patchCultureOption);
            // The assignment goes through the PatchCultureOption property, which is what calls
            // setDirty. ToArray(Type) returns a new typed array, so a merged list of three becomes
            // PatchCultureOption[3].
            this.PatchCultureOption = ((LorveTra.PatchCultureOption[])(al.ToArray(typeof(LorveTra.PatchCultureOption))));
        }
        
        public void RemovePatchCultureOptionItem(LorveTra.PatchCultureOption patchCultureOption) {
            // RemoveItem returns the entries to keep, and the setter stores them and flags the
            // change.
            ArrayList al = ServiceHelper.RemoveItem(this._patchCultureOption, patchCultureOption);
            this.PatchCultureOption = ((LorveTra.PatchCultureOption[])(al.ToArray(typeof(LorveTra.PatchCultureOption))));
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
