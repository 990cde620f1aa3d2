using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default;

namespace LorveTra
{
    public partial class ResourceService
    {
/// <summary>
/// This function breaks the association between the resource and the specified user owners
/// </summary>
/// <param name="userOwners">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void ClearUserOwnersForInfrastructureDeviceById( Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// The service handle is taken before the lookup below, which opens its own connection with the
	// same name, token and scheme. Only the first associated user owner is broken. If the relation
	// somehow holds more than one owner, the others stay linked after this call.
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	// clear prior association
	User resource = GetUserOwnersForInfrastructureDeviceById(infrastructureDeviceId, nsName, token, useHttps);
	// make sure that there is something to clear
	if (resource != null)
	{
		// clear association
		service.BreakAssociation( EnumHelper.GetGuidForEnum( "UserOwnersForInfrastructureDevice"), infrastructureDeviceId, new Guid[] {resource.Id });
	}
}

/// <summary>
/// This function creates an association between the resource and the specified user owners
/// </summary>
/// <param name="userOwners">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void SetUserOwnersForInfrastructureDevice( InfrastructureDevice infrastructureDevice, User userOwners, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Both arguments are dereferenced for their Id, so a null device or user throws a
	// NullReferenceException before any service call is made.
	SetUserOwnersForInfrastructureDeviceById(infrastructureDevice.Id, userOwners.Id, nsName, token, useHttps);
}

/// <summary>
/// This function creates an association between the resource and the specified user owners
/// </summary>
/// <param name="userOwners">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void SetUserOwnersForInfrastructureDeviceById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Set is clear-then-form in two separate service round trips, not one atomic step. If
	// FormAssociation fails after the clear has run, the device is left with no user owner rather
	// than the old one.
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	// clear any prior associations
	ClearUserOwnersForInfrastructureDeviceById(parentId, nsName, token, useHttps);
	// save the new relationship GUIDs
	service.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForInfrastructureDevice"), parentId, new Guid[] {childId});
}

/// <summary>
/// This function gets the array of resources which are associated to the specified device
/// </summary>
/// <param name="deviceResource">The resource that these associations are for</param>
public Asset[] GetAssociatedAssetsForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// A null device throws here on the Id access. The Id overload itself has no guard on the Guid,
	// so Guid.Empty is passed through to the service as is.
	return GetAssociatedAssetsForInfrastructureDeviceById( infrastructureDevice.Id, nsName, token, useHttps);
}

/// <summary>
/// This function gets the array of resources which are associated to the specified device
/// </summary>
/// <param name="deviceResource">The resource that these associations are for</param>
public Asset[] GetAssociatedAssetsForInfrastructureDeviceById( Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// call the base function that deals with resource arrays of any type and cast as type asset
	return (Asset[])ServiceHelper.GetAssociatedResourcesForParent( infrastructureDeviceId, "AssociatedAssetsForInfrastructureDevice", Type.GetType("LorveTra.InfrastructureDevice"), Type.GetType("LorveTra.Asset"), nsName, token, useHttps);
}

/// <summary>
/// This function breaks the association between the resource and the specified associated assets
/// </summary>
/// <param name="associatedAssets">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void ClearAssociatedAssetsForInfrastructureDevice( InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Clears every associated asset, unlike Remove, which breaks only the Ids it is given.
	ClearAssociatedAssetsForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
}

/// <summary>
/// This function breaks the association between the resource and the specified associated assets
/// </summary>
/// <param name="associatedAssets">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void ClearAssociatedAssetsForInfrastructureDeviceById( Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Reads the full current asset list first, because BreakAssociation needs the explicit child
	// Ids. A null or empty list makes no service call, so clearing a device with no assets is a
	// no-op.
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	// clear prior association
	Asset[] resources = GetAssociatedAssetsForInfrastructureDeviceById(infrastructureDeviceId, nsName, token, useHttps);
	// make sure that there is something to clear
	if (resources != null && resources.Length > 0)
	{
		// clear association
		service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForInfrastructureDevice" ), infrastructureDeviceId, ServiceHelper.BuildGuidsFromResources(resources));
	}
}

