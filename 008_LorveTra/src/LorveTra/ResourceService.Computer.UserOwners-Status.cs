/*
 * Reads and changes the links between one computer resource and its related resources through a
 * ResourceModelService. Each method gets a fresh service from ServiceHelper.GetService using the
 * namespace name, token and HTTPS flag it was given. Each link kind is named by a string, and
 * EnumHelper.GetGuidForEnum turns that string into the association Guid the service uses. The
 * object-taking overloads only pass .Id values on to the ById forms. Get reads linked resources
 * through ServiceHelper.GetAssociatedResourcesForParent, Clear reads and then breaks what it
 * found, and Remove breaks only the ids it is given. Each ById Set runs Clear before forming one
 * new link, so even kinds that are read as arrays hold one child after a Set.
 */
namespace LorveTra {
using global::System;
using global::System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;
public partial class ResourceService {
/// <summary>
/// Replaces the computer's UserOwnersForComputer link with a single link. parentId is the computer
/// and childId is the resource to link.
/// </summary>
public void SetUserOwnersForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
// This service object is used only for FormAssociation. The Clear call below fetches its own
// service from the same nsName, token and useHttps, so one Set can make several separate service
// requests.
ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
//(Note:Here  we only allow associating a single resource with UserOwnersForComputer.This implicitly breaks any existing associations because only one can be associated)
//so, break any existing associations, so we don't end up with more than one associated.
ClearUserOwnersForComputerById(parentId, nsName, token, useHttps);
// Clear must run before FormAssociation, because Clear reads whatever is linked now and breaks it.
// In the reverse order, the link just formed would be read back and broken as well. If
// FormAssociation throws, this method does not undo the break that Clear already made, so the
// computer is left with no link of this kind.
Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService res = service;
// The association Guid is looked up from the kind name on every call. That name must match the one
// Clear uses, or the clear and the form would act on different association kinds.
Guid eId = EnumHelper.GetGuidForEnum("UserOwnersForComputer");
Guid pId = parentId;
Guid cId = childId;
// FormAssociation takes an array of children. A one-element array means exactly one link is formed
// per call.
Guid[] ids = new Guid[]{cId};
res.FormAssociation(eId,pId,ids);
}
/// <summary>
/// Dereferences computer.Id before any service call, so a null computer throws
/// NullReferenceException and nothing is sent.
/// </summary>
public LorveTra.Asset[] GetAssociatedAssetsForComputer(LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
return GetAssociatedAssetsForComputerById(computer.Id, nsName, token, useHttps);
}
public LorveTra.Asset[] GetAssociatedAssetsForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
return (LorveTra.Asset[]) ServiceHelper.GetAssociatedResourcesForParent(computerId, "AssociatedAssetsForComputer", global::System.Type.GetType("LorveTra.Computer"), global::System.Type.GetType("LorveTra.Asset"),nsName, token, useHttps);}
public void ClearAssociatedAssetsForComputer(LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
ClearAssociatedAssetsForComputerById(computer.Id, nsName, token, useHttps);
}
/// <summary>
/// Removes every asset link in one request. It first reads the current set through
/// GetAssociatedAssetsForComputerById, which fetches its own service, and then passes all of the
/// found ids to BreakAssociation.
/// </summary>
public void ClearAssociatedAssetsForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
ResourceModelService service =
ServiceHelper.GetService(nsName, token, useHttps);
LorveTra.Asset[] associatedAssets = GetAssociatedAssetsForComputerById(computerId, nsName, token, useHttps);
// Makes no write when nothing is linked, whether the read gave null or an empty array. For
// example, with assets A1 and A2 linked, BuildGuidsFromResources gives [A1.Id, A2.Id] and both
// links are broken in a single call.
if(associatedAssets != null && associatedAssets.Length > 0){
service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForComputer"), computerId, ServiceHelper.BuildGuidsFromResources(associatedAssets));
}
}
/// <summary>
/// Converts the given assets to their ids with BuildGuidsFromResources and then delegates. The
/// computer must be non-null for computer.Id to be read.
/// </summary>
public void RemoveAssociatedAssetsForComputer(LorveTra.Asset[] associatedAssets, LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
RemoveAssociatedAssetsForComputerById(ServiceHelper.BuildGuidsFromResources(associatedAssets), computer.Id, nsName, token, useHttps);
}
/// <summary>
/// Does no read first, unlike Clear: only the ids the caller passes are sent to BreakAssociation.
/// For example, with A1, A2 and A3 linked, passing [A2.Id] names only A2, and A1 and A3 are never
/// sent.
/// </summary>
public void RemoveAssociatedAssetsForComputerById(global::System.Guid[] associatedAssetsIds, global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
ResourceModelService service =
ServiceHelper.GetService(nsName, token, useHttps);
// A null or empty id array makes the method return without contacting the service for a write,
// although GetService has already been called above.
if(associatedAssetsIds != null && associatedAssetsIds.Length > 0){
service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForComputer"), computerId, associatedAssetsIds);
}
}
/// <summary>
/// Despite its plural name, the associatedAssets parameter is a single Asset, and only its Id is
/// passed on.
/// </summary>
public void SetAssociatedAssetsForComputer(LorveTra.Computer computer, LorveTra.Asset associatedAssets, string nsName, ProxySecurityToken token, bool useHttps) {
SetAssociatedAssetsForComputerById(computer.Id, associatedAssets.Id, nsName, token, useHttps);
}
/// <summary>
/// Although this kind is read as an array, Set replaces the whole set. For example, with A1 and A2
/// linked, setting A3 breaks both and forms A3, so a later Get returns [A3]. To add a link without
/// losing the others, this method cannot be used.
/// </summary>
public void SetAssociatedAssetsForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
//(Note:Here  we only allow associating a single resource with AssociatedAssetsForComputer.This implicitly breaks any existing associations because only one can be associated)
//so, break any existing associations, so we don't end up with more than one associated.
ClearAssociatedAssetsForComputerById(parentId, nsName, token, useHttps);
// res is the same object as service; the locals below only hold the association Guid and the
// parent and child ids that go into the call.
Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService res = service;
Guid eId = EnumHelper.GetGuidForEnum("AssociatedAssetsForComputer");
Guid pId = parentId;
Guid cId = childId;
Guid[] ids = new Guid[]{cId};
res.FormAssociation(eId,pId,ids);
}
public LorveTra.DepreciationSchedule GetBookDepreciationForComputer(LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
return GetBookDepreciationForComputerById(computer.Id, nsName, token, useHttps);
}

