/*
 * Manages the links between a patch software update and its related resources through a remote
 * resource model service, one association name at a time. Each association has its own family of
 * methods. A Get asks ServiceHelper for the linked resources and casts them to the child type. A
 * Clear reads the current children and breaks each link, a Remove breaks only the listed ids, and
 * a Set runs Clear and then forms one new link. Each object-taking overload forwards the object's
 * Id to its ById twin. Every call passes the namespace name, proxy token and https flag to
 * ServiceHelper to reach the service, so nothing is kept between calls.
 */
using System;using System.Collections.Generic;using System.Xml;using System.Xml.Serialization;using System.IO;using System.Reflection;using System.Diagnostics;using JalteZa.Framework;using JalteZa.Components.Default.Security;namespace ElroLia{public partial class ResourceService{public void SetSupercededSoftwareUpdateForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, SoftwareUpdate supercededSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){SetSupercededSoftwareUpdateForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, supercededSoftwareUpdate.Id, nsName, token, useHttps);}
/// <summary>
/// Replaces rather than adds. The Clear call removes the existing superceded links before
/// FormAssociation adds childId, so the parent ends linked only to childId. The two steps are
/// separate service calls, so if FormAssociation throws, the earlier links are already gone. The
/// association is chosen by the string given to EnumHelper.GetGuidForEnum, which must be a name
/// that helper knows.
/// </summary>
public void SetSupercededSoftwareUpdateForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);this.ClearSupercededSoftwareUpdateForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareUpdateForPatchSoftwareUpdate"), parentId, new Guid[] {childId});}
/// <summary>
/// Forwards the update's Id, so a null update throws NullReferenceException before any service is
/// reached.
/// </summary>
public ComputerModel[] GetApplicableComputerModelForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){return GetApplicableComputerModelForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);}
/// <summary>
/// Reads the children linked under the ApplicableComputerModelForPatchSoftwareUpdate name and casts
/// the helper's result to ComputerModel[]. The cast needs an array whose element type fits, or it
/// throws InvalidCastException. Type.GetType with a namespace-qualified name and no assembly name
/// searches only the calling assembly and the core library, so moving either class to another
/// assembly makes it return null.
/// </summary>
public ComputerModel[] GetApplicableComputerModelForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){return (ComputerModel[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "ApplicableComputerModelForPatchSoftwareUpdate", Type.GetType("ElroLia.PatchSoftwareUpdate"), Type.GetType("ElroLia.ComputerModel"), nsName, token, useHttps);}
/// <summary>
/// Only Id is read from the update; the ById version does the work.
/// </summary>
public void ClearApplicableComputerModelForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){ClearApplicableComputerModelForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);}
/// <summary>
/// Reads the current links first so it can name each child to BreakAssociation, and makes no break
/// call when that result is null or empty. For example, if models A and B are linked, their two Ids
/// are built into one array and both links are broken in a single call.
/// </summary>
public void ClearApplicableComputerModelForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);ComputerModel[] requestedResources = GetApplicableComputerModelForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);if((requestedResources != null) && (requestedResources.Length > 0)){resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableComputerModelForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(requestedResources));}}
/// <summary>
/// Turns the given models into Ids with ServiceHelper and forwards them with the update's Id; the
/// ById method takes the children before the parent, the reverse of the Set methods.
/// </summary>
public void RemoveApplicableComputerModelForPatchSoftwareUpdate(ComputerModel[] applicableComputerModel, PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){RemoveApplicableComputerModelForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(applicableComputerModel), patchSoftwareUpdate.Id, nsName, token, useHttps);}
/// <summary>
/// Breaks only the listed links and, unlike Clear, does no read first. A null or zero-length id
/// array skips the break call, though the service is still obtained from ServiceHelper. Ids are
/// passed through exactly as given.
/// </summary>
public void RemoveApplicableComputerModelForPatchSoftwareUpdateById(Guid[] applicableComputerModelIds, Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);if((applicableComputerModelIds != null) && (applicableComputerModelIds.Length > 0)) {resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableComputerModelForPatchSoftwareUpdate"), patchSoftwareUpdateId,  applicableComputerModelIds);}}
/// <summary>
/// Both objects must be non-null, since their Id properties are read here.
/// </summary>
public void SetApplicableComputerModelForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, ComputerModel applicableComputerModel, string nsName, ProxySecurityToken token, bool useHttps){SetApplicableComputerModelForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, applicableComputerModel.Id, nsName, token, useHttps);}
/// <summary>
/// Clear then FormAssociation, so the update ends linked only to childId as its applicable model.
/// Tracing: with links {A, B}, setting C makes Clear break A and B, then forms the link to C,
/// leaving {C}. Setting A when only A is linked breaks A and then forms it again.
/// </summary>
public void SetApplicableComputerModelForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);this.ClearApplicableComputerModelForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableComputerModelForPatchSoftwareUpdate"), parentId, new Guid[] {childId});}
/// <summary>
/// Forwards to the ById version for the conflicting update association.
/// </summary>
public SoftwareUpdate[] GetConflictingSoftwareUpdateForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){return GetConflictingSoftwareUpdateForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);}
/// <summary>
/// The association string here must be the same one used by the Clear, Remove and Set methods
/// below, or reads and writes would act on different links. Here the child type is SoftwareUpdate.
/// </summary>
public SoftwareUpdate[] GetConflictingSoftwareUpdateForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){return (SoftwareUpdate[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "ConflictingSoftwareUpdateForPatchSoftwareUpdate", Type.GetType("ElroLia.PatchSoftwareUpdate"), Type.GetType("ElroLia.SoftwareUpdate"), nsName, token, useHttps);}
/// <summary>
/// Only the update's Id is forwarded.
/// </summary>
public void ClearConflictingSoftwareUpdateForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){ClearConflictingSoftwareUpdateForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);}
/// <summary>
/// Repeats the read through its own Get before breaking, so it makes one read and at most one break
/// against the service. Nothing is broken when no conflicting update is linked.
/// </summary>
public void ClearConflictingSoftwareUpdateForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);SoftwareUpdate[] requestedResources = GetConflictingSoftwareUpdateForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);if((requestedResources != null) && (requestedResources.Length > 0)){resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareUpdateForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(requestedResources));}}
/// <summary>
/// Builds the Id array from the given updates before calling the ById version.
/// </summary>
public void RemoveConflictingSoftwareUpdateForPatchSoftwareUpdate(SoftwareUpdate[] conflictingSoftwareUpdate, PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){RemoveConflictingSoftwareUpdateForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(conflictingSoftwareUpdate), patchSoftwareUpdate.Id, nsName, token, useHttps);}
/// <summary>
/// Checks for a null or zero-length array before BreakAssociation, so an empty array causes no
/// break call at the service.
/// </summary>
public void RemoveConflictingSoftwareUpdateForPatchSoftwareUpdateById(Guid[] conflictingSoftwareUpdateIds, Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);if((conflictingSoftwareUpdateIds != null) && (conflictingSoftwareUpdateIds.Length > 0)) {resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareUpdateForPatchSoftwareUpdate"), patchSoftwareUpdateId,  conflictingSoftwareUpdateIds);}}
/// <summary>
/// Reads Id from both the patch and the conflicting update.
/// </summary>
public void SetConflictingSoftwareUpdateForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, SoftwareUpdate conflictingSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){SetConflictingSoftwareUpdateForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, conflictingSoftwareUpdate.Id, nsName, token, useHttps);}
/// <summary>
/// Because each call clears the previous links first, repeated calls cannot build up several
/// conflicting updates; only the last childId remains linked.
/// </summary>
public void SetConflictingSoftwareUpdateForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);this.ClearConflictingSoftwareUpdateForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareUpdateForPatchSoftwareUpdate"), parentId, new Guid[] {childId});}
/// <summary>
/// Forwards to the release lookup by Id.
/// </summary>
public SoftwareRelease[] GetApplicableSoftwareReleaseForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){return GetApplicableSoftwareReleaseForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);}
/// <summary>
/// Association and type strings must stay in step with EnumHelper and the ElroLia class names.
/// </summary>
public SoftwareRelease[] GetApplicableSoftwareReleaseForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){return (SoftwareRelease[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "ApplicableSoftwareReleaseForPatchSoftwareUpdate", Type.GetType("ElroLia.PatchSoftwareUpdate"), Type.GetType("ElroLia.SoftwareRelease"), nsName, token, useHttps);}
/// <summary>
/// Only Id is taken from the update.
/// </summary>
public void ClearApplicableSoftwareReleaseForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){ClearApplicableSoftwareReleaseForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);}
/// <summary>
/// Uses the same null and empty guard as the other array Clear methods. The Ids sent to
/// BreakAssociation come from the releases just read, not from caller input.
/// </summary>
public void ClearApplicableSoftwareReleaseForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);SoftwareRelease[] requestedResources = GetApplicableSoftwareReleaseForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);if((requestedResources != null) && (requestedResources.Length > 0)){resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(requestedResources));}}
/// <summary>
/// The release array is turned into Ids here, with the children passed before the parent Id.
/// </summary>
public void RemoveApplicableSoftwareReleaseForPatchSoftwareUpdate(SoftwareRelease[] applicableSoftwareRelease, PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){RemoveApplicableSoftwareReleaseForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(applicableSoftwareRelease), patchSoftwareUpdate.Id, nsName, token, useHttps);}
/// <summary>
/// Breaks only the given release links for this update; a null or empty array leaves every link in
/// place.
/// </summary>
public void RemoveApplicableSoftwareReleaseForPatchSoftwareUpdateById(Guid[] applicableSoftwareReleaseIds, Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);if((applicableSoftwareReleaseIds != null) && (applicableSoftwareReleaseIds.Length > 0)) {resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForPatchSoftwareUpdate"), patchSoftwareUpdateId,  applicableSoftwareReleaseIds);}}
/// <summary>
/// Both objects must be non-null because their Ids are read.
/// </summary>
public void SetApplicableSoftwareReleaseForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, SoftwareRelease applicableSoftwareRelease, string nsName, ProxySecurityToken token, bool useHttps){SetApplicableSoftwareReleaseForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, applicableSoftwareRelease.Id, nsName, token, useHttps);}
/// <summary>
/// Clears the applicable release links and forms one new link to childId. An exception in Clear
/// propagates before FormAssociation runs, so nothing new is formed.
/// </summary>
public void SetApplicableSoftwareReleaseForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);this.ClearApplicableSoftwareReleaseForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForPatchSoftwareUpdate"), parentId, new Guid[] {childId});}
/// <summary>
/// Forwards the update's Id to the device lookup.
/// </summary>
public ComputerDevice[] GetApplicableComputerDeviceForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){return GetApplicableComputerDeviceForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);}
/// <summary>
/// Resolves both types by name at run time and casts to ComputerDevice[], so the name strings and
/// the cast must all match the ElroLia classes.
/// </summary>
public ComputerDevice[] GetApplicableComputerDeviceForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){return (ComputerDevice[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "ApplicableComputerDeviceForPatchSoftwareUpdate", Type.GetType("ElroLia.PatchSoftwareUpdate"), Type.GetType("ElroLia.ComputerDevice"), nsName, token, useHttps);}
/// <summary>
/// Only Id is read from the update.
/// </summary>
public void ClearApplicableComputerDeviceForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){ClearApplicableComputerDeviceForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);}
/// <summary>
/// Reads the linked devices, then breaks all of them in one call. It does nothing when the read
/// gives null or an empty array.
/// </summary>
public void ClearApplicableComputerDeviceForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);ComputerDevice[] requestedResources = GetApplicableComputerDeviceForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);if((requestedResources != null) && (requestedResources.Length > 0)){resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableComputerDeviceForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(requestedResources));}}
/// <summary>
/// Converts the devices to Ids before forwarding.
/// </summary>
public void RemoveApplicableComputerDeviceForPatchSoftwareUpdate(ComputerDevice[] applicableComputerDevice, PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){RemoveApplicableComputerDeviceForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(applicableComputerDevice), patchSoftwareUpdate.Id, nsName, token, useHttps);}
/// <summary>
/// Breaks just the listed device links and skips the service call for a null or empty list.
/// </summary>
public void RemoveApplicableComputerDeviceForPatchSoftwareUpdateById(Guid[] applicableComputerDeviceIds, Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);if((applicableComputerDeviceIds != null) && (applicableComputerDeviceIds.Length > 0)) {resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableComputerDeviceForPatchSoftwareUpdate"), patchSoftwareUpdateId,  applicableComputerDeviceIds);}}
/// <summary>
/// Reads Id from the update and from the device.
/// </summary>
public void SetApplicableComputerDeviceForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, ComputerDevice applicableComputerDevice, string nsName, ProxySecurityToken token, bool useHttps){SetApplicableComputerDeviceForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, applicableComputerDevice.Id, nsName, token, useHttps);}
/// <summary>
/// After Clear, only childId is linked as an applicable device. For example, with devices {D1, D2,
/// D3} linked, setting D4 breaks all three and then links D4.
/// </summary>
public void SetApplicableComputerDeviceForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);this.ClearApplicableComputerDeviceForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableComputerDeviceForPatchSoftwareUpdate"), parentId, new Guid[] {childId});}
/// <summary>
/// Forwards to the service pack lookup by Id.
/// </summary>
public ServicePack[] GetApplicableServicePackForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){return GetApplicableServicePackForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);}
/// <summary>
/// Same lookup pattern, with ServicePack as the child type and as the cast target.
/// </summary>
public ServicePack[] GetApplicableServicePackForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){return (ServicePack[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "ApplicableServicePackForPatchSoftwareUpdate", Type.GetType("ElroLia.PatchSoftwareUpdate"), Type.GetType("ElroLia.ServicePack"), nsName, token, useHttps);}
/// <summary>
/// Only the update's Id is forwarded.
/// </summary>
public void ClearApplicableServicePackForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){ClearApplicableServicePackForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);}
/// <summary>
/// Reads the linked service packs, then breaks every one of them; if none are linked, no break call
/// is made.
/// </summary>
public void ClearApplicableServicePackForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);ServicePack[] requestedResources = GetApplicableServicePackForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);if((requestedResources != null) && (requestedResources.Length > 0)){resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableServicePackForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(requestedResources));}}
/// <summary>
/// The service packs are turned into Ids here.
/// </summary>
public void RemoveApplicableServicePackForPatchSoftwareUpdate(ServicePack[] applicableServicePack, PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){RemoveApplicableServicePackForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(applicableServicePack), patchSoftwareUpdate.Id, nsName, token, useHttps);}
/// <summary>
/// Breaks only the listed service pack links; a null or empty array is skipped.
/// </summary>
public void RemoveApplicableServicePackForPatchSoftwareUpdateById(Guid[] applicableServicePackIds, Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);if((applicableServicePackIds != null) && (applicableServicePackIds.Length > 0)) {resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableServicePackForPatchSoftwareUpdate"), patchSoftwareUpdateId,  applicableServicePackIds);}}
/// <summary>
/// Both objects must be non-null.
/// </summary>
public void SetApplicableServicePackForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, ServicePack applicableServicePack, string nsName, ProxySecurityToken token, bool useHttps){SetApplicableServicePackForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, applicableServicePack.Id, nsName, token, useHttps);}
/// <summary>
/// Replaces every applicable service pack link with the single link to childId.
/// </summary>
public void SetApplicableServicePackForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);this.ClearApplicableServicePackForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableServicePackForPatchSoftwareUpdate"), parentId, new Guid[] {childId});}
/// <summary>
/// Single-valued form: returns one InventoryRule rather than an array.
/// </summary>
public InventoryRule GetIsInstalledForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){return GetIsInstalledForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);}
/// <summary>
/// Returns the first linked rule when the array has entries and null when it is empty. Entries
/// after index 0 are not returned. For example, if the helper gives back R1 and R2, only R1 comes
/// back, in whatever order the helper supplies.
/// </summary>
public InventoryRule GetIsInstalledForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){InventoryRule[] requestedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "IsInstalledForPatchSoftwareUpdate", Type.GetType("ElroLia.PatchSoftwareUpdate"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);if(requestedResources.Length > 0){return requestedResources[0];}else{return null;}}
/// <summary>
/// Only the update's Id is forwarded.
/// </summary>
public void ClearIsInstalledForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){ClearIsInstalledForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);}
/// <summary>
/// Works from the single rule that Get returns, so it breaks at most one link. A null from Get
/// means no rule is linked, and no break call is made.
/// </summary>
public void ClearIsInstalledForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);InventoryRule requestedResource = this.GetIsInstalledForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);if(requestedResource != null){resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPatchSoftwareUpdate"), patchSoftwareUpdateId, new Guid[] {requestedResource.Id});}}
/// <summary>
/// Reads Id from both the update and the rule.
/// </summary>
public void SetIsInstalledForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps){SetIsInstalledForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, isInstalled.Id, nsName, token, useHttps);}
/// <summary>
/// With at most one rule linked beforehand, the update ends linked only to childId, because the
/// Clear step removes just the rule that Get returns.
/// </summary>
public void SetIsInstalledForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);this.ClearIsInstalledForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPatchSoftwareUpdate"), parentId, new Guid[] {childId});}
/// <summary>
/// Single-valued getter for the applicability rule.
/// </summary>
public InventoryRule GetIsApplicableForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){return GetIsApplicableForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);}
/// <summary>
/// Same first-or-null rule as the installed-rule getter, applied to the
/// IsApplicableForPatchSoftwareUpdate association.
/// </summary>
public InventoryRule GetIsApplicableForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){InventoryRule[] requestedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "IsApplicableForPatchSoftwareUpdate", Type.GetType("ElroLia.PatchSoftwareUpdate"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);if(requestedResources.Length > 0){return requestedResources[0];}else{return null;}}
/// <summary>
/// Forwards the update's Id.
/// </summary>
public void ClearIsApplicableForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){ClearIsApplicableForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);}
/// <summary>
/// Breaks at most one link, the rule Get returned. It makes no break call when Get gives null.
/// </summary>
public void ClearIsApplicableForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);InventoryRule requestedResource = this.GetIsApplicableForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);if(requestedResource != null){resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPatchSoftwareUpdate"), patchSoftwareUpdateId, new Guid[] {requestedResource.Id});}}
/// <summary>
/// Both objects must be non-null, since their Ids are read here.
/// </summary>
public void SetIsApplicableForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps){SetIsApplicableForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, isApplicable.Id, nsName, token, useHttps);}
/// <summary>
/// Clears the current applicability rule and links childId in its place. The two steps are separate
/// calls, so a failure in FormAssociation leaves the update with no applicability rule.
/// </summary>
public void SetIsApplicableForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);this.ClearIsApplicableForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPatchSoftwareUpdate"), parentId, new Guid[] {childId});}}}