/// <summary>
/// This function breaks the association between the resource and the specified associated assets
/// </summary>
/// <param name="associatedAssets">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void RemoveAssociatedAssetsForInfrastructureDevice( Asset[] associatedAssets, InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Converts the resources to Ids before delegating. An empty array therefore reaches the Id
	// overload and is skipped there without a service call.
	RemoveAssociatedAssetsForInfrastructureDeviceById(ServiceHelper.BuildGuidsFromResources(associatedAssets), infrastructureDevice.Id, nsName, token, useHttps);
}

/// <summary>
/// This function breaks the association between the resource and the specified associated assets
/// </summary>
/// <param name="associatedAssets">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void RemoveAssociatedAssetsForInfrastructureDeviceById( Guid[] associatedAssetsIds, Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Ids are not checked against the current associations. Any Guid in the array is passed
	// straight to BreakAssociation, and duplicates are not removed.
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	// clear prior association
	if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
	{
		// clear association
		service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForInfrastructureDevice" ), infrastructureDeviceId, associatedAssetsIds);
	}
}

/// <summary>
/// This function creates an association between the resource and the specified associated assets
/// </summary>
/// <param name="associatedAssets">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void SetAssociatedAssetsForInfrastructureDevice( InfrastructureDevice infrastructureDevice, Asset associatedAssets, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Although this relation holds many assets, Set takes a single asset.
	SetAssociatedAssetsForInfrastructureDeviceById(infrastructureDevice.Id, associatedAssets.Id, nsName, token, useHttps);
}

/// <summary>
/// This function creates an association between the resource and the specified associated assets
/// </summary>
/// <param name="associatedAssets">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void SetAssociatedAssetsForInfrastructureDeviceById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Clearing first means Set replaces the whole asset list with just childId. For example, a
	// device linked to assets A and B ends up linked only to C after Set(C). Use FormAssociation
	// directly if you need to add an asset without dropping the others.
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	// clear any prior associations
	ClearAssociatedAssetsForInfrastructureDeviceById(parentId, nsName, token, useHttps);
	// save the new relationship GUIDs
	service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForInfrastructureDevice"), parentId, new Guid[] {childId});
}

/// <summary>
/// This function gets the resource assoiciated with the parent resource
/// </summary>
/// <param name="deviceResource">The resource that these associations are for</param>
public DepreciationSchedule GetBookDepreciationForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Returns at most one schedule, even though the underlying lookup yields an array.
	return GetBookDepreciationForInfrastructureDeviceById( infrastructureDevice.Id, nsName, token, useHttps);
}

/// <summary>
/// This function gets the resource associated with the parent resource
/// </summary>
/// <param name="deviceResource">The resource that these associations are for</param>
public DepreciationSchedule GetBookDepreciationForInfrastructureDeviceById( Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// call the base function that deals with resource arrays of any type and cast as type DepreciationSchedule
	DepreciationSchedule[] resources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(infrastructureDeviceId, "BookDepreciationForInfrastructureDevice", Type.GetType("LorveTra.InfrastructureDevice"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
	// call the base function that deals with resource arrays
	if (resources.Length > 0)
	{
		// When the service holds more than one book depreciation, only the first element is
		// returned. Which one is first depends on the order returned by
		// GetAssociatedResourcesForParent.
		return resources[0];
	}
	// Null means no book depreciation is linked. Callers such as the Clear method rely on this to
	// skip the break call.
	return null;
}

/// <summary>
/// This function breaks the association between the resource and the specified book depreciation
/// </summary>
/// <param name="bookDepreciation">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void ClearBookDepreciationForInfrastructureDevice( InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// A null device throws on the Id access before any service call.
	ClearBookDepreciationForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
}

/// <summary>
/// This function breaks the association between the resource and the specified book depreciation
/// </summary>
/// <param name="bookDepreciation">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void ClearBookDepreciationForInfrastructureDeviceById( Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Breaks only the schedule returned by the Get method, which is the first one. Any further
	// book depreciation links are left in place.
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	// clear prior association
	DepreciationSchedule resource = GetBookDepreciationForInfrastructureDeviceById(infrastructureDeviceId, nsName, token, useHttps);
	// make sure that there is something to clear
	if (resource != null)
	{
		// clear association
		service.BreakAssociation( EnumHelper.GetGuidForEnum( "BookDepreciationForInfrastructureDevice"), infrastructureDeviceId, new Guid[] {resource.Id });
	}
}

