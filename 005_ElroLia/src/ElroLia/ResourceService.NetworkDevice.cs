/*
 * Saves, deletes and links network device resources through a ResourceModelService that
 * ServiceHelper returns for the namespace name, proxy token and HTTPS flag passed to each public
 * method. SaveNetworkDevice creates the base resource first when the device has no id yet. It then
 * packs the device's data classes into one ResourceData, sending only non-null classes that are
 * new or reported dirty, and clears the dirty marks once the save returns. Association methods
 * come in pairs: the overload taking an entity only forwards its Id, and the overload taking ids
 * does the work. Each Set method clears what the matching Get method reports before forming the
 * new link, so after a Set the new child replaces those earlier links.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Web.Services;
using System.Xml.Serialization;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.Common;
using Alvovio.Workflow.Core.ResourceModelService;
namespace ElroLia
{
    public partial class ResourceService
    {
        
    /// <summary>
    /// Returns the GUID carried by the saved ResourceData. A device whose Id equals Guid.Empty
    /// counts as new: its base resource is created first and every non-null data class is sent. For
    /// an existing device only non-null classes that IsDirty reports are sent, so an existing
    /// device with no dirty classes saves with a zero-length class array.
    /// </summary>
    public global::System.Guid SaveNetworkDevice(NetworkDevice networkDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    // Fetched before the branches because the array-valued branches call
    // RemoveDataClassFromResource on it while the list is still being built, before SaveResource
    // runs at the end.
    ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
    bool isNew = false; 
    // Only Guid.Empty marks a device as new; any other id, even one unknown to the service, takes
    // the update path and skips the create step.
    if (networkDevice.Id.Equals(Guid.Empty))
            {
                isNew = true; 
                // Type.GetType resolves the namespace-qualified name, so renaming the class or
                // namespace makes it return null. The created resource is a separate object; only
                // its id, owner namespace, creation date and creator are copied onto the caller's
                // device, so the other fields the caller set are kept.
                NetworkDevice network = (NetworkDevice) ServiceHelper.CreateResource(networkDevice.Name, networkDevice.Description, networkDevice.ParentFolderGUID, Type.GetType("ElroLia.NetworkDevice"), nsName, token, useHttps);
    // The id is written through SetProtectedInfo under the "_id" key rather than through a
    // property. This and the copies below run before CreateResourceDataFromResource reads the
    // device, so the ResourceData is built from the newly assigned values.
    networkDevice.SetProtectedInfo("_id", network.Id);
    networkDevice.OwnerNSGUID = network.OwnerNSGUID;
    networkDevice.CreateDate = network.CreateDate;
    networkDevice.CreatedBy = network.CreatedBy;
    }
    // Only the base resource data is filled here; ClassData is attached at the end, after every
    // branch has added its entry.
    ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(networkDevice);
    // Collects one DataClassData per class that is sent, in the order of the branches below, which
    // is the order of ClassData in the request.
    ArrayList dataClassArray = new global::System.Collections.ArrayList();
    // Shared by every array-valued class and cleared at the start of each one. ToArray copies
    // whatever the list holds, so without those clears the Audit rows would be sent again under
    // CostCenterOwnership and the later array classes.
    ArrayList tempRowArray = new global::System.Collections.ArrayList();
    
    // Single-valued classes follow one pattern: the object's MyDataRow becomes the only row. The
    // null test comes first, so a class set to null is neither sent nor removed from the stored
    // resource, even when it is marked dirty.
    if (networkDevice.AccountingInformation != null && (isNew || networkDevice.IsDirty("AccountingInformation")))
            {

    AccountingInformation accountingInformation = networkDevice.AccountingInformation; 
    DataClassData dataClass = new DataClassData();
    dataClass.DataClassName = "AccountingInformation";
    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
    dataClass.DataRows = new DataClassRowData[]{accountingInformation.MyDataRow};
                    dataClassArray.Add(dataClass);
                }
    // Array-valued classes send one row per non-null element. Example: an Audit array of three
    // entries, one of them null, gives a data class with two rows.
    if (networkDevice.Audit != null && (isNew || networkDevice.IsDirty("Audit")))
            {

    Audit[] audit = networkDevice.Audit;
    DataClassData dataClass = new DataClassData();
    dataClass.DataClassName = "Audit";
    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
    // Cleared before use so that no rows from an earlier branch remain in the shared list.
    tempRowArray.Clear();
            foreach (Audit tempObject in audit)
                {
                    // Null elements are skipped without notice; they only shorten the row list.
                    if(tempObject != null)
    tempRowArray.Add(tempObject.MyDataRow);
}
// Emptiness is judged by the array length, not by the rows collected. An array holding only nulls
// has a length above zero and yields a data class with zero rows, while a zero-length array takes
// the removal path.
if (audit.Length == 0)
                {
                    // A zero-length array removes the class from the stored resource at once,
                    // before SaveResource runs. The entry is still added to the list below with
                    // DataRows left unset. This call also runs for a new device whose array is
                    // empty.
                    service.RemoveDataClassFromResource(networkDevice.Id, dataClass.DataClassGUID);
                }
                else
                {
                    // The typed ToArray overload builds a real DataClassRowData array; the
                    // parameterless overload returns object[], and this cast would throw
                    // InvalidCastException at run time.
                    dataClass.DataRows = (DataClassRowData [])tempRowArray.ToArray(typeof(DataClassRowData));
                }
                // Added on both paths, so the removal path also sends an entry carrying the class
                // name and GUID.
                dataClassArray.Add(dataClass);
                }
    if (networkDevice.Comment != null && (isNew || networkDevice.IsDirty("Comment")))
            {

    Comment comment = networkDevice.Comment; 
    DataClassData dataClass = new DataClassData();
    dataClass.DataClassName = "Comment";
    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
    dataClass.DataRows = new DataClassRowData[]{comment.MyDataRow};
                    dataClassArray.Add(dataClass);
                }
    if (networkDevice.CostCenterOwnership != null && (isNew || networkDevice.IsDirty("CostCenterOwnership")))
            {

    CostCenterOwnership[] costCenterOwnership = networkDevice.CostCenterOwnership;
    DataClassData dataClass = new DataClassData();
    dataClass.DataClassName = "CostCenterOwnership";
    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
    // Cleared again so that the Audit rows collected above do not carry over into this class.
    tempRowArray.Clear();
            foreach (CostCenterOwnership tempObject in costCenterOwnership)
                {
                    if(tempObject != null)
    tempRowArray.Add(tempObject.MyDataRow);
}
if (costCenterOwnership.Length == 0)
                {
                    service.RemoveDataClassFromResource(networkDevice.Id, dataClass.DataClassGUID);
                }
                else
                {
                    dataClass.DataRows = (DataClassRowData [])tempRowArray.ToArray(typeof(DataClassRowData));
                }
                dataClassArray.Add(dataClass);
                }
    if (networkDevice.CostItems != null && (isNew || networkDevice.IsDirty("CostItems")))
            {

    CostItems[] costItems = networkDevice.CostItems;
    DataClassData dataClass = new DataClassData();
    dataClass.DataClassName = "CostItems";
    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
    // The same shared list again, so CostItems gets only its own rows. An array of two non-null
    // items gives two rows.
    tempRowArray.Clear();
            foreach (CostItems tempObject in costItems)
                {
                    if(tempObject != null)
    tempRowArray.Add(tempObject.MyDataRow);
}
if (costItems.Length == 0)
                {
                    service.RemoveDataClassFromResource(networkDevice.Id, dataClass.DataClassGUID);
                }
                else
                {
                    dataClass.DataRows = (DataClassRowData [])tempRowArray.ToArray(typeof(DataClassRowData));
                }
                dataClassArray.Add(dataClass);
                }
    // Identity is single-valued: exactly one row is sent whenever the object is non-null and the
    // class is new or dirty.
    if (networkDevice.Identity != null && (isNew || networkDevice.IsDirty("Identity")))
            {

    Identity identity = networkDevice.Identity; 
    DataClassData dataClass = new DataClassData();
    dataClass.DataClassName = "Identity";
    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
    dataClass.DataRows = new DataClassRowData[]{identity.MyDataRow};
                    dataClassArray.Add(dataClass);
                }
    if (networkDevice.Manufacturer != null && (isNew || networkDevice.IsDirty("Manufacturer")))
            {

    Manufacturer manufacturer = networkDevice.Manufacturer; 
    DataClassData dataClass = new DataClassData();
    dataClass.DataClassName = "Manufacturer";
    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
    dataClass.DataRows = new DataClassRowData[]{manufacturer.MyDataRow};
                    dataClassArray.Add(dataClass);
                }
    // Like the other single-valued classes, this one has no removal path; to drop it from the
    // stored resource, the empty-array route used by the array classes is not available.
    if (networkDevice.NetworkResourceDetails != null && (isNew || networkDevice.IsDirty("NetworkResourceDetails")))
            {

    NetworkResourceDetails networkResourceDetails = networkDevice.NetworkResourceDetails; 
    DataClassData dataClass = new DataClassData();
    dataClass.DataClassName = "NetworkResourceDetails";
    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
    dataClass.DataRows = new DataClassRowData[]{networkResourceDetails.MyDataRow};
                    dataClassArray.Add(dataClass);
                }
    if (networkDevice.OwnershipDetails != null && (isNew || networkDevice.IsDirty("OwnershipDetails")))
            {

    OwnershipDetails[] ownershipDetails = networkDevice.OwnershipDetails;
    DataClassData dataClass = new DataClassData();
    dataClass.DataClassName = "OwnershipDetails";
    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
    // OwnershipDetails is the last array-valued class; after it, the shared list is not touched
    // again.
    tempRowArray.Clear();
            foreach (OwnershipDetails tempObject in ownershipDetails)
                {
                    if(tempObject != null)
    tempRowArray.Add(tempObject.MyDataRow);
}
if (ownershipDetails.Length == 0)
                {
                    service.RemoveDataClassFromResource(networkDevice.Id, dataClass.DataClassGUID);
                }
                else
                {
                    dataClass.DataRows = (DataClassRowData [])tempRowArray.ToArray(typeof(DataClassRowData));
                }
                dataClassArray.Add(dataClass);
                }
    if (networkDevice.PowerConsumption != null && (isNew || networkDevice.IsDirty("PowerConsumption")))
            {

    PowerConsumption powerConsumption = networkDevice.PowerConsumption; 
    DataClassData dataClass = new DataClassData();
    dataClass.DataClassName = "PowerConsumption";
    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
    dataClass.DataRows = new DataClassRowData[]{powerConsumption.MyDataRow};
                    dataClassArray.Add(dataClass);
                }
    if (networkDevice.RackUnits != null && (isNew || networkDevice.IsDirty("RackUnits")))
            {

    RackUnits rackUnits = networkDevice.RackUnits; 
    DataClassData dataClass = new DataClassData();
    dataClass.DataClassName = "RackUnits";
    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
    dataClass.DataRows = new DataClassRowData[]{rackUnits.MyDataRow};
                    dataClassArray.Add(dataClass);
                }
    // SerialNumber is the last class checked, so its entry, when present, is the last one in
    // ClassData.
    if (networkDevice.SerialNumber != null && (isNew || networkDevice.IsDirty("SerialNumber")))
            {

    SerialNumber serialNumber = networkDevice.SerialNumber; 
    DataClassData dataClass = new DataClassData();
    dataClass.DataClassName = "SerialNumber";
    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
    dataClass.DataRows = new DataClassRowData[]{serialNumber.MyDataRow};
                    dataClassArray.Add(dataClass);
                }
    // The typed ToArray gives a DataClassData array. For an existing device with nothing dirty,
    // this is a zero-length array, and only the base resource data is sent.
    resourceData.ClassData = (DataClassData[]) dataClassArray.ToArray(typeof(DataClassData));
    // One call sends the base data and all collected classes together. Any
    // RemoveDataClassFromResource calls above have already gone out separately, so they have taken
    // effect even if this call throws.
    service.SaveResource(resourceData);
    // Dirty marks are cleared only after SaveResource returns. If it throws, the marks remain and
    // a retry sends the same classes again.
    networkDevice.ClearDirtyAttributes();
    // For a new device, this is the id copied from the created resource, because the ResourceData
    // was built after that copy.
    return resourceData.ResourceGUID;
    }
    /// <summary>
    /// Forwards the device's Id; the device object itself is not changed, so a caller still holding
    /// it keeps its old values.
    /// </summary>
    public void DeleteNetworkDevice(NetworkDevice networkDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    this.DeleteNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// The id is passed straight to DeleteResource with no local check, so a Guid.Empty id reaches
    /// the service as is.
    /// </summary>
    public void DeleteNetworkDeviceById(Guid networkDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
    service.DeleteResource(networkDeviceId);
    }
    /// <summary>
    /// Forwards the device's Id; a null device throws before any service call, because its Id is
    /// read here.
    /// </summary>
    public User GetUserOwnersForNetworkDevice(NetworkDevice networkDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    return this.GetUserOwnersForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Returns the first user linked through the "UserOwnersForNetworkDevice" association, or null
    /// when there is none. If the helper returns several, only the first is used. The same name is
    /// mapped to a GUID in the Clear and Set methods, so all three must use identical strings.
    /// </summary>
    public User GetUserOwnersForNetworkDeviceById(Guid networkDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    User[] returnList = (User[]) ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "UserOwnersForNetworkDevice", Type.GetType("ElroLia.NetworkDevice"), Type.GetType("ElroLia.User"), nsName, token, useHttps);
    if (returnList.Length > 0)
        {
            return returnList[0];
        }
        else
        {
            return null;
        }
    }
    public void ClearUserOwnersForNetworkDevice(NetworkDevice networkDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    this.ClearUserOwnersForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Looks up the current owner through the Get method and breaks only that link. When no owner
    /// is found, nothing is sent to the service.
    /// </summary>
    public void ClearUserOwnersForNetworkDeviceById(Guid networkDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
    User associatedEntity = this.GetUserOwnersForNetworkDeviceById(networkDeviceId, nsName, token, useHttps);
    if (associatedEntity != null)
        {
            // BreakAssociation takes the association GUID, the parent id and an array of child
            // ids; a one-element array is built here.
            service.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForNetworkDevice"), networkDeviceId, new Guid[]{associatedEntity.Id});
        }
    }
    public void SetUserOwnersForNetworkDevice(NetworkDevice networkDevice, User userOwners, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    this.SetUserOwnersForNetworkDeviceById(networkDevice.Id, userOwners.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Parent is the device and child the user; neither id is checked before it is sent.
    /// </summary>
    public void SetUserOwnersForNetworkDeviceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
    // The clear comes before FormAssociation. In the other order, the lookup inside the clear
    // could return the link just formed and break it.
    this.ClearUserOwnersForNetworkDeviceById(parentId, nsName, token, useHttps);
    service.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForNetworkDevice"), parentId, new Guid[]{childId});
    }
    public Asset[] GetAssociatedAssetsForNetworkDevice(NetworkDevice networkDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    return this.GetAssociatedAssetsForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Unlike the single-valued lookups, this one returns the whole array from the helper, not just
    /// its first element.
    /// </summary>
    public Asset[] GetAssociatedAssetsForNetworkDeviceById(Guid networkDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    return (Asset[]) ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "AssociatedAssetsForNetworkDevice", Type.GetType("ElroLia.NetworkDevice"), Type.GetType("ElroLia.Asset"), nsName, token, useHttps);
    }
    public void ClearAssociatedAssetsForNetworkDevice(NetworkDevice networkDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    this.ClearAssociatedAssetsForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Breaks every asset link the Get method returns, in one call. BuildGuidsFromResources turns
    /// the assets into the array of child ids. A null or empty result sends nothing.
    /// </summary>
    public void ClearAssociatedAssetsForNetworkDeviceById(Guid networkDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
    Asset[] associatedEntity = this.GetAssociatedAssetsForNetworkDeviceById(networkDeviceId, nsName, token, useHttps);
    if ((associatedEntity != null) && (associatedEntity.Length > 0))
        {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkDevice"), networkDeviceId, ServiceHelper.BuildGuidsFromResources(associatedEntity));
        }
    }
    /// <summary>
    /// Converts only the given assets to ids and unlinks just those, unlike the Clear method, which
    /// unlinks every asset.
    /// </summary>
    public void RemoveAssociatedAssetsForNetworkDevice(Asset[] associatedAssets, NetworkDevice networkDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    this.RemoveAssociatedAssetsForNetworkDeviceById(ServiceHelper.BuildGuidsFromResources(associatedAssets), networkDevice.Id, nsName, token, useHttps);
    }
    public void RemoveAssociatedAssetsForNetworkDeviceById(Guid[] associatedAssetsIds, Guid networkDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
    // A null or empty id array sends nothing, so the call is then a no-op apart from fetching the
    // service.
    if ((associatedAssetsIds != null) && (associatedAssetsIds.Length > 0))
        {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkDevice"), networkDeviceId, associatedAssetsIds);
        }
    }
    public void SetAssociatedAssetsForNetworkDevice(NetworkDevice networkDevice, Asset associatedAssets, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    this.SetAssociatedAssetsForNetworkDeviceById(networkDevice.Id, associatedAssets.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Because the clear removes every current asset link first, this replaces all links rather
    /// than adding one. Example: setting asset A and then asset B leaves only B linked.
    /// </summary>
    public void SetAssociatedAssetsForNetworkDeviceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
    // Clear runs before FormAssociation so that the new link is not among those it breaks.
    this.ClearAssociatedAssetsForNetworkDeviceById(parentId, nsName, token, useHttps);
    service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkDevice"), parentId, new Guid[]{childId});
    }
    public DepreciationSchedule GetBookDepreciationForNetworkDevice(NetworkDevice networkDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    return this.GetBookDepreciationForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Returns the first schedule linked through "BookDepreciationForNetworkDevice", or null. Book
    /// and custom depreciation share the DepreciationSchedule type but use different association
    /// names, so they are separate links.
    /// </summary>
    public DepreciationSchedule GetBookDepreciationForNetworkDeviceById(Guid networkDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    DepreciationSchedule[] returnList = (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "BookDepreciationForNetworkDevice", Type.GetType("ElroLia.NetworkDevice"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps);
    if (returnList.Length > 0)
        {
            return returnList[0];
        }
        else
        {
            return null;
        }
    }
    public void ClearBookDepreciationForNetworkDevice(NetworkDevice networkDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    this.ClearBookDepreciationForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Breaks only the book link found by the Get method; a custom depreciation link is not
    /// touched.
    /// </summary>
    public void ClearBookDepreciationForNetworkDeviceById(Guid networkDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
    DepreciationSchedule associatedEntity = this.GetBookDepreciationForNetworkDeviceById(networkDeviceId, nsName, token, useHttps);
    if (associatedEntity != null)
        {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForNetworkDevice"), networkDeviceId, new Guid[]{associatedEntity.Id});
        }
    }
    public void SetBookDepreciationForNetworkDevice(NetworkDevice networkDevice, DepreciationSchedule bookDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    this.SetBookDepreciationForNetworkDeviceById(networkDevice.Id, bookDepreciation.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Clears and then forms the book link. Setting it leaves any custom depreciation link in
    /// place, even when both point to the same schedule.
    /// </summary>
    public void SetBookDepreciationForNetworkDeviceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
    this.ClearBookDepreciationForNetworkDeviceById(parentId, nsName, token, useHttps);
    service.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForNetworkDevice"), parentId, new Guid[]{childId});
    }
    public Department GetDepartmentOwnersForNetworkDevice(NetworkDevice networkDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    return this.GetDepartmentOwnersForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Returns the first department linked through "DepartmentOwnersForNetworkDevice", or null.
    /// This link is separate from the "DepartmentForNetworkDevice" link below, although both
    /// resolve to Department.
    /// </summary>
    public Department GetDepartmentOwnersForNetworkDeviceById(Guid networkDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    Department[] returnList = (Department[]) ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "DepartmentOwnersForNetworkDevice", Type.GetType("ElroLia.NetworkDevice"), Type.GetType("ElroLia.Department"), nsName, token, useHttps);
    if (returnList.Length > 0)
        {
            return returnList[0];
        }
        else
        {
            return null;
        }
    }
    public void ClearDepartmentOwnersForNetworkDevice(NetworkDevice networkDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    this.ClearDepartmentOwnersForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Breaks only the owning-department link the Get method found; the plain department link is
    /// left as it is.
    /// </summary>
    public void ClearDepartmentOwnersForNetworkDeviceById(Guid networkDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
    Department associatedEntity = this.GetDepartmentOwnersForNetworkDeviceById(networkDeviceId, nsName, token, useHttps);
    if (associatedEntity != null)
        {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForNetworkDevice"), networkDeviceId, new Guid[]{associatedEntity.Id});
        }
    }
    public void SetDepartmentOwnersForNetworkDevice(NetworkDevice networkDevice, Department departmentOwners, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    this.SetDepartmentOwnersForNetworkDeviceById(networkDevice.Id, departmentOwners.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Clears first and then links the given department as owner, so the earlier owner reported by
    /// the Get method is replaced.
    /// </summary>
    public void SetDepartmentOwnersForNetworkDeviceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
    this.ClearDepartmentOwnersForNetworkDeviceById(parentId, nsName, token, useHttps);
    service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForNetworkDevice"), parentId, new Guid[]{childId});
    }
    public DepreciationSchedule GetCustomDepreciationForNetworkDevice(NetworkDevice networkDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    return this.GetCustomDepreciationForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Same lookup as for book depreciation but under "CustomDepreciationForNetworkDevice"; with no
    /// link found it returns null.
    /// </summary>
    public DepreciationSchedule GetCustomDepreciationForNetworkDeviceById(Guid networkDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    DepreciationSchedule[] returnList = (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "CustomDepreciationForNetworkDevice", Type.GetType("ElroLia.NetworkDevice"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps);
    if (returnList.Length > 0)
        {
            return returnList[0];
        }
        else
        {
            return null;
        }
    }
    public void ClearCustomDepreciationForNetworkDevice(NetworkDevice networkDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    this.ClearCustomDepreciationForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// With no custom schedule linked, nothing is sent; otherwise only that single link is broken.
    /// </summary>
    public void ClearCustomDepreciationForNetworkDeviceById(Guid networkDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
    DepreciationSchedule associatedEntity = this.GetCustomDepreciationForNetworkDeviceById(networkDeviceId, nsName, token, useHttps);
    if (associatedEntity != null)
        {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForNetworkDevice"), networkDeviceId, new Guid[]{associatedEntity.Id});
        }
    }
    public void SetCustomDepreciationForNetworkDevice(NetworkDevice networkDevice, DepreciationSchedule customDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    this.SetCustomDepreciationForNetworkDeviceById(networkDevice.Id, customDepreciation.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Clear runs before FormAssociation, so the custom schedule found by the Get method is
    /// unlinked before the new one is linked.
    /// </summary>
    public void SetCustomDepreciationForNetworkDeviceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
    this.ClearCustomDepreciationForNetworkDeviceById(parentId, nsName, token, useHttps);
    service.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForNetworkDevice"), parentId, new Guid[]{childId});
    }
    public Department GetDepartmentForNetworkDevice(NetworkDevice networkDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    return this.GetDepartmentForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Returns the first department linked through "DepartmentForNetworkDevice", or null when the
    /// helper finds none.
    /// </summary>
    public Department GetDepartmentForNetworkDeviceById(Guid networkDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    Department[] returnList = (Department[]) ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "DepartmentForNetworkDevice", Type.GetType("ElroLia.NetworkDevice"), Type.GetType("ElroLia.Department"), nsName, token, useHttps);
    if (returnList.Length > 0)
        {
            return returnList[0];
        }
        else
        {
            return null;
        }
    }
    public void ClearDepartmentForNetworkDevice(NetworkDevice networkDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    this.ClearDepartmentForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Breaks only the department link the Get method returned, leaving the owning-department link
    /// as it is.
    /// </summary>
    public void ClearDepartmentForNetworkDeviceById(Guid networkDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
    Department associatedEntity = this.GetDepartmentForNetworkDeviceById(networkDeviceId, nsName, token, useHttps);
    if (associatedEntity != null)
        {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForNetworkDevice"), networkDeviceId, new Guid[]{associatedEntity.Id});
        }
    }
    /// <summary>
    /// Forwards both ids; a null device or department throws before any service call, because their
    /// Id values are read here.
    /// </summary>
    public void SetDepartmentForNetworkDevice(NetworkDevice networkDevice, Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
    this.SetDepartmentForNetworkDeviceById(networkDevice.Id, department.Id, nsName, token, useHttps);
    }
        
    }
}
