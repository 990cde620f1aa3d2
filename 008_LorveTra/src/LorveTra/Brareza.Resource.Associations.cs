/*
 * Reads and rewrites the links between a NetworkAttachedStorage resource and its related resources
 * through the resource model service, one relationship at a time. Each relationship is keyed by a
 * name string. Reads pass that string to ServiceHelper.GetAssociatedResourcesForParent, and writes
 * turn it into a Guid with EnumHelper.GetGuidForEnum for BreakAssociation and FormAssociation.
 * Single-valued relationships (location, tax depreciation, catalog item, status) offer Get, Clear
 * and Set, while list-valued ones (virtual hosts, cost centers, changes, problems) also offer
 * Remove. Every Set runs the matching Clear before forming the new link. Overloads taking resource
 * objects only unwrap Id and delegate to the ById form.
 */
#region Using Directives
using System;
#endregion

namespace LorveTra {
public partial class ResourceService {
#region Associations for this type
/// <summary>
/// Treats the location link as single-valued: the service may hand back an array, but only its
/// first element is returned, and null is returned when the array is empty.
/// </summary>
public Location GetLocationForNetworkAttachedStorageById(Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	// The association name, parent type and child type together select what the helper fetches;
	// the result is cast to Location[], so the helper must build an array of that element type or
	// the cast throws InvalidCastException.
	Location[] assocResources = (Location[]) ServiceHelper.GetAssociatedResourcesForParent(networkAttachedStorageId, "LocationForNetworkAttachedStorage", typeof(NetworkAttachedStorage), typeof(Location), nsName, token, useHttps);
	// With two linked locations [X, Y] this returns X and never surfaces Y, which also means the
	// Clear below only ever breaks X.
	if(assocResources.Length > 0)
		return assocResources[0];

	return null;
}

/// <summary>
/// Unwraps the Id and delegates; a null networkAttachedStorage throws NullReferenceException here
/// before any service call is made.
/// </summary>
public void ClearLocationForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	ClearLocationForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
}

/// <summary>
/// Reads the current link before breaking it, because BreakAssociation needs the child Guid and
/// only the NAS Id is supplied; when nothing is linked, no break is sent.
/// </summary>
public void ClearLocationForNetworkAttachedStorageById(Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
	// This lookup is a separate service round trip from the GetService call above, so a Clear
	// costs one read plus at most one write.
	Location assocAsset = GetLocationForNetworkAttachedStorageById(networkAttachedStorageId, nsName, token, useHttps);
	// Skipping the break on null makes Clear a no-op for an unlinked NAS, so calling it twice in a
	// row is harmless.
	if(assocAsset != null)
		rm.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForNetworkAttachedStorage"), networkAttachedStorageId, new Guid[] { assocAsset.Id });
}

/// <summary>
/// Both arguments are dereferenced for their Id, so neither networkAttachedStorage nor location may
/// be null.
/// </summary>
public void SetLocationForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	SetLocationForNetworkAttachedStorageById(networkAttachedStorage.Id, location.Id, nsName, token, useHttps);
}

/// <summary>
/// Replaces the location: any existing link is broken first, then the new one is formed. If
/// FormAssociation fails, the clear has already been applied and the NAS is left with no location.
/// </summary>
public void SetLocationForNetworkAttachedStorageById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
	// Clearing before forming keeps the single-valued view consistent; without it a second Set
	// would add a second child, and Get would report whichever the service lists first.
	ClearLocationForNetworkAttachedStorageById(parentId, nsName, token, useHttps);
	// The child Guid is wrapped in a one-element array because FormAssociation takes a list of
	// children even for single links.
	rm.FormAssociation(EnumHelper.GetGuidForEnum("LocationForNetworkAttachedStorage"), parentId, new Guid[] { childId });
}

/// <summary>
/// List-valued relationship: returns every linked Computer rather than just the first.
/// </summary>
public Computer[] GetVirtualManagerManagesVirtualHostsForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	 return GetVirtualManagerManagesVirtualHostsForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
}

/// <summary>
/// Returns the helper's array as is, after the cast, so callers get whatever the helper yields for
/// an unlinked NAS, with no conversion to null or empty here.
/// </summary>
public Computer[] GetVirtualManagerManagesVirtualHostsForNetworkAttachedStorageById(Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	 return (Computer[]) ServiceHelper.GetAssociatedResourcesForParent(networkAttachedStorageId, "VirtualManagerManagesVirtualHostsForNetworkAttachedStorage", typeof(NetworkAttachedStorage), typeof(Computer), nsName, token, useHttps);
}