/// <summary>
/// This function creates an association between the resource and the specified book depreciation
/// </summary>
/// <param name="bookDepreciation">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void SetBookDepreciationForInfrastructureDevice( InfrastructureDevice infrastructureDevice, DepreciationSchedule bookDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Both objects must be non-null, since only their Ids are forwarded.
	SetBookDepreciationForInfrastructureDeviceById(infrastructureDevice.Id, bookDepreciation.Id, nsName, token, useHttps);
}

/// <summary>
/// This function creates an association between the resource and the specified book depreciation
/// </summary>
/// <param name="bookDepreciation">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void SetBookDepreciationForInfrastructureDeviceById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Clearing first keeps the book depreciation single-valued. Without it, FormAssociation would
	// add a second schedule, and Get would then return whichever comes first. The clear and the
	// form are separate calls, so a failure in between leaves the device with no schedule.
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	// clear any prior associations
	ClearBookDepreciationForInfrastructureDeviceById(parentId, nsName, token, useHttps);
	// save the new relationship GUIDs
	service.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForInfrastructureDevice"), parentId, new Guid[] {childId});
}

/// <summary>
/// This function gets the resource associated with the parent resource
/// </summary>
/// <param name="deviceResource">The resource that these associations are for</param>
public Department GetDepartmentOwnersForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Returns a single department, or null when none is linked.
	return GetDepartmentOwnersForInfrastructureDeviceById( infrastructureDevice.Id, nsName, token, useHttps);
}

/// <summary>
/// This function gets the resource associated with the parent resource
/// </summary>
/// <param name="deviceResource">The resource that these associations are for</param>
public Department GetDepartmentOwnersForInfrastructureDeviceById( Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// call the base function that deals with resource arrays of any type and cast as type Department
	Department[] resources = (Department[])ServiceHelper.GetAssociatedResourcesForParent(infrastructureDeviceId, "DepartmentOwnersForInfrastructureDevice", Type.GetType("LorveTra.InfrastructureDevice"), Type.GetType("LorveTra.Department"), nsName, token, useHttps);
	// call the base function that deals with resource arrays
	if (resources.Length > 0)
	{
		// Only the first department owner is returned, even if more are associated.
		return resources[0];
	}
	// Null signals "no department owner" and is what the Clear method tests for.
	return null;
}

/// <summary>
/// This function breaks the association between the resource and the specified department owners
/// </summary>
/// <param name="departmentOwners">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void ClearDepartmentOwnersForInfrastructureDevice( InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// A null device throws on the Id access.
	ClearDepartmentOwnersForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
}

/// <summary>
/// This function breaks the association between the resource and the specified department owners
/// </summary>
/// <param name="departmentOwners">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void ClearDepartmentOwnersForInfrastructureDeviceById( Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// A lookup round trip runs before the break, because the service needs the child Id. Nothing
	// is broken when the device has no department owner.
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	// clear prior association
	Department resource = GetDepartmentOwnersForInfrastructureDeviceById(infrastructureDeviceId, nsName, token, useHttps);
	// make sure that there is something to clear
	if (resource != null)
	{
		// clear association
		service.BreakAssociation( EnumHelper.GetGuidForEnum( "DepartmentOwnersForInfrastructureDevice"), infrastructureDeviceId, new Guid[] {resource.Id });
	}
}

/// <summary>
/// This function creates an association between the resource and the specified department owners
/// </summary>
/// <param name="departmentOwners">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void SetDepartmentOwnersForInfrastructureDevice( InfrastructureDevice infrastructureDevice, Department departmentOwners, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Only the Ids of both objects are used, and null arguments throw.
	SetDepartmentOwnersForInfrastructureDeviceById(infrastructureDevice.Id, departmentOwners.Id, nsName, token, useHttps);
}

/// <summary>
/// This function creates an association between the resource and the specified department owners
/// </summary>
/// <param name="departmentOwners">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void SetDepartmentOwnersForInfrastructureDeviceById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Replaces any existing department owner. The old link is broken before the new one is formed,
	// so a failing FormAssociation leaves the device without a department owner.
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	// clear any prior associations
	ClearDepartmentOwnersForInfrastructureDeviceById(parentId, nsName, token, useHttps);
	// save the new relationship GUIDs
	service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForInfrastructureDevice"), parentId, new Guid[] {childId});
}

