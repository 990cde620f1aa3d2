/*
 * Represents BravivoType with twelve data classes: six single values and six arrays. The single
 * values, plus the CostCenterOwnership and OwnershipDetails arrays, can be replaced through
 * setters that store the value and call setDirty with the property name. Those two arrays also
 * have Add and Remove helpers that rebuild the array through ServiceHelper and assign it back
 * through the setter. AssetMergeEvent, Audit, InventoryRulePrerequisite and ResourceMerge ignore
 * assignment, so they keep what the data constructor loaded.
 */
using System;
using System.Data;
using System.Collections;
using Alvovio.Workflow.Core.Framework;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra {
[Serializable()]
public class BravivoType : BaseResource {
    private AssetMergeEvent[] _assetMergeEvent;
    private Audit[] _audit;
    private Barcode _barcode;
    private Comment _comment;
    private CostCenterOwnership[] _costCenterOwnership;
    private Identity _identity;
    private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
    private Manufacturer _manufacturer;
    private OwnershipDetails[] _ownershipDetails;
    private PhoneDetails _phoneDetails;
    private ResourceMerge[] _resourceMerge;
    private SerialNumber _serialNumber;
    
    public BravivoType(){
        // An instance not read from ResourceData gets this fixed resource type GUID and the local
        // time of construction. Every data class field stays null.
        this._resourceTypeGUID = new global::System.Guid("6b31fcf7-af88-494b-bd45-439c7c728467");
        this.CreateDate = DateTime.Now;
    }
    /// <summary>
    /// Loads each data class by its display name, which must match the name the service uses, and
    /// resolves each type by its full name in the LorveTra namespace.
    /// </summary>
    public BravivoType (ResourceData data) : base(data){
        // Arrays come from PopulateDataClassArray and single values from PopulateDataClass. Each
        // cast must match the type named in the same call, or it throws InvalidCastException.
        _assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", Type.GetType("LorveTra.AssetMergeEvent"));
        _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
        _barcode = (Barcode)ServiceHelper.PopulateDataClass(this, "Barcode", Type.GetType("LorveTra.Barcode"));
        _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("LorveTra.Comment"));
        _costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", Type.GetType("LorveTra.CostCenterOwnership"));
        _identity = (Identity)ServiceHelper.PopulateDataClass(this, "Identity", Type.GetType("LorveTra.Identity"));
        _inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
        _manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this, "Manufacturer", Type.GetType("LorveTra.Manufacturer"));
        _ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this, "Ownership Details", Type.GetType("LorveTra.OwnershipDetails"));
        _phoneDetails = (PhoneDetails)ServiceHelper.PopulateDataClass(this, "Phone Details", Type.GetType("LorveTra.PhoneDetails"));
        _resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
        _serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass(this, "Serial Number", Type.GetType("LorveTra.SerialNumber"));
        // Runs only after all twelve data classes have been read from this resource.
        ServiceHelper.RemoveDataClassesByResource(this);
    }
    public AssetMergeEvent[] AssetMergeEvent {
        get { return _assetMergeEvent; }
        // The assigned value is dropped without setDirty.
        set { return; }
    }
    public Audit[] Audit {
        get { return _audit; }
        set { return; }
    }
    public Barcode Barcode {
        get { return _barcode; }
        set {
            // Assigning null is stored and marked dirty like any other value.
            _barcode = value;
            // The dirty key is the property name without spaces, not the display name used when
            // loading. "CostCenterOwnership" here differs from "Cost Center Ownership" in the same
            // way.
            setDirty("Barcode");
        }
    }
    public Comment Comment {
        get { return _comment; }
        set {
            _comment = value;
            setDirty("Comment");
        }
    }
    public CostCenterOwnership[] CostCenterOwnership {
        get { return _costCenterOwnership; }
        set {
            _costCenterOwnership = value;
            setDirty("CostCenterOwnership");
        }
    }
    public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership){
        // The current array is null on an instance made by the parameterless constructor.
        // MergeItems returns an ArrayList, and ToArray with the element type builds a typed array
        // so the cast succeeds.
        ArrayList data = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
        // Assigning through the property rather than the field is what calls setDirty.
        CostCenterOwnership = (CostCenterOwnership[])data.ToArray(typeof(CostCenterOwnership));
    }
    public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership){
        // Follows the same round trip as the add helper: RemoveItem's ArrayList becomes a new
        // typed array, and the setter marks CostCenterOwnership dirty.
        ArrayList data = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
        CostCenterOwnership = (CostCenterOwnership[])data.ToArray(typeof(CostCenterOwnership));
    }
    public Identity Identity {
        get { return _identity; }
        set {
            _identity = value;
            setDirty("Identity");
        }
    }
    public InventoryRulePrerequisite[] InventoryRulePrerequisite {
        get { return _inventoryRulePrerequisite; }
        set { return; }
    }
    public Manufacturer Manufacturer {
        get { return _manufacturer; }
        set {
            _manufacturer = value;
            setDirty("Manufacturer");
        }
    }
    public OwnershipDetails[] OwnershipDetails {
        get { return _ownershipDetails; }
        set {
            _ownershipDetails = value;
            setDirty("OwnershipDetails");
        }
    }
    public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails){
        // Works like the cost center helper: merge into an ArrayList, convert it to a typed array,
        // and assign it through the setter.
        ArrayList data = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
        OwnershipDetails = (OwnershipDetails[])data.ToArray(typeof(OwnershipDetails));
    }
    public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails){
        // Removal also reassigns through the setter, so OwnershipDetails is marked dirty.
        ArrayList data = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
        OwnershipDetails = (OwnershipDetails[])data.ToArray(typeof(OwnershipDetails));
    }
    public PhoneDetails PhoneDetails {
        get { return _phoneDetails; }
        set {
            _phoneDetails = value;
            setDirty("PhoneDetails");
        }
    }
    public ResourceMerge[] ResourceMerge {
        get { return _resourceMerge; }
        // ResourceMerge, like InventoryRulePrerequisite, cannot be replaced after loading.
        set { return; }
    }
    public SerialNumber SerialNumber {
        get { return _serialNumber; }
        set {
            _serialNumber = value;
            setDirty("SerialNumber");
        }
    }
}
}