/// <summary>
/// Reads this kind as an array and keeps at most one element. An empty array returns null. If the
/// helper returns two or more schedules, only values[0] is returned, in the order the helper gives.
/// </summary>
public LorveTra.DepreciationSchedule GetBookDepreciationForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
LorveTra.DepreciationSchedule[] values = (LorveTra.DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(computerId, "BookDepreciationForComputer", global::System.Type.GetType("LorveTra.Computer"), global::System.Type.GetType("LorveTra.DepreciationSchedule"),nsName, token, useHttps);
// values.Length is read without a null check, so this code expects the helper to return an array
// rather than null.
if (values.Length > 0) {
return values[0];
}
return null;
}
public void ClearBookDepreciationForComputer(LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
ClearBookDepreciationForComputerById(computer.Id, nsName, token, useHttps);
}
/// <summary>
/// Breaks only the single link that Get reports, by passing that schedule's Id. If several
/// schedules are linked, only the first one returned by Get is named in the break. When Get returns
/// null, no write is made.
/// </summary>
public void ClearBookDepreciationForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
ResourceModelService service =
ServiceHelper.GetService(nsName, token, useHttps);
// The lookup fetches its own service inside Get, so this method uses two service objects: one for
// the read and one for the break.
LorveTra.DepreciationSchedule bookDepreciation = GetBookDepreciationForComputerById(computerId, nsName, token, useHttps);
if (bookDepreciation != null) {
service.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForComputer"), computerId, new Guid[]{bookDepreciation.Id});
}
}
/// <summary>
/// Reads both computer.Id and bookDepreciation.Id, so either argument being null throws before any
/// request is made.
/// </summary>
public void SetBookDepreciationForComputer(LorveTra.Computer computer, LorveTra.DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token, bool useHttps) {
SetBookDepreciationForComputerById(computer.Id, bookDepreciation.Id, nsName, token, useHttps);
}