/// <summary>
/// This function gets the resource associated with the parent resource
/// </summary>
/// <param name="deviceResource">The resource that these associations are for</param>
public DepreciationSchedule GetCustomDepreciationForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Uses the same DepreciationSchedule type as the book and tax variants. The relation name
	// string alone decides which link is read, so it must match the one used in Clear and Set.
	return GetCustomDepreciationForInfrastructureDeviceById( infrastructureDevice.Id, nsName, token, useHttps);
}

/// <summary>
/// This function gets the resource associated with the parent resource
/// </summary>
/// <param name="deviceResource">The resource that these associations are for</param>
public DepreciationSchedule GetCustomDepreciationForInfrastructureDeviceById( Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// call the base function that deals with resource arrays of any type and cast as type DepreciationSchedule
	DepreciationSchedule[] resources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(infrastructureDeviceId, "CustomDepreciationForInfrastructureDevice", Type.GetType("LorveTra.InfrastructureDevice"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
	// call the base function that deals with resource arrays
	if (resources.Length > 0)
	{
		// Only the first custom depreciation schedule is returned.
		return resources[0];
	}
	// Null means no custom schedule is linked.
	return null;
}

/// <summary>
/// This function breaks the association between the resource and the specified custom depreciation
/// </summary>
/// <param name="customDepreciation">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void ClearCustomDepreciationForInfrastructureDevice( InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// A null device throws on the Id access.
	ClearCustomDepreciationForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
}

/// <summary>
/// This function breaks the association between the resource and the specified custom depreciation
/// </summary>
/// <param name="customDepreciation">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void ClearCustomDepreciationForInfrastructureDeviceById( Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Only the first custom schedule, as found by the Get method, is unlinked.
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	// clear prior association
	DepreciationSchedule resource = GetCustomDepreciationForInfrastructureDeviceById(infrastructureDeviceId, nsName, token, useHttps);
	// make sure that there is something to clear
	if (resource != null)
	{
		// clear association
		service.BreakAssociation( EnumHelper.GetGuidForEnum( "CustomDepreciationForInfrastructureDevice"), infrastructureDeviceId, new Guid[] {resource.Id });
	}
}

/// <summary>
/// This function creates an association between the resource and the specified custom depreciation
/// </summary>
/// <param name="customDepreciation">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void SetCustomDepreciationForInfrastructureDevice( InfrastructureDevice infrastructureDevice, DepreciationSchedule customDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Null arguments throw, since only their Ids are forwarded.
	SetCustomDepreciationForInfrastructureDeviceById(infrastructureDevice.Id, customDepreciation.Id, nsName, token, useHttps);
}

/// <summary>
/// This function creates an association between the resource and the specified custom depreciation
/// </summary>
/// <param name="customDepreciation">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void SetCustomDepreciationForInfrastructureDeviceById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Clear-then-form keeps at most one custom schedule per device. The two steps are not atomic.
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	// clear any prior associations
	ClearCustomDepreciationForInfrastructureDeviceById(parentId, nsName, token, useHttps);
	// save the new relationship GUIDs
	service.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForInfrastructureDevice"), parentId, new Guid[] {childId});
}

/// <summary>
/// This function gets the resource associated with the parent resource
/// </summary>
/// <param name="deviceResource">The resource that these associations are for</param>
public Location GetLocationForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Returns one location, or null when none is linked.
	return GetLocationForInfrastructureDeviceById( infrastructureDevice.Id, nsName, token, useHttps);
}

/// <summary>
/// This function gets the resource associated with the parent resource
/// </summary>
/// <param name="deviceResource">The resource that these associations are for</param>
public Location GetLocationForInfrastructureDeviceById( Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// call the base function that deals with resource arrays of any type and cast as type Location
	Location[] resources = (Location[])ServiceHelper.GetAssociatedResourcesForParent(infrastructureDeviceId, "LocationForInfrastructureDevice", Type.GetType("LorveTra.InfrastructureDevice"), Type.GetType("LorveTra.Location"), nsName, token, useHttps);
	// call the base function that deals with resource arrays
	if (resources.Length > 0)
	{
		// Only the first location is returned, even if the service reports several.
		return resources[0];
	}
	// Null means the device has no location. Clear depends on this to avoid an empty break.
	return null;
}

/// <summary>
/// This function breaks the association between the resource and the specified location
/// </summary>
/// <param name="location">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void ClearLocationForInfrastructureDevice( InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// A null device throws on the Id access.
	ClearLocationForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
}

