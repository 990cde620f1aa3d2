/*
 * Represents EmailService with five data classes, which the second constructor loads from
 * ResourceData. AssociatedDocuments and Comment can be changed, and their setters store the value
 * and call setDirty with the property name. AssociatedDocuments also has Add and Remove helpers
 * that rebuild the array and assign it back through the setter. Audit, InventoryRulePrerequisite
 * and ResourceMerge ignore assignment and keep what was loaded.
 */
using System;
using System.Data;
using System.Collections;
using Alvovio.Workflow.Core.Framework;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra {
[Serializable()]
public class EmailService : BaseResource {
    private AssociatedDocuments[] _associatedDocuments;
    private Audit[] _audit;
    private Comment _comment;
    private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
    private ResourceMerge[] _resourceMerge;
    
    public EmailService(){
        // A new instance gets this fixed type GUID and the local time of construction, and every
        // data class field is null.
        this._resourceTypeGUID = new global::System.Guid("19fa992c-5944-47e8-b88c-0e68dfa26ca6");
        this.CreateDate = DateTime.Now;
    }
    public EmailService (ResourceData data) : base(data){
        // Each display name must match the name the data arrives under. Each type is resolved by
        // its full name in the LorveTra namespace, and the lookup gives null if that type is
        // missing.
        _associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("LorveTra.AssociatedDocuments"));
        _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
        _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("LorveTra.Comment"));
        _inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
        _resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
        // Called last, once all five data classes are read.
        ServiceHelper.RemoveDataClassesByResource(this);
    }
    public AssociatedDocuments[] AssociatedDocuments {
        get { return _associatedDocuments; }
        set {
            _associatedDocuments = value;
            setDirty("AssociatedDocuments");
        }
    }
    public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments){
        // On an instance from the parameterless constructor, _associatedDocuments is still null at
        // the first call.
        ArrayList data = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
        // Assigning through the property, not the field, is what marks AssociatedDocuments dirty.
        AssociatedDocuments = (AssociatedDocuments[])data.ToArray(typeof(AssociatedDocuments));
    }
    public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments){
        ArrayList data = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
        // Removal reassigns through the setter the same way, so it is tracked too.
        AssociatedDocuments = (AssociatedDocuments[])data.ToArray(typeof(AssociatedDocuments));
    }
    public Audit[] Audit {
        get { return _audit; }
        // The assigned value is dropped and setDirty is not called.
        set { return; }
    }
    public Comment Comment {
        get { return _comment; }
        set {
            _comment = value;
            setDirty("Comment");
        }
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
