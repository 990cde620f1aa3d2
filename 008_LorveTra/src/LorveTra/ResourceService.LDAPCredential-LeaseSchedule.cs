/*
 * Reads, links and unlinks LDAPCredential and LeaseSchedule resources through a
 * ResourceModelService obtained per call from ServiceHelper with the namespace name, token and
 * useHttps flag. Each association is addressed by a string key that EnumHelper turns into an
 * association GUID. The same key is also passed to ServiceHelper as the association name when
 * reading. Every Set method calls the matching Clear first and then forms the new link, and every
 * Clear reads the current children through the matching Get before breaking them.
 * SaveLeaseSchedule creates the resource when its id is empty, then sends only the data classes
 * that are new or dirty.
 */
namespace LorveTra
{
    using global::System;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using global::System.Collections;
    using JalteZa.Components.Default.Security;
    
    
    public partial class ResourceService
    {
        /// <summary>
        /// Breaks the link that ClearIsInstalledForLDAPCredentialById finds, then links childId, so
        /// a second call with another child replaces the first link instead of adding to it.
        /// </summary>
        public void SetIsInstalledForLDAPCredentialById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
ClearIsInstalledForLDAPCredentialById(parentId, nsName, token, useHttps);
// The key string must match the one the Clear and Get side use, or the new link is formed under a
// different association than the one later read and broken.
svc.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForLDAPCredential"), parentId, new Guid[] {childId});
}

/// <summary>
/// Only unwraps the id, so a null lDAPCredential raises NullReferenceException before any service
/// is contacted.
/// </summary>
public InventoryRule GetIsApplicableForLDAPCredential(LDAPCredential lDAPCredential, string nsName, ProxySecurityToken token, bool useHttps)
{
    return GetIsApplicableForLDAPCredentialById(lDAPCredential.Id, nsName, token, useHttps);
}
/// <summary>
/// Treats the association as single-valued: it asks ServiceHelper for all InventoryRule children of
/// the credential and keeps only the first one.
/// </summary>
public InventoryRule GetIsApplicableForLDAPCredentialById(Guid lDAPCredentialId, string nsName, ProxySecurityToken token, bool useHttps)
{
            InventoryRule[] results = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(lDAPCredentialId, "IsApplicableForLDAPCredential", Type.GetType("LorveTra.LDAPCredential"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // Worked case: no children gives null; children [r1, r2] gives r1, and r2 is not
            // returned.
            if (results.Length > 0)
            {
                return results[0];
            }
            return null;
}

public void ClearIsApplicableForLDAPCredential(LDAPCredential lDAPCredential, string nsName, ProxySecurityToken token, bool useHttps)
{
            ClearIsApplicableForLDAPCredentialById(lDAPCredential.Id, nsName, token, useHttps);
}
/// <summary>
/// Reads the current rule through the Get method and breaks only that one link, so any further
/// children beyond the first are left in place.
/// </summary>
public void ClearIsApplicableForLDAPCredentialById(Guid lDAPCredentialId, string nsName, ProxySecurityToken token, bool useHttps)
{
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isApplicable= GetIsApplicableForLDAPCredentialById(lDAPCredentialId, nsName, token, useHttps);
            // A null result means nothing is linked, and the BreakAssociation call is skipped.
            if (isApplicable != null)
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForLDAPCredential"), lDAPCredentialId, new Guid[] {isApplicable.Id});
            }
        }
public void SetIsApplicableForLDAPCredential(LDAPCredential lDAPCredential, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
{
    SetIsApplicableForLDAPCredentialById(lDAPCredential.Id, isApplicable.Id, nsName, token, useHttps);
}
    /// <summary>
    /// The parent is the credential and the child is the rule, matching the parent and child types
    /// that GetIsApplicableForLDAPCredentialById queries with.
    /// </summary>
    public void SetIsApplicableForLDAPCredentialById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
    {
ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
// Clearing must come before forming, because Clear breaks whichever child the Get returns first,
// and that could be the link just made.
ClearIsApplicableForLDAPCredentialById(parentId, nsName, token, useHttps);
svc.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForLDAPCredential"), parentId, new Guid[] {childId});
}

public ServiceDeskIncident[] GetServiceDeskIncidentsForLDAPCredential(LDAPCredential lDAPCredential, string nsName, ProxySecurityToken token, bool useHttps)
{
    return GetServiceDeskIncidentsForLDAPCredentialById(lDAPCredential.Id, nsName, token, useHttps);
}
/// <summary>
/// Many-valued association: the whole array of incidents is returned as given by ServiceHelper,
/// with no first-item selection.
/// </summary>
public ServiceDeskIncident[] GetServiceDeskIncidentsForLDAPCredentialById(Guid lDAPCredentialId, string nsName, ProxySecurityToken token, bool useHttps)
{
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(lDAPCredentialId, "ServiceDeskIncidentsForLDAPCredential", Type.GetType("LorveTra.LDAPCredential"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
}

public void ClearServiceDeskIncidentsForLDAPCredential(LDAPCredential lDAPCredential, string nsName, ProxySecurityToken token, bool useHttps)
{
            ClearServiceDeskIncidentsForLDAPCredentialById(lDAPCredential.Id, nsName, token, useHttps);
}
/// <summary>
/// Breaks every incident currently linked to the credential in one BreakAssociation call, using the
/// ids that BuildGuidsFromResources takes from the fetched resources.
/// </summary>
public void ClearServiceDeskIncidentsForLDAPCredentialById(Guid lDAPCredentialId, string nsName, ProxySecurityToken token, bool useHttps)
{
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForLDAPCredentialById(lDAPCredentialId, nsName, token, useHttps);
            // The null or empty check means a credential with no incidents produces no service
            // call beyond the lookup.
            if (serviceDeskIncidents != null && serviceDeskIncidents.Length > 0)
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForLDAPCredential"), lDAPCredentialId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
            }
}
    /// <summary>
    /// Converts the given incidents to ids and defers to the ById form, so only those incidents are
    /// unlinked.
    /// </summary>
    public void RemoveServiceDeskIncidentsForLDAPCredential(ServiceDeskIncident[] serviceDeskIncidents, LDAPCredential lDAPCredential, string nsName, ProxySecurityToken token, bool useHttps)
    {
    RemoveServiceDeskIncidentsForLDAPCredentialById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), lDAPCredential.Id, nsName, token, useHttps);
    }
            /// <summary>
            /// Unlike the Clear method, this one breaks only the listed ids and leaves other
            /// incidents linked; a null or empty array does nothing after the service lookup.
            /// </summary>
            public void RemoveServiceDeskIncidentsForLDAPCredentialById(Guid[] serviceDeskIncidentsIds, Guid lDAPCredentialId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
                if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
                {
                    svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForLDAPCredential"), lDAPCredentialId, serviceDeskIncidentsIds);
                }
            }
    
public void SetServiceDeskIncidentsForLDAPCredential(LDAPCredential lDAPCredential, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
{
    SetServiceDeskIncidentsForLDAPCredentialById(lDAPCredential.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
}
    /// <summary>
    /// Because Clear runs first, this Set leaves exactly one incident from this call: with A and B
    /// linked, setting C breaks A and B and then links C. Use Remove to unlink selectively.
    /// </summary>
    public void SetServiceDeskIncidentsForLDAPCredentialById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
    {
ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
ClearServiceDeskIncidentsForLDAPCredentialById(parentId, nsName, token, useHttps);
svc.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForLDAPCredential"), parentId, new Guid[] {childId});
}

public InventoryRule GetIsUpgradableForLDAPCredential(LDAPCredential lDAPCredential, string nsName, ProxySecurityToken token, bool useHttps)
{
    return GetIsUpgradableForLDAPCredentialById(lDAPCredential.Id, nsName, token, useHttps);
}
/// <summary>
/// Same first-or-null pattern as the IsApplicable getter, under its own association key.
/// </summary>
public InventoryRule GetIsUpgradableForLDAPCredentialById(Guid lDAPCredentialId, string nsName, ProxySecurityToken token, bool useHttps)
{
            InventoryRule[] results = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(lDAPCredentialId, "IsUpgradableForLDAPCredential", Type.GetType("LorveTra.LDAPCredential"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (results.Length > 0)
            {
                return results[0];
            }
            return null;
}

public void ClearIsUpgradableForLDAPCredential(LDAPCredential lDAPCredential, string nsName, ProxySecurityToken token, bool useHttps)
{
            ClearIsUpgradableForLDAPCredentialById(lDAPCredential.Id, nsName, token, useHttps);
}
/// <summary>
/// Breaks only the first rule the Get returns; a null result skips the call.
/// </summary>
public void ClearIsUpgradableForLDAPCredentialById(Guid lDAPCredentialId, string nsName, ProxySecurityToken token, bool useHttps)
{
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isUpgradable= GetIsUpgradableForLDAPCredentialById(lDAPCredentialId, nsName, token, useHttps);
            if (isUpgradable != null)
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForLDAPCredential"), lDAPCredentialId, new Guid[] {isUpgradable.Id});
            }
        }
public void SetIsUpgradableForLDAPCredential(LDAPCredential lDAPCredential, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
{
    SetIsUpgradableForLDAPCredentialById(lDAPCredential.Id, isUpgradable.Id, nsName, token, useHttps);
}
    /// <summary>
    /// Clears before forming for the same reason as the other single-valued Set methods, so the
    /// newly formed link is not the one removed.
    /// </summary>
    public void SetIsUpgradableForLDAPCredentialById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
    {
ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
ClearIsUpgradableForLDAPCredentialById(parentId, nsName, token, useHttps);
svc.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForLDAPCredential"), parentId, new Guid[] {childId});
}

public InventoryRule[] GetDefaultPackagePolicyForLDAPCredential(LDAPCredential lDAPCredential, string nsName, ProxySecurityToken token, bool useHttps)
{
    return GetDefaultPackagePolicyForLDAPCredentialById(lDAPCredential.Id, nsName, token, useHttps);
}
/// <summary>
/// Many-valued like the incidents association, returning every InventoryRule linked under this key.
/// </summary>
public InventoryRule[] GetDefaultPackagePolicyForLDAPCredentialById(Guid lDAPCredentialId, string nsName, ProxySecurityToken token, bool useHttps)
{
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(lDAPCredentialId, "DefaultPackagePolicyForLDAPCredential", Type.GetType("LorveTra.LDAPCredential"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
}

public void ClearDefaultPackagePolicyForLDAPCredential(LDAPCredential lDAPCredential, string nsName, ProxySecurityToken token, bool useHttps)
{
            ClearDefaultPackagePolicyForLDAPCredentialById(lDAPCredential.Id, nsName, token, useHttps);
}
/// <summary>
/// Fetches all linked policies and breaks them together; null or empty results cause no
/// BreakAssociation call.
/// </summary>
public void ClearDefaultPackagePolicyForLDAPCredentialById(Guid lDAPCredentialId, string nsName, ProxySecurityToken token, bool useHttps)
{
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] defaultPackagePolicys = GetDefaultPackagePolicyForLDAPCredentialById(lDAPCredentialId, nsName, token, useHttps);
            if (defaultPackagePolicys != null && defaultPackagePolicys.Length > 0)
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForLDAPCredential"), lDAPCredentialId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicys));
            }
}
    public void RemoveDefaultPackagePolicyForLDAPCredential(InventoryRule[] defaultPackagePolicy, LDAPCredential lDAPCredential, string nsName, ProxySecurityToken token, bool useHttps)
    {
    RemoveDefaultPackagePolicyForLDAPCredentialById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), lDAPCredential.Id, nsName, token, useHttps);
    }
            /// <summary>
            /// Removes only the given policy ids; other linked policies stay, and null or empty
            /// input is a no-op.
            /// </summary>
            public void RemoveDefaultPackagePolicyForLDAPCredentialById(Guid[] defaultPackagePolicyIds, Guid lDAPCredentialId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
                if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
                {
                    svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForLDAPCredential"), lDAPCredentialId, defaultPackagePolicyIds);
                }
            }
    
public void SetDefaultPackagePolicyForLDAPCredential(LDAPCredential lDAPCredential, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
{
    SetDefaultPackagePolicyForLDAPCredentialById(lDAPCredential.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
}
    /// <summary>
    /// Replaces the whole policy set with the single childId, because the Clear above breaks every
    /// existing link first.
    /// </summary>
    public void SetDefaultPackagePolicyForLDAPCredentialById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
    {
ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
ClearDefaultPackagePolicyForLDAPCredentialById(parentId, nsName, token, useHttps);
svc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForLDAPCredential"), parentId, new Guid[] {childId});
}

            /// <summary>
            /// fetchDataWith is passed straight to ServiceHelper and selects which data classes are
            /// loaded with each schedule.
            /// </summary>
            public LeaseSchedule[] GetLeaseScheduleByIds(Guid[] ids, LeaseScheduleDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
            {
                return (LeaseSchedule[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.LeaseSchedule"), nsName, token, useHttps);
            }
        
            /// <summary>
            /// Loads every LeaseSchedule resource, with the data classes chosen by fetchDataWith.
            /// </summary>
            public LeaseSchedule[] GetAllLeaseSchedules(LeaseScheduleDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
            {
                return (LeaseSchedule[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.LeaseSchedule"),fetchDataWith, nsName, token, useHttps);
            }
    /// <summary>
    /// Creates the resource if needed, builds a ResourceData with the data classes to send, saves
    /// it, then clears the dirty flags, returning the GUID carried by the saved ResourceData.
    /// </summary>
    public Guid SaveLeaseSchedule(LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token, bool useHttps)
    {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            bool isNew = false;
            // An empty id marks a schedule that has never been saved; isNew then forces every
            // non-null data class to be sent, not only dirty ones.
            if (leaseSchedule.Id.Equals(Guid.Empty))
            {
                isNew = true;
                // Creation carries only name and description; the data classes are written later
                // by SaveResource.
                LeaseSchedule tmpRes = (LeaseSchedule)ServiceHelper.CreateResource(leaseSchedule.Name, leaseSchedule.Description, Type.GetType("LorveTra.LeaseSchedule"), nsName, token, useHttps);
                // The created id, owner and creation fields are copied onto the caller's object,
                // so the ResourceData built below and any RemoveDataClassFromResource call use the
                // new resource's id.
                leaseSchedule.SetProtectedInfo("_id", tmpRes.Id);
                leaseSchedule.OwnerNSGUID = tmpRes.OwnerNSGUID;
                leaseSchedule.CreateDate = tmpRes.CreateDate;
                leaseSchedule.CreatedBy = tmpRes.CreatedBy;
            }
            // Built only after the id is set, so a new schedule's ResourceData refers to the
            // created resource.
            ResourceData resData = ServiceHelper.CreateResourceDataFromResource(leaseSchedule);
            // dataRows is shared by all multi-row classes and cleared before each use, so rows
            // from one class never leak into the next.
            ArrayList dataClasses = new ArrayList();
            ArrayList dataRows = new ArrayList();
            DataClassData dc;
            // A null property leaves that class out of the save entirely, which differs from an
            // empty array, which removes it.
            if (leaseSchedule.AssociatedDocuments!= null)
            {
                // An existing schedule sends a class only when IsDirty reports it changed, keeping
                // unchanged classes out of the request.
                if (isNew || leaseSchedule.IsDirty("AssociatedDocuments"))
                {
                    AssociatedDocuments[] obj = leaseSchedule.AssociatedDocuments;
                    dc = new DataClassData();
                    dc.DataClassName = "AssociatedDocuments";
                    dc.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                    dataRows.Clear();
                    // Null entries are skipped, so [null, rowA] sends one row and [null] sends an
                    // empty row array.
                    foreach (AssociatedDocuments row in obj)
                    {
                        if (row != null)
                        {
                            dataRows.Add(row.MyDataRow);
                        } 
                    }
                    // Only a zero-length array removes the class, and that removal happens at once
                    // through svc, before SaveResource; the DataClassData is still added, without
                    // rows.
                    if (obj.Length == 0)
                    {
                        svc.RemoveDataClassFromResource(leaseSchedule.Id, dc.DataClassGUID);
                    }
                    else
                    {
                        dc.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
                    }
                    dataClasses.Add(dc);
                }
            }   
            // Single-row classes send their one MyDataRow wrapped in a one-element array.
            if (leaseSchedule.Comment!= null)
            {
                if (isNew || leaseSchedule.IsDirty("Comment"))
                {
                    Comment obj = leaseSchedule.Comment;
                    dc = new DataClassData();
                    dc.DataClassName = "Comment";
                    dc.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                    dc.DataRows = new DataClassRowData[] {obj.MyDataRow};
                    dataClasses.Add(dc);
                }
            }   
            if (leaseSchedule.ContractDetails!= null)
            {
                if (isNew || leaseSchedule.IsDirty("ContractDetails"))
                {
                    ContractDetails obj = leaseSchedule.ContractDetails;
                    dc = new DataClassData();
                    dc.DataClassName = "ContractDetails";
                    dc.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
                    dc.DataRows = new DataClassRowData[] {obj.MyDataRow};
                    dataClasses.Add(dc);
                }
            }   
            // Same multi-row handling as AssociatedDocuments: null rows dropped, an empty array
            // removes the class immediately.
            if (leaseSchedule.CostItems!= null)
            {
                if (isNew || leaseSchedule.IsDirty("CostItems"))
                {
                    CostItems[] obj = leaseSchedule.CostItems;
                    dc = new DataClassData();
                    dc.DataClassName = "CostItems";
                    dc.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                    dataRows.Clear();
                    foreach (CostItems row in obj)
                    {
                        if (row != null)
                        {
                            dataRows.Add(row.MyDataRow);
                        } 
                    }
                    if (obj.Length == 0)
                    {
                        svc.RemoveDataClassFromResource(leaseSchedule.Id, dc.DataClassGUID);
                    }
                    else
                    {
                        dc.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
                    }
                    dataClasses.Add(dc);
                }
            }   
            // Same multi-row handling: null rows are dropped, and a zero-length array removes the
            // class before the save.
            if (leaseSchedule.CoveredHardware!= null)
            {
                if (isNew || leaseSchedule.IsDirty("CoveredHardware"))
                {
                    CoveredHardware[] obj = leaseSchedule.CoveredHardware;
                    dc = new DataClassData();
                    dc.DataClassName = "CoveredHardware";
                    dc.DataClassGUID = EnumHelper.GetGuidForEnum("CoveredHardware");
                    dataRows.Clear();
                    foreach (CoveredHardware row in obj)
                    {
                        if (row != null)
                        {
                            dataRows.Add(row.MyDataRow);
                        } 
                    }
                    if (obj.Length == 0)
                    {
                        svc.RemoveDataClassFromResource(leaseSchedule.Id, dc.DataClassGUID);
                    }
                    else
                    {
                        dc.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
                    }
                    dataClasses.Add(dc);
                }
            }   
            // Single-row class, sent only when non-null and either new or dirty.
            if (leaseSchedule.InternalReference!= null)
            {
                if (isNew || leaseSchedule.IsDirty("InternalReference"))
                {
                    InternalReference obj = leaseSchedule.InternalReference;
                    dc = new DataClassData();
                    dc.DataClassName = "InternalReference";
                    dc.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
                    dc.DataRows = new DataClassRowData[] {obj.MyDataRow};
                    dataClasses.Add(dc);
                }
            }   
            // Single-row class with the same new-or-dirty rule as Comment and ContractDetails.
            if (leaseSchedule.StandardContractInformation!= null)
            {
                if (isNew || leaseSchedule.IsDirty("StandardContractInformation"))
                {
                    StandardContractInformation obj = leaseSchedule.StandardContractInformation;
                    dc = new DataClassData();
                    dc.DataClassName = "StandardContractInformation";
                    dc.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
                    dc.DataRows = new DataClassRowData[] {obj.MyDataRow};
                    dataClasses.Add(dc);
                }
            }   
            // The typed ToArray gives the DataClassData[] that ResourceData expects; with nothing
            // dirty the array is empty.
            resData.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));
            // A failing save is rethrown with the resource type and id in the message and the
            // service error kept as the inner exception.
            try
            {
                svc.SaveResource(resData);
            }
            catch (Exception saveException)
            {
                throw new Exception(String.Format("Error saving resource: {0} - {1}", "LeaseSchedule", leaseSchedule.Id), saveException);
            }
            // Dirty flags are cleared only after a successful save, so after a failure a retry
            // sends the same changed classes again.
            leaseSchedule.ClearDirtyAttributes();
                    return resData.ResourceGUID;
}

public void DeleteLeaseSchedule(LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token, bool useHttps)
{
    DeleteLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
}
/// <summary>
/// Deletes by id alone; the method does not unlink the schedule's associations itself.
/// </summary>
public void DeleteLeaseScheduleById(Guid leaseScheduleId, string nsName, ProxySecurityToken token, bool useHttps)
{
    ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
svc.DeleteResource(leaseScheduleId);
}

public Location GetLocationForLeaseSchedule(LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token, bool useHttps)
{
    return GetLocationForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
}
/// <summary>
/// Single-valued: the first Location linked to the schedule, or null when there is none.
/// </summary>
public Location GetLocationForLeaseScheduleById(Guid leaseScheduleId, string nsName, ProxySecurityToken token, bool useHttps)
{
            Location[] results = (Location[])ServiceHelper.GetAssociatedResourcesForParent(leaseScheduleId, "LocationForLeaseSchedule", Type.GetType("LorveTra.LeaseSchedule"), Type.GetType("LorveTra.Location"), nsName, token, useHttps);
            if (results.Length > 0)
            {
                return results[0];
            }
            return null;
}

public void ClearLocationForLeaseSchedule(LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token, bool useHttps)
{
            ClearLocationForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
}
/// <summary>
/// Breaks only the location the Get returns, and skips the call when it is null.
/// </summary>
public void ClearLocationForLeaseScheduleById(Guid leaseScheduleId, string nsName, ProxySecurityToken token, bool useHttps)
{
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            Location location= GetLocationForLeaseScheduleById(leaseScheduleId, nsName, token, useHttps);
            if (location != null)
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForLeaseSchedule"), leaseScheduleId, new Guid[] {location.Id});
            }
        }
public void SetLocationForLeaseSchedule(LeaseSchedule leaseSchedule, Location location, string nsName, ProxySecurityToken token, bool useHttps)
{
    SetLocationForLeaseScheduleById(leaseSchedule.Id, location.Id, nsName, token, useHttps);
}
    /// <summary>
    /// Clears the current location before linking childId, so the schedule is not left with both
    /// the old and the new one linked through this method.
    /// </summary>
    public void SetLocationForLeaseScheduleById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
    {
ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
ClearLocationForLeaseScheduleById(parentId, nsName, token, useHttps);
svc.FormAssociation(EnumHelper.GetGuidForEnum("LocationForLeaseSchedule"), parentId, new Guid[] {childId});
}

public User GetAssignedUserForLeaseSchedule(LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token, bool useHttps)
{
    return GetAssignedUserForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
}
/// <summary>
/// Returns the first User linked under this key, or null if none is linked.
/// </summary>
public User GetAssignedUserForLeaseScheduleById(Guid leaseScheduleId, string nsName, ProxySecurityToken token, bool useHttps)
{
            User[] results = (User[])ServiceHelper.GetAssociatedResourcesForParent(leaseScheduleId, "AssignedUserForLeaseSchedule", Type.GetType("LorveTra.LeaseSchedule"), Type.GetType("LorveTra.User"), nsName, token, useHttps);
            if (results.Length > 0)
            {
                return results[0];
            }
            return null;
}

public void ClearAssignedUserForLeaseSchedule(LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token, bool useHttps)
{
            ClearAssignedUserForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
}
/// <summary>
/// Unlinks the user found by the Get; a null result means no call is made.
/// </summary>
public void ClearAssignedUserForLeaseScheduleById(Guid leaseScheduleId, string nsName, ProxySecurityToken token, bool useHttps)
{
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            User assignedUser= GetAssignedUserForLeaseScheduleById(leaseScheduleId, nsName, token, useHttps);
            if (assignedUser != null)
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForLeaseSchedule"), leaseScheduleId, new Guid[] {assignedUser.Id});
            }
        }
public void SetAssignedUserForLeaseSchedule(LeaseSchedule leaseSchedule, User assignedUser, string nsName, ProxySecurityToken token, bool useHttps)
{
    SetAssignedUserForLeaseScheduleById(leaseSchedule.Id, assignedUser.Id, nsName, token, useHttps);
}
    /// <summary>
    /// Clear then form, in that order, so the newly assigned user is not the one that Clear breaks.
    /// </summary>
    public void SetAssignedUserForLeaseScheduleById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
    {
ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
ClearAssignedUserForLeaseScheduleById(parentId, nsName, token, useHttps);
svc.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForLeaseSchedule"), parentId, new Guid[] {childId});
}
    }
}