/// <summary>
/// This function breaks the association between the resource and the specified location
/// </summary>
/// <param name="location">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void ClearLocationForInfrastructureDeviceById( Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Breaks only the first location, the one the Get method returns.
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	// clear prior association
	Location resource = GetLocationForInfrastructureDeviceById(infrastructureDeviceId, nsName, token, useHttps);
	// make sure that there is something to clear
	if (resource != null)
	{
		// clear association
		service.BreakAssociation( EnumHelper.GetGuidForEnum( "LocationForInfrastructureDevice"), infrastructureDeviceId, new Guid[] {resource.Id });
	}
}

/// <summary>
/// This function creates an association between the resource and the specified location
/// </summary>
/// <param name="location">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void SetLocationForInfrastructureDevice( InfrastructureDevice infrastructureDevice, Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Null device or location throws before any service call.
	SetLocationForInfrastructureDeviceById(infrastructureDevice.Id, location.Id, nsName, token, useHttps);
}

/// <summary>
/// This function creates an association between the resource and the specified location
/// </summary>
/// <param name="location">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void SetLocationForInfrastructureDeviceById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Setting a location removes the previous one first, so the device keeps at most one. A
	// failing form step leaves it with none.
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	// clear any prior associations
	ClearLocationForInfrastructureDeviceById(parentId, nsName, token, useHttps);
	// save the new relationship GUIDs
	service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForInfrastructureDevice"), parentId, new Guid[] {childId});
}

/// <summary>
/// This function gets the array of resources which are associated to the specified device
/// </summary>
/// <param name="deviceResource">The resource that these associations are for</param>
public Computer[] GetVirtualManagerManagesVirtualHostsForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Returns the whole list of managed virtual hosts, with no reduction to the first element.
	return GetVirtualManagerManagesVirtualHostsForInfrastructureDeviceById( infrastructureDevice.Id, nsName, token, useHttps);
}

/// <summary>
/// This function gets the array of resources which are associated to the specified device
/// </summary>
/// <param name="deviceResource">The resource that these associations are for</param>
public Computer[] GetVirtualManagerManagesVirtualHostsForInfrastructureDeviceById( Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// call the base function that deals with resource arrays of any type and cast as type Computer
	return (Computer[])ServiceHelper.GetAssociatedResourcesForParent( infrastructureDeviceId, "VirtualManagerManagesVirtualHostsForInfrastructureDevice", Type.GetType("LorveTra.InfrastructureDevice"), Type.GetType("LorveTra.Computer"), nsName, token, useHttps);
}

/// <summary>
/// This function breaks the association between the resource and the specified virtual manager manages virtual hosts
/// </summary>
/// <param name="virtualManagerManagesVirtualHosts">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void ClearVirtualManagerManagesVirtualHostsForInfrastructureDevice( InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Removes every managed host link, not a chosen subset.
	ClearVirtualManagerManagesVirtualHostsForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
}

/// <summary>
/// This function breaks the association between the resource and the specified virtual manager manages virtual hosts
/// </summary>
/// <param name="virtualManagerManagesVirtualHosts">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void ClearVirtualManagerManagesVirtualHostsForInfrastructureDeviceById( Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Needs the current host list to build the Id array for BreakAssociation. A null or empty list
	// skips the service call.
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	// clear prior association
	Computer[] resources = GetVirtualManagerManagesVirtualHostsForInfrastructureDeviceById(infrastructureDeviceId, nsName, token, useHttps);
	// make sure that there is something to clear
	if (resources != null && resources.Length > 0)
	{
		// clear association
		service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForInfrastructureDevice" ), infrastructureDeviceId, ServiceHelper.BuildGuidsFromResources(resources));
	}
}

/// <summary>
/// This function breaks the association between the resource and the specified virtual manager manages virtual hosts
/// </summary>
/// <param name="virtualManagerManagesVirtualHosts">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void RemoveVirtualManagerManagesVirtualHostsForInfrastructureDevice( Computer[] virtualManagerManagesVirtualHosts, InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// The resources are turned into Ids here, and the Id overload skips the call when the array is
	// empty.
	RemoveVirtualManagerManagesVirtualHostsForInfrastructureDeviceById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), infrastructureDevice.Id, nsName, token, useHttps);
}

