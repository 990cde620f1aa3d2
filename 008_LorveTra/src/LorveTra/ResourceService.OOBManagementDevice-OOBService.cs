using System.Xml.Serialization;

using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Alvovio.Workflow.Core;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Collections;
using JalteZa.Components.Default.Security;
using JalteZa.Framework;
using System.Web.Services;

namespace LorveTra
{
	#region ResourceServices

public partial class ResourceService
{

	#region OOBManagementDevice
	
	#region IsUpgradableForOOBManagementDevice
	/// <summary>
	/// Set the parent of an association
	/// This is generated for sets with cardinality one_to_many, or when
	/// a set that is many_to_many has been marked unique.
	/// 
	/// A many to many association where the multiplicity of the relation 
	/// is not one is stored in both childToParent and parentToChild 
	/// </summary>

	public void SetIsUpgradableForOOBManagementDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		// The service is fetched before the clear step, but the clear call opens its own
		// connection with the same namespace, token and transport settings, so both calls reach
		// the same server.
		ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
		// Clearing first keeps this link single-valued: any device already linked is detached
		// before the new child is attached. Without it, a second set would leave two children on
		// the parent.
		ClearIsUpgradableForOOBManagementDeviceById(parentId, nsName, token, useHttps);
		// The association type is looked up by name, so the string must match the association name
		// the server knows exactly. The child goes in a one-element array because the call accepts
		// many children at once.
		resService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForOOBManagementDevice"), parentId, new Guid[] {childId});
	}
	#endregion
	
	#region DefaultPackagePolicyForOOBManagementDevice
	/// <summary>
	/// Get a collection of children in an association. 
	/// </summary>
	public InventoryRule[] GetDefaultPackagePolicyForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
	{
		return GetDefaultPackagePolicyForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Get a collection of children in an association. 
	/// </summary>
	public InventoryRule[] GetDefaultPackagePolicyForOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
	{
			// The two Type lookups use assembly-qualified-free names, so they resolve only while
			// both types live in this assembly under the LorveTra namespace. Renaming or moving
			// either class makes GetType return null.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(oOBManagementDeviceId, "DefaultPackagePolicyForOOBManagementDevice", Type.GetType("LorveTra.OOBManagementDevice"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
	}
	
	/// <summary>
	/// Clear the association of all children of a specific resource
	/// </summary>
	public void ClearDefaultPackagePolicyForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ClearDefaultPackagePolicyForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Clear the association of all children of a specific resource
	/// </summary>
	public void ClearDefaultPackagePolicyForOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
		InventoryRule[] defaultPackagePolicy = GetDefaultPackagePolicyForOOBManagementDeviceById(oOBManagementDeviceId, nsName, token, useHttps);
		// An empty or null result means there is nothing to break, so the server call is skipped
		// entirely.
		if (defaultPackagePolicy != null && defaultPackagePolicy.Length > 0)
		{
			// Breaks every current child in one call, using the ids just read. A child linked
			// between the read and this call is not removed.
			resService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForOOBManagementDevice"), oOBManagementDeviceId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
		}
	}
	
