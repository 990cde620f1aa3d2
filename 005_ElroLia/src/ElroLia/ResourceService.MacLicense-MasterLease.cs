/*
 * Reads, saves, deletes and relinks master lease resources, and the default package rules of a mac
 * license, through a ResourceModelService that each method needs obtains from ServiceHelper using
 * the same trailing namespace name, token and HTTPS flag. Links between resources are named
 * associations whose GUIDs come from EnumHelper.GetGuidForEnum. Each association has a Get that
 * reads linked resources, a Clear that looks them up and breaks those links, and a Set that calls
 * Clear before forming one new link. Multi-valued associations also have a Remove that breaks only
 * given ids. SaveMasterLease creates the resource when the lease has no id yet, then sends only
 * the data classes that are new or marked dirty.
 */
namespace ElroLia
{
    using global::System;
    using global::System.Collections;
    using JalteZa.Framework.Attributes;
    using JalteZa.Framework.Extensions;
    using JalteZa.Framework.Basic;
    using JalteZa.Framework.Exceptions;
    using JalteZa.Framework;
	using global::System.Web.Services;
	using global::System.Web.Services.Protocols;
	using Alvovio.Workflow.Core.ResourceModelService;
	using Alvovio.Workflow.Core.ResourceModelService.EventSpecificArgs;
	using JalteZa.Core.Utils;
	