public void ClearVirtualManagerManagesVirtualHostsForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	 ClearVirtualManagerManagesVirtualHostsForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
}

/// <summary>
/// Breaks every current virtual-host link in one BreakAssociation call, using the Guids collected
/// from the fetched resources.
/// </summary>
public void ClearVirtualManagerManagesVirtualHostsForNetworkAttachedStorageById(Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
	Computer[] assocAssets = GetVirtualManagerManagesVirtualHostsForNetworkAttachedStorageById(networkAttachedStorageId, nsName, token, useHttps);
	// The null and length checks mean no break request is sent when nothing is linked.
	if(assocAssets != null && assocAssets.Length > 0) 
	{
		// BuildGuidsFromResources turns the fetched Computer objects into the Guid list
		// BreakAssociation expects, so the break covers exactly what the read returned.
		rm.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForNetworkAttachedStorage"), networkAttachedStorageId, ServiceHelper.BuildGuidsFromResources(assocAssets));
	}
}

/// <summary>
/// Removes only the given hosts and leaves the other links in place; the array is converted to
/// Guids before the call.
/// </summary>
public void RemoveVirtualManagerManagesVirtualHostsForNetworkAttachedStorage(Computer[] virtualManagerManagesVirtualHosts, NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	RemoveVirtualManagerManagesVirtualHostsForNetworkAttachedStorageById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), networkAttachedStorage.Id, nsName, token, useHttps);
}

/// <summary>
/// Unlike Clear, this does not read current links; it breaks exactly the Guids supplied, so an Id
/// that is not linked is passed to the service as given.
/// </summary>
public void RemoveVirtualManagerManagesVirtualHostsForNetworkAttachedStorageById(Guid[] virtualManagerManagesVirtualHostsIds, Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{ 
	// The service is obtained before the emptiness check, so even a call with no Ids performs the
	// GetService step.
	Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
	// Null or empty input is a no-op rather than an error.
	if(virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0) 
	{
		rm.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForNetworkAttachedStorage"), networkAttachedStorageId, virtualManagerManagesVirtualHostsIds);
	}
}

/// <summary>
/// Takes a single Computer even though the relationship is list-valued; see the ById form for the
/// effect on existing links.
/// </summary>
public void SetVirtualManagerManagesVirtualHostsForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, Computer virtualManagerManagesVirtualHosts, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	SetVirtualManagerManagesVirtualHostsForNetworkAttachedStorageById(networkAttachedStorage.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
}

/// <summary>
/// Because Clear runs first, this replaces the whole list with one host: with hosts [A, B] linked,
/// setting C breaks A and B and then forms C, leaving [C]. Use FormAssociation directly or avoid
/// Set to add without dropping others.
/// </summary>
public void SetVirtualManagerManagesVirtualHostsForNetworkAttachedStorageById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
	// Clear issues its own GetService call, so this method holds a second service reference
	// obtained independently of the one Clear uses.
	ClearVirtualManagerManagesVirtualHostsForNetworkAttachedStorageById(parentId, nsName, token, useHttps);
	// Forms only the one new child; the earlier clear guarantees it is the sole remaining link.
	rm.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForNetworkAttachedStorage"), parentId, new Guid[] { childId });
}

/// <summary>
/// Tax depreciation is single-valued, following the same first-or-null pattern as location.
/// </summary>
public DepreciationSchedule GetTaxDepreciationForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	return GetTaxDepreciationForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
}

/// <summary>
/// Cast target is DepreciationSchedule[]; an empty result yields null, and with several results
/// only the first is returned.
/// </summary>
public DepreciationSchedule GetTaxDepreciationForNetworkAttachedStorageById(Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	 DepreciationSchedule[] assocResources = (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(networkAttachedStorageId, "TaxDepreciationForNetworkAttachedStorage", typeof(NetworkAttachedStorage), typeof(DepreciationSchedule), nsName, token, useHttps);
	if(assocResources.Length > 0)
		return assocResources[0];

	return null;
}

public void ClearTaxDepreciationForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	ClearTaxDepreciationForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
}

/// <summary>
/// Reads the current schedule to learn its Id, then breaks only that link; nothing is sent when
/// none is linked.
/// </summary>
public void ClearTaxDepreciationForNetworkAttachedStorageById(Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
	DepreciationSchedule assocAsset = GetTaxDepreciationForNetworkAttachedStorageById(networkAttachedStorageId, nsName, token, useHttps);
	if(assocAsset != null)
		rm.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForNetworkAttachedStorage"), networkAttachedStorageId, new Guid[] { assocAsset.Id });
}