/// <summary>
/// Clearing and then forming leaves at most the new schedule linked under
/// BookDepreciationForComputer. Other kinds that also use DepreciationSchedule are not touched,
/// because Clear filters by this kind's name.
/// </summary>
public void SetBookDepreciationForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
//(Note:Here  we only allow associating a single resource with BookDepreciationForComputer.This implicitly breaks any existing associations because only one can be associated)
//so, break any existing associations, so we don't end up with more than one associated.
ClearBookDepreciationForComputerById(parentId, nsName, token, useHttps);
Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService res = service;
Guid eId = EnumHelper.GetGuidForEnum("BookDepreciationForComputer");
Guid pId = parentId;
Guid cId = childId;
Guid[] ids = new Guid[]{cId};
res.FormAssociation(eId,pId,ids);
}
/// <summary>
/// Returns the first department linked to the computer under DepartmentOwnersForComputer, or null
/// if there is none.
/// </summary>
public LorveTra.Department GetDepartmentOwnersForComputer(LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
return GetDepartmentOwnersForComputerById(computer.Id, nsName, token, useHttps);
}

/// <summary>
/// Same single-value read as the other Get methods, with Department as the child type resolved by
/// name at run time.
/// </summary>
public LorveTra.Department GetDepartmentOwnersForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
LorveTra.Department[] values = (LorveTra.Department[]) ServiceHelper.GetAssociatedResourcesForParent(computerId, "DepartmentOwnersForComputer", global::System.Type.GetType("LorveTra.Computer"), global::System.Type.GetType("LorveTra.Department"),nsName, token, useHttps);
if (values.Length > 0) {
return values[0];
}
return null;
}
public void ClearDepartmentOwnersForComputer(LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
ClearDepartmentOwnersForComputerById(computer.Id, nsName, token, useHttps);
}
/// <summary>
/// Looks up the current department, then breaks that one link. With no department linked, it makes
/// no write.
/// </summary>
public void ClearDepartmentOwnersForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
ResourceModelService service =
ServiceHelper.GetService(nsName, token, useHttps);
LorveTra.Department departmentOwners = GetDepartmentOwnersForComputerById(computerId, nsName, token, useHttps);
if (departmentOwners != null) {
service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForComputer"), computerId, new Guid[]{departmentOwners.Id});
}
}
public void SetDepartmentOwnersForComputer(LorveTra.Computer computer, LorveTra.Department departmentOwners, string nsName, ProxySecurityToken token, bool useHttps) {
SetDepartmentOwnersForComputerById(computer.Id, departmentOwners.Id, nsName, token, useHttps);
}

/// <summary>
/// Always ends with one DepartmentOwnersForComputer link to childId, unless a service call throws
/// partway. The clear runs first for the same ordering reason as the other Set methods.
/// </summary>
public void SetDepartmentOwnersForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
//(Note:Here  we only allow associating a single resource with DepartmentOwnersForComputer.This implicitly breaks any existing associations because only one can be associated)
//so, break any existing associations, so we don't end up with more than one associated.
ClearDepartmentOwnersForComputerById(parentId, nsName, token, useHttps);
Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService res = service;
Guid eId = EnumHelper.GetGuidForEnum("DepartmentOwnersForComputer");
Guid pId = parentId;
Guid cId = childId;
Guid[] ids = new Guid[]{cId};
res.FormAssociation(eId,pId,ids);
}
public LorveTra.DepreciationSchedule GetCustomDepreciationForComputer(LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
return GetCustomDepreciationForComputerById(computer.Id, nsName, token, useHttps);
}