	public partial class ResourceService {
	/// <summary>
	/// Returns every InventoryRule linked to the license under the DefaultPackageRuleForMacLicense
	/// association. The helper's result is cast to InventoryRule[], so the cast succeeds only if
	/// the runtime array has that element type. Clear and Set below depend on this lookup.
	/// </summary>
	public ElroLia.InventoryRule[] GetDefaultPackageRuleForMacLicenseById(global::System.Guid macLicenseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(macLicenseId, "DefaultPackageRuleForMacLicense", typeof(ElroLia.MacLicense), typeof(ElroLia.InventoryRule), nsName, token, useHttps);
        }
	/// <summary>
	/// Passes only the license's Id on, so a null license throws NullReferenceException before any
	/// service call is made.
	/// </summary>
	public void ClearDefaultPackageRuleForMacLicense(ElroLia.MacLicense macLicense, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackageRuleForMacLicenseById(macLicense.Id, nsName, token, useHttps); 
        }
	/// <summary>
	/// Looks up the current rules and breaks all of their links in one BreakAssociation call. If
	/// the lookup yields null or an empty array, no call is made, so clearing an unlinked license
	/// is a no-op.
	/// </summary>
	public void ClearDefaultPackageRuleForMacLicenseById(global::System.Guid macLicenseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The service is fetched before the lookup but is used only for the break.
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForMacLicenseById(macLicenseId, nsName, token, useHttps);
            if (defaultPackageRule != null && defaultPackageRule.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMacLicense"), macLicenseId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
            }
        }
	public void RemoveDefaultPackageRuleForMacLicense(ElroLia.InventoryRule[] defaultPackageRule, ElroLia.MacLicense macLicense, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Turns the given rule objects into ids, then defers to the id-based overload.
            RemoveDefaultPackageRuleForMacLicenseById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), macLicense.Id, nsName, token, useHttps);
        }
	/// <summary>
	/// Unlike Clear, does no lookup and breaks only the listed ids. For example, if a license links
	/// to rules A, B and C, removing [B] leaves A and C linked.
	/// </summary>
	public void RemoveDefaultPackageRuleForMacLicenseById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid macLicenseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id list skips the call, although the service has already been
            // obtained.
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMacLicense"), macLicenseId, defaultPackageRuleIds);
            }
        }
	public void SetDefaultPackageRuleForMacLicense(ElroLia.MacLicense macLicense, ElroLia.InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Uses only the two Ids, so either object being null throws NullReferenceException.
            SetDefaultPackageRuleForMacLicenseById(macLicense.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }
	/// <summary>
	/// Replaces the current links with one link to childId. Clear must run before FormAssociation:
	/// in the other order the Clear lookup would also find the new link and break it. Clear fetches
	/// its own service, so rms here is used only to form the link.
	/// </summary>
	public void SetDefaultPackageRuleForMacLicenseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDefaultPackageRuleForMacLicenseById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMacLicense"), parentId, new global::System.Guid[] { childId });
        }
	/// <summary>
	/// Hands the ids and fetchDataWith to the helper unchanged and casts the result to
	/// MasterLease[]. That cast throws InvalidCastException unless the helper's array really has
	/// that element type.
	/// </summary>
	public ElroLia.MasterLease[] GetMasterLeaseByIds(global::System.Guid[] ids, ElroLia.MasterLeaseDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (ElroLia.MasterLease[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(ElroLia.MasterLease), nsName, token, useHttps);
        }
	/// <summary>
	/// Same cast rule as GetMasterLeaseByIds, but fetches every resource of the MasterLease type
	/// instead of a list of ids.
	/// </summary>
	public ElroLia.MasterLease[] GetAllMasterLeases(ElroLia.MasterLeaseDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (ElroLia.MasterLease[])ServiceHelper.GetAllResourcesOfType(typeof(ElroLia.MasterLease), fetchDataWith, nsName, token, useHttps);
        }
	/// <summary>
	/// Creates the resource first when needed, then builds one ResourceData from the lease. Each
	/// data class goes into it only when the property is non-null and the lease is either new or
	/// that class is marked dirty. Finally it saves and returns the resource GUID.
	/// </summary>
	public global::System.Guid SaveMasterLease(ElroLia.MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            bool isNew = false;
            // Guid.Empty marks a lease that has not been saved yet; isNew then forces every
            // non-null data class to be sent.
            if(masterLease.Id.Equals(global::System.Guid.Empty))
            {
                isNew = true;
                // Creates the bare resource from name, description and parent folder only; the
                // data classes follow in the SaveResource call below.
                ElroLia.MasterLease newMasterLease = (ElroLia.MasterLease)ServiceHelper.CreateResource(masterLease.Name, masterLease.Description, masterLease.ParentFolderGUID, typeof(ElroLia.MasterLease), nsName, token, useHttps);
            masterLease.SetProtectedInfo("_id", newMasterLease.Id);
            masterLease.OwnerNSGUID = newMasterLease.OwnerNSGUID;
            masterLease.CreateDate = newMasterLease.CreateDate;
            masterLease.CreatedBy = newMasterLease.CreatedBy;
            }
            ResourceData rd = ServiceHelper.CreateResourceDataFromResource(masterLease);
			ArrayList classData = new ArrayList();
			// One list is shared by all multi-row classes, which is why each of them clears it
			// before filling it.
			ArrayList dataRows = new ArrayList();
			// A null property leaves that class untouched on the server: nothing is sent and
			// nothing is removed. An existing lease with a clean AssociatedDocuments is skipped
			// the same way.
			if(masterLease.AssociatedDocuments != null && (isNew || masterLease.IsDirty("AssociatedDocuments")))
			{
			    AssociatedDocuments[] AssociatedDocuments = masterLease.AssociatedDocuments;
			    DataClassData cd = new DataClassData();
			    cd.DataClassName = "AssociatedDocuments";
			    cd.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
			    // Without this Clear, rows gathered for an earlier class would be sent under this
			    // one.
			    dataRows.Clear();
			    foreach(AssociatedDocuments AssociatedDocument in AssociatedDocuments)
			    {
			        // Null entries are dropped. For example, an array of three documents with one
			        // null yields two rows.
			        if(AssociatedDocument != null)
                        dataRows.Add(AssociatedDocument.MyDataRow);
			    }
			    // The check is on the array length, not on the row count. An empty array removes
			    // the data class on the server at once, and cd is still added below with DataRows
			    // unset. An array holding only nulls has a non-zero length, so it takes the else
			    // path and sends an empty row array with no removal.
			    if(AssociatedDocuments.Length == 0)
			    {
			        //we need to delete the data class if we have removed data class here
			        rms.RemoveDataClassFromResource(masterLease.Id, cd.DataClassGUID);
			    }
			    else
                    cd.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				// Added in both branches, including after a removal.
				classData.Add(cd);
			}
			// Same multi-row pattern as AssociatedDocuments: skip nulls, remove the class when the
			// array is empty, otherwise send all rows.
			if(masterLease.Audit != null && (isNew || masterLease.IsDirty("Audit")))
			{
			    Audit[] Audit = masterLease.Audit;
			    DataClassData cd = new DataClassData();
			    cd.DataClassName = "Audit";
			    cd.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
			    // Cleared again so the document rows gathered above are not reused here.
			    dataRows.Clear();
			    foreach(Audit audit in Audit)
			    {
			        if(audit != null)
                        dataRows.Add(audit.MyDataRow);
			    }
			    // An empty Audit array removes the class server-side, exactly as for
			    // AssociatedDocuments.
			    if(Audit.Length == 0)
			    {
			        //we need to delete the data class if we have removed data class here
			        rms.RemoveDataClassFromResource(masterLease.Id, cd.DataClassGUID);
			    }
			    else
                    cd.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				classData.Add(cd);
			}
			// Single-row class: the one object contributes exactly one row, its MyDataRow. There
			// is no removal path, so only a null Comment leaves the class unsent.
			if(masterLease.Comment != null && (isNew || masterLease.IsDirty("Comment")))
			{
				ElroLia.Comment comment = masterLease.Comment;
				DataClassData cd = new DataClassData();
				cd.DataClassName = "Comment";
				cd.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				cd.DataRows = new DataClassRowData[]{comment.MyDataRow};
				classData.Add(cd);
			}
			// Single-row class with the same rules as Comment.
			if(masterLease.ContractDetails != null && (isNew || masterLease.IsDirty("ContractDetails")))
			{
				ElroLia.ContractDetails contractDetails = masterLease.ContractDetails;
				DataClassData cd = new DataClassData();
				cd.DataClassName = "ContractDetails";
				cd.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
				cd.DataRows = new DataClassRowData[]{contractDetails.MyDataRow};
				classData.Add(cd);
			}
			// Multi-row class with the same rules. For example, CostItems [x, null, y] on a dirty
			// lease sends two rows, while an empty array removes the class.
			if(masterLease.CostItems != null && (isNew || masterLease.IsDirty("CostItems")))
			{
			    CostItems[] CostItems = masterLease.CostItems;
			    DataClassData cd = new DataClassData();
			    cd.DataClassName = "CostItems";
			    cd.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
			    // Reset so that rows from Audit or documents are not carried into CostItems.
			    dataRows.Clear();
			    foreach(CostItems costItem in CostItems)
			    {
			        if(costItem != null)
                        dataRows.Add(costItem.MyDataRow);
			    }
			    // Empty array: the data class is removed from the resource before the save, and
			    // the class entry is still added.
			    if(CostItems.Length == 0)
			    {
			        //we need to delete the data class if we have removed data class here
			        rms.RemoveDataClassFromResource(masterLease.Id, cd.DataClassGUID);
			    }
			    else
                    cd.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				classData.Add(cd);
			}
			// Single-row class with the same rules as Comment.
			if(masterLease.InternalReference != null && (isNew || masterLease.IsDirty("InternalReference")))
			{
				ElroLia.InternalReference internalReference = masterLease.InternalReference;
				DataClassData cd = new DataClassData();
				cd.DataClassName = "InternalReference";
				cd.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
				cd.DataRows = new DataClassRowData[]{internalReference.MyDataRow};
				classData.Add(cd);
			}
			// Single-row class with the same rules as Comment.
			if(masterLease.StandardContractInformation != null && (isNew || masterLease.IsDirty("StandardContractInformation")))
			{
				ElroLia.StandardContractInformation standardContractInformation = masterLease.StandardContractInformation;
				DataClassData cd = new DataClassData();
				cd.DataClassName = "StandardContractInformation";
				cd.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
				cd.DataRows = new DataClassRowData[]{standardContractInformation.MyDataRow};
				classData.Add(cd);
			}
			// Holds only the classes chosen above. For example, an existing lease where only
			// Comment is dirty sends a one-element array.
			rd.ClassData = (DataClassData[])classData.ToArray(typeof(DataClassData));
            rms.SaveResource(rd);
			// Dirty flags are cleared only after SaveResource returns. If it throws, they stay set
			// and a later call sends the same classes again.
			masterLease.ClearDirtyAttributes();
            return rd.ResourceGUID;
        }
	public void DeleteMasterLease(ElroLia.MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Uses only the lease's Id, so a null lease throws NullReferenceException.
            DeleteMasterLeaseById(masterLease.Id, nsName, token, useHttps);
        }
	public void DeleteMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Deletes by id alone, with no lookup or unlinking here first.
            rms.DeleteResource(masterLeaseId);
        }
	public ElroLia.Location GetLocationForMasterLease(ElroLia.MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetLocationForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
        }
	/// <summary>
	/// Reads the LocationForMasterLease association. If several locations are linked, only the
	/// first element of the helper's array is returned; an empty array yields null.
	/// </summary>
	public ElroLia.Location GetLocationForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ElroLia.Location[] relatedResource = (ElroLia.Location[])ServiceHelper.GetAssociatedResourcesForParent(masterLeaseId, "LocationForMasterLease", typeof(ElroLia.MasterLease), typeof(ElroLia.Location), nsName, token, useHttps);
            if(relatedResource.Length > 0)
            {
                return relatedResource[0];
            }
            else
            {
                return null;
            }
        }
	public void ClearLocationForMasterLease(ElroLia.MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearLocationForMasterLeaseById(masterLease.Id, nsName, token, useHttps); 
        }
	public void ClearLocationForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Relies on the single-valued Get, so only the first linked location the lookup
            // returns is unlinked.
            Location location = GetLocationForMasterLeaseById(masterLeaseId, nsName, token, useHttps);
            // Null means nothing is linked, and no BreakAssociation call is made.
            if (location != null)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForMasterLease"), masterLeaseId, new Guid[] { location.Id });
            }
        }
	public void SetLocationForMasterLease(ElroLia.MasterLease masterLease, ElroLia.Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetLocationForMasterLeaseById(masterLease.Id, location.Id, nsName, token, useHttps);
        }
	/// <summary>
	/// Clear must come first: forming the link first would let the Clear lookup find the new
	/// location and break it again. The new link is always formed, even if nothing was linked
	/// before.
	/// </summary>
	public void SetLocationForMasterLeaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ClearLocationForMasterLeaseById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("LocationForMasterLease"), parentId, new global::System.Guid[] { childId });
        }
	public ElroLia.User GetAssignedUserForMasterLease(ElroLia.MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetAssignedUserForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
        }
	/// <summary>
	/// Same single-valued read as for Location, over the AssignedUserForMasterLease association;
	/// the first user or null.
	/// </summary>
	public ElroLia.User GetAssignedUserForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ElroLia.User[] relatedResource = (ElroLia.User[])ServiceHelper.GetAssociatedResourcesForParent(masterLeaseId, "AssignedUserForMasterLease", typeof(ElroLia.MasterLease), typeof(ElroLia.User), nsName, token, useHttps);
            if(relatedResource.Length > 0)
            {
                return relatedResource[0];
            }
            else
            {
                return null;
            }
        }
	public void ClearAssignedUserForMasterLease(ElroLia.MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearAssignedUserForMasterLeaseById(masterLease.Id, nsName, token, useHttps); 
        }
	/// <summary>
	/// Unlinks only the user the Get returned; if no user is linked, no call is made.
	/// </summary>
	public void ClearAssignedUserForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            User assignedUser = GetAssignedUserForMasterLeaseById(masterLeaseId, nsName, token, useHttps);
            if (assignedUser != null)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForMasterLease"), masterLeaseId, new Guid[] { assignedUser.Id });
            }
        }
	public void SetAssignedUserForMasterLease(ElroLia.MasterLease masterLease, ElroLia.User assignedUser, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetAssignedUserForMasterLeaseById(masterLease.Id, assignedUser.Id, nsName, token, useHttps);
        }
	/// <summary>
	/// Clears before forming, for the same ordering reason as SetLocationForMasterLeaseById.
	/// </summary>
	public void SetAssignedUserForMasterLeaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ClearAssignedUserForMasterLeaseById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForMasterLease"), parentId, new global::System.Guid[] { childId });
        }
	public ElroLia.InventoryRule GetIsInstalledForMasterLease(ElroLia.MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
        }
	/// <summary>
	/// Returns the first InventoryRule linked under IsInstalledForMasterLease, or null when none is
	/// linked.
	/// </summary>
	public ElroLia.InventoryRule GetIsInstalledForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ElroLia.InventoryRule[] relatedResource = (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(masterLeaseId, "IsInstalledForMasterLease", typeof(ElroLia.MasterLease), typeof(ElroLia.InventoryRule), nsName, token, useHttps);
            if(relatedResource.Length > 0)
            {
                return relatedResource[0];
            }
            else
            {
                return null;
            }
        }
	public void ClearIsInstalledForMasterLease(ElroLia.MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForMasterLeaseById(masterLease.Id, nsName, token, useHttps); 
        }
	/// <summary>
	/// Breaks the link to the single rule the Get found; a null result skips the call.
	/// </summary>
	public void ClearIsInstalledForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule IsInstalled = GetIsInstalledForMasterLeaseById(masterLeaseId, nsName, token, useHttps);
            if (IsInstalled != null)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMasterLease"), masterLeaseId, new Guid[] { IsInstalled.Id });
            }
        }
	public void SetIsInstalledForMasterLease(ElroLia.MasterLease masterLease, ElroLia.InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForMasterLeaseById(masterLease.Id, isInstalled.Id, nsName, token, useHttps);
        }
	/// <summary>
	/// Clear-then-form, so the link to childId takes the place of the rule the lookup returned.
	/// </summary>
	public void SetIsInstalledForMasterLeaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsInstalledForMasterLeaseById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMasterLease"), parentId, new global::System.Guid[] { childId });
        }
	public ElroLia.InventoryRule GetIsApplicableForMasterLease(ElroLia.MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
        }
	/// <summary>
	/// Returns the first InventoryRule linked under IsApplicableForMasterLease, or null. This rule
	/// is held apart from IsInstalled by its own association name.
	/// </summary>
	public ElroLia.InventoryRule GetIsApplicableForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ElroLia.InventoryRule[] relatedResource = (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(masterLeaseId, "IsApplicableForMasterLease", typeof(ElroLia.MasterLease), typeof(ElroLia.InventoryRule), nsName, token, useHttps);
            if(relatedResource.Length > 0)
            {
                return relatedResource[0];
            }
            else
            {
                return null;
            }
        }
	public void ClearIsApplicableForMasterLease(ElroLia.MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForMasterLeaseById(masterLease.Id, nsName, token, useHttps); 
        }
	/// <summary>
	/// Breaks only the rule the Get found; a null result skips the call.
	/// </summary>
	public void ClearIsApplicableForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isApplicable = GetIsApplicableForMasterLeaseById(masterLeaseId, nsName, token, useHttps);
            if (isApplicable != null)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMasterLease"), masterLeaseId, new Guid[] { isApplicable.Id });
            }
        }
	public void SetIsApplicableForMasterLease(ElroLia.MasterLease masterLease, ElroLia.InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForMasterLeaseById(masterLease.Id, isApplicable.Id, nsName, token, useHttps);
        }
	/// <summary>
	/// Clears before forming, so a Clear run after the form cannot undo the new link.
	/// </summary>
	public void SetIsApplicableForMasterLeaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsApplicableForMasterLeaseById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMasterLease"), parentId, new global::System.Guid[] { childId });
        }
	public ElroLia.InventoryRule[] GetDefaultPackageRuleForMasterLease(ElroLia.MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackageRuleForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
        }
	/// <summary>
	/// Multi-valued read: returns every linked rule, not just the first, cast to InventoryRule[].
	/// </summary>
	public ElroLia.InventoryRule[] GetDefaultPackageRuleForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(masterLeaseId, "DefaultPackageRuleForMasterLease", typeof(ElroLia.MasterLease), typeof(ElroLia.InventoryRule), nsName, token, useHttps);
        }
	public void ClearDefaultPackageRuleForMasterLease(ElroLia.MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackageRuleForMasterLeaseById(masterLease.Id, nsName, token, useHttps); 
        }
	/// <summary>
	/// Breaks every rule the lookup returned in a single call; null or empty skips it.
	/// </summary>
	public void ClearDefaultPackageRuleForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForMasterLeaseById(masterLeaseId, nsName, token, useHttps);
            if (defaultPackageRule != null && defaultPackageRule.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMasterLease"), masterLeaseId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
            }
        }
	public void RemoveDefaultPackageRuleForMasterLease(ElroLia.InventoryRule[] defaultPackageRule, ElroLia.MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackageRuleForMasterLeaseById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), masterLease.Id, nsName, token, useHttps);
        }
	/// <summary>
	/// Breaks only the given ids without looking anything up, so other linked rules stay linked.
	/// </summary>
	public void RemoveDefaultPackageRuleForMasterLeaseById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMasterLease"), masterLeaseId, defaultPackageRuleIds);
            }
        }
	public void SetDefaultPackageRuleForMasterLease(ElroLia.MasterLease masterLease, ElroLia.InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackageRuleForMasterLeaseById(masterLease.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }
	/// <summary>
	/// After Clear has removed all the rules the lookup found, links only childId. Several defaults
	/// become one.
	/// </summary>
	public void SetDefaultPackageRuleForMasterLeaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDefaultPackageRuleForMasterLeaseById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMasterLease"), parentId, new global::System.Guid[] { childId });
        }
	public ElroLia.LeaseSchedule[] GetLeaseSchedulesForMasterLease(ElroLia.MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetLeaseSchedulesForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
        }
	/// <summary>
	/// Returns every LeaseSchedule linked to the lease, cast to LeaseSchedule[].
	/// </summary>
	public ElroLia.LeaseSchedule[] GetLeaseSchedulesForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (ElroLia.LeaseSchedule[])ServiceHelper.GetAssociatedResourcesForParent(masterLeaseId, "LeaseSchedulesForMasterLease", typeof(ElroLia.MasterLease), typeof(ElroLia.LeaseSchedule), nsName, token, useHttps);
        }
	public void ClearLeaseSchedulesForMasterLease(ElroLia.MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearLeaseSchedulesForMasterLeaseById(masterLease.Id, nsName, token, useHttps); 
        }
	/// <summary>
	/// Breaks all schedule links that the lookup found in one call; a lease with no schedules makes
	/// no call.
	/// </summary>
	public void ClearLeaseSchedulesForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            LeaseSchedule[] leaseSchedules = GetLeaseSchedulesForMasterLeaseById(masterLeaseId, nsName, token, useHttps);
            if (leaseSchedules != null && leaseSchedules.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("LeaseSchedulesForMasterLease"), masterLeaseId, ServiceHelper.BuildGuidsFromResources(leaseSchedules));
            }
        }
	public void RemoveLeaseSchedulesForMasterLease(ElroLia.LeaseSchedule[] leaseSchedules, ElroLia.MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Converts the schedule objects to ids through the helper before deferring.
            RemoveLeaseSchedulesForMasterLeaseById(ServiceHelper.BuildGuidsFromResources(leaseSchedules), masterLease.Id, nsName, token, useHttps);
        }
	/// <summary>
	/// Unlinks only the listed schedules; a null or empty list skips BreakAssociation, though the
	/// service is still obtained.
	/// </summary>
	public void RemoveLeaseSchedulesForMasterLeaseById(global::System.Guid[] leaseSchedulesIds, global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            if (leaseSchedulesIds != null && leaseSchedulesIds.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("LeaseSchedulesForMasterLease"), masterLeaseId, leaseSchedulesIds);
            }
        }
	}
}