/// <summary>
/// Dereferences both arguments for their Id, so both must be non-null.
/// </summary>
public void SetTaxDepreciationForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, DepreciationSchedule taxDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	SetTaxDepreciationForNetworkAttachedStorageById(networkAttachedStorage.Id, taxDepreciation.Id, nsName, token, useHttps);
}

/// <summary>
/// Clear then form, so after success exactly the given schedule is linked under this association
/// name.
/// </summary>
public void SetTaxDepreciationForNetworkAttachedStorageById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
	ClearTaxDepreciationForNetworkAttachedStorageById(parentId, nsName, token, useHttps);
	rm.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForNetworkAttachedStorage"), parentId, new Guid[] { childId });
}

/// <summary>
/// Cost centers are list-valued; all linked CostCenter resources are returned.
/// </summary>
public CostCenter[] GetCostCenterForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	 return GetCostCenterForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
}

/// <summary>
/// Same association string is used by the Clear, Remove and Set methods below; if it changes here
/// it must change in all four places or reads and writes would target different relationships.
/// </summary>
public CostCenter[] GetCostCenterForNetworkAttachedStorageById(Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	 return (CostCenter[]) ServiceHelper.GetAssociatedResourcesForParent(networkAttachedStorageId, "CostCenterForNetworkAttachedStorage", typeof(NetworkAttachedStorage), typeof(CostCenter), nsName, token, useHttps);
}

public void ClearCostCenterForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	 ClearCostCenterForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
}

/// <summary>
/// Breaks all linked cost centers in one request; an unlinked NAS causes only the read.
/// </summary>
public void ClearCostCenterForNetworkAttachedStorageById(Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
	CostCenter[] assocAssets = GetCostCenterForNetworkAttachedStorageById(networkAttachedStorageId, nsName, token, useHttps);
	if(assocAssets != null && assocAssets.Length > 0) 
	{
		rm.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkAttachedStorage"), networkAttachedStorageId, ServiceHelper.BuildGuidsFromResources(assocAssets));
	}
}

/// <summary>
/// For a NAS linked to [A, B], removing [A] breaks only A and leaves [B].
/// </summary>
public void RemoveCostCenterForNetworkAttachedStorage(CostCenter[] costCenter, NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	RemoveCostCenterForNetworkAttachedStorageById(ServiceHelper.BuildGuidsFromResources(costCenter), networkAttachedStorage.Id, nsName, token, useHttps);
}

/// <summary>
/// Breaks exactly the supplied cost-center Guids without first checking which are linked.
/// </summary>
public void RemoveCostCenterForNetworkAttachedStorageById(Guid[] costCenterIds, Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{ 
	Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
	if(costCenterIds != null && costCenterIds.Length > 0) 
	{
		rm.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkAttachedStorage"), networkAttachedStorageId, costCenterIds);
	}
}

/// <summary>
/// Replaces all cost centers with the one given, since the ById form clears first.
/// </summary>
public void SetCostCenterForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, CostCenter costCenter, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	SetCostCenterForNetworkAttachedStorageById(networkAttachedStorage.Id, costCenter.Id, nsName, token, useHttps);
}

/// <summary>
/// With [A, B] linked, setting C leaves only [C]; there is no method here that adds a cost center
/// while keeping existing ones.
/// </summary>
public void SetCostCenterForNetworkAttachedStorageById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
	// The clear reads and breaks all current links before the single new link is formed.
	ClearCostCenterForNetworkAttachedStorageById(parentId, nsName, token, useHttps);
	rm.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkAttachedStorage"), parentId, new Guid[] { childId });
}

/// <summary>
/// Catalog item is single-valued; returns the first linked FixedAssetCatalogItem or null.
/// </summary>
public FixedAssetCatalogItem GetAssociatedCatalogItemForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	return GetAssociatedCatalogItemForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
}

/// <summary>
/// An empty result array gives null, so callers must handle a NAS without a catalog item.
/// </summary>
public FixedAssetCatalogItem GetAssociatedCatalogItemForNetworkAttachedStorageById(Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	 FixedAssetCatalogItem[] assocResources = (FixedAssetCatalogItem[]) ServiceHelper.GetAssociatedResourcesForParent(networkAttachedStorageId, "AssociatedCatalogItemForNetworkAttachedStorage", typeof(NetworkAttachedStorage), typeof(FixedAssetCatalogItem), nsName, token, useHttps);
	if(assocResources.Length > 0)
		return assocResources[0];

	return null;
}

public void ClearAssociatedCatalogItemForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	ClearAssociatedCatalogItemForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
}