/// <summary>
/// Book, Custom and Tax depreciation all pass DepreciationSchedule as the child type. Only the
/// association name string tells them apart, so a wrong name here would read another kind's
/// schedule.
/// </summary>
public LorveTra.DepreciationSchedule GetCustomDepreciationForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
LorveTra.DepreciationSchedule[] values = (LorveTra.DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(computerId, "CustomDepreciationForComputer", global::System.Type.GetType("LorveTra.Computer"), global::System.Type.GetType("LorveTra.DepreciationSchedule"),nsName, token, useHttps);
if (values.Length > 0) {
return values[0];
}
return null;
}
public void ClearCustomDepreciationForComputer(LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
ClearCustomDepreciationForComputerById(computer.Id, nsName, token, useHttps);
}
/// <summary>
/// Breaks only the CustomDepreciationForComputer link to the schedule Get found. A schedule linked
/// under the book or tax kind is left alone.
/// </summary>
public void ClearCustomDepreciationForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
ResourceModelService service =
ServiceHelper.GetService(nsName, token, useHttps);
LorveTra.DepreciationSchedule customDepreciation = GetCustomDepreciationForComputerById(computerId, nsName, token, useHttps);
if (customDepreciation != null) {
service.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForComputer"), computerId, new Guid[]{customDepreciation.Id});
}
}
public void SetCustomDepreciationForComputer(LorveTra.Computer computer, LorveTra.DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token, bool useHttps) {
SetCustomDepreciationForComputerById(computer.Id, customDepreciation.Id, nsName, token, useHttps);
}

/// <summary>
/// Replaces the custom depreciation schedule: it clears the current one under this kind and then
/// links childId.
/// </summary>
public void SetCustomDepreciationForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
//(Note:Here  we only allow associating a single resource with CustomDepreciationForComputer.This implicitly breaks any existing associations because only one can be associated)
//so, break any existing associations, so we don't end up with more than one associated.
ClearCustomDepreciationForComputerById(parentId, nsName, token, useHttps);
Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService res = service;
Guid eId = EnumHelper.GetGuidForEnum("CustomDepreciationForComputer");
Guid pId = parentId;
Guid cId = childId;
Guid[] ids = new Guid[]{cId};
res.FormAssociation(eId,pId,ids);
}
public LorveTra.Location GetLocationForComputer(LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
return GetLocationForComputerById(computer.Id, nsName, token, useHttps);
}

/// <summary>
/// Returns the first location linked under LocationForComputer, or null when the array is empty.
/// </summary>
public LorveTra.Location GetLocationForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
LorveTra.Location[] values = (LorveTra.Location[]) ServiceHelper.GetAssociatedResourcesForParent(computerId, "LocationForComputer", global::System.Type.GetType("LorveTra.Computer"), global::System.Type.GetType("LorveTra.Location"),nsName, token, useHttps);
if (values.Length > 0) {
return values[0];
}
return null;
}
public void ClearLocationForComputer(LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
ClearLocationForComputerById(computer.Id, nsName, token, useHttps);
}
/// <summary>
/// Makes at most one BreakAssociation call, naming only the location Get returned.
/// </summary>
public void ClearLocationForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
ResourceModelService service =
ServiceHelper.GetService(nsName, token, useHttps);
LorveTra.Location location = GetLocationForComputerById(computerId, nsName, token, useHttps);
if (location != null) {
service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForComputer"), computerId, new Guid[]{location.Id});
}
}
public void SetLocationForComputer(LorveTra.Computer computer, LorveTra.Location location, string nsName, ProxySecurityToken token, bool useHttps) {
SetLocationForComputerById(computer.Id, location.Id, nsName, token, useHttps);
}