/// <summary>
/// This function breaks the association between the resource and the specified virtual manager manages virtual hosts
/// </summary>
/// <param name="virtualManagerManagesVirtualHosts">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void RemoveVirtualManagerManagesVirtualHostsForInfrastructureDeviceById( Guid[] virtualManagerManagesVirtualHostsIds, Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// The Ids are sent unchecked, so hosts not currently linked are passed to the service as they
	// are.
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	// clear prior association
	if (virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0)
	{
		// clear association
		service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForInfrastructureDevice" ), infrastructureDeviceId, virtualManagerManagesVirtualHostsIds);
	}
}

/// <summary>
/// This function creates an association between the resource and the specified virtual manager manages virtual hosts
/// </summary>
/// <param name="virtualManagerManagesVirtualHosts">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void SetVirtualManagerManagesVirtualHostsForInfrastructureDevice( InfrastructureDevice infrastructureDevice, Computer virtualManagerManagesVirtualHosts, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Takes one host even though the relation is a list.
	SetVirtualManagerManagesVirtualHostsForInfrastructureDeviceById(infrastructureDevice.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
}

/// <summary>
/// This function creates an association between the resource and the specified virtual manager manages virtual hosts
/// </summary>
/// <param name="virtualManagerManagesVirtualHosts">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void SetVirtualManagerManagesVirtualHostsForInfrastructureDeviceById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// The clear makes Set replace all managed hosts with just childId. For example, hosts H1 and
	// H2 become only H3 after Set(H3).
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	// clear any prior associations
	ClearVirtualManagerManagesVirtualHostsForInfrastructureDeviceById(parentId, nsName, token, useHttps);
	// save the new relationship GUIDs
	service.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForInfrastructureDevice"), parentId, new Guid[] {childId});
}

/// <summary>
/// This function gets the resource associated with the parent resource
/// </summary>
/// <param name="deviceResource">The resource that these associations are for</param>
public DepreciationSchedule GetTaxDepreciationForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Returns a single tax depreciation schedule, or null. The relation name string must stay
	// identical across the Get, Clear and Set methods.
	return GetTaxDepreciationForInfrastructureDeviceById( infrastructureDevice.Id, nsName, token, useHttps);
}

/// <summary>
/// This function gets the resource associated with the parent resource
/// </summary>
/// <param name="deviceResource">The resource that these associations are for</param>
public DepreciationSchedule GetTaxDepreciationForInfrastructureDeviceById( Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// call the base function that deals with resource arrays of any type and cast as type DepreciationSchedule
	DepreciationSchedule[] resources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(infrastructureDeviceId, "TaxDepreciationForInfrastructureDevice", Type.GetType("LorveTra.InfrastructureDevice"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
	// call the base function that deals with resource arrays
	if (resources.Length > 0)
	{
		// Only the first tax schedule is returned.
		return resources[0];
	}
	// Null means no tax schedule is linked.
	return null;
}

/// <summary>
/// This function breaks the association between the resource and the specified tax depreciation
/// </summary>
/// <param name="taxDepreciation">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void ClearTaxDepreciationForInfrastructureDevice( InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// A null device throws on the Id access.
	ClearTaxDepreciationForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
}

/// <summary>
/// This function breaks the association between the resource and the specified tax depreciation
/// </summary>
/// <param name="taxDepreciation">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void ClearTaxDepreciationForInfrastructureDeviceById( Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Breaks only the first tax schedule found. Nothing is sent when none is linked.
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	// clear prior association
	DepreciationSchedule resource = GetTaxDepreciationForInfrastructureDeviceById(infrastructureDeviceId, nsName, token, useHttps);
	// make sure that there is something to clear
	if (resource != null)
	{
		// clear association
		service.BreakAssociation( EnumHelper.GetGuidForEnum( "TaxDepreciationForInfrastructureDevice"), infrastructureDeviceId, new Guid[] {resource.Id });
	}
}

/// <summary>
/// This function creates an association between the resource and the specified tax depreciation
/// </summary>
/// <param name="taxDepreciation">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void SetTaxDepreciationForInfrastructureDevice( InfrastructureDevice infrastructureDevice, DepreciationSchedule taxDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Null arguments throw, since only their Ids are forwarded.
	SetTaxDepreciationForInfrastructureDeviceById(infrastructureDevice.Id, taxDepreciation.Id, nsName, token, useHttps);
}