/// <summary>
/// Fetches the current catalog item to obtain its Id, then breaks that one link if any.
/// </summary>
public void ClearAssociatedCatalogItemForNetworkAttachedStorageById(Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
	FixedAssetCatalogItem assocAsset = GetAssociatedCatalogItemForNetworkAttachedStorageById(networkAttachedStorageId, nsName, token, useHttps);
	if(assocAsset != null)
		rm.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForNetworkAttachedStorage"), networkAttachedStorageId, new Guid[] { assocAsset.Id });
}

/// <summary>
/// Both objects must be non-null because only their Id values are forwarded.
/// </summary>
public void SetAssociatedCatalogItemForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, FixedAssetCatalogItem associatedCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	SetAssociatedCatalogItemForNetworkAttachedStorageById(networkAttachedStorage.Id, associatedCatalogItem.Id, nsName, token, useHttps);
}

/// <summary>
/// Clear then form; if the form call fails, the old catalog item is already unlinked.
/// </summary>
public void SetAssociatedCatalogItemForNetworkAttachedStorageById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
	ClearAssociatedCatalogItemForNetworkAttachedStorageById(parentId, nsName, token, useHttps);
	rm.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForNetworkAttachedStorage"), parentId, new Guid[] { childId });
}

/// <summary>
/// Status is single-valued; the returned value is the first linked FixedAssetStatusResourceType, or
/// null.
/// </summary>
public FixedAssetStatusResourceType GetStatusForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	return GetStatusForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
}

/// <summary>
/// An empty result gives null; with several linked statuses only the first is visible.
/// </summary>
public FixedAssetStatusResourceType GetStatusForNetworkAttachedStorageById(Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	 FixedAssetStatusResourceType[] assocResources = (FixedAssetStatusResourceType[]) ServiceHelper.GetAssociatedResourcesForParent(networkAttachedStorageId, "StatusForNetworkAttachedStorage", typeof(NetworkAttachedStorage), typeof(FixedAssetStatusResourceType), nsName, token, useHttps);
	if(assocResources.Length > 0)
		return assocResources[0];

	return null;
}

public void ClearStatusForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	ClearStatusForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
}

/// <summary>
/// Breaks only the status returned by the Get above, so when several are linked the others remain.
/// </summary>
public void ClearStatusForNetworkAttachedStorageById(Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
	FixedAssetStatusResourceType assocAsset = GetStatusForNetworkAttachedStorageById(networkAttachedStorageId, nsName, token, useHttps);
	if(assocAsset != null)
		rm.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForNetworkAttachedStorage"), networkAttachedStorageId, new Guid[] { assocAsset.Id });
}

/// <summary>
/// Passes only the Id values of both arguments to the ById form.
/// </summary>
public void SetStatusForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, FixedAssetStatusResourceType status, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	SetStatusForNetworkAttachedStorageById(networkAttachedStorage.Id, status.Id, nsName, token, useHttps);
}

/// <summary>
/// Clearing first means the NAS ends up with exactly this status under normal completion.
/// </summary>
public void SetStatusForNetworkAttachedStorageById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
	ClearStatusForNetworkAttachedStorageById(parentId, nsName, token, useHttps);
	rm.FormAssociation(EnumHelper.GetGuidForEnum("StatusForNetworkAttachedStorage"), parentId, new Guid[] { childId });
}

/// <summary>
/// Service desk changes are list-valued; the full array is returned.
/// </summary>
public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	 return GetServiceDeskChangesAffectingResourceForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
}

/// <summary>
/// The helper result is cast to ServiceDeskChange[] and returned unchanged.
/// </summary>
public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForNetworkAttachedStorageById(Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	 return (ServiceDeskChange[]) ServiceHelper.GetAssociatedResourcesForParent(networkAttachedStorageId, "ServiceDeskChangesAffectingResourceForNetworkAttachedStorage", typeof(NetworkAttachedStorage), typeof(ServiceDeskChange), nsName, token, useHttps);
}

public void ClearServiceDeskChangesAffectingResourceForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	 ClearServiceDeskChangesAffectingResourceForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
}

/// <summary>
/// Breaks every linked change in one request after a read; no break is sent when the read is empty.
/// </summary>
public void ClearServiceDeskChangesAffectingResourceForNetworkAttachedStorageById(Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
	ServiceDeskChange[] assocAssets = GetServiceDeskChangesAffectingResourceForNetworkAttachedStorageById(networkAttachedStorageId, nsName, token, useHttps);
	if(assocAssets != null && assocAssets.Length > 0) 
	{
		rm.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForNetworkAttachedStorage"), networkAttachedStorageId, ServiceHelper.BuildGuidsFromResources(assocAssets));
	}
}