	/// <summary>
	/// Remove the corresponding child to the parent
	/// </summary>
	public void RemoveDefaultPackagePolicyForOOBManagementDevice(InventoryRule[] defaultPackagePolicy, OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
	{
		// A null or empty array of rules leads to no server change, because the id overload skips
		// empty input.
		RemoveDefaultPackagePolicyForOOBManagementDeviceById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), oOBManagementDevice.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Remove the corresponding child to the parent
	/// </summary>
	public void RemoveDefaultPackagePolicyForOOBManagementDeviceById(Guid[] defaultPackagePolicyIds, Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
		// Null and empty id arrays are treated the same and produce no server call.
		if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
		{
			resService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForOOBManagementDevice"), oOBManagementDeviceId, defaultPackagePolicyIds);
		}
	}
	
	/// <summary>
	/// Set the parent of an association
	/// This is generated for sets with cardinality one_to_many, or when
	/// a set that is many_to_many has been marked unique.
	/// 
	/// A many to many association where the multiplicity of the relation 
	/// is not one is stored in both childToParent and parentToChild 
	/// </summary>

	public void SetDefaultPackagePolicyForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
	{
		// Both objects must be non-null, since only their ids are passed on.
		SetDefaultPackagePolicyForOOBManagementDeviceById(oOBManagementDevice.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Set the parent of an association
	/// This is generated for sets with cardinality one_to_many, or when
	/// a set that is many_to_many has been marked unique.
	/// 
	/// A many to many association where the multiplicity of the relation 
	/// is not one is stored in both childToParent and parentToChild 
	/// </summary>

	public void SetDefaultPackagePolicyForOOBManagementDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
		// Replaces, rather than adds to, the current policy set: all existing children are broken
		// before the single new child is formed. After this call the device has exactly one
		// default package policy.
		ClearDefaultPackagePolicyForOOBManagementDeviceById(parentId, nsName, token, useHttps);
		resService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForOOBManagementDevice"), parentId, new Guid[] {childId});
	}
	#endregion
	#endregion
	
	#region OOBService
	/// <summary>
	/// Load specific OOBService resources by their Guid. 
	/// Any extraneous Ids are ignored.
	/// </summary>
	/// <param name="ids">Collection of Guids that reference either 0 or 1 OOBService resources</param>
	/// <param name="fetchDataWith">Additional data to collect about the OOBService resources, this will be in addition to the default for the class</param>
	/// <returns></returns>
	public OOBService[] GetOOBServiceByIds(Guid[] ids, OOBServiceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
	{
		return (OOBService[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.OOBService"), nsName, token, useHttps);
	}
	
	/// <summary>
	/// Get all OOBService resources in the system
	/// </summary>
	public OOBService[] GetAllOOBServices(OOBServiceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
	{
		return (OOBService[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.OOBService"), fetchDataWith, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Save a specific OOBService resource. If the resource doesn't have a new resource will be created
	/// </summary>
	/// <returns>Returns the guid of the resource that was saved</returns>
	public Guid SaveOOBService(OOBService oOBService, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
		bool isNewResource = false;
		
		// Create the resource if it is new
		if (oOBService.Id.Equals(Guid.Empty))
		{
			isNewResource = true;
			// Only the name and description are sent at creation time. The rest of the object's
			// data reaches the server through the save call below.
			OOBService newResource = (OOBService)ServiceHelper.CreateResource(oOBService.Name, oOBService.Description, Type.GetType("LorveTra.OOBService"), nsName, token, useHttps);
			// The id is written through the protected setter, which suggests the public Id cannot
			// be set directly. It must be set before the ResourceData is built, or the save would
			// go out with an empty Guid.
			oOBService.SetProtectedInfo("_id", newResource.Id);
			// The owner, creation date and creator come from the server's copy, so the local
			// object matches what was stored rather than holding its own values.
			oOBService.OwnerNSGUID = newResource.OwnerNSGUID;
			oOBService.CreateDate = newResource.CreateDate;
			oOBService.CreatedBy = newResource.CreatedBy;
		}
		// Convert our object as defined in the model to the wsdl ResourceData proxy class
		ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(oOBService);
		// Store the data classes in an intermediate collect
		global::System.Collections.ArrayList dataCollect = new global::System.Collections.ArrayList();
		new global::System.Collections.ArrayList();
		// Load all the data to save into the ResourceData class
		resourceData.ClassData = (DataClassData[])dataCollect.ToArray(typeof(DataClassData));
			
		try
		{	
			// Any failure from the service is wrapped so the message names the resource type and
			// id. The original exception stays available as InnerException. For a new resource the
			// id in the message is the one just created, and that resource already exists on the
			// server even though the save failed.
			resService.SaveResource(resourceData);
		}
		catch (Exception saveException)
		{
			throw new Exception(String.Format("Error saving resource: {0} - {1}", "OOBService", oOBService.Id), saveException);
		}
		// Reset the object flags
		oOBService.ClearDirtyAttributes();
		if (isNewResource)
		{
			isNewResource = true;
			new DataClassData();
		}
		// Return the Guid of the object we saved
		return resourceData.ResourceGUID;
	}
	
	/// <summary>
	/// Deletes the record identified by the object's id. An object that was never saved has an
	/// empty Guid, and that empty id is what gets sent.
	/// </summary>
	public void DeleteOOBService(OOBService oOBService, string nsName, ProxySecurityToken token, bool useHttps)
	{
		DeleteOOBServiceById(oOBService.Id, nsName, token, useHttps);
	}
	
	public void DeleteOOBServiceById(Guid oOBServiceId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
		// Deleting the resource is left to the server. Nothing here breaks the resource's
		// associations first.
		resService.DeleteResource(oOBServiceId);
	}
	
	#region ComputerForOOBService
	/// <summary>
	/// Get a collection of children in an association. 
	/// </summary>
	public Computer GetComputerForOOBService(OOBService oOBService, string nsName, ProxySecurityToken token, bool useHttps)
	{
		return GetComputerForOOBServiceById(oOBService.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Get a collection of children in an association. 
	/// </summary>
	public Computer GetComputerForOOBServiceById(Guid oOBServiceId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		// This association is read as a list but treated as holding at most one computer.
		Computer[] computers = (Computer[])ServiceHelper.GetAssociatedResourcesForParent(oOBServiceId, "ComputerForOOBService", Type.GetType("LorveTra.OOBService"), Type.GetType("LorveTra.Computer"), nsName, token, useHttps);
		// With several linked computers only the first one returned is used. The order comes from
		// the server.
		if (computers.Length > 0)
		{
			return computers[0];
		}
		else
		{
			// Null here means no computer is linked, and callers such as the clear method rely on
			// that to skip the server call.
			return null;
		}
	}
	
	/// <summary>
	/// Clear the association of all children of a specific resource
	/// </summary>
	public void ClearComputerForOOBService(OOBService oOBService, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ClearComputerForOOBServiceById(oOBService.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Clear the association of all children of a specific resource
	/// </summary>
	public void ClearComputerForOOBServiceById(Guid oOBServiceId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
		Computer computerForOOBServiceValue = GetComputerForOOBServiceById(oOBServiceId, nsName, token, useHttps);
		// When nothing is linked the clear is a no-op and sends no request.
		if (computerForOOBServiceValue != null)
		{
			// Only the one computer found by the getter is detached. Any further linked computers
			// that the getter ignored stay attached.
			resService.BreakAssociation(EnumHelper.GetGuidForEnum("ComputerForOOBService"), oOBServiceId, new Guid[] {computerForOOBServiceValue.Id});
		}
	}

	/// <summary>
	/// Set the parent of an association
	/// This is generated for sets with cardinality one_to_many, or when
	/// a set that is many_to_many has been marked unique.
	/// 
	/// A many to many association where the multiplicity of the relation 
	/// is not one is stored in both childToParent and parentToChild 
	/// </summary>
	public void SetComputerForOOBService(OOBService oOBService, Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
	{
		SetComputerForOOBServiceById(oOBService.Id, computer.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Set the parent of an association
	/// This is generated for sets with cardinality one_to_many, or when
	/// a set that is many_to_many has been marked unique.
	/// 
	/// A many to many association where the multiplicity of the relation 
	/// is not one is stored in both childToParent and parentToChild 
	/// </summary>

	public void SetComputerForOOBServiceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
		// Clearing first enforces the single-computer rule before linking the new one. Setting the
		// same computer again detaches and then re-attaches it.
		ClearComputerForOOBServiceById(parentId, nsName, token, useHttps);
		resService.FormAssociation(EnumHelper.GetGuidForEnum("ComputerForOOBService"), parentId, new Guid[] {childId});
	}
	#endregion
	
	#region ServiceDeskChangesAffectingResourceForOOBService
	/// <summary>
	/// Get a collection of children in an association. 
	/// </summary>
	public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForOOBService(OOBService oOBService, string nsName, ProxySecurityToken token, bool useHttps)
	{
		return GetServiceDeskChangesAffectingResourceForOOBServiceById(oOBService.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Get a collection of children in an association. 
	/// </summary>
	public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForOOBServiceById(Guid oOBServiceId, string nsName, ProxySecurityToken token, bool useHttps)
	{
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(oOBServiceId, "ServiceDeskChangesAffectingResourceForOOBService", Type.GetType("LorveTra.OOBService"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
	}
	
	/// <summary>
	/// Clear the association of all children of a specific resource
	/// </summary>
	public void ClearServiceDeskChangesAffectingResourceForOOBService(OOBService oOBService, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ClearServiceDeskChangesAffectingResourceForOOBServiceById(oOBService.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Clear the association of all children of a specific resource
	/// </summary>
	public void ClearServiceDeskChangesAffectingResourceForOOBServiceById(Guid oOBServiceId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
		ServiceDeskChange[] serviceDeskChangesAffectingResource = GetServiceDeskChangesAffectingResourceForOOBServiceById(oOBServiceId, nsName, token, useHttps);
		// The same null-or-empty guard as the other collection clears, so a service with no
		// changes causes no server call.
		if (serviceDeskChangesAffectingResource != null && serviceDeskChangesAffectingResource.Length > 0)
		{
			resService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForOOBService"), oOBServiceId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
		}
	}
	
	/// <summary>
	/// Remove the corresponding child to the parent
	/// </summary>
	public void RemoveServiceDeskChangesAffectingResourceForOOBService(ServiceDeskChange[] serviceDeskChangesAffectingResource, OOBService oOBService, string nsName, ProxySecurityToken token, bool useHttps)
	{
		// Removes only the listed changes, leaving any other linked changes in place, unlike the
		// clear method.
		RemoveServiceDeskChangesAffectingResourceForOOBServiceById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), oOBService.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Remove the corresponding child to the parent
	/// </summary>
	public void RemoveServiceDeskChangesAffectingResourceForOOBServiceById(Guid[] serviceDeskChangesAffectingResourceIds, Guid oOBServiceId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
		if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
		{
			resService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForOOBService"), oOBServiceId, serviceDeskChangesAffectingResourceIds);
		}
	}
	
	/// <summary>
	/// Set the parent of an association
	/// This is generated for sets with cardinality one_to_many, or when
	/// a set that is many_to_many has been marked unique.
	/// 
	/// A many to many association where the multiplicity of the relation 
	/// is not one is stored in both childToParent and parentToChild 
	/// </summary>

	public void SetServiceDeskChangesAffectingResourceForOOBService(OOBService oOBService, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
	{
		SetServiceDeskChangesAffectingResourceForOOBServiceById(oOBService.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Set the parent of an association
	/// This is generated for sets with cardinality one_to_many, or when
	/// a set that is many_to_many has been marked unique.
	/// 
	/// A many to many association where the multiplicity of the relation 
	/// is not one is stored in both childToParent and parentToChild 
	/// </summary>

	public void SetServiceDeskChangesAffectingResourceForOOBServiceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
		// Even though changes are read as a collection, setting one replaces all of them. Use the
		// remove methods to take out particular changes without replacing the rest.
		ClearServiceDeskChangesAffectingResourceForOOBServiceById(parentId, nsName, token, useHttps);
		resService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForOOBService"), parentId, new Guid[] {childId});
	}
	#endregion
	
	#region ServiceDeskProblemsForOOBService
	/// <summary>
	/// Get a collection of children in an association. 
	/// </summary>
	public ServiceDeskProblem[] GetServiceDeskProblemsForOOBService(OOBService oOBService, string nsName, ProxySecurityToken token, bool useHttps)
	{
		return GetServiceDeskProblemsForOOBServiceById(oOBService.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Get a collection of children in an association. 
	/// </summary>
	public ServiceDeskProblem[] GetServiceDeskProblemsForOOBServiceById(Guid oOBServiceId, string nsName, ProxySecurityToken token, bool useHttps)
	{
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(oOBServiceId, "ServiceDeskProblemsForOOBService", Type.GetType("LorveTra.OOBService"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
	}
	
	/// <summary>
	/// Clear the association of all children of a specific resource
	/// </summary>
	public void ClearServiceDeskProblemsForOOBService(OOBService oOBService, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ClearServiceDeskProblemsForOOBServiceById(oOBService.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Clear the association of all children of a specific resource
	/// </summary>
	public void ClearServiceDeskProblemsForOOBServiceById(Guid oOBServiceId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
		ServiceDeskProblem[] serviceDeskProblems = GetServiceDeskProblemsForOOBServiceById(oOBServiceId, nsName, token, useHttps);
		// A service with no linked problems results in no request.
		if (serviceDeskProblems != null && serviceDeskProblems.Length > 0)
		{
			resService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForOOBService"), oOBServiceId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
		}
	}
	
	/// <summary>
	/// Remove the corresponding child to the parent
	/// </summary>
	public void RemoveServiceDeskProblemsForOOBService(ServiceDeskProblem[] serviceDeskProblems, OOBService oOBService, string nsName, ProxySecurityToken token, bool useHttps)
	{
		// Only the given problems are detached. Problems not in the array remain linked.
		RemoveServiceDeskProblemsForOOBServiceById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), oOBService.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Remove the corresponding child to the parent
	/// </summary>
	public void RemoveServiceDeskProblemsForOOBServiceById(Guid[] serviceDeskProblemsIds, Guid oOBServiceId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
		if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
		{
			resService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForOOBService"), oOBServiceId, serviceDeskProblemsIds);
		}
	}
	
	/// <summary>
	/// Set the parent of an association
	/// This is generated for sets with cardinality one_to_many, or when
	/// a set that is many_to_many has been marked unique.
	/// 
	/// A many to many association where the multiplicity of the relation 
	/// is not one is stored in both childToParent and parentToChild 
	/// </summary>

	public void SetServiceDeskProblemsForOOBService(OOBService oOBService, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
	{
		SetServiceDeskProblemsForOOBServiceById(oOBService.Id, serviceDeskProblems.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Set the parent of an association
	/// This is generated for sets with cardinality one_to_many, or when
	/// a set that is many_to_many has been marked unique.
	/// 
	/// A many to many association where the multiplicity of the relation 
	/// is not one is stored in both childToParent and parentToChild 
	/// </summary>

	public void SetServiceDeskProblemsForOOBServiceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
		// Setting a problem detaches every problem already linked, so the service ends with
		// exactly one.
		ClearServiceDeskProblemsForOOBServiceById(parentId, nsName, token, useHttps);
		resService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForOOBService"), parentId, new Guid[] {childId});
	}
	#endregion
	
	#region IsInstalledForOOBService
	/// <summary>
	/// Get a collection of children in an association. 
	/// </summary>
	public InventoryRule GetIsInstalledForOOBService(OOBService oOBService, string nsName, ProxySecurityToken token, bool useHttps)
	{
		return GetIsInstalledForOOBServiceById(oOBService.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Get a collection of children in an association. 
	/// </summary>
	public InventoryRule GetIsInstalledForOOBServiceById(Guid oOBServiceId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(oOBServiceId, "IsInstalledForOOBService", Type.GetType("LorveTra.OOBService"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		// The installed rule is single-valued on read. Extra linked rules beyond the first are not
		// returned.
		if (inventoryRules.Length > 0)
		{
			return inventoryRules[0];
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Clear the association of all children of a specific resource
	/// </summary>
	public void ClearIsInstalledForOOBService(OOBService oOBService, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ClearIsInstalledForOOBServiceById(oOBService.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Clear the association of all children of a specific resource
	/// </summary>
	public void ClearIsInstalledForOOBServiceById(Guid oOBServiceId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
		InventoryRule isInstalledForOOBServiceValue = GetIsInstalledForOOBServiceById(oOBServiceId, nsName, token, useHttps);
		// Null means no installed rule is linked, so nothing is broken.
		if (isInstalledForOOBServiceValue != null)
		{
			resService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForOOBService"), oOBServiceId, new Guid[] {isInstalledForOOBServiceValue.Id});
		}
	}

	/// <summary>
	/// Set the parent of an association
	/// This is generated for sets with cardinality one_to_many, or when
	/// a set that is many_to_many has been marked unique.
	/// 
	/// A many to many association where the multiplicity of the relation 
	/// is not one is stored in both childToParent and parentToChild 
	/// </summary>
	public void SetIsInstalledForOOBService(OOBService oOBService, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
	{
		SetIsInstalledForOOBServiceById(oOBService.Id, isInstalled.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Set the parent of an association
	/// This is generated for sets with cardinality one_to_many, or when
	/// a set that is many_to_many has been marked unique.
	/// 
	/// A many to many association where the multiplicity of the relation 
	/// is not one is stored in both childToParent and parentToChild 
	/// </summary>

	public void SetIsInstalledForOOBServiceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
		// Clearing before forming keeps at most one installed rule per service.
		ClearIsInstalledForOOBServiceById(parentId, nsName, token, useHttps);
		resService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForOOBService"), parentId, new Guid[] {childId});
	}
	#endregion
	
	#region IsApplicableForOOBService
	/// <summary>
	/// Get a collection of children in an association. 
	/// </summary>
	public InventoryRule GetIsApplicableForOOBService(OOBService oOBService, string nsName, ProxySecurityToken token, bool useHttps)
	{
		return GetIsApplicableForOOBServiceById(oOBService.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Get a collection of children in an association. 
	/// </summary>
	public InventoryRule GetIsApplicableForOOBServiceById(Guid oOBServiceId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(oOBServiceId, "IsApplicableForOOBService", Type.GetType("LorveTra.OOBService"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		// Only the first applicable rule is returned. An empty result gives null rather than an
		// empty array.
		if (inventoryRules.Length > 0)
		{
			return inventoryRules[0];
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Clear the association of all children of a specific resource
	/// </summary>
	public void ClearIsApplicableForOOBService(OOBService oOBService, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ClearIsApplicableForOOBServiceById(oOBService.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Clear the association of all children of a specific resource
	/// </summary>
	public void ClearIsApplicableForOOBServiceById(Guid oOBServiceId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
		InventoryRule isApplicableForOOBServiceValue = GetIsApplicableForOOBServiceById(oOBServiceId, nsName, token, useHttps);
		// With no applicable rule linked the clear sends nothing to the server.
		if (isApplicableForOOBServiceValue != null)
		{
			resService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForOOBService"), oOBServiceId, new Guid[] {isApplicableForOOBServiceValue.Id});
		}
	}

	/// <summary>
	/// Set the parent of an association
	/// This is generated for sets with cardinality one_to_many, or when
	/// a set that is many_to_many has been marked unique.
	/// 
	/// A many to many association where the multiplicity of the relation 
	/// is not one is stored in both childToParent and parentToChild 
	/// </summary>
	public void SetIsApplicableForOOBService(OOBService oOBService, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
	{
		SetIsApplicableForOOBServiceById(oOBService.Id, isApplicable.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Set the parent of an association
	/// This is generated for sets with cardinality one_to_many, or when
	/// a set that is many_to_many has been marked unique.
	/// 
	/// A many to many association where the multiplicity of the relation 
	/// is not one is stored in both childToParent and parentToChild 
	/// </summary>

	public void SetIsApplicableForOOBServiceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
		// Replaces any existing applicable rule with the given one.
		ClearIsApplicableForOOBServiceById(parentId, nsName, token, useHttps);
		resService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForOOBService"), parentId, new Guid[] {childId});
	}
	#endregion
	
	#region ServiceDeskIncidentsForOOBService
	/// <summary>
	/// Get a collection of children in an association. 
	/// </summary>
	public ServiceDeskIncident[] GetServiceDeskIncidentsForOOBService(OOBService oOBService, string nsName, ProxySecurityToken token, bool useHttps)
	{
		return GetServiceDeskIncidentsForOOBServiceById(oOBService.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Get a collection of children in an association. 
	/// </summary>
	public ServiceDeskIncident[] GetServiceDeskIncidentsForOOBServiceById(Guid oOBServiceId, string nsName, ProxySecurityToken token, bool useHttps)
	{
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(oOBServiceId, "ServiceDeskIncidentsForOOBService", Type.GetType("LorveTra.OOBService"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
	}
	
	/// <summary>
	/// Clear the association of all children of a specific resource
	/// </summary>
	public void ClearServiceDeskIncidentsForOOBService(OOBService oOBService, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ClearServiceDeskIncidentsForOOBServiceById(oOBService.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Clear the association of all children of a specific resource
	/// </summary>
	public void ClearServiceDeskIncidentsForOOBServiceById(Guid oOBServiceId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
		ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForOOBServiceById(oOBServiceId, nsName, token, useHttps);
		// A service with no incidents needs no break request.
		if (serviceDeskIncidents != null && serviceDeskIncidents.Length > 0)
		{
			resService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForOOBService"), oOBServiceId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
		}
	}
	
	/// <summary>
	/// Remove the corresponding child to the parent
	/// </summary>
	public void RemoveServiceDeskIncidentsForOOBService(ServiceDeskIncident[] serviceDeskIncidents, OOBService oOBService, string nsName, ProxySecurityToken token, bool useHttps)
	{
		// Detaches only the listed incidents. Other incidents stay linked to the service.
		RemoveServiceDeskIncidentsForOOBServiceById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), oOBService.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Remove the corresponding child to the parent
	/// </summary>
	public void RemoveServiceDeskIncidentsForOOBServiceById(Guid[] serviceDeskIncidentsIds, Guid oOBServiceId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
		if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
		{
			resService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForOOBService"), oOBServiceId, serviceDeskIncidentsIds);
		}
	}
	
	/// <summary>
	/// Set the parent of an association
	/// This is generated for sets with cardinality one_to_many, or when
	/// a set that is many_to_many has been marked unique.
	/// 
	/// A many to many association where the multiplicity of the relation 
	/// is not one is stored in both childToParent and parentToChild 
	/// </summary>

	public void SetServiceDeskIncidentsForOOBService(OOBService oOBService, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
	{
		SetServiceDeskIncidentsForOOBServiceById(oOBService.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Set the parent of an association
	/// This is generated for sets with cardinality one_to_many, or when
	/// a set that is many_to_many has been marked unique.
	/// 
	/// A many to many association where the multiplicity of the relation 
	/// is not one is stored in both childToParent and parentToChild 
	/// </summary>

	public void SetServiceDeskIncidentsForOOBServiceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
		// All current incidents are detached before the new one is linked, so this replaces the
		// whole incident set with a single incident.
		ClearServiceDeskIncidentsForOOBServiceById(parentId, nsName, token, useHttps);
		resService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForOOBService"), parentId, new Guid[] {childId});
	}
	#endregion
	
	#region IsUpgradableForOOBService
	/// <summary>
	/// Get a collection of children in an association. 
	/// </summary>
	public InventoryRule GetIsUpgradableForOOBService(OOBService oOBService, string nsName, ProxySecurityToken token, bool useHttps)
	{
		return GetIsUpgradableForOOBServiceById(oOBService.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Get a collection of children in an association. 
	/// </summary>
	public InventoryRule GetIsUpgradableForOOBServiceById(Guid oOBServiceId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(oOBServiceId, "IsUpgradableForOOBService", Type.GetType("LorveTra.OOBService"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		// Like the other single-valued links, only the first upgradable rule is used and an empty
		// result gives null.
		if (inventoryRules.Length > 0)
		{
			return inventoryRules[0];
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Clear the association of all children of a specific resource
	/// </summary>
	public void ClearIsUpgradableForOOBService(OOBService oOBService, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ClearIsUpgradableForOOBServiceById(oOBService.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Clear the association of all children of a specific resource
	/// </summary>
	public void ClearIsUpgradableForOOBServiceById(Guid oOBServiceId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
		InventoryRule isUpgradableForOOBServiceValue = GetIsUpgradableForOOBServiceById(oOBServiceId, nsName, token, useHttps);
		// Nothing is sent when no upgradable rule is linked.
		if (isUpgradableForOOBServiceValue != null)
		{
			// Only the rule returned by the getter is detached, so any further linked rules
			// remain.
			resService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForOOBService"), oOBServiceId, new Guid[] {isUpgradableForOOBServiceValue.Id});
		}
	}
	#endregion
	#endregion
}
	#endregion
}