/// <summary>
/// After this call the computer's LocationForComputer link points only at childId, because Clear
/// runs before the new link is formed.
/// </summary>
public void SetLocationForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
//(Note:Here  we only allow associating a single resource with LocationForComputer.This implicitly breaks any existing associations because only one can be associated)
//so, break any existing associations, so we don't end up with more than one associated.
ClearLocationForComputerById(parentId, nsName, token, useHttps);
Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService res = service;
Guid eId = EnumHelper.GetGuidForEnum("LocationForComputer");
Guid pId = parentId;
Guid cId = childId;
Guid[] ids = new Guid[]{cId};
res.FormAssociation(eId,pId,ids);
}
public LorveTra.Computer[] GetVirtualManagerManagesVirtualHostsForComputer(LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
return GetVirtualManagerManagesVirtualHostsForComputerById(computer.Id, nsName, token, useHttps);
}
/// <summary>
/// Both the parent type and the child type are Computer, so the result lists other computer
/// resources linked from computerId as the parent under this kind.
/// </summary>
public LorveTra.Computer[] GetVirtualManagerManagesVirtualHostsForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
return (LorveTra.Computer[]) ServiceHelper.GetAssociatedResourcesForParent(computerId, "VirtualManagerManagesVirtualHostsForComputer", global::System.Type.GetType("LorveTra.Computer"), global::System.Type.GetType("LorveTra.Computer"),nsName, token, useHttps);}
public void ClearVirtualManagerManagesVirtualHostsForComputer(LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
ClearVirtualManagerManagesVirtualHostsForComputerById(computer.Id, nsName, token, useHttps);
}
/// <summary>
/// Breaks every computer link of this kind that the read returns, in one request, and makes no
/// write when there are none.
/// </summary>
public void ClearVirtualManagerManagesVirtualHostsForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
ResourceModelService service =
ServiceHelper.GetService(nsName, token, useHttps);
LorveTra.Computer[] virtualManagerManagesVirtualHosts = GetVirtualManagerManagesVirtualHostsForComputerById(computerId, nsName, token, useHttps);
if(virtualManagerManagesVirtualHosts != null && virtualManagerManagesVirtualHosts.Length > 0){
service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForComputer"), computerId, ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts));
}
}
public void RemoveVirtualManagerManagesVirtualHostsForComputer(LorveTra.Computer[] virtualManagerManagesVirtualHosts, LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
RemoveVirtualManagerManagesVirtualHostsForComputerById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), computer.Id, nsName, token, useHttps);
}
/// <summary>
/// Breaks only the given computer ids under this kind and does no read first. A null or empty array
/// skips the write.
/// </summary>
public void RemoveVirtualManagerManagesVirtualHostsForComputerById(global::System.Guid[] virtualManagerManagesVirtualHostsIds, global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
ResourceModelService service =
ServiceHelper.GetService(nsName, token, useHttps);
if(virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0){
service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForComputer"), computerId, virtualManagerManagesVirtualHostsIds);
}
}
/// <summary>
/// The virtualManagerManagesVirtualHosts parameter is a single Computer, and only its Id is used.
/// </summary>
public void SetVirtualManagerManagesVirtualHostsForComputer(LorveTra.Computer computer, LorveTra.Computer virtualManagerManagesVirtualHosts, string nsName, ProxySecurityToken token, bool useHttps) {
SetVirtualManagerManagesVirtualHostsForComputerById(computer.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
}
/// <summary>
/// Although this kind holds an array of computers, Set clears them all and links only childId. For
/// example, with hosts H1 and H2 linked, setting H3 leaves H3 as the only host.
/// </summary>
public void SetVirtualManagerManagesVirtualHostsForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
//(Note:Here  we only allow associating a single resource with VirtualManagerManagesVirtualHostsForComputer.This implicitly breaks any existing associations because only one can be associated)
//so, break any existing associations, so we don't end up with more than one associated.
ClearVirtualManagerManagesVirtualHostsForComputerById(parentId, nsName, token, useHttps);
Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService res = service;
Guid eId = EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForComputer");
Guid pId = parentId;
Guid cId = childId;
Guid[] ids = new Guid[]{cId};
res.FormAssociation(eId,pId,ids);
}
public LorveTra.DepreciationSchedule GetTaxDepreciationForComputer(LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
return GetTaxDepreciationForComputerById(computer.Id, nsName, token, useHttps);
}

/// <summary>
/// Returns the first schedule linked under TaxDepreciationForComputer, or null when the array is
/// empty.
/// </summary>
public LorveTra.DepreciationSchedule GetTaxDepreciationForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
LorveTra.DepreciationSchedule[] values = (LorveTra.DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(computerId, "TaxDepreciationForComputer", global::System.Type.GetType("LorveTra.Computer"), global::System.Type.GetType("LorveTra.DepreciationSchedule"),nsName, token, useHttps);
if (values.Length > 0) {
return values[0];
}
return null;
}
public void ClearTaxDepreciationForComputer(LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
ClearTaxDepreciationForComputerById(computer.Id, nsName, token, useHttps);
}
/// <summary>
/// Breaks the tax schedule link found by Get, if there is one. The book and custom links stay as
/// they are.
/// </summary>
public void ClearTaxDepreciationForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
ResourceModelService service =
ServiceHelper.GetService(nsName, token, useHttps);
LorveTra.DepreciationSchedule taxDepreciation = GetTaxDepreciationForComputerById(computerId, nsName, token, useHttps);
if (taxDepreciation != null) {
service.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForComputer"), computerId, new Guid[]{taxDepreciation.Id});
}
}
public void SetTaxDepreciationForComputer(LorveTra.Computer computer, LorveTra.DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps) {
SetTaxDepreciationForComputerById(computer.Id, taxDepreciation.Id, nsName, token, useHttps);
}

