/*
 * Reads and changes associations between disk subsystem and software-installation-file resources
 * and their linked rules, installation types, incidents, changes and problems, and saves, fetches
 * and deletes installation-file resources, all through a remote resource-model service. Every call
 * passes its namespace name, token and HTTPS flag to ServiceHelper.GetService to get that service,
 * so no connection state is kept on the instance between calls. Reads go through
 * ServiceHelper.GetAssociatedResourcesForParent keyed by an association name string. Writes call
 * FormAssociation or BreakAssociation with the Guid EnumHelper.GetGuidForEnum returns for that
 * same name. Each Set method clears the current association before forming the new one, and
 * object-taking overloads only unwrap Id and forward to their ById variant.
 */
using System;
using Alvovio.Workflow.Core.ObjectModel;
using JalteZa.Framework;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;

using ProxySecurityToken = JalteZa.Components.Default.Security.ProxySecurityToken;

namespace LorveTra {
	/// <summary> 
	/// Generated operations for the ResourceService service
	/// </summary>
	public partial class ResourceService 
	{


	#region IsInstalledForDiskSubsystem
	/// <summary>
	/// Looks up the currently linked rule and breaks only that one. The getter returns the first
	/// associated rule, so with several rules linked only the first is removed. When nothing is
	/// linked, the lookup is the only remote work done.
	/// </summary>
	public void ClearIsInstalledForDiskSubsystemById(global::System.Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps) {
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps);
		LorveTra.InventoryRule isInstalled = this.GetIsInstalledForDiskSubsystemById(diskSubsystemId, nsName, token, useHttps);
		if(isInstalled != null) {
			// BreakAssociation takes a batch of child ids, so the single rule is wrapped in a
			// one-element array.
			service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDiskSubsystem"), diskSubsystemId, new global::System.Guid[] { isInstalled.Id });
		}
	}

