/*
 * Represents NewResourceType with three array data classes, loaded once from ResourceData by the
 * second constructor. Every setter discards its value and no add or remove helpers exist, so the
 * arrays hold only the loaded data.
 */
using System;
using System.Data;
using Alvovio.Workflow.Core.Framework;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra {
[Serializable()]
public class NewResourceType : BaseResource {
    private Audit[] _audit;
    private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
    private ResourceMerge[] _resourceMerge;
    
    public NewResourceType(){
        // An instance built here gets this fixed resource type GUID and the local creation time,
        // with null arrays.
        this._resourceTypeGUID = new global::System.Guid("cbe12efb-7fd6-4c88-977e-bf1eee6c7631");
        this.CreateDate = DateTime.Now;
    }
    public NewResourceType (ResourceData data) : base(data){
        // A missing type name makes Type.GetType return null.
        _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
        _inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
        _resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
        // Called only after all three arrays are read.
        ServiceHelper.RemoveDataClassesByResource(this);
    }
    public Audit[] Audit {
        get { return _audit; }
        set { return; }
    }
    public InventoryRulePrerequisite[] InventoryRulePrerequisite {
        get { return _inventoryRulePrerequisite; }
        set { return; }
    }
    public ResourceMerge[] ResourceMerge {
        get { return _resourceMerge; }
        set { return; }
    }
}
}