/// <summary>
/// Replaces the tax depreciation link with childId, clearing first so that no second tax link is
/// formed.
/// </summary>
public void SetTaxDepreciationForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
//(Note:Here  we only allow associating a single resource with TaxDepreciationForComputer.This implicitly breaks any existing associations because only one can be associated)
//so, break any existing associations, so we don't end up with more than one associated.
ClearTaxDepreciationForComputerById(parentId, nsName, token, useHttps);
Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService res = service;
Guid eId = EnumHelper.GetGuidForEnum("TaxDepreciationForComputer");
Guid pId = parentId;
Guid cId = childId;
Guid[] ids = new Guid[]{cId};
res.FormAssociation(eId,pId,ids);
}
public LorveTra.CostCenter[] GetCostCenterForComputer(LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
return GetCostCenterForComputerById(computer.Id, nsName, token, useHttps);
}
/// <summary>
/// Returns all cost centers linked under CostCenterForComputer as an array, which may be empty.
/// </summary>
public LorveTra.CostCenter[] GetCostCenterForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
return (LorveTra.CostCenter[]) ServiceHelper.GetAssociatedResourcesForParent(computerId, "CostCenterForComputer", global::System.Type.GetType("LorveTra.Computer"), global::System.Type.GetType("LorveTra.CostCenter"),nsName, token, useHttps);}
public void ClearCostCenterForComputer(LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
ClearCostCenterForComputerById(computer.Id, nsName, token, useHttps);
}
/// <summary>
/// Reads the full cost center list and breaks all of it in one request. An empty or null list means
/// no write.
/// </summary>
public void ClearCostCenterForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
ResourceModelService service =
ServiceHelper.GetService(nsName, token, useHttps);
LorveTra.CostCenter[] costCenter = GetCostCenterForComputerById(computerId, nsName, token, useHttps);
if(costCenter != null && costCenter.Length > 0){
service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForComputer"), computerId, ServiceHelper.BuildGuidsFromResources(costCenter));
}
}
public void RemoveCostCenterForComputer(LorveTra.CostCenter[] costCenter, LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
RemoveCostCenterForComputerById(ServiceHelper.BuildGuidsFromResources(costCenter), computer.Id, nsName, token, useHttps);
}
/// <summary>
/// Sends only the caller's ids to BreakAssociation. For example, with C1 and C2 linked, passing
/// [C1.Id] names only C1.
/// </summary>
public void RemoveCostCenterForComputerById(global::System.Guid[] costCenterIds, global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
ResourceModelService service =
ServiceHelper.GetService(nsName, token, useHttps);
if(costCenterIds != null && costCenterIds.Length > 0){
service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForComputer"), computerId, costCenterIds);
}
}
public void SetCostCenterForComputer(LorveTra.Computer computer, LorveTra.CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps) {
SetCostCenterForComputerById(computer.Id, costCenter.Id, nsName, token, useHttps);
}
/// <summary>
/// Replaces all of the computer's cost center links with childId alone. Clear breaks every cost
/// center that Get returns before FormAssociation adds the new one.
/// </summary>
public void SetCostCenterForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
//(Note:Here  we only allow associating a single resource with CostCenterForComputer.This implicitly breaks any existing associations because only one can be associated)
//so, break any existing associations, so we don't end up with more than one associated.
ClearCostCenterForComputerById(parentId, nsName, token, useHttps);
Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService res = service;
Guid eId = EnumHelper.GetGuidForEnum("CostCenterForComputer");
Guid pId = parentId;
Guid cId = childId;
Guid[] ids = new Guid[]{cId};
res.FormAssociation(eId,pId,ids);
}
public LorveTra.FixedAssetCatalogItem GetAssociatedCatalogItemForComputer(LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
return GetAssociatedCatalogItemForComputerById(computer.Id, nsName, token, useHttps);
}