/// <summary>
/// Removes the listed changes only; other linked changes remain.
/// </summary>
public void RemoveServiceDeskChangesAffectingResourceForNetworkAttachedStorage(ServiceDeskChange[] serviceDeskChangesAffectingResource, NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	RemoveServiceDeskChangesAffectingResourceForNetworkAttachedStorageById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), networkAttachedStorage.Id, nsName, token, useHttps);
}

/// <summary>
/// The supplied Guids are sent as given, without checking against the current links.
/// </summary>
public void RemoveServiceDeskChangesAffectingResourceForNetworkAttachedStorageById(Guid[] serviceDeskChangesAffectingResourceIds, Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{ 
	Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
	if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) 
	{
		rm.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForNetworkAttachedStorage"), networkAttachedStorageId, serviceDeskChangesAffectingResourceIds);
	}
}

/// <summary>
/// Despite taking one change, this replaces the whole list of linked changes with it.
/// </summary>
public void SetServiceDeskChangesAffectingResourceForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	SetServiceDeskChangesAffectingResourceForNetworkAttachedStorageById(networkAttachedStorage.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
}

/// <summary>
/// Clear then form, so all previously linked changes are dropped before the given one is linked.
/// </summary>
public void SetServiceDeskChangesAffectingResourceForNetworkAttachedStorageById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
	// This clear breaks every current change link, not just one.
	ClearServiceDeskChangesAffectingResourceForNetworkAttachedStorageById(parentId, nsName, token, useHttps);
	rm.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForNetworkAttachedStorage"), parentId, new Guid[] { childId });
}

/// <summary>
/// Service desk problems are list-valued; every linked problem is returned.
/// </summary>
public ServiceDeskProblem[] GetServiceDeskProblemsForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	 return GetServiceDeskProblemsForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
}

/// <summary>
/// The association string and child type here must match those used by the Clear, Remove and Set
/// methods below.
/// </summary>
public ServiceDeskProblem[] GetServiceDeskProblemsForNetworkAttachedStorageById(Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	 return (ServiceDeskProblem[]) ServiceHelper.GetAssociatedResourcesForParent(networkAttachedStorageId, "ServiceDeskProblemsForNetworkAttachedStorage", typeof(NetworkAttachedStorage), typeof(ServiceDeskProblem), nsName, token, useHttps);
}

public void ClearServiceDeskProblemsForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	 ClearServiceDeskProblemsForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
}

/// <summary>
/// Reads all linked problems and breaks them together; an empty read results in no write.
/// </summary>
public void ClearServiceDeskProblemsForNetworkAttachedStorageById(Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
	ServiceDeskProblem[] assocAssets = GetServiceDeskProblemsForNetworkAttachedStorageById(networkAttachedStorageId, nsName, token, useHttps);
	if(assocAssets != null && assocAssets.Length > 0) 
	{
		rm.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForNetworkAttachedStorage"), networkAttachedStorageId, ServiceHelper.BuildGuidsFromResources(assocAssets));
	}
}

/// <summary>
/// For problems [P, Q], removing [P] leaves [Q].
/// </summary>
public void RemoveServiceDeskProblemsForNetworkAttachedStorage(ServiceDeskProblem[] serviceDeskProblems, NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	RemoveServiceDeskProblemsForNetworkAttachedStorageById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), networkAttachedStorage.Id, nsName, token, useHttps);
}

/// <summary>
/// Null or empty Ids make this a no-op after GetService; otherwise exactly those links are broken.
/// </summary>
public void RemoveServiceDeskProblemsForNetworkAttachedStorageById(Guid[] serviceDeskProblemsIds, Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{ 
	Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
	if(serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) 
	{
		rm.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForNetworkAttachedStorage"), networkAttachedStorageId, serviceDeskProblemsIds);
	}
}

/// <summary>
/// Replaces every linked problem with the single one given.
/// </summary>
public void SetServiceDeskProblemsForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	SetServiceDeskProblemsForNetworkAttachedStorageById(networkAttachedStorage.Id, serviceDeskProblems.Id, nsName, token, useHttps);
}

/// <summary>
/// Order matters: clearing after forming would break the new link too, so the clear must precede
/// the form.
/// </summary>
public void SetServiceDeskProblemsForNetworkAttachedStorageById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
{
	Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
	// Breaks all current problem links so the following form leaves exactly one.
	ClearServiceDeskProblemsForNetworkAttachedStorageById(parentId, nsName, token, useHttps);
	rm.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForNetworkAttachedStorage"), parentId, new Guid[] { childId });
}
#endregion
}
}