/// <summary>
/// This function creates an association between the resource and the specified tax depreciation
/// </summary>
/// <param name="taxDepreciation">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void SetTaxDepreciationForInfrastructureDeviceById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Replaces the existing tax schedule. The clear and the form are separate calls, so a failure
	// in between leaves none.
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	// clear any prior associations
	ClearTaxDepreciationForInfrastructureDeviceById(parentId, nsName, token, useHttps);
	// save the new relationship GUIDs
	service.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForInfrastructureDevice"), parentId, new Guid[] {childId});
}

/// <summary>
/// This function gets the array of resources which are associated to the specified device
/// </summary>
/// <param name="deviceResource">The resource that these associations are for</param>
public CostCenter[] GetCostCenterForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Cost centers are list-valued, so the full array is returned.
	return GetCostCenterForInfrastructureDeviceById( infrastructureDevice.Id, nsName, token, useHttps);
}

/// <summary>
/// This function gets the array of resources which are associated to the specified device
/// </summary>
/// <param name="deviceResource">The resource that these associations are for</param>
public CostCenter[] GetCostCenterForInfrastructureDeviceById( Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// call the base function that deals with resource arrays of any type and cast as type CostCenter
	return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent( infrastructureDeviceId, "CostCenterForInfrastructureDevice", Type.GetType("LorveTra.InfrastructureDevice"), Type.GetType("LorveTra.CostCenter"), nsName, token, useHttps);
}

/// <summary>
/// This function breaks the association between the resource and the specified cost center
/// </summary>
/// <param name="costCenter">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void ClearCostCenterForInfrastructureDevice( InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Clears every cost center link.
	ClearCostCenterForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
}

/// <summary>
/// This function breaks the association between the resource and the specified cost center
/// </summary>
/// <param name="costCenter">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void ClearCostCenterForInfrastructureDeviceById( Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Reads all current cost centers to collect their Ids. No call is made when there are none.
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	// clear prior association
	CostCenter[] resources = GetCostCenterForInfrastructureDeviceById(infrastructureDeviceId, nsName, token, useHttps);
	// make sure that there is something to clear
	if (resources != null && resources.Length > 0)
	{
		// clear association
		service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForInfrastructureDevice" ), infrastructureDeviceId, ServiceHelper.BuildGuidsFromResources(resources));
	}
}

/// <summary>
/// This function breaks the association between the resource and the specified cost center
/// </summary>
/// <param name="costCenter">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void RemoveCostCenterForInfrastructureDevice( CostCenter[] costCenter, InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// An empty array results in no service call once it reaches the Id overload.
	RemoveCostCenterForInfrastructureDeviceById(ServiceHelper.BuildGuidsFromResources(costCenter), infrastructureDevice.Id, nsName, token, useHttps);
}

/// <summary>
/// This function breaks the association between the resource and the specified cost center
/// </summary>
/// <param name="costCenter">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void RemoveCostCenterForInfrastructureDeviceById( Guid[] costCenterIds, Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Only the given Ids are broken, without checking whether they are linked.
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	// clear prior association
	if (costCenterIds != null && costCenterIds.Length > 0)
	{
		// clear association
		service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForInfrastructureDevice" ), infrastructureDeviceId, costCenterIds);
	}
}

/// <summary>
/// This function creates an association between the resource and the specified cost center
/// </summary>
/// <param name="costCenter">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void SetCostCenterForInfrastructureDevice( InfrastructureDevice infrastructureDevice, CostCenter costCenter, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Null device or cost center throws on the Id access.
	SetCostCenterForInfrastructureDeviceById(infrastructureDevice.Id, costCenter.Id, nsName, token, useHttps);
}

/// <summary>
/// This function creates an association between the resource and the specified cost center
/// </summary>
/// <param name="costCenter">The child of the relationship</param>
/// <param name="infrastructureDevice">The parent of the relationship</param>
public void SetCostCenterForInfrastructureDeviceById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// Set drops every existing cost center before linking childId, so the device ends up with
	// exactly one.
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	// clear any prior associations
	ClearCostCenterForInfrastructureDeviceById(parentId, nsName, token, useHttps);
	// save the new relationship GUIDs
	service.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForInfrastructureDevice"), parentId, new Guid[] {childId});
}}
}