/// <summary>
/// Returns the first FixedAssetCatalogItem linked under AssociatedCatalogItemForComputer, or null
/// when none is linked.
/// </summary>
public LorveTra.FixedAssetCatalogItem GetAssociatedCatalogItemForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
LorveTra.FixedAssetCatalogItem[] values = (LorveTra.FixedAssetCatalogItem[]) ServiceHelper.GetAssociatedResourcesForParent(computerId, "AssociatedCatalogItemForComputer", global::System.Type.GetType("LorveTra.Computer"), global::System.Type.GetType("LorveTra.FixedAssetCatalogItem"),nsName, token, useHttps);
if (values.Length > 0) {
return values[0];
}
return null;
}
public void ClearAssociatedCatalogItemForComputer(LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
ClearAssociatedCatalogItemForComputerById(computer.Id, nsName, token, useHttps);
}
/// <summary>
/// Makes at most one break, for the catalog item that Get returned.
/// </summary>
public void ClearAssociatedCatalogItemForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
ResourceModelService service =
ServiceHelper.GetService(nsName, token, useHttps);
LorveTra.FixedAssetCatalogItem associatedCatalogItem = GetAssociatedCatalogItemForComputerById(computerId, nsName, token, useHttps);
if (associatedCatalogItem != null) {
service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForComputer"), computerId, new Guid[]{associatedCatalogItem.Id});
}
}
public void SetAssociatedCatalogItemForComputer(LorveTra.Computer computer, LorveTra.FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps) {
SetAssociatedCatalogItemForComputerById(computer.Id, associatedCatalogItem.Id, nsName, token, useHttps);
}

/// <summary>
/// Clears the current catalog item link and then links childId, so the computer is left with a
/// single catalog item.
/// </summary>
public void SetAssociatedCatalogItemForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
//(Note:Here  we only allow associating a single resource with AssociatedCatalogItemForComputer.This implicitly breaks any existing associations because only one can be associated)
//so, break any existing associations, so we don't end up with more than one associated.
ClearAssociatedCatalogItemForComputerById(parentId, nsName, token, useHttps);
Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService res = service;
Guid eId = EnumHelper.GetGuidForEnum("AssociatedCatalogItemForComputer");
Guid pId = parentId;
Guid cId = childId;
Guid[] ids = new Guid[]{cId};
res.FormAssociation(eId,pId,ids);
}
public LorveTra.FixedAssetStatusResourceType GetStatusForComputer(LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
return GetStatusForComputerById(computer.Id, nsName, token, useHttps);
}

/// <summary>
/// Returns the first status resource linked under StatusForComputer, or null when none is linked.
/// </summary>
public LorveTra.FixedAssetStatusResourceType GetStatusForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
LorveTra.FixedAssetStatusResourceType[] values = (LorveTra.FixedAssetStatusResourceType[]) ServiceHelper.GetAssociatedResourcesForParent(computerId, "StatusForComputer", global::System.Type.GetType("LorveTra.Computer"), global::System.Type.GetType("LorveTra.FixedAssetStatusResourceType"),nsName, token, useHttps);
if (values.Length > 0) {
return values[0];
}
return null;
}
public void ClearStatusForComputer(LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
ClearStatusForComputerById(computer.Id, nsName, token, useHttps);
}
/// <summary>
/// Breaks the StatusForComputer link to the status that Get found. With no status linked, it makes
/// no write.
/// </summary>
public void ClearStatusForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps) {
ResourceModelService service =
ServiceHelper.GetService(nsName, token, useHttps);
LorveTra.FixedAssetStatusResourceType status = GetStatusForComputerById(computerId, nsName, token, useHttps);
if (status != null) {
service.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForComputer"), computerId, new Guid[]{status.Id});
}
}
/// <summary>
/// Reads computer.Id and status.Id, so either argument being null throws NullReferenceException,
/// and passes both on to SetStatusForComputerById.
/// </summary>
public void SetStatusForComputer(LorveTra.Computer computer, LorveTra.FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps) {
SetStatusForComputerById(computer.Id, status.Id, nsName, token, useHttps);
}
}
}
