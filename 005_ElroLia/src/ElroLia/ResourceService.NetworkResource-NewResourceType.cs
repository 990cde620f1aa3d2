/*
 * Links network resources to their related resources through a remote resource model service, and
 * loads, saves and deletes NewResourceType records. Each relation has Get, Clear and Set methods,
 * plus Remove for the two multi-valued relations; the overloads that take objects only read the Id
 * and call the matching ById method. Every call opens its own service with
 * ServiceHelper.GetService from nsName, token and useHttps, so every method takes the same three
 * trailing arguments. Relations are named by strings that EnumHelper turns into GUIDs, and Set
 * calls Clear before FormAssociation, so a Set replaces what is there rather than adding to it.
 */
namespace ElroLia {
using global::System.Web.Services;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;
using global::System;
using global::System.Xml.Serialization;
using global::System.Collections;
public partial class ResourceService{
/// <summary>
/// Fetches every resource linked to the network resource under the location relation and keeps the
/// first; with none it returns null. If the service holds several locations, only the first in the
/// order ServiceHelper returns is given back. The cast requires the helper to build a Location[],
/// or it throws InvalidCastException. Type.GetType with a namespace-qualified name and no assembly
/// name searches only the calling assembly and the core library, so these names resolve only while
/// the types live there.
/// </summary>
public ElroLia.Location GetLocationForNetworkResourceById (global::System.Guid networkResourceId, string nsName, ProxySecurityToken token, bool useHttps) {
ElroLia.Location[] associatedResources = (ElroLia.Location[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "LocationForNetworkResource", Type.GetType("ElroLia.NetworkResource"), Type.GetType("ElroLia.Location"), nsName, token, useHttps);
// The result is read straight away, so the helper must return an empty array rather than null when
// nothing is linked.
if (associatedResources.Length > 0) {
return associatedResources[0];
} else {
return null;}  }
/// <summary>
/// networkResource must not be null, since its Id is read before any call is made.
/// </summary>
public ElroLia.Location GetLocationForNetworkResource (ElroLia.NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps) { return GetLocationForNetworkResourceById(networkResource.Id, nsName, token, useHttps); }
public void ClearLocationForNetworkResource(ElroLia.NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps){ ClearLocationForNetworkResourceById(networkResource.Id, nsName, token, useHttps); }
/// <summary>
/// Looks up the current location, then breaks just that one link; when nothing is linked it makes
/// no service change. The lookup opens a second service of its own, so one Clear makes at least two
/// remote calls.
/// </summary>
public void ClearLocationForNetworkResourceById(global::System.Guid networkResourceId, string nsName, ProxySecurityToken token, bool useHttps) { ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
ElroLia.Location associatedResource = GetLocationForNetworkResourceById(networkResourceId, nsName, token, useHttps);
if (associatedResource != null) {
// BreakAssociation takes the relation GUID, the parent Id and an array of child Ids; a
// single-valued relation passes a one-element array.
s.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForNetworkResource"), networkResourceId, new Guid[]{ associatedResource.Id});}}

/// <summary>
/// Both objects must be non-null, because both Ids are read here.
/// </summary>
public void SetLocationForNetworkResource(ElroLia.NetworkResource networkResource, ElroLia.Location location, string nsName, ProxySecurityToken token, bool useHttps) { SetLocationForNetworkResourceById(networkResource.Id, location.Id, nsName, token, useHttps); }
/// <summary>
/// parentId is the network resource and childId the location. The existing link is cleared first so
/// the relation ends with exactly the new child. For example, with location A linked, Set(B) breaks
/// A and then forms B, so Get returns B. Without the Clear both would stay linked and Get would
/// return whichever came first. The two steps are separate calls, so a failure in FormAssociation
/// leaves the resource with no location.
/// </summary>
public void SetLocationForNetworkResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) { ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
ClearLocationForNetworkResourceById(parentId, nsName, token, useHttps);
s.FormAssociation(EnumHelper.GetGuidForEnum("LocationForNetworkResource"), parentId, new Guid[]{ childId});}
/// <summary>
/// Same single-valued pattern as the location relation, under the tax depreciation relation name,
/// returning the first schedule or null.
/// </summary>
public ElroLia.DepreciationSchedule GetTaxDepreciationForNetworkResourceById (global::System.Guid networkResourceId, string nsName, ProxySecurityToken token, bool useHttps) {
ElroLia.DepreciationSchedule[] associatedResources = (ElroLia.DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "TaxDepreciationForNetworkResource", Type.GetType("ElroLia.NetworkResource"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps);
if (associatedResources.Length > 0) {
return associatedResources[0];
} else {
return null;}  }
public ElroLia.DepreciationSchedule GetTaxDepreciationForNetworkResource (ElroLia.NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps) { return GetTaxDepreciationForNetworkResourceById(networkResource.Id, nsName, token, useHttps); }
public void ClearTaxDepreciationForNetworkResource(ElroLia.NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps){ ClearTaxDepreciationForNetworkResourceById(networkResource.Id, nsName, token, useHttps); }
/// <summary>
/// Clears only the first schedule that Get returns; no service change is made when none is linked.
/// </summary>
public void ClearTaxDepreciationForNetworkResourceById(global::System.Guid networkResourceId, string nsName, ProxySecurityToken token, bool useHttps) { ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
ElroLia.DepreciationSchedule associatedResource = GetTaxDepreciationForNetworkResourceById(networkResourceId, nsName, token, useHttps);
if (associatedResource != null) {
s.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForNetworkResource"), networkResourceId, new Guid[]{ associatedResource.Id});}}

public void SetTaxDepreciationForNetworkResource(ElroLia.NetworkResource networkResource, ElroLia.DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps) { SetTaxDepreciationForNetworkResourceById(networkResource.Id, taxDepreciation.Id, nsName, token, useHttps); }
/// <summary>
/// Replaces the tax depreciation link in two calls: clear the old schedule, then form the new one.
/// </summary>
public void SetTaxDepreciationForNetworkResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) { ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
ClearTaxDepreciationForNetworkResourceById(parentId, nsName, token, useHttps);
s.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForNetworkResource"), parentId, new Guid[]{ childId});}
/// <summary>
/// Cost centers form a multi-valued relation, so the whole array comes back without trimming; it
/// may be empty.
/// </summary>
public ElroLia.CostCenter[] GetCostCenterForNetworkResourceById (global::System.Guid networkResourceId, string nsName, ProxySecurityToken token, bool useHttps) {
ElroLia.CostCenter[] associatedResources = (ElroLia.CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "CostCenterForNetworkResource", Type.GetType("ElroLia.NetworkResource"), Type.GetType("ElroLia.CostCenter"), nsName, token, useHttps);
return associatedResources;}
public ElroLia.CostCenter[] GetCostCenterForNetworkResource (ElroLia.NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps) { return GetCostCenterForNetworkResourceById(networkResource.Id, nsName, token, useHttps); }
public void ClearCostCenterForNetworkResource(ElroLia.NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps){ ClearCostCenterForNetworkResourceById(networkResource.Id, nsName, token, useHttps); }
/// <summary>
/// Detaches all linked cost centers in one BreakAssociation call, using the Ids gathered by
/// BuildGuidsFromResources.
/// </summary>
public void ClearCostCenterForNetworkResourceById(global::System.Guid networkResourceId, string nsName, ProxySecurityToken token, bool useHttps) { ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
ElroLia.CostCenter[] associatedResource = GetCostCenterForNetworkResourceById(networkResourceId, nsName, token, useHttps);
// Both null and empty results skip the service call, so clearing a resource with no cost centers
// changes nothing.
if (associatedResource != null && associatedResource.Length > 0) {
s.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkResource"), networkResourceId, ServiceHelper.BuildGuidsFromResources(associatedResource));}}

/// <summary>
/// Detaches only the given cost centers and leaves the others linked; the entity array is turned
/// into Ids before delegating.
/// </summary>
public void RemoveCostCenterForNetworkResource(ElroLia.CostCenter[] costCenter,ElroLia.NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps) { RemoveCostCenterForNetworkResourceById(ServiceHelper.BuildGuidsFromResources(costCenter),networkResource.Id, nsName, token, useHttps); }
public void RemoveCostCenterForNetworkResourceById(global::System.Guid[] costCenterIds, global::System.Guid networkResourceId, string nsName, ProxySecurityToken token, bool useHttps) { ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
// A null or empty Id array is a no-op, so callers need not check before calling.
if (costCenterIds != null && costCenterIds.Length > 0) {
s.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkResource"), networkResourceId, costCenterIds);}}
public void SetCostCenterForNetworkResource(ElroLia.NetworkResource networkResource, ElroLia.CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps) { SetCostCenterForNetworkResourceById(networkResource.Id, costCenter.Id, nsName, token, useHttps); }
/// <summary>
/// Because Clear removes every cost center first, Set leaves exactly one. For example, with X and Y
/// linked, Set(Z) breaks X and Y and then forms Z. This file offers no call that adds a cost center
/// alongside the existing ones.
/// </summary>
public void SetCostCenterForNetworkResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) { ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
ClearCostCenterForNetworkResourceById(parentId, nsName, token, useHttps);
s.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkResource"), parentId, new Guid[]{ childId});}
/// <summary>
/// Single-valued pattern for the catalog item relation: the first item or null.
/// </summary>
public ElroLia.FixedAssetCatalogItem GetAssociatedCatalogItemForNetworkResourceById (global::System.Guid networkResourceId, string nsName, ProxySecurityToken token, bool useHttps) {
ElroLia.FixedAssetCatalogItem[] associatedResources = (ElroLia.FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "AssociatedCatalogItemForNetworkResource", Type.GetType("ElroLia.NetworkResource"), Type.GetType("ElroLia.FixedAssetCatalogItem"), nsName, token, useHttps);
if (associatedResources.Length > 0) {
return associatedResources[0];
} else {
return null;}  }
public ElroLia.FixedAssetCatalogItem GetAssociatedCatalogItemForNetworkResource (ElroLia.NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps) { return GetAssociatedCatalogItemForNetworkResourceById(networkResource.Id, nsName, token, useHttps); }
public void ClearAssociatedCatalogItemForNetworkResource(ElroLia.NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps){ ClearAssociatedCatalogItemForNetworkResourceById(networkResource.Id, nsName, token, useHttps); }
/// <summary>
/// Breaks only the first catalog item found; no service change when there is none.
/// </summary>
public void ClearAssociatedCatalogItemForNetworkResourceById(global::System.Guid networkResourceId, string nsName, ProxySecurityToken token, bool useHttps) { ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
ElroLia.FixedAssetCatalogItem associatedResource = GetAssociatedCatalogItemForNetworkResourceById(networkResourceId, nsName, token, useHttps);
if (associatedResource != null) {
s.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForNetworkResource"), networkResourceId, new Guid[]{ associatedResource.Id});}}

public void SetAssociatedCatalogItemForNetworkResource(ElroLia.NetworkResource networkResource, ElroLia.FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps) { SetAssociatedCatalogItemForNetworkResourceById(networkResource.Id, associatedCatalogItem.Id, nsName, token, useHttps); }
/// <summary>
/// Replaces the catalog item by clearing it, then forming the new link.
/// </summary>
public void SetAssociatedCatalogItemForNetworkResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) { ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
ClearAssociatedCatalogItemForNetworkResourceById(parentId, nsName, token, useHttps);
s.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForNetworkResource"), parentId, new Guid[]{ childId});}
/// <summary>
/// Single-valued pattern for the status relation, returning the first status type or null.
/// </summary>
public ElroLia.FixedAssetStatusResourceType GetStatusForNetworkResourceById (global::System.Guid networkResourceId, string nsName, ProxySecurityToken token, bool useHttps) {
ElroLia.FixedAssetStatusResourceType[] associatedResources = (ElroLia.FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "StatusForNetworkResource", Type.GetType("ElroLia.NetworkResource"), Type.GetType("ElroLia.FixedAssetStatusResourceType"), nsName, token, useHttps);
if (associatedResources.Length > 0) {
return associatedResources[0];
} else {
return null;}  }
public ElroLia.FixedAssetStatusResourceType GetStatusForNetworkResource (ElroLia.NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps) { return GetStatusForNetworkResourceById(networkResource.Id, nsName, token, useHttps); }
public void ClearStatusForNetworkResource(ElroLia.NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps){ ClearStatusForNetworkResourceById(networkResource.Id, nsName, token, useHttps); }
/// <summary>
/// Breaks only the first status link found, if any.
/// </summary>
public void ClearStatusForNetworkResourceById(global::System.Guid networkResourceId, string nsName, ProxySecurityToken token, bool useHttps) { ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
ElroLia.FixedAssetStatusResourceType associatedResource = GetStatusForNetworkResourceById(networkResourceId, nsName, token, useHttps);
if (associatedResource != null) {
s.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForNetworkResource"), networkResourceId, new Guid[]{ associatedResource.Id});}}

public void SetStatusForNetworkResource(ElroLia.NetworkResource networkResource, ElroLia.FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps) { SetStatusForNetworkResourceById(networkResource.Id, status.Id, nsName, token, useHttps); }
/// <summary>
/// Replaces the status link by clearing it, then forming the new one.
/// </summary>
public void SetStatusForNetworkResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) { ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
ClearStatusForNetworkResourceById(parentId, nsName, token, useHttps);
s.FormAssociation(EnumHelper.GetGuidForEnum("StatusForNetworkResource"), parentId, new Guid[]{ childId});}
/// <summary>
/// IsInstalled and IsApplicable both return InventoryRule and differ only in the relation name
/// string, so swapping the names would silently read or change the other relation.
/// </summary>
public ElroLia.InventoryRule GetIsInstalledForNetworkResourceById (global::System.Guid networkResourceId, string nsName, ProxySecurityToken token, bool useHttps) {
ElroLia.InventoryRule[] associatedResources = (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "IsInstalledForNetworkResource", Type.GetType("ElroLia.NetworkResource"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
if (associatedResources.Length > 0) {
return associatedResources[0];
} else {
return null;}  }
public ElroLia.InventoryRule GetIsInstalledForNetworkResource (ElroLia.NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps) { return GetIsInstalledForNetworkResourceById(networkResource.Id, nsName, token, useHttps); }
public void ClearIsInstalledForNetworkResource(ElroLia.NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps){ ClearIsInstalledForNetworkResourceById(networkResource.Id, nsName, token, useHttps); }
/// <summary>
/// Breaks only the first rule found under the IsInstalled relation.
/// </summary>
public void ClearIsInstalledForNetworkResourceById(global::System.Guid networkResourceId, string nsName, ProxySecurityToken token, bool useHttps) { ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
ElroLia.InventoryRule associatedResource = GetIsInstalledForNetworkResourceById(networkResourceId, nsName, token, useHttps);
if (associatedResource != null) {
s.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNetworkResource"), networkResourceId, new Guid[]{ associatedResource.Id});}}

public void SetIsInstalledForNetworkResource(ElroLia.NetworkResource networkResource, ElroLia.InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) { SetIsInstalledForNetworkResourceById(networkResource.Id, isInstalled.Id, nsName, token, useHttps); }
/// <summary>
/// Replaces the IsInstalled rule: clear first, then form.
/// </summary>
public void SetIsInstalledForNetworkResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) { ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
ClearIsInstalledForNetworkResourceById(parentId, nsName, token, useHttps);
s.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNetworkResource"), parentId, new Guid[]{ childId});}
/// <summary>
/// Single-valued pattern under the IsApplicable relation name, returning the first rule or null.
/// </summary>
public ElroLia.InventoryRule GetIsApplicableForNetworkResourceById (global::System.Guid networkResourceId, string nsName, ProxySecurityToken token, bool useHttps) {
ElroLia.InventoryRule[] associatedResources = (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "IsApplicableForNetworkResource", Type.GetType("ElroLia.NetworkResource"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
if (associatedResources.Length > 0) {
return associatedResources[0];
} else {
return null;}  }
public ElroLia.InventoryRule GetIsApplicableForNetworkResource (ElroLia.NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps) { return GetIsApplicableForNetworkResourceById(networkResource.Id, nsName, token, useHttps); }
public void ClearIsApplicableForNetworkResource(ElroLia.NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps){ ClearIsApplicableForNetworkResourceById(networkResource.Id, nsName, token, useHttps); }
/// <summary>
/// Breaks only the first IsApplicable rule found.
/// </summary>
public void ClearIsApplicableForNetworkResourceById(global::System.Guid networkResourceId, string nsName, ProxySecurityToken token, bool useHttps) { ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
ElroLia.InventoryRule associatedResource = GetIsApplicableForNetworkResourceById(networkResourceId, nsName, token, useHttps);
if (associatedResource != null) {
s.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNetworkResource"), networkResourceId, new Guid[]{ associatedResource.Id});}}

public void SetIsApplicableForNetworkResource(ElroLia.NetworkResource networkResource, ElroLia.InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps) { SetIsApplicableForNetworkResourceById(networkResource.Id, isApplicable.Id, nsName, token, useHttps); }
/// <summary>
/// Replaces the IsApplicable rule: clear first, then form.
/// </summary>
public void SetIsApplicableForNetworkResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) { ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
ClearIsApplicableForNetworkResourceById(parentId, nsName, token, useHttps);
s.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNetworkResource"), parentId, new Guid[]{ childId});}
/// <summary>
/// Default package rules form a multi-valued relation, so the full array is returned, possibly
/// empty.
/// </summary>
public ElroLia.InventoryRule[] GetDefaultPackageRuleForNetworkResourceById (global::System.Guid networkResourceId, string nsName, ProxySecurityToken token, bool useHttps) {
ElroLia.InventoryRule[] associatedResources = (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "DefaultPackageRuleForNetworkResource", Type.GetType("ElroLia.NetworkResource"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
return associatedResources;}
public ElroLia.InventoryRule[] GetDefaultPackageRuleForNetworkResource (ElroLia.NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps) { return GetDefaultPackageRuleForNetworkResourceById(networkResource.Id, nsName, token, useHttps); }
public void ClearDefaultPackageRuleForNetworkResource(ElroLia.NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps){ ClearDefaultPackageRuleForNetworkResourceById(networkResource.Id, nsName, token, useHttps); }
/// <summary>
/// Detaches every default package rule in one call; a null or empty result makes no change.
/// </summary>
public void ClearDefaultPackageRuleForNetworkResourceById(global::System.Guid networkResourceId, string nsName, ProxySecurityToken token, bool useHttps) { ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
ElroLia.InventoryRule[] associatedResource = GetDefaultPackageRuleForNetworkResourceById(networkResourceId, nsName, token, useHttps);
if (associatedResource != null && associatedResource.Length > 0) {
s.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNetworkResource"), networkResourceId, ServiceHelper.BuildGuidsFromResources(associatedResource));}}

/// <summary>
/// Detaches only the listed rules; the entities are turned into Ids before delegating.
/// </summary>
public void RemoveDefaultPackageRuleForNetworkResource(ElroLia.InventoryRule[] defaultPackageRule,ElroLia.NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps) { RemoveDefaultPackageRuleForNetworkResourceById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule),networkResource.Id, nsName, token, useHttps); }
/// <summary>
/// A null or empty Id list makes no service call.
/// </summary>
public void RemoveDefaultPackageRuleForNetworkResourceById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid networkResourceId, string nsName, ProxySecurityToken token, bool useHttps) { ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0) {
s.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNetworkResource"), networkResourceId, defaultPackageRuleIds);}}
public void SetDefaultPackageRuleForNetworkResource(ElroLia.NetworkResource networkResource, ElroLia.InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps) { SetDefaultPackageRuleForNetworkResourceById(networkResource.Id, defaultPackageRule.Id, nsName, token, useHttps); }
/// <summary>
/// Clears every default package rule before forming the new one, so the relation ends with a single
/// rule.
/// </summary>
public void SetDefaultPackageRuleForNetworkResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) { ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
ClearDefaultPackageRuleForNetworkResourceById(parentId, nsName, token, useHttps);
s.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNetworkResource"), parentId, new Guid[]{ childId});}
/// <summary>
/// fetchDataWith selects which data classes the service loads with each resource; the cast needs
/// the helper to return a NewResourceType[].
/// </summary>
public ElroLia.NewResourceType[] GetNewResourceTypeByIds(Guid[] ids, NewResourceTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) { return (ElroLia.NewResourceType[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.NewResourceType"), nsName, token, useHttps); }
/// <summary>
/// Loads every resource of this type, with the data classes chosen by fetchDataWith.
/// </summary>
public ElroLia.NewResourceType[] GetAllNewResourceTypes(NewResourceTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) { return (ElroLia.NewResourceType[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.NewResourceType"), fetchDataWith, nsName, token, useHttps); }
/// <summary>
/// An empty Id marks an unsaved object: the resource is created first to obtain its Id and owner
/// data, and then its data classes are saved. An object with a set Id goes straight to the data
/// save.
/// </summary>
public global::System.Guid SaveNewResourceType(ElroLia.NewResourceType newResourceType, string nsName, ProxySecurityToken token, bool useHttps) { ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
bool newResource = false;
if (newResourceType.Id.Equals(Guid.Empty)) {
newResource = true;
// Creation uses only the name, description and parent folder; the Audit data is sent later by
// SaveResource.
ElroLia.NewResourceType rsrc = (ElroLia.NewResourceType)ServiceHelper.CreateResource(newResourceType.Name, newResourceType.Description, newResourceType.ParentFolderGUID, Type.GetType("ElroLia.NewResourceType"), nsName, token, useHttps);
// The new Id must be copied into the object before the resource data is built, so that
// SaveResource and RemoveDataClassFromResource act on the resource just created. The Id is written
// through SetProtectedInfo rather than a setter.
newResourceType.SetProtectedInfo("_id", rsrc.Id);
newResourceType.OwnerNSGUID = rsrc.OwnerNSGUID;
newResourceType.CreateDate = rsrc.CreateDate;
newResourceType.CreatedBy = rsrc.CreatedBy;
}
// The data is built from the object's current state, which by now includes the Id for a new
// resource.
ResourceData data = ServiceHelper.CreateResourceDataFromResource(newResourceType);
global::System.Collections.ArrayList classList = new global::System.Collections.ArrayList();
global::System.Collections.ArrayList rowsList = new global::System.Collections.ArrayList();
// Audit is sent only when it is non-null and the resource is new or Audit is marked dirty. An
// unchanged Audit on an existing resource is left out of ClassData.
if ((((newResourceType.Audit != null) && (newResource || (newResourceType.IsDirty("Audit") == true))))) {
ElroLia.Audit[] properties = newResourceType.Audit;
DataClassData attrData = new DataClassData();
attrData.DataClassName = "Audit";
attrData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
rowsList.Clear();
// Null entries are skipped; each remaining Audit contributes its MyDataRow.
foreach (ElroLia.Audit prop in properties) { if (prop != null) rowsList.Add(prop.MyDataRow);}
// An empty Audit array removes the data class from the resource at once, and the class entry is
// still added without rows. So Audit = new Audit[0] clears the audit data, while Audit = null
// leaves it untouched.
if(properties.Length == 0) {
s.RemoveDataClassFromResource(newResourceType.Id, attrData.DataClassGUID);
} else {
attrData.DataRows = (DataClassRowData[])rowsList.ToArray(typeof(DataClassRowData));}
classList.Add(attrData);
}
// ClassData is set even when nothing qualified, giving an empty array rather than null.
data.ClassData = (DataClassData[])classList.ToArray(typeof(DataClassData));
s.SaveResource(data);
// Dirty flags are reset only after SaveResource returns, so if the save throws, the next save
// resends Audit. A later save with an unchanged Audit then skips it.
newResourceType.ClearDirtyAttributes();
if (newResource) {
newResource = false;
DataClassData relData = new DataClassData();}
// For a new resource this is the Id created above; otherwise it is the Id the object already had.
return data.ResourceGUID;
    }
public void DeleteNewResourceType(ElroLia.NewResourceType newResourceType, string nsName, ProxySecurityToken token, bool useHttps) { DeleteNewResourceTypeById(newResourceType.Id, nsName, token, useHttps); }
/// <summary>
/// Deletes by Id alone; associations are not cleared here first.
/// </summary>
public void DeleteNewResourceTypeById(global::System.Guid newResourceTypeId, string nsName, ProxySecurityToken token, bool useHttps) { ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
s.DeleteResource(newResourceTypeId);}
/// <summary>
/// Single-valued pattern for the IsInstalled relation of NewResourceType; its relation name differs
/// from the one used for network resources.
/// </summary>
public ElroLia.InventoryRule GetIsInstalledForNewResourceTypeById (global::System.Guid newResourceTypeId, string nsName, ProxySecurityToken token, bool useHttps) {
ElroLia.InventoryRule[] associatedResources = (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(newResourceTypeId, "IsInstalledForNewResourceType", Type.GetType("ElroLia.NewResourceType"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
if (associatedResources.Length > 0) {
return associatedResources[0];
} else {
return null;}  }
public ElroLia.InventoryRule GetIsInstalledForNewResourceType (ElroLia.NewResourceType newResourceType, string nsName, ProxySecurityToken token, bool useHttps) { return GetIsInstalledForNewResourceTypeById(newResourceType.Id, nsName, token, useHttps); }
/// <summary>
/// newResourceType must not be null; only its Id is passed on.
/// </summary>
public void ClearIsInstalledForNewResourceType(ElroLia.NewResourceType newResourceType, string nsName, ProxySecurityToken token, bool useHttps){ ClearIsInstalledForNewResourceTypeById(newResourceType.Id, nsName, token, useHttps); }
}
}
