/*
 * Reads, saves and deletes software purchase resources through a resource model service. It also
 * forms, breaks and reads the named associations that link a software product to its default
 * package policy, and a software purchase to depreciation schedules, a location, users and
 * departments. Each method gets a service instance from ServiceHelper using the namespace name,
 * token and HTTPS flag, so no connection state is kept between calls, and each overload that takes
 * an object passes that object's Id to the matching ById method. The ById Set methods shown first
 * call the Clear method for the same association and then form one link, while Remove methods
 * break only the ids they are given. SaveSoftwarePurchase creates the resource first when its Id
 * is empty, then sends only the data classes that are new or dirty.
 */
using System;
using System.Collections;
using JalteZaSecurity = JalteZa.Components.Default.Security;
using JalteZa.Common.Utility;
using ResService = Alvovio.Workflow.Core.ResourceModelService7;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
public partial class ResourceService
{


    /// <summary>
    /// Breaks every link the product currently has under the default package policy association. It
    /// reads the existing policies first and makes no BreakAssociation call when that read returns
    /// null or an empty array, so clearing a product that has no policy leaves the service
    /// untouched.
    /// </summary>
    public void ClearDefaultPackagePolicyForSoftwareProductById(Guid softwareProductId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        ResService.ResourceModelService instance = ServiceHelper.GetService(nsName, token, useHttps);
                    
        InventoryRule[] existing = GetDefaultPackagePolicyForSoftwareProductById(softwareProductId, nsName, token, useHttps);            
        if (existing != null && existing.Length > 0)
        {                    
            // The association type GUID is resolved from its name through EnumHelper, and all
            // linked policy ids go in one call, so every link is broken together rather than one
            // at a time.
            instance.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareProduct"), softwareProductId, ServiceHelper.BuildGuidsFromResources(existing));
        }
    }
    /// <summary>
    /// Converts the given policies to their ids and breaks only those links. Other policies linked
    /// to the product stay linked, unlike the Clear method, which removes all of them.
    /// </summary>
    public void RemoveDefaultPackagePolicyForSoftwareProduct(InventoryRule[] defaultPackagePolicy, SoftwareProduct softwareProduct, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        RemoveDefaultPackagePolicyForSoftwareProductById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), softwareProduct.Id, nsName, token, useHttps);
    }

    public void RemoveDefaultPackagePolicyForSoftwareProductById(Guid[] defaultPackagePolicyIds, Guid softwareProductId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        ResService.ResourceModelService instance = ServiceHelper.GetService(nsName, token, useHttps);
        
        
        
        // A null or empty id array makes this a no-op, so an empty selection changes nothing on
        // the service.
        if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
        {
            
            instance.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareProduct"), softwareProductId, defaultPackagePolicyIds);
        }
        
    }
    /// <summary>
    /// Replaces the product's default package policy with the given one, delegating to the id-based
    /// method with both Ids.
    /// </summary>
    public void SetDefaultPackagePolicyForSoftwareProduct(SoftwareProduct softwareProduct, InventoryRule defaultPackagePolicy, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        
        SetDefaultPackagePolicyForSoftwareProductById(softwareProduct.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
    }

    public void SetDefaultPackagePolicyForSoftwareProductById(Guid parentId, Guid childId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        ResService.ResourceModelService instance = ServiceHelper.GetService(nsName, token, useHttps);
        
        // Clearing before forming is what makes Set a replace. Without this step the old policy
        // links would not be broken by this method, and the new child would be added alongside
        // them.
        ClearDefaultPackagePolicyForSoftwareProductById(parentId, nsName, token, useHttps);
        // The child is wrapped in a one-element array because FormAssociation takes a list of
        // child ids.
        instance.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareProduct"), parentId, new Guid[] {childId});
    }
    
    public SoftwarePurchase[] GetSoftwarePurchaseByIds(Guid[] ids, SoftwarePurchaseDataClasses[] fetchDataWith, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        // Loads only the data classes named in fetchDataWith for each id. ServiceHelper returns an
        // untyped result, which is cast to the typed array here.
        return (SoftwarePurchase[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(LorveTra.SoftwarePurchase), nsName, token, useHttps);
    }
    public SoftwarePurchase[] GetAllSoftwarePurchases(SoftwarePurchaseDataClasses[] fetchDataWith, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        // Same as the id lookup, but returns every resource of the SoftwarePurchase type.
        return (SoftwarePurchase[]) ServiceHelper.GetAllResourcesOfType(typeof(LorveTra.SoftwarePurchase), fetchDataWith, nsName, token, useHttps);
    }		
    
    /// <summary>
    /// Creates or updates a purchase and returns its resource GUID. The steps run in a fixed order:
    /// create the resource if the Id is empty, build the resource data, collect one entry per data
    /// class that must be written, save everything in one SaveResource call, and then clear the
    /// dirty flags.
    /// </summary>
    public Guid SaveSoftwarePurchase(SoftwarePurchase softwarePurchase, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        ResService.ResourceModelService instance = ServiceHelper.GetService(nsName, token, useHttps);
        
        
        
        // For a new resource, addingResource makes every non-null data class get sent whatever its
        // dirty flag says. A just-created resource holds only what CreateResource was given, so
        // relying on dirty flags alone could leave set data unsaved.
        bool addingResource = false;
        if (softwarePurchase.Id.Equals(Guid.Empty))
        {
            addingResource = true;
            // Only the name and description go into the create call. The data classes are written
            // later by SaveResource, in the same method.
            SoftwarePurchase newSoftwarePurchase = (SoftwarePurchase)ServiceHelper.CreateResource(softwarePurchase.Name, softwarePurchase.Description, typeof(LorveTra.SoftwarePurchase), nsName, token, useHttps);
            
            
            // The created resource's id is written through SetProtectedInfo under "_id", so the
            // data built below and the GUID returned refer to the new resource rather than
            // Guid.Empty. Owner namespace, create date and creator are copied so the object
            // matches what the service assigned.
            softwarePurchase.SetProtectedInfo("_id"        , newSoftwarePurchase.Id);
            softwarePurchase.OwnerNSGUID = newSoftwarePurchase.OwnerNSGUID;
            softwarePurchase.CreateDate = newSoftwarePurchase.CreateDate;
            softwarePurchase.CreatedBy = newSoftwarePurchase.CreatedBy;
        }

        // Built after the id copy above, so for a new purchase this data is taken from an object
        // that already carries the created id.
        Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(softwarePurchase);

        // dataClassDataList gathers one DataClassData entry per class to send.
        // dataClassRowDataList is shared scratch space for the rows of each multi-row class and is
        // cleared before each use, so rows from one class never leak into the next.
        ArrayList dataClassDataList = new ArrayList();
        ArrayList dataClassRowDataList = new ArrayList();
        
        
        // A null collection skips this data class entirely, leaving whatever is stored for it
        // unchanged. An empty array instead removes the class, as handled below.
        if (softwarePurchase.CostItems != null)
        {
            // On an update, a class whose dirty flag is not set is not sent at all.
            if (addingResource || softwarePurchase.IsDirty("CostItems"))
            {
                
                CostItems[] items = softwarePurchase.CostItems;
                Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();

                
                dataClassData.DataClassName = "CostItems";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                
                dataClassRowDataList.Clear();
                // Null entries are dropped. For example, an array of three items with the middle
                // one null yields two rows.
                foreach (CostItems item in items)
                {
                    if (item != null)
                    {
                        dataClassRowDataList.Add(item.MyDataRow);
                    }
                }
                // The test uses the array length, not the count of non-null rows. An empty array
                // removes the class from the stored resource straight away, before SaveResource
                // runs, and the entry is still added to the list without rows. An array holding
                // only nulls has a non-zero length, so it takes the else branch with an empty row
                // array.
                if (items.Length == 0)
                {
                    instance.RemoveDataClassFromResource(softwarePurchase.Id, dataClassData.DataClassGUID);
                }
                else
                {
                    // ArrayList.ToArray with the element type returns a typed array, which the
                    // cast accepts.
                    dataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])dataClassRowDataList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
                }
                
                dataClassDataList.Add(dataClassData);
            }
        }

        
        // InternalReference is a single-row class. When it is set and either new or dirty, its
        // MyDataRow is sent as the only row, with no null filtering or removal step.
        if (softwarePurchase.InternalReference != null)
        {
            if (addingResource || softwarePurchase.IsDirty("InternalReference"))
            {
            
                InternalReference item = softwarePurchase.InternalReference;            
                Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();


                /*Not composite*/
                dataClassData.DataClassName = "InternalReference";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
                // The class always carries exactly one row here, taken from the object's
                // MyDataRow.
                dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {item.MyDataRow};
                
                dataClassDataList.Add(dataClassData);
                
            }
        }

        
        // Cost center ownership follows the same multi-row pattern as CostItems: null skips it, an
        // empty array removes the class, and null entries are filtered out.
        if (softwarePurchase.SoftwarePurchaseCostCenterOwnership != null)
        {
            if (addingResource || softwarePurchase.IsDirty("SoftwarePurchaseCostCenterOwnership"))
            {
                
                SoftwarePurchaseCostCenterOwnership[] items = softwarePurchase.SoftwarePurchaseCostCenterOwnership;
                Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();

                
                dataClassData.DataClassName = "SoftwarePurchaseCostCenterOwnership";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseCostCenterOwnership");
                
                // Clears the rows collected for CostItems, so they are not sent again under this
                // class.
                dataClassRowDataList.Clear();
                foreach (SoftwarePurchaseCostCenterOwnership item in items)
                {
                    if (item != null)
                    {
                        dataClassRowDataList.Add(item.MyDataRow);
                    }
                }
                if (items.Length == 0)
                {
                    instance.RemoveDataClassFromResource(softwarePurchase.Id, dataClassData.DataClassGUID);
                }
                else
                {
                    dataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])dataClassRowDataList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
                }
                
                dataClassDataList.Add(dataClassData);
            }
        }

        
        // SoftwarePurchaseDetails is single-row like InternalReference, so its MyDataRow is sent
        // on its own.
        if (softwarePurchase.SoftwarePurchaseDetails != null)
        {
            if (addingResource || softwarePurchase.IsDirty("SoftwarePurchaseDetails"))
            {
            
                SoftwarePurchaseDetails item = softwarePurchase.SoftwarePurchaseDetails;            
                Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();


                /*Not composite*/
                dataClassData.DataClassName = "SoftwarePurchaseDetails";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseDetails");
                dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {item.MyDataRow};
                
                dataClassDataList.Add(dataClassData);
                
            }
        }

        
        // Owners follow the multi-row pattern as well, with the same empty-array removal and null
        // filtering.
        if (softwarePurchase.SoftwarePurchaseOwners != null)
        {
            if (addingResource || softwarePurchase.IsDirty("SoftwarePurchaseOwners"))
            {
                
                SoftwarePurchaseOwners[] items = softwarePurchase.SoftwarePurchaseOwners;
                Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();

                
                dataClassData.DataClassName = "SoftwarePurchaseOwners";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseOwners");
                
                // Clears the rows left over from the previous multi-row class.
                dataClassRowDataList.Clear();
                foreach (SoftwarePurchaseOwners item in items)
                {
                    if (item != null)
                    {
                        dataClassRowDataList.Add(item.MyDataRow);
                    }
                }
                if (items.Length == 0)
                {
                    instance.RemoveDataClassFromResource(softwarePurchase.Id, dataClassData.DataClassGUID);
                }
                else
                {
                    dataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])dataClassRowDataList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
                }
                
                dataClassDataList.Add(dataClassData);
            }
        }

        
        // Only the classes collected above are attached to the request. A class that was skipped
        // is absent from ClassData rather than sent empty.
        resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])dataClassDataList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));

            
        // Any failure in SaveResource is rethrown as a plain Exception naming the type and the
        // purchase id, with the original as its inner exception. For a new purchase, the resource
        // made by CreateResource is not deleted here when this save fails.
        try
        {
           instance.SaveResource(resourceData);
        }
        catch (Exception exc)
        {
            throw new Exception(string.Format("Error saving resource: {0} - {1}", "SoftwarePurchase", softwarePurchase.Id),exc);
        }
        // Dirty flags are cleared only after a successful save. An exception leaves them set, so a
        // later save sends the same classes again.
        softwarePurchase.ClearDirtyAttributes();

        // The GUID is read from the resource data built above. For a new purchase that is the id
        // the service assigned at creation.
        return resourceData.ResourceGUID;
    }

    
    public void DeleteSoftwarePurchase(SoftwarePurchase softwarePurchase, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        // Delegates to the id-based delete with the purchase's Id.
        DeleteSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
    }
    
    public void DeleteSoftwarePurchaseById(Guid softwarePurchaseId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        ResService.ResourceModelService instance = ServiceHelper.GetService(nsName, token, useHttps);
        

        
        // Deletion is one service call on the id. This method breaks no associations beforehand.
        instance.DeleteResource(softwarePurchaseId);
    }	
    
    

    #region CustomDepreciationForSoftwarePurchase

    /// <summary>
    /// Custom depreciation is treated as single-valued: the caller gets one schedule or null.
    /// </summary>
    public DepreciationSchedule GetCustomDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        return GetCustomDepreciationForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
    }

    public DepreciationSchedule GetCustomDepreciationForSoftwarePurchaseById(Guid softwarePurchaseId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        // The association name, together with the parent and child types, picks out which links to
        // read.
        DepreciationSchedule[] associated =  (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "CustomDepreciationForSoftwarePurchase", typeof(LorveTra.SoftwarePurchase), typeof(LorveTra.DepreciationSchedule), nsName, token, useHttps);
        // If several schedules are linked, only the first one in the returned array is used. An
        // empty result gives null.
        if (associated.Length > 0)
            return associated[0];

        return null;
    }

    public void ClearCustomDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {    
        ClearCustomDepreciationForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);       
    }
    
    public void ClearCustomDepreciationForSoftwarePurchaseById(Guid softwarePurchaseId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        ResService.ResourceModelService instance = ServiceHelper.GetService(nsName, token, useHttps);
        
        // Only the schedule returned by the getter is unlinked. When it is null, meaning nothing
        // is linked, no service call is made.
        DepreciationSchedule existing = GetCustomDepreciationForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);            
        if (existing != null)
        {                    
            // Passes the single existing schedule's id as a one-element array.
            instance.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForSoftwarePurchase"), softwarePurchaseId, new Guid[] {existing.Id});
        }
    }    
     
    public void SetCustomDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, DepreciationSchedule customDepreciation, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {        
        // Delegates to the id-based Set with the purchase and schedule ids.
        SetCustomDepreciationForSoftwarePurchaseById(softwarePurchase.Id, customDepreciation.Id, nsName, token, useHttps);
    }

    public void SetCustomDepreciationForSoftwarePurchaseById(Guid parentId, Guid childId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        ResService.ResourceModelService instance = ServiceHelper.GetService(nsName, token, useHttps);
        
        // Clearing first makes this a replace. After both calls, the given schedule is the one
        // linked through this association by this method.
        ClearCustomDepreciationForSoftwarePurchaseById(parentId, nsName, token, useHttps);
        instance.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForSoftwarePurchase"), parentId, new Guid[] {childId});
    }

    #endregion

    #region InstalledLocationForSoftwarePurchase

    
    public Location GetInstalledLocationForSoftwarePurchase(SoftwarePurchase softwarePurchase, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    
    {
        // Delegates to the id-based lookup with the purchase's Id.
        return GetInstalledLocationForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
    }

    
    public Location GetInstalledLocationForSoftwarePurchaseById(Guid softwarePurchaseId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
	{
            
        // Installed location is single-valued like the depreciation links. The first linked
        // location is returned, or null when there is none.
        Location[] associated =  (Location[]) ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "InstalledLocationForSoftwarePurchase", typeof(LorveTra.SoftwarePurchase), typeof(LorveTra.Location), nsName, token, useHttps);
        if (associated.Length > 0)
            return associated[0];

        return null;
	}

    
    public void ClearInstalledLocationForSoftwarePurchase(SoftwarePurchase softwarePurchase, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {    
        ClearInstalledLocationForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);       
    }
    
    public void ClearInstalledLocationForSoftwarePurchaseById(Guid softwarePurchaseId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        ResService.ResourceModelService instance = ServiceHelper.GetService(nsName, token, useHttps);
        
        // Unlinks only the location the getter returns, and skips the call when there is none.
        Location existing = GetInstalledLocationForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);            
        if (existing != null)
        {                    
            instance.BreakAssociation(EnumHelper.GetGuidForEnum("InstalledLocationForSoftwarePurchase"), softwarePurchaseId, new Guid[] {existing.Id});
        }
    }    
     
    
    public void SetInstalledLocationForSoftwarePurchase(SoftwarePurchase softwarePurchase, Location installedLocation, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    
    {        
        // Delegates to the id-based Set with the purchase and location ids.
        SetInstalledLocationForSoftwarePurchaseById(softwarePurchase.Id, installedLocation.Id, nsName, token, useHttps);
    }

    
    public void SetInstalledLocationForSoftwarePurchaseById(Guid parentId, Guid childId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        ResService.ResourceModelService instance = ServiceHelper.GetService(nsName, token, useHttps);
        
        // Clears the current location before linking the new one, so Set replaces rather than
        // adds.
        ClearInstalledLocationForSoftwarePurchaseById(parentId, nsName, token, useHttps);
        instance.FormAssociation(EnumHelper.GetGuidForEnum("InstalledLocationForSoftwarePurchase"), parentId, new Guid[] {childId});
    }
    

    #endregion

    #region UserForSoftwarePurchase

    
    public User[] GetUserForSoftwarePurchase(SoftwarePurchase softwarePurchase, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    
    {
        // Users are multi-valued, so the whole array is returned rather than its first element.
        return GetUserForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
    }

    
    public User[] GetUserForSoftwarePurchaseById(Guid softwarePurchaseId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
	{
            
        // Returns the ServiceHelper result cast to a User array, with no first-element selection.
        return (User[]) ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "UserForSoftwarePurchase", typeof(LorveTra.SoftwarePurchase), typeof(LorveTra.User), nsName, token, useHttps);
	}

    
    public void ClearUserForSoftwarePurchase(SoftwarePurchase softwarePurchase, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {    
        ClearUserForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);       
    }
    
    public void ClearUserForSoftwarePurchaseById(Guid softwarePurchaseId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        ResService.ResourceModelService instance = ServiceHelper.GetService(nsName, token, useHttps);
        
        // Unlike the single-valued clears, every linked user id is passed in one BreakAssociation
        // call, and nothing is sent when none exist.
        User[] existing = GetUserForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);            
        if (existing != null && existing.Length > 0)
        {                    
            instance.BreakAssociation(EnumHelper.GetGuidForEnum("UserForSoftwarePurchase"), softwarePurchaseId, ServiceHelper.BuildGuidsFromResources(existing));
        }
    }
    
    public void RemoveUserForSoftwarePurchase(User[] user, SoftwarePurchase softwarePurchase, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        // Converts the given users to ids and breaks only those links, keeping the purchase's
        // other users.
        RemoveUserForSoftwarePurchaseById(ServiceHelper.BuildGuidsFromResources(user), softwarePurchase.Id, nsName, token, useHttps);
    }

    public void RemoveUserForSoftwarePurchaseById(Guid[] userIds, Guid softwarePurchaseId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        ResService.ResourceModelService instance = ServiceHelper.GetService(nsName, token, useHttps);
        
        // A null or empty id array makes this a no-op.
        if (userIds != null && userIds.Length > 0)
        {
            instance.BreakAssociation(EnumHelper.GetGuidForEnum("UserForSoftwarePurchase"), softwarePurchaseId, userIds);
        }
    }	
    public void SetUserForSoftwarePurchase(SoftwarePurchase softwarePurchase, User user, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    
    {        
        // Delegates to the id-based Set with the purchase and user ids.
        SetUserForSoftwarePurchaseById(softwarePurchase.Id, user.Id, nsName, token, useHttps);
    }

    
    public void SetUserForSoftwarePurchaseById(Guid parentId, Guid childId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        ResService.ResourceModelService instance = ServiceHelper.GetService(nsName, token, useHttps);
        
        // Clear removes every linked user before one user is linked. For example, a purchase with
        // three users ends with just the given one, so Set cannot add a user alongside existing
        // ones.
        ClearUserForSoftwarePurchaseById(parentId, nsName, token, useHttps);
        instance.FormAssociation(EnumHelper.GetGuidForEnum("UserForSoftwarePurchase"), parentId, new Guid[] {childId});
    }

    #endregion

    #region BookDepreciationForSoftwarePurchase

    /// <summary>
    /// Book depreciation uses its own association name, so changing it leaves the custom and tax
    /// schedules linked as they were.
    /// </summary>
    public DepreciationSchedule GetBookDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        return GetBookDepreciationForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
    }

    public DepreciationSchedule GetBookDepreciationForSoftwarePurchaseById(Guid softwarePurchaseId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        // Reads the links under the book association name, with the same types as the custom
        // depreciation lookup.
        DepreciationSchedule[] associated =  (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "BookDepreciationForSoftwarePurchase", typeof(LorveTra.SoftwarePurchase), typeof(LorveTra.DepreciationSchedule), nsName, token, useHttps);
        // Returns the first linked schedule, or null when none is linked.
        if (associated.Length > 0)
            return associated[0];

        return null;
    }

    public void ClearBookDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {    
        ClearBookDepreciationForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);       
    }
    
    public void ClearBookDepreciationForSoftwarePurchaseById(Guid softwarePurchaseId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        ResService.ResourceModelService instance = ServiceHelper.GetService(nsName, token, useHttps);
        
        // Breaks only the schedule returned by the getter, and skips the call when it is null.
        DepreciationSchedule existing = GetBookDepreciationForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);            
        if (existing != null)
        {                    
            instance.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForSoftwarePurchase"), softwarePurchaseId, new Guid[] {existing.Id});
        }
    }    
     
    public void SetBookDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, DepreciationSchedule bookDepreciation, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {        
        SetBookDepreciationForSoftwarePurchaseById(softwarePurchase.Id, bookDepreciation.Id, nsName, token, useHttps);
    }

    public void SetBookDepreciationForSoftwarePurchaseById(Guid parentId, Guid childId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        ResService.ResourceModelService instance = ServiceHelper.GetService(nsName, token, useHttps);
        
        // Clears, then forms the single new book depreciation link.
        ClearBookDepreciationForSoftwarePurchaseById(parentId, nsName, token, useHttps);
        instance.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForSoftwarePurchase"), parentId, new Guid[] {childId});
    }

    #endregion

    #region TaxDepreciationForSoftwarePurchase

    /// <summary>
    /// Tax depreciation is tracked under its own association name, separate from the custom and
    /// book links.
    /// </summary>
    public DepreciationSchedule GetTaxDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        return GetTaxDepreciationForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
    }

    public DepreciationSchedule GetTaxDepreciationForSoftwarePurchaseById(Guid softwarePurchaseId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        // Reads the links under the tax association name.
        DepreciationSchedule[] associated =  (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "TaxDepreciationForSoftwarePurchase", typeof(LorveTra.SoftwarePurchase), typeof(LorveTra.DepreciationSchedule), nsName, token, useHttps);
        // Returns the first linked schedule, or null when none is linked.
        if (associated.Length > 0)
            return associated[0];

        return null;
    }

    public void ClearTaxDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {    
        ClearTaxDepreciationForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);       
    }
    
    public void ClearTaxDepreciationForSoftwarePurchaseById(Guid softwarePurchaseId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        ResService.ResourceModelService instance = ServiceHelper.GetService(nsName, token, useHttps);
        
        // Unlinks the single schedule found, if any.
        DepreciationSchedule existing = GetTaxDepreciationForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);            
        if (existing != null)
        {                    
            instance.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForSoftwarePurchase"), softwarePurchaseId, new Guid[] {existing.Id});
        }
    }    
     
    public void SetTaxDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, DepreciationSchedule taxDepreciation, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {        
        SetTaxDepreciationForSoftwarePurchaseById(softwarePurchase.Id, taxDepreciation.Id, nsName, token, useHttps);
    }

    public void SetTaxDepreciationForSoftwarePurchaseById(Guid parentId, Guid childId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        ResService.ResourceModelService instance = ServiceHelper.GetService(nsName, token, useHttps);
        
        // Clears, then forms the single new tax depreciation link.
        ClearTaxDepreciationForSoftwarePurchaseById(parentId, nsName, token, useHttps);
        instance.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForSoftwarePurchase"), parentId, new Guid[] {childId});
    }

    #endregion

    #region DepartmentForSoftwarePurchase

    
    /// <summary>
    /// Departments are multi-valued like users, so the full array is returned.
    /// </summary>
    public Department[] GetDepartmentForSoftwarePurchase(SoftwarePurchase softwarePurchase, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    
    {
        return GetDepartmentForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
    }

    
    public Department[] GetDepartmentForSoftwarePurchaseById(Guid softwarePurchaseId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
	{
            
        // Returns the ServiceHelper result cast to a Department array, unfiltered.
        return (Department[]) ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "DepartmentForSoftwarePurchase", typeof(LorveTra.SoftwarePurchase), typeof(LorveTra.Department), nsName, token, useHttps);
	}

    
    public void ClearDepartmentForSoftwarePurchase(SoftwarePurchase softwarePurchase, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {    
        ClearDepartmentForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);       
    }
    
    public void ClearDepartmentForSoftwarePurchaseById(Guid softwarePurchaseId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        ResService.ResourceModelService instance = ServiceHelper.GetService(nsName, token, useHttps);
        
        // Reads every linked department so they can all be unlinked in one call. Nothing is sent
        // when the read is null or empty.
        Department[] existing = GetDepartmentForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);            
        if (existing != null && existing.Length > 0)
        {                    
            instance.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForSoftwarePurchase"), softwarePurchaseId, ServiceHelper.BuildGuidsFromResources(existing));
        }
    }
    
    public void RemoveDepartmentForSoftwarePurchase(Department[] department, SoftwarePurchase softwarePurchase, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        // Converts the given departments to ids and breaks only those links.
        RemoveDepartmentForSoftwarePurchaseById(ServiceHelper.BuildGuidsFromResources(department), softwarePurchase.Id, nsName, token, useHttps);
    }

    public void RemoveDepartmentForSoftwarePurchaseById(Guid[] departmentIds, Guid softwarePurchaseId, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    {
        ResService.ResourceModelService instance = ServiceHelper.GetService(nsName, token, useHttps);
        
        // A null or empty id array makes this a no-op.
        if (departmentIds != null && departmentIds.Length > 0)
        {
            instance.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForSoftwarePurchase"), softwarePurchaseId, departmentIds);
        }
    }	
    public void SetDepartmentForSoftwarePurchase(SoftwarePurchase softwarePurchase, Department department, String nsName, JalteZaSecurity.ProxySecurityToken token, Boolean useHttps)
    
    {        
        // Passes the purchase and department ids on to the id-based Set.
        SetDepartmentForSoftwarePurchaseById(softwarePurchase.Id, department.Id, nsName, token, useHttps);
    }
    #endregion

}
}