	public void SetIsInstalledForDiskSubsystem(DiskSubsystem diskSubsystem, LorveTra.InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) {
		this.SetIsInstalledForDiskSubsystemById(diskSubsystem.Id, isInstalled.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Gives replace semantics: parentId is the disk subsystem and childId the rule, and after the
	/// call childId is the only rule linked under this association, not an added one.
	/// </summary>
	public void SetIsInstalledForDiskSubsystemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps);
		// The clear must run before FormAssociation. In the other order, the clear could find the
		// link just formed as the first result and break it again.
		this.ClearIsInstalledForDiskSubsystemById(parentId, nsName, token, useHttps);
		service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDiskSubsystem"), parentId, new global::System.Guid[1] {childId});
	}
	#endregion
	#region IsApplicableForDiskSubsystem
	/// <summary>
	/// Only unwraps Id, so a null diskSubsystem throws NullReferenceException here before any
	/// remote call.
	/// </summary>
	public LorveTra.InventoryRule GetIsApplicableForDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps) {
		return this.GetIsApplicableForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
	}
	public LorveTra.InventoryRule GetIsApplicableForDiskSubsystemById(global::System.Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps) {
		// Type.GetType resolves the namespace-qualified names at run time and returns null for a
		// name it cannot find. The cast to InventoryRule[] throws InvalidCastException if the
		// helper returns an array of another element type.
		LorveTra.InventoryRule[] retArray = (LorveTra.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(diskSubsystemId, "IsApplicableForDiskSubsystem", global::System.Type.GetType("LorveTra.DiskSubsystem"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		// Treats the association as single-valued: an empty array yields null, and with rules R1
		// and R2 linked, only R1, the first in returned order, is reported.
		if (retArray.Length > 0) {
			return retArray[0];
		} else {
			return null;
		}
	}

	public void ClearIsApplicableForDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps) {
		this.ClearIsApplicableForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Same lookup-then-break steps as the installed association. The association name string here
	/// must match the one the getter queries, or the break would target links the lookup never saw.
	/// </summary>
	public void ClearIsApplicableForDiskSubsystemById(global::System.Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps) {
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps);
		LorveTra.InventoryRule isApplicable = this.GetIsApplicableForDiskSubsystemById(diskSubsystemId, nsName, token, useHttps);
		if(isApplicable != null) {
			service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDiskSubsystem"), diskSubsystemId, new global::System.Guid[] { isApplicable.Id });
		}
	}

	public void SetIsApplicableForDiskSubsystem(DiskSubsystem diskSubsystem, LorveTra.InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps) {
		this.SetIsApplicableForDiskSubsystemById(diskSubsystem.Id, isApplicable.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Clears the applicable rule first, then links childId, so at most the new rule remains
	/// linked.
	/// </summary>
	public void SetIsApplicableForDiskSubsystemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps);
		this.ClearIsApplicableForDiskSubsystemById(parentId, nsName, token, useHttps);
		service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDiskSubsystem"), parentId, new global::System.Guid[1] {childId});
	}
	#endregion
	#region ServiceDeskIncidentsForDiskSubsystem
	public LorveTra.ServiceDeskIncident[] GetServiceDeskIncidentsForDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps) {
		return this.GetServiceDeskIncidentsForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// Many-valued: the helper's array is returned unchanged, so an unlinked subsystem gives
	/// whatever the helper returns for no matches.
	/// </summary>
	public LorveTra.ServiceDeskIncident[] GetServiceDeskIncidentsForDiskSubsystemById(global::System.Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps) {
		LorveTra.ServiceDeskIncident[] retArray = (LorveTra.ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(diskSubsystemId, "ServiceDeskIncidentsForDiskSubsystem", global::System.Type.GetType("LorveTra.DiskSubsystem"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		return retArray;
	}

	public void ClearServiceDeskIncidentsForDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps) {
		this.ClearServiceDeskIncidentsForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Breaks all currently linked incidents in one call, building the id batch with
	/// ServiceHelper.BuildGuidsFromResources. A null or empty lookup skips the call, so clearing an
	/// unlinked subsystem costs only the read.
	/// </summary>
	public void ClearServiceDeskIncidentsForDiskSubsystemById(global::System.Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps) {
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps);
		LorveTra.ServiceDeskIncident[] serviceDeskIncidents = this.GetServiceDeskIncidentsForDiskSubsystemById(diskSubsystemId, nsName, token, useHttps);
		if ((serviceDeskIncidents != null) && (serviceDeskIncidents.Length > 0)) {
			service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDiskSubsystem"), diskSubsystemId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
		}
	}

	/// <summary>
	/// Removes just the incidents passed in, unlike Clear which removes all of them. The objects
	/// are converted to ids first, so the null and empty guard in the ById variant applies to the
	/// converted ids.
	/// </summary>
	public void RemoveServiceDeskIncidentsForDiskSubsystem(LorveTra.ServiceDeskIncident[] serviceDeskIncidents, DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps) {
		this.RemoveServiceDeskIncidentsForDiskSubsystemById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), diskSubsystem.Id, nsName, token, useHttps);
	}

	public void RemoveServiceDeskIncidentsForDiskSubsystemById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps) {
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps);
		// Guard against a pointless remote call: passing new Guid[0] returns without touching the
		// service.
		if ((serviceDeskIncidentsIds != null) && (serviceDeskIncidentsIds.Length > 0)) {
			service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDiskSubsystem"), diskSubsystemId, serviceDeskIncidentsIds);
		}
	}

	public void SetServiceDeskIncidentsForDiskSubsystem(DiskSubsystem diskSubsystem, LorveTra.ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps) {
		this.SetServiceDeskIncidentsForDiskSubsystemById(diskSubsystem.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Although incidents are many-valued, this clears every existing incident link first. A
	/// subsystem linked to incidents A and C that is set to B ends up linked to B alone.
	/// </summary>
	public void SetServiceDeskIncidentsForDiskSubsystemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps);
		this.ClearServiceDeskIncidentsForDiskSubsystemById(parentId, nsName, token, useHttps);
		service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDiskSubsystem"), parentId, new global::System.Guid[1] {childId});
	}
	#endregion
	#region IsUpgradableForDiskSubsystem
	public LorveTra.InventoryRule GetIsUpgradableForDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps) {
		return this.GetIsUpgradableForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// Single-valued read: empty result gives null, otherwise the first rule in returned order.
	/// </summary>
	public LorveTra.InventoryRule GetIsUpgradableForDiskSubsystemById(global::System.Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps) {
		LorveTra.InventoryRule[] retArray = (LorveTra.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(diskSubsystemId, "IsUpgradableForDiskSubsystem", global::System.Type.GetType("LorveTra.DiskSubsystem"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		if (retArray.Length > 0) {
			return retArray[0];
		} else {
			return null;
		}
	}

	public void ClearIsUpgradableForDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps) {
		this.ClearIsUpgradableForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Breaks only the rule the getter reports, so with several linked rules only the first is
	/// removed per call.
	/// </summary>
	public void ClearIsUpgradableForDiskSubsystemById(global::System.Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps) {
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps);
		LorveTra.InventoryRule isUpgradable = this.GetIsUpgradableForDiskSubsystemById(diskSubsystemId, nsName, token, useHttps);
		if(isUpgradable != null) {
			service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForDiskSubsystem"), diskSubsystemId, new global::System.Guid[] { isUpgradable.Id });
		}
	}

	public void SetIsUpgradableForDiskSubsystem(DiskSubsystem diskSubsystem, LorveTra.InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps) {
		this.SetIsUpgradableForDiskSubsystemById(diskSubsystem.Id, isUpgradable.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Clear-then-form ordering as in the other single-valued setters, under the
	/// IsUpgradableForDiskSubsystem association.
	/// </summary>
	public void SetIsUpgradableForDiskSubsystemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps);
		this.ClearIsUpgradableForDiskSubsystemById(parentId, nsName, token, useHttps);
		service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForDiskSubsystem"), parentId, new global::System.Guid[1] {childId});
	}
	#endregion
	#region DefaultPackagePolicyForDiskSubsystem
	public LorveTra.InventoryRule[] GetDefaultPackagePolicyForDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps) {
		return this.GetDefaultPackagePolicyForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// Unlike the three rule associations above, this one is read as an array and all linked rules
	/// are returned.
	/// </summary>
	public LorveTra.InventoryRule[] GetDefaultPackagePolicyForDiskSubsystemById(global::System.Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps) {
		LorveTra.InventoryRule[] retArray = (LorveTra.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(diskSubsystemId, "DefaultPackagePolicyForDiskSubsystem", global::System.Type.GetType("LorveTra.DiskSubsystem"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		return retArray;
	}

	public void ClearDefaultPackagePolicyForDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps) {
		this.ClearDefaultPackagePolicyForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Removes every linked default package policy in a single batch, skipping the remote call when
	/// none are linked.
	/// </summary>
	public void ClearDefaultPackagePolicyForDiskSubsystemById(global::System.Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps) {
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps);
		LorveTra.InventoryRule[] defaultPackagePolicy = this.GetDefaultPackagePolicyForDiskSubsystemById(diskSubsystemId, nsName, token, useHttps);
		if ((defaultPackagePolicy != null) && (defaultPackagePolicy.Length > 0)) {
			service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDiskSubsystem"), diskSubsystemId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
		}
	}

	public void RemoveDefaultPackagePolicyForDiskSubsystem(LorveTra.InventoryRule[] defaultPackagePolicy, DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps) {
		this.RemoveDefaultPackagePolicyForDiskSubsystemById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), diskSubsystem.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Breaks just the given policy ids for this subsystem and does nothing for a null or empty
	/// array.
	/// </summary>
	public void RemoveDefaultPackagePolicyForDiskSubsystemById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps) {
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps);
		if ((defaultPackagePolicyIds != null) && (defaultPackagePolicyIds.Length > 0)) {
			service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDiskSubsystem"), diskSubsystemId, defaultPackagePolicyIds);
		}
	}

	/// <summary>
	/// Accepts one rule though the getter returns many. Because of the clear-first step, a
	/// subsystem with policies P1 and P2 that is set to P3 keeps only P3.
	/// </summary>
	public void SetDefaultPackagePolicyForDiskSubsystem(DiskSubsystem diskSubsystem, LorveTra.InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps) {
		this.SetDefaultPackagePolicyForDiskSubsystemById(diskSubsystem.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
	}

	public void SetDefaultPackagePolicyForDiskSubsystemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps);
		this.ClearDefaultPackagePolicyForDiskSubsystemById(parentId, nsName, token, useHttps);
		service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDiskSubsystem"), parentId, new global::System.Guid[1] {childId});
	}
	#endregion
	#region DMGSoftwareInstallationFile
	
	///<summary>
	///Returns an array of DMGSoftwareInstallationFile objects fetched via their ids
	///</summary>
	public LorveTra.DMGSoftwareInstallationFile[] GetDMGSoftwareInstallationFileByIds(global::System.Guid[] ids, LorveTra.DMGSoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
		// The ids and fetchDataWith selection are handed to ServiceHelper.GetResourcesById
		// together with the runtime-resolved type, and the result is cast to the typed array.
		return (LorveTra.DMGSoftwareInstallationFile[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.DMGSoftwareInstallationFile"), nsName, token, useHttps);
	}
	
	///<summary>
	///Returns a DMGSoftwareInstallationFile array of all DMGSoftwareInstallationFiles
	///</summary>
	public LorveTra.DMGSoftwareInstallationFile[] GetAllDMGSoftwareInstallationFiles(LorveTra.DMGSoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
		// Fetches every resource of this type, loading the data classes listed in fetchDataWith.
		return (LorveTra.DMGSoftwareInstallationFile[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.DMGSoftwareInstallationFile"), fetchDataWith, nsName, token, useHttps);
	}

	/// <summary>
	/// Saves the DMGSoftwareInstallationFile object and sets the resource guid
	/// </summary>
	public global::System.Guid SaveDMGSoftwareInstallationFile(LorveTra.DMGSoftwareInstallationFile dMGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) 
	{
		// An empty Id marks an unsaved object. In that case a resource is first created through
		// ServiceHelper.CreateResource from its name and description, and then the full save below
		// runs as for an existing one.
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps);
	
		// Determines if this is a CREATE or UPDATE operation
		if (dMGSoftwareInstallationFile.Id.Equals(global::System.Guid.Empty)) 
		{
			// CREATE operation
			// Call CreateResource to get a new resource with a valid Id
			LorveTra.DMGSoftwareInstallationFile tmpResource = (LorveTra.DMGSoftwareInstallationFile)ServiceHelper.CreateResource(dMGSoftwareInstallationFile.Name, dMGSoftwareInstallationFile.Description, global::System.Type.GetType("LorveTra.DMGSoftwareInstallationFile"), nsName, token, useHttps);
			// Update any necessary attributes on the resource
			dMGSoftwareInstallationFile.SetProtectedInfo("_id", tmpResource.Id );
			// Copies owner, creation date and creator from the newly created resource onto the
			// caller's object. The caller's object then matches the stored record and the
			// following SaveResource writes to the new id.
			dMGSoftwareInstallationFile.OwnerNSGUID = tmpResource.OwnerNSGUID;
			dMGSoftwareInstallationFile.CreateDate = tmpResource.CreateDate;
			dMGSoftwareInstallationFile.CreatedBy = tmpResource.CreatedBy;
		}
		
		// Convert resource to ResourceData
		Alvovio.Workflow.Core.ResourceModelService7.ResourceData tmpData = ServiceHelper.CreateResourceDataFromResource(dMGSoftwareInstallationFile);
		
		// No data-class entries are gathered here, so the list stays empty.
		ArrayList tempData = new ArrayList();
		
		// ArrayList.ToArray with typeof(DataClassData) returns a typed array. An empty list gives
		// a zero-length array, not null, so ClassData is always set to an array.
		DataClassData[] arrayData = (DataClassData[])tempData.ToArray(typeof(DataClassData));
		tmpData.ClassData = arrayData;
		
		// Save the ResourceData
		try {
		// Any failure is rethrown as a plain Exception whose message names the resource type and
		// its Id, with the original kept as InnerException. For a newly created resource, that Id
		// is already the one copied from CreateResource.
		service.SaveResource( tmpData );
		} catch (global::System.Exception e) {
			throw new global::System.Exception(String.Format("Error saving resource: {0} - {1}", "DMGSoftwareInstallationFile", dMGSoftwareInstallationFile.Id) , e );
		}
		// Runs only after a successful save, since the catch rethrows and skips it. A failed save
		// leaves the object's changed attributes still marked dirty.
		dMGSoftwareInstallationFile.ClearDirtyAttributes();
		
		// Returns the Guid carried by the converted ResourceData rather than reading the object's
		// Id again.
		return tmpData.ResourceGUID;    
	}
	
	/// <summary>
	/// Deletes a resource
	/// </summary>
	public void DeleteDMGSoftwareInstallationFile(LorveTra.DMGSoftwareInstallationFile dMGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) 
	{
		// Forwards the object's Id as is, including Guid.Empty for an object that was never saved.
		this.DeleteDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, nsName, token, useHttps);
	}

	public void DeleteDMGSoftwareInstallationFileById(global::System.Guid dMGSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) 
	{
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps);
		// Passes the id straight to DeleteResource, with no prior lookup or association clearing
		// in this method.
		service.DeleteResource(dMGSoftwareInstallationFileId);
	}
	#endregion

	#region SoftwareInstallationTypeForDMGSoftwareInstallationFile
	public LorveTra.SoftwareInstallationType GetSoftwareInstallationTypeForDMGSoftwareInstallationFile(LorveTra.DMGSoftwareInstallationFile dMGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) 
	{
		return this.GetSoftwareInstallationTypeForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// Single-valued: returns null when no installation type is linked, else the first one
	/// returned.
	/// </summary>
	public LorveTra.SoftwareInstallationType GetSoftwareInstallationTypeForDMGSoftwareInstallationFileById(global::System.Guid dMGSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) 
	{
		LorveTra.SoftwareInstallationType[] retArray = (LorveTra.SoftwareInstallationType[])ServiceHelper.GetAssociatedResourcesForParent(dMGSoftwareInstallationFileId, "SoftwareInstallationTypeForDMGSoftwareInstallationFile", global::System.Type.GetType("LorveTra.DMGSoftwareInstallationFile"), global::System.Type.GetType("LorveTra.SoftwareInstallationType"), nsName, token, useHttps);
		if (retArray.Length > 0) {
			return retArray[0];
		} else {
			return null;
		}
	}

	public void ClearSoftwareInstallationTypeForDMGSoftwareInstallationFile(LorveTra.DMGSoftwareInstallationFile dMGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
	{
		this.ClearSoftwareInstallationTypeForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// The local is named isInstalled but holds the linked installation type. Only that
	/// first-returned type is unlinked, and nothing is sent when none is linked.
	/// </summary>
	public void ClearSoftwareInstallationTypeForDMGSoftwareInstallationFileById(global::System.Guid dMGSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) 
	{
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps);
		LorveTra.SoftwareInstallationType isInstalled = this.GetSoftwareInstallationTypeForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFileId, nsName, token, useHttps);
		if(isInstalled != null) {
			service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForDMGSoftwareInstallationFile"), dMGSoftwareInstallationFileId, new global::System.Guid[] { isInstalled.Id });
		}
	}

	public void SetSoftwareInstallationTypeForDMGSoftwareInstallationFile(LorveTra.DMGSoftwareInstallationFile dMGSoftwareInstallationFile, LorveTra.SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps) 
	{
		this.SetSoftwareInstallationTypeForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, softwareInstallationType.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Clears the current installation type before linking childId, so the file ends with one type
	/// linked.
	/// </summary>
	public void SetSoftwareInstallationTypeForDMGSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) 
	{
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps);
		this.ClearSoftwareInstallationTypeForDMGSoftwareInstallationFileById(parentId, nsName, token, useHttps);
		service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForDMGSoftwareInstallationFile"), parentId, new global::System.Guid[1] {childId});
	}
	#endregion
	#region ServiceDeskChangesAffectingResourceForDMGSoftwareInstallationFile
	public LorveTra.ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForDMGSoftwareInstallationFile(LorveTra.DMGSoftwareInstallationFile dMGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) 
	{
		return this.GetServiceDeskChangesAffectingResourceForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// Returns all service desk changes linked to the installation file as the helper's array.
	/// </summary>
	public LorveTra.ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForDMGSoftwareInstallationFileById(global::System.Guid dMGSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) 
	{
		LorveTra.ServiceDeskChange[] retArray = (LorveTra.ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(dMGSoftwareInstallationFileId, "ServiceDeskChangesAffectingResourceForDMGSoftwareInstallationFile", global::System.Type.GetType("LorveTra.DMGSoftwareInstallationFile"), global::System.Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		return retArray;
	}

	public void ClearServiceDeskChangesAffectingResourceForDMGSoftwareInstallationFile(LorveTra.DMGSoftwareInstallationFile dMGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) 
	{
		this.ClearServiceDeskChangesAffectingResourceForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Unlinks every linked change in one BreakAssociation batch, and skips the call when the
	/// lookup is null or empty.
	/// </summary>
	public void ClearServiceDeskChangesAffectingResourceForDMGSoftwareInstallationFileById(global::System.Guid dMGSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) 
	{
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps);
		LorveTra.ServiceDeskChange[] serviceDeskChangesAffectingResource = this.GetServiceDeskChangesAffectingResourceForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFileId, nsName, token, useHttps);
		if ((serviceDeskChangesAffectingResource != null) && (serviceDeskChangesAffectingResource.Length > 0)) 
		{
			service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDMGSoftwareInstallationFile"), dMGSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
		}
	}

	public void RemoveServiceDeskChangesAffectingResourceForDMGSoftwareInstallationFile(LorveTra.ServiceDeskChange[] serviceDeskChangesAffectingResource, LorveTra.DMGSoftwareInstallationFile dMGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) 
	{
		this.RemoveServiceDeskChangesAffectingResourceForDMGSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), dMGSoftwareInstallationFile.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Unlinks only the listed change ids, for example one id of three linked changes leaves the
	/// other two; a null or empty array does nothing.
	/// </summary>
	public void RemoveServiceDeskChangesAffectingResourceForDMGSoftwareInstallationFileById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid dMGSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) 
	{
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps);
		if ((serviceDeskChangesAffectingResourceIds != null) && (serviceDeskChangesAffectingResourceIds.Length > 0)) 
		{
			service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDMGSoftwareInstallationFile"), dMGSoftwareInstallationFileId, serviceDeskChangesAffectingResourceIds);
		}
	}

	public void SetServiceDeskChangesAffectingResourceForDMGSoftwareInstallationFile(LorveTra.DMGSoftwareInstallationFile dMGSoftwareInstallationFile, LorveTra.ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps) 
	{
		this.SetServiceDeskChangesAffectingResourceForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Clears all linked changes, then links childId, so a file with changes X and Y set to Z keeps
	/// only Z.
	/// </summary>
	public void SetServiceDeskChangesAffectingResourceForDMGSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) 
	{
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps);
		this.ClearServiceDeskChangesAffectingResourceForDMGSoftwareInstallationFileById(parentId, nsName, token, useHttps);
		service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDMGSoftwareInstallationFile"), parentId, new global::System.Guid[1] {childId});
	}
	#endregion
	#region ServiceDeskProblemsForDMGSoftwareInstallationFile
	public LorveTra.ServiceDeskProblem[] GetServiceDeskProblemsForDMGSoftwareInstallationFile(LorveTra.DMGSoftwareInstallationFile dMGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) 
	{
		return this.GetServiceDeskProblemsForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// Returns all service desk problems linked to the installation file, unchanged from the
	/// helper.
	/// </summary>
	public LorveTra.ServiceDeskProblem[] GetServiceDeskProblemsForDMGSoftwareInstallationFileById(global::System.Guid dMGSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) 
	{
		LorveTra.ServiceDeskProblem[] retArray = (LorveTra.ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(dMGSoftwareInstallationFileId, "ServiceDeskProblemsForDMGSoftwareInstallationFile", global::System.Type.GetType("LorveTra.DMGSoftwareInstallationFile"), global::System.Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		return retArray;
	}

	/// <summary>
	/// Only unwraps Id and forwards to the ById variant; a null object throws before any remote
	/// call.
	/// </summary>
	public void ClearServiceDeskProblemsForDMGSoftwareInstallationFile(LorveTra.DMGSoftwareInstallationFile dMGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) 
	{
		this.ClearServiceDeskProblemsForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, nsName, token, useHttps);
	}
	#endregion
	}
}
