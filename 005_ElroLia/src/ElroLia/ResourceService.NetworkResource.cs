/*
 * Saves a network resource through a resource model service, and reads, clears and sets its links
 * to users, assets, depreciation schedules and departments. Saving first creates the resource on
 * the server when its Id is empty and copies the server's Id and creation details back onto the
 * caller's object. It then bundles each non-null data class that is new or dirty into one list,
 * sends the base data and that list in a single SaveResource call, and clears the object's dirty
 * markers afterwards. Each overload that takes an object reads its Id and forwards to the matching
 * ById method. Set methods clear the existing link of that kind before forming the new one, so a
 * Set replaces what was linked rather than adding to it.
 */
using System;
using JalteZa.Components.Default.Security;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia{
    
    public partial class ResourceService
    {
    #region SaveNetworkResource
    /// <summary>
    /// Returns the GUID carried by the saved ResourceData. The steps run in a fixed order: create
    /// if new, convert to ResourceData, collect data classes, save, then clear dirty flags. Only
    /// data classes that are non-null and either new or marked dirty are sent. Example: an existing
    /// resource whose only change is its Comment sends a single Comment entry.
    /// </summary>
    public Guid SaveNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) {
                        // One service instance serves both the immediate data-class removals below
                        // and the final SaveResource call, so both use the same nsName, token and
                        // useHttps.
                        ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
                            // When true, every non-null data class is sent whatever its dirty flag
                            // says, so a just-created resource gets all of its populated classes
                            // stored.
                            bool isNewObject=false;
            // An Id equal to Guid.Empty marks an object that has not been stored yet. Creation
            // happens before the conversion at the ResourceData step so the converted data refers
            // to the created resource.
            if (networkResource.Id.Equals(Guid.Empty)) {
                            isNewObject=true;
                NetworkResource createdNetworkResource = (NetworkResource)ServiceHelper.CreateResource(networkResource.Name, networkResource.Description, networkResource.ParentFolderGUID, typeof(NetworkResource),nsName,token,useHttps);
                // The server-assigned Id is written into the caller's object under the "_id" key,
                // and the owner, creation date and creator are copied from the created resource.
                // The caller's object is therefore changed even if the later save fails.
                networkResource.SetProtectedInfo("_id", createdNetworkResource.Id);
                            networkResource.OwnerNSGUID = createdNetworkResource.OwnerNSGUID;
                            networkResource.CreateDate = createdNetworkResource.CreateDate;
                            networkResource.CreatedBy = createdNetworkResource.CreatedBy;
                            }
            
        // Converts the resource's base fields. Its ClassData is assigned near the end with only
        // the classes collected below.
        ResourceData networkResourceData = ServiceHelper.CreateResourceDataFromResource(networkResource);
        
        
        // arrayList gathers the DataClassData entries to send, while tempList is scratch space for
        // multi-row classes. tempList is cleared before each use so rows from one class never
        // carry into the next.
        ArrayList arrayList = new ArrayList();
        ArrayList tempList = new ArrayList();
        // Reused for every block, but each block assigns a new instance before adding it, so the
        // entries in arrayList are distinct objects.
        DataClassData dataClassData=null;
        // Single-row class: its one MyDataRow becomes the only row sent for AccountingInformation.
        if (networkResource.AccountingInformation!=null&&(isNewObject||networkResource.IsDirty("AccountingInformation"))) {
                        AccountingInformation accountingInformation=networkResource.AccountingInformation;
        dataClassData = new DataClassData();
            dataClassData.DataClassName = "AccountingInformation";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                        dataClassData.DataRows = new DataClassRowData[] {accountingInformation.MyDataRow};
            arrayList.Add(dataClassData);
                            }
            
        // Multi-row class: null elements are skipped when rows are gathered. Example: an Audit
        // array of three entries with one null yields two rows.
        if (networkResource.Audit!=null&&(isNewObject||networkResource.IsDirty("Audit"))) {
                        Audit[] audit=networkResource.Audit;
        dataClassData = new DataClassData();
            dataClassData.DataClassName = "Audit";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                        tempList.Clear();
                        foreach (Audit tempAudit in audit) {
                            if (tempAudit!=null)
                                tempList.Add(tempAudit.MyDataRow);
                            }
                    // The emptiness test uses the array's own Length, not the number of rows
                    // gathered. An array of two nulls has Length 2, so it takes the else branch
                    // and sends an empty DataRows array instead of removing the class.
                    if (audit.Length==0) {
                                     // For an empty array the class is removed from the stored
                                     // resource by its own service call, issued right away rather
                                     // than as part of the single save at the end. The entry is
                                     // still added below with DataRows left unset.
                                     resourceModelService.RemoveDataClassFromResource(networkResource.Id,dataClassData.DataClassGUID);
                    } else {
                // ArrayList.ToArray(Type) builds a typed DataClassRowData array, which the cast
                // needs. It throws InvalidCastException if any gathered row cannot be stored as
                // that type.
                dataClassData.DataRows = (DataClassRowData[])tempList.ToArray(typeof(DataClassRowData));
            }
            arrayList.Add(dataClassData);
                            }
            
        // Single-row class, handled the same way as AccountingInformation.
        if (networkResource.Comment!=null&&(isNewObject||networkResource.IsDirty("Comment"))) {
                        Comment comment=networkResource.Comment;
        dataClassData = new DataClassData();
            dataClassData.DataClassName = "Comment";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                        dataClassData.DataRows = new DataClassRowData[] {comment.MyDataRow};
            arrayList.Add(dataClassData);
                            }
            
        // Multi-row class with the same null skipping and empty-array removal as Audit.
        if (networkResource.CostCenterOwnership!=null&&(isNewObject||networkResource.IsDirty("CostCenterOwnership"))) {
                        CostCenterOwnership[] costCenterOwnership=networkResource.CostCenterOwnership;
        dataClassData = new DataClassData();
            dataClassData.DataClassName = "CostCenterOwnership";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                        tempList.Clear();
                        foreach (CostCenterOwnership tempCostCenterOwnership in costCenterOwnership) {
                            if (tempCostCenterOwnership!=null)
                                tempList.Add(tempCostCenterOwnership.MyDataRow);
                            }
                    if (costCenterOwnership.Length==0) {
                                     resourceModelService.RemoveDataClassFromResource(networkResource.Id,dataClassData.DataClassGUID);
                    } else {
                dataClassData.DataRows = (DataClassRowData[])tempList.ToArray(typeof(DataClassRowData));
            }
            arrayList.Add(dataClassData);
                            }
            
        // Multi-row class with the same null skipping and empty-array removal as Audit. tempList
        // was cleared first, so rows from CostCenterOwnership do not leak in.
        if (networkResource.CostItems!=null&&(isNewObject||networkResource.IsDirty("CostItems"))) {
                        CostItems[] costItems=networkResource.CostItems;
        dataClassData = new DataClassData();
            dataClassData.DataClassName = "CostItems";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                        tempList.Clear();
                        foreach (CostItems tempCostItems in costItems) {
                            if (tempCostItems!=null)
                                tempList.Add(tempCostItems.MyDataRow);
                            }
                    if (costItems.Length==0) {
                                     resourceModelService.RemoveDataClassFromResource(networkResource.Id,dataClassData.DataClassGUID);
                    } else {
                dataClassData.DataRows = (DataClassRowData[])tempList.ToArray(typeof(DataClassRowData));
            }
            arrayList.Add(dataClassData);
                            }
            
        // Single-row class: the Identity row is sent alone when it is new or dirty.
        if (networkResource.Identity!=null&&(isNewObject||networkResource.IsDirty("Identity"))) {
                        Identity identity=networkResource.Identity;
        dataClassData = new DataClassData();
            dataClassData.DataClassName = "Identity";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                        dataClassData.DataRows = new DataClassRowData[] {identity.MyDataRow};
            arrayList.Add(dataClassData);
                            }
            
        // Single-row class: the Manufacturer row is sent alone when it is new or dirty.
        if (networkResource.Manufacturer!=null&&(isNewObject||networkResource.IsDirty("Manufacturer"))) {
                        Manufacturer manufacturer=networkResource.Manufacturer;
        dataClassData = new DataClassData();
            dataClassData.DataClassName = "Manufacturer";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                        dataClassData.DataRows = new DataClassRowData[] {manufacturer.MyDataRow};
            arrayList.Add(dataClassData);
                            }
            
        // Single-row class holding the network-specific details. It is included on the same
        // new-or-dirty rule.
        if (networkResource.NetworkResourceDetails!=null&&(isNewObject||networkResource.IsDirty("NetworkResourceDetails"))) {
                        NetworkResourceDetails networkResourceDetails=networkResource.NetworkResourceDetails;
        dataClassData = new DataClassData();
            dataClassData.DataClassName = "NetworkResourceDetails";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
                        dataClassData.DataRows = new DataClassRowData[] {networkResourceDetails.MyDataRow};
            arrayList.Add(dataClassData);
                            }
            
        // Multi-row class. An empty OwnershipDetails array removes the class from the stored
        // resource before the save.
        if (networkResource.OwnershipDetails!=null&&(isNewObject||networkResource.IsDirty("OwnershipDetails"))) {
                        OwnershipDetails[] ownershipDetails=networkResource.OwnershipDetails;
        dataClassData = new DataClassData();
            dataClassData.DataClassName = "OwnershipDetails";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                        tempList.Clear();
                        foreach (OwnershipDetails tempOwnershipDetails in ownershipDetails) {
                            if (tempOwnershipDetails!=null)
                                tempList.Add(tempOwnershipDetails.MyDataRow);
                            }
                    if (ownershipDetails.Length==0) {
                                     resourceModelService.RemoveDataClassFromResource(networkResource.Id,dataClassData.DataClassGUID);
                    } else {
                dataClassData.DataRows = (DataClassRowData[])tempList.ToArray(typeof(DataClassRowData));
            }
            arrayList.Add(dataClassData);
                            }
            
        // Single-row class: the PowerConsumption row is sent alone when it is new or dirty.
        if (networkResource.PowerConsumption!=null&&(isNewObject||networkResource.IsDirty("PowerConsumption"))) {
                        PowerConsumption powerConsumption=networkResource.PowerConsumption;
        dataClassData = new DataClassData();
            dataClassData.DataClassName = "PowerConsumption";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
                        dataClassData.DataRows = new DataClassRowData[] {powerConsumption.MyDataRow};
            arrayList.Add(dataClassData);
                            }
            
        // Single-row class: the RackUnits row is sent alone when it is new or dirty.
        if (networkResource.RackUnits!=null&&(isNewObject||networkResource.IsDirty("RackUnits"))) {
                        RackUnits rackUnits=networkResource.RackUnits;
        dataClassData = new DataClassData();
            dataClassData.DataClassName = "RackUnits";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
                        dataClassData.DataRows = new DataClassRowData[] {rackUnits.MyDataRow};
            arrayList.Add(dataClassData);
                            }
            
        // Single-row class, and the last one collected. A null SerialNumber is skipped entirely,
        // so it is neither sent nor removed.
        if (networkResource.SerialNumber!=null&&(isNewObject||networkResource.IsDirty("SerialNumber"))) {
                        SerialNumber serialNumber=networkResource.SerialNumber;
        dataClassData = new DataClassData();
            dataClassData.DataClassName = "SerialNumber";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                        dataClassData.DataRows = new DataClassRowData[] {serialNumber.MyDataRow};
            arrayList.Add(dataClassData);
                            }
            
        // Replaces ClassData with exactly the collected entries. If nothing is dirty on an
        // existing resource, an empty array is sent together with the base data.
        networkResourceData.ClassData = (DataClassData[])arrayList.ToArray(typeof(DataClassData));
        
        // One call stores the base data and every collected data class together.
        resourceModelService.SaveResource(networkResourceData);
                
        // Dirty flags are cleared only after SaveResource returns. If that call throws, the flags
        // stay set and a later save resends the same classes.
        networkResource.ClearDirtyAttributes();
        
        // For a new object this is the Id assigned at creation, because the ResourceData was built
        // after that Id was copied onto the object.
        return networkResourceData.ResourceGUID;
        }
        #endregion

        /// <summary>
        /// Forwards only the Id, so a null networkResource throws before any service call is made.
        /// </summary>
        public void DeleteNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps)  {
            DeleteNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes by Id alone. No local object is touched.
        /// </summary>
        public void DeleteNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps)  {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            resourceModelService.DeleteResource(networkResourceId);
        }
    #region UserOwnersForNetworkResource
    /// <summary>
    /// Single-valued link: returns one User or null.
    /// </summary>
    public User GetUserOwnersForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) {
            return GetUserOwnersForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }
    public User GetUserOwnersForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            // The link is looked up by its name string together with the parent and child types,
            // and the result is cast to User[]. Length is read without a null check, so the helper
            // must return an array.
            User[] convertedReturnItems = (User[]) ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "UserOwnersForNetworkResource", typeof(NetworkResource), typeof(User), nsName, token, useHttps);
            // If several users are linked, only the first one is returned. Example: two linked
            // users return index 0.
            if (convertedReturnItems.Length > 0) {
                return convertedReturnItems[0];
            }
            return null;
        }

    public void ClearUserOwnersForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ClearUserOwnersForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }
    /// <summary>
    /// Breaks only the user returned by the Get method. When more than one is linked, the others
    /// stay linked.
    /// </summary>
    public void ClearUserOwnersForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            User userOwners = GetUserOwnersForNetworkResourceById(networkResourceId, nsName, token, useHttps);
            if (userOwners != null) {
                // The link kind is identified by the GUID that EnumHelper maps from the same name
                // used for the lookup.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForNetworkResource"), networkResourceId, new Guid[] {userOwners.Id});
            }
        }
    public void SetUserOwnersForNetworkResource(NetworkResource networkResource, User userOwners, String nsName, ProxySecurityToken token, Boolean useHttps) {
            SetUserOwnersForNetworkResourceById(networkResource.Id, userOwners.Id, nsName, token, useHttps);
        }
    /// <summary>
    /// Clears first, then forms the new link. Without the clear, the new user would be added
    /// alongside the old one instead of replacing it.
    /// </summary>
    public void SetUserOwnersForNetworkResourceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearUserOwnersForNetworkResourceById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForNetworkResource"), parentId, new Guid[] {childId});
        }
        #endregion
    #region AssociatedAssetsForNetworkResource
    /// <summary>
    /// Multi-valued link: returns every associated Asset rather than just the first.
    /// </summary>
    public Asset[] GetAssociatedAssetsForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) {
            return GetAssociatedAssetsForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }
    public Asset[] GetAssociatedAssetsForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            // Returns the helper's array cast to Asset[] without further checks.
            return (Asset[]) ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "AssociatedAssetsForNetworkResource", typeof(NetworkResource), typeof(Asset), nsName, token, useHttps);
        }

    public void ClearAssociatedAssetsForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ClearAssociatedAssetsForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }
    /// <summary>
    /// Breaks every asset currently linked, in one BreakAssociation call.
    /// </summary>
    public void ClearAssociatedAssetsForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            Asset[] associatedAssets = GetAssociatedAssetsForNetworkResourceById(networkResourceId, nsName, token, useHttps);
            // No service call is made when the lookup returns null or an empty array.
            if (!(associatedAssets == null || associatedAssets.Length <= 0)) {
                // BuildGuidsFromResources turns the Asset array into the Guid array that
                // BreakAssociation takes.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkResource"), networkResourceId, ServiceHelper.BuildGuidsFromResources(associatedAssets));
            }
        }

    /// <summary>
    /// Unlinks only the given assets, not all of them. The assets' Ids are built before forwarding.
    /// </summary>
    public void RemoveAssociatedAssetsForNetworkResource(Asset[] associatedAssets, NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) {
            RemoveAssociatedAssetsForNetworkResourceById(ServiceHelper.BuildGuidsFromResources(associatedAssets), networkResource.Id, nsName, token, useHttps);
        }
    public void RemoveAssociatedAssetsForNetworkResourceById(Guid[] associatedAssetsIds, Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty Id list makes this a no-op, so no empty BreakAssociation call is
            // sent.
            if (!(associatedAssetsIds == null || associatedAssetsIds.Length <= 0)) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkResource"), networkResourceId, associatedAssetsIds);
            }
        }

    public void SetAssociatedAssetsForNetworkResource(NetworkResource networkResource, Asset associatedAssets, String nsName, ProxySecurityToken token, Boolean useHttps) {
            SetAssociatedAssetsForNetworkResourceById(networkResource.Id, associatedAssets.Id, nsName, token, useHttps);
        }
    /// <summary>
    /// Clears all linked assets, then links one. After a Set, the new asset is the only one this
    /// method has left linked.
    /// </summary>
    public void SetAssociatedAssetsForNetworkResourceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearAssociatedAssetsForNetworkResourceById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkResource"), parentId, new Guid[] {childId});
        }
        #endregion
    #region BookDepreciationForNetworkResource
    public DepreciationSchedule GetBookDepreciationForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) {
            return GetBookDepreciationForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }
    /// <summary>
    /// Uses the "BookDepreciationForNetworkResource" link. It is separate from the custom
    /// depreciation link, although both return DepreciationSchedule.
    /// </summary>
    public DepreciationSchedule GetBookDepreciationForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            DepreciationSchedule[] convertedReturnItems = (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "BookDepreciationForNetworkResource", typeof(NetworkResource), typeof(DepreciationSchedule), nsName, token, useHttps);
            // When several schedules are linked, only the first is returned. An empty result gives
            // null.
            if (convertedReturnItems.Length > 0) {
                return convertedReturnItems[0];
            }
            return null;
        }

    public void ClearBookDepreciationForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ClearBookDepreciationForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }
    /// <summary>
    /// Breaks only the schedule the Get method returned.
    /// </summary>
    public void ClearBookDepreciationForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule bookDepreciation = GetBookDepreciationForNetworkResourceById(networkResourceId, nsName, token, useHttps);
            if (bookDepreciation != null) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForNetworkResource"), networkResourceId, new Guid[] {bookDepreciation.Id});
            }
        }
    public void SetBookDepreciationForNetworkResource(NetworkResource networkResource, DepreciationSchedule bookDepreciation, String nsName, ProxySecurityToken token, Boolean useHttps) {
            SetBookDepreciationForNetworkResourceById(networkResource.Id, bookDepreciation.Id, nsName, token, useHttps);
        }
    /// <summary>
    /// Clears the book link before forming it again with childId. The custom depreciation link is
    /// not affected.
    /// </summary>
    public void SetBookDepreciationForNetworkResourceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearBookDepreciationForNetworkResourceById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForNetworkResource"), parentId, new Guid[] {childId});
        }
        #endregion
    #region DepartmentOwnersForNetworkResource
    public Department GetDepartmentOwnersForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) {
            return GetDepartmentOwnersForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }
    /// <summary>
    /// Uses the "DepartmentOwnersForNetworkResource" link, which is separate from the department
    /// link further down.
    /// </summary>
    public Department GetDepartmentOwnersForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            Department[] convertedReturnItems = (Department[]) ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "DepartmentOwnersForNetworkResource", typeof(NetworkResource), typeof(Department), nsName, token, useHttps);
            if (convertedReturnItems.Length > 0) {
                return convertedReturnItems[0];
            }
            return null;
        }

    public void ClearDepartmentOwnersForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ClearDepartmentOwnersForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }
    /// <summary>
    /// Breaks only the first owning department found.
    /// </summary>
    public void ClearDepartmentOwnersForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            Department departmentOwners = GetDepartmentOwnersForNetworkResourceById(networkResourceId, nsName, token, useHttps);
            if (departmentOwners != null) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForNetworkResource"), networkResourceId, new Guid[] {departmentOwners.Id});
            }
        }
    public void SetDepartmentOwnersForNetworkResource(NetworkResource networkResource, Department departmentOwners, String nsName, ProxySecurityToken token, Boolean useHttps) {
            SetDepartmentOwnersForNetworkResourceById(networkResource.Id, departmentOwners.Id, nsName, token, useHttps);
        }
    /// <summary>
    /// Clears the owner link before forming it again. The department link is not affected.
    /// </summary>
    public void SetDepartmentOwnersForNetworkResourceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDepartmentOwnersForNetworkResourceById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForNetworkResource"), parentId, new Guid[] {childId});
        }
        #endregion
    #region CustomDepreciationForNetworkResource
    public DepreciationSchedule GetCustomDepreciationForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) {
            return GetCustomDepreciationForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }
    /// <summary>
    /// Uses the "CustomDepreciationForNetworkResource" link. It returns the first schedule, or null
    /// when none is linked.
    /// </summary>
    public DepreciationSchedule GetCustomDepreciationForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            DepreciationSchedule[] convertedReturnItems = (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "CustomDepreciationForNetworkResource", typeof(NetworkResource), typeof(DepreciationSchedule), nsName, token, useHttps);
            if (convertedReturnItems.Length > 0) {
                return convertedReturnItems[0];
            }
            return null;
        }

    public void ClearCustomDepreciationForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ClearCustomDepreciationForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }
    /// <summary>
    /// Breaks only the schedule the Get method returned.
    /// </summary>
    public void ClearCustomDepreciationForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule customDepreciation = GetCustomDepreciationForNetworkResourceById(networkResourceId, nsName, token, useHttps);
            if (customDepreciation != null) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForNetworkResource"), networkResourceId, new Guid[] {customDepreciation.Id});
            }
        }
    public void SetCustomDepreciationForNetworkResource(NetworkResource networkResource, DepreciationSchedule customDepreciation, String nsName, ProxySecurityToken token, Boolean useHttps) {
            SetCustomDepreciationForNetworkResourceById(networkResource.Id, customDepreciation.Id, nsName, token, useHttps);
        }
    /// <summary>
    /// Clears the custom link before forming it again with childId. The book depreciation link is
    /// not affected.
    /// </summary>
    public void SetCustomDepreciationForNetworkResourceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearCustomDepreciationForNetworkResourceById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForNetworkResource"), parentId, new Guid[] {childId});
        }
        #endregion
    #region DepartmentForNetworkResource
    public Department GetDepartmentForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) {
            return GetDepartmentForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }
    /// <summary>
    /// Uses the "DepartmentForNetworkResource" link. It returns the first department, or null when
    /// none is linked.
    /// </summary>
    public Department GetDepartmentForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            Department[] convertedReturnItems = (Department[]) ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "DepartmentForNetworkResource", typeof(NetworkResource), typeof(Department), nsName, token, useHttps);
            if (convertedReturnItems.Length > 0) {
                return convertedReturnItems[0];
            }
            return null;
        }

    public void ClearDepartmentForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ClearDepartmentForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }
    /// <summary>
    /// Breaks only the department the Get method returned.
    /// </summary>
    public void ClearDepartmentForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            Department department = GetDepartmentForNetworkResourceById(networkResourceId, nsName, token, useHttps);
            if (department != null) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForNetworkResource"), networkResourceId, new Guid[] {department.Id});
            }
        }
    public void SetDepartmentForNetworkResource(NetworkResource networkResource, Department department, String nsName, ProxySecurityToken token, Boolean useHttps) {
            SetDepartmentForNetworkResourceById(networkResource.Id, department.Id, nsName, token, useHttps);
        }
    /// <summary>
    /// Clears, then forms the link with childId, so the new department replaces the one the Get
    /// method returned.
    /// </summary>
    public void SetDepartmentForNetworkResourceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDepartmentForNetworkResourceById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForNetworkResource"), parentId, new Guid[] {childId});
        }
        #endregion
    }
}
