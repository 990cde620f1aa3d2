/*
 * Wraps a remote resource-model service with typed calls for two parents, Bundle and
 * BZ2BZOrBZIP2SoftwareInstallationFile. The calls read, replace, clear and partly remove named
 * associations, and fetch, save and delete the installation-file resources. Every call first gets
 * a ResourceModelService from ServiceHelper.GetService using nsName, token and useHttps.
 * Association names are passed as strings and turned into GUIDs by EnumHelper.GetGuidForEnum. Each
 * overload that takes an object reads its Id and forwards to the matching ById method. Set methods
 * clear the existing links before forming the new one, so a Set replaces links rather than adding
 * to them.
 */
using System;
using System.Xml.Serialization;
namespace LorveTra {
	public partial class ResourceService {
		/// <summary>
		/// Reads bundle.Id directly, so a null bundle throws before any remote call is made.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForBundle(Bundle bundle, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetServiceDeskIncidentsForBundleById(bundle.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Passes the association name along with the parent type (Bundle) and child type
		/// (ServiceDeskIncident), both looked up by name with Type.GetType. The result is cast to
		/// ServiceDeskIncident[], so the helper must build an array of that exact element type for
		/// the cast to succeed.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForBundleById(global::System.Guid bundleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(bundleId, "ServiceDeskIncidentsForBundle", global::System.Type.GetType("LorveTra.Bundle"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}

		/// <summary>
		/// Takes the bundle only to read its Id; the ById overload does the real work.
		/// </summary>
		public void ClearServiceDeskIncidentsForBundle(Bundle bundle, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearServiceDeskIncidentsForBundleById(bundle.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every current incident link in a single BreakAssociation call. It first reads the
		/// current links with the ById getter, which gets its own service, so one clear costs one
		/// read and at most one write.
		/// </summary>
		public void ClearServiceDeskIncidentsForBundleById(global::System.Guid bundleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] oldDsis = GetServiceDeskIncidentsForBundleById(bundleId, nsName, token, useHttps);
			// If the bundle has no incidents, or the getter returns null, no break request is sent
			// at all.
			if (oldDsis != null && oldDsis.Length > 0) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForBundle"), bundleId, ServiceHelper.BuildGuidsFromResources(oldDsis));
			}
		}

		/// <summary>
		/// Turns the given incidents into their GUIDs with BuildGuidsFromResources and forwards
		/// them with the bundle id.
		/// </summary>
		public void RemoveServiceDeskIncidentsForBundle(ServiceDeskIncident[] serviceDeskIncidents, Bundle bundle, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			RemoveServiceDeskIncidentsForBundleById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), bundle.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the links to the listed incident ids and leaves the bundle's other incident
		/// links alone.
		/// </summary>
		public void RemoveServiceDeskIncidentsForBundleById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid bundleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id array sends nothing, although a service has already been obtained
			// above.
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForBundle"), bundleId, serviceDeskIncidentsIds);
			}
		}

		/// <summary>
		/// Takes one incident even though the name is plural, and forwards both ids.
		/// </summary>
		public void SetServiceDeskIncidentsForBundle(Bundle bundle, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			SetServiceDeskIncidentsForBundleById(bundle.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The order is clear first, then form. Forming first would let the clear remove the new
		/// link too. If the clear succeeds and FormAssociation then fails, the bundle is left with
		/// no incident links.
		/// </summary>
		public void SetServiceDeskIncidentsForBundleById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskIncidentsForBundleById(parentId, nsName, token, useHttps);
			// Links exactly one child; the one-element Guid array is the shape FormAssociation
			// expects here.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForBundle"), parentId, new global::System.Guid[1] { childId });
		}

		/// <summary>
		/// Forwards bundle.Id; the result is a single rule or null.
		/// </summary>
		public InventoryRule GetIsUpgradableForBundle(Bundle bundle, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetIsUpgradableForBundleById(bundle.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Treats this association as single-valued. Example: if the service returns three rules,
		/// only the first is returned and the other two are ignored; an empty array gives null.
		/// </summary>
		public InventoryRule GetIsUpgradableForBundleById(global::System.Guid bundleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			InventoryRule[] results = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(bundleId, "IsUpgradableForBundle", global::System.Type.GetType("LorveTra.Bundle"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (results.Length > 0) {
				return results[0];
			} else {
				return null;
			}
		}

		public void ClearIsUpgradableForBundle(Bundle bundle, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearIsUpgradableForBundleById(bundle.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Looks up the current rule through the single-valued getter and breaks only that one
		/// link. If nothing is linked, no break is sent.
		/// </summary>
		public void ClearIsUpgradableForBundleById(global::System.Guid bundleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule oldIu = GetIsUpgradableForBundleById(bundleId, nsName, token, useHttps);
			if (oldIu != null) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForBundle"), bundleId, new global::System.Guid[1] { oldIu.Id });
			}
		}

		/// <summary>
		/// Reads the Id of both objects, so neither may be null.
		/// </summary>
		public void SetIsUpgradableForBundle(Bundle bundle, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			SetIsUpgradableForBundleById(bundle.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the current rule: clear, then form a link to childId. Calling the clear first
		/// keeps at most the new link that this method forms.
		/// </summary>
		public void SetIsUpgradableForBundleById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsUpgradableForBundleById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForBundle"), parentId, new global::System.Guid[1] { childId });
		}

		/// <summary>
		/// Forwards bundle.Id; unlike the upgradable rule, this association can return several
		/// rules.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForBundle(Bundle bundle, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetDefaultPackagePolicyForBundleById(bundle.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns every linked InventoryRule as an array. Nothing is reduced to a single value
		/// here, even though the name is singular.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForBundleById(global::System.Guid bundleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(bundleId, "DefaultPackagePolicyForBundle", global::System.Type.GetType("LorveTra.Bundle"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}

		public void ClearDefaultPackagePolicyForBundle(Bundle bundle, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearDefaultPackagePolicyForBundleById(bundle.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads all current policy rules and breaks them together in one call; with none linked,
		/// nothing is sent.
		/// </summary>
		public void ClearDefaultPackagePolicyForBundleById(global::System.Guid bundleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] oldDpps = GetDefaultPackagePolicyForBundleById(bundleId, nsName, token, useHttps);
			if (oldDpps != null && oldDpps.Length > 0) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForBundle"), bundleId, ServiceHelper.BuildGuidsFromResources(oldDpps));
			}
		}

		/// <summary>
		/// Converts the rules to GUIDs and forwards them with the bundle id.
		/// </summary>
		public void RemoveDefaultPackagePolicyForBundle(InventoryRule[] defaultPackagePolicy, Bundle bundle, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			RemoveDefaultPackagePolicyForBundleById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), bundle.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks links only to the given rule ids; a null or empty array skips the remote call.
		/// </summary>
		public void RemoveDefaultPackagePolicyForBundleById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid bundleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForBundle"), bundleId, defaultPackagePolicyIds);
			}
		}

		/// <summary>
		/// Sets a single rule as the whole policy list by forwarding both ids.
		/// </summary>
		public void SetDefaultPackagePolicyForBundle(Bundle bundle, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			SetDefaultPackagePolicyForBundleById(bundle.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clearing every rule before forming the one link means any earlier rules are dropped, not
		/// kept alongside the new one.
		/// </summary>
		public void SetDefaultPackagePolicyForBundleById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackagePolicyForBundleById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForBundle"), parentId, new global::System.Guid[1] { childId });
		}

		/// <summary>
		/// Fetches resources by id. fetchDataWith tells ServiceHelper which data classes to load
		/// for each resource; the array result is cast to the file type.
		/// </summary>
		public BZ2BZOrBZIP2SoftwareInstallationFile[] GetBZ2BZOrBZIP2SoftwareInstallationFileByIds(global::System.Guid[] ids, BZ2BZOrBZIP2SoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return (BZ2BZOrBZIP2SoftwareInstallationFile[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.BZ2BZOrBZIP2SoftwareInstallationFile"), nsName, token, useHttps);
		}

		/// <summary>
		/// Fetches every resource of this type, loading the data classes named in fetchDataWith.
		/// </summary>
		public BZ2BZOrBZIP2SoftwareInstallationFile[] GetAllBZ2BZOrBZIP2SoftwareInstallationFiles(BZ2BZOrBZIP2SoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return (BZ2BZOrBZIP2SoftwareInstallationFile[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.BZ2BZOrBZIP2SoftwareInstallationFile"), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Saves in two phases. A resource whose Id is Guid.Empty is first created on the server
		/// from just its Name and Description. The local object then takes the server's id, owner,
		/// create date and creator. After that the whole object is turned into ResourceData and
		/// saved. Example: a new object with an empty Id gets the created resource's id, and that
		/// resource is then saved.
		/// </summary>
		public global::System.Guid SaveBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Only an empty Id counts as new; any other Id is treated as an existing resource and
			// saved over directly.
			if (bZ2BZOrBZIP2SoftwareInstallationFile.Id.Equals(global::System.Guid.Empty)) {
				BZ2BZOrBZIP2SoftwareInstallationFile newBZ2BZOrBZIP2SoftwareInstallationFile = (BZ2BZOrBZIP2SoftwareInstallationFile)ServiceHelper.CreateResource(bZ2BZOrBZIP2SoftwareInstallationFile.Name, bZ2BZOrBZIP2SoftwareInstallationFile.Description, global::System.Type.GetType("LorveTra.BZ2BZOrBZIP2SoftwareInstallationFile"), nsName, token, useHttps);
				// The id goes in through SetProtectedInfo on "_id". The ResourceData built below
				// therefore refers to the newly created resource and not to an empty id.
				bZ2BZOrBZIP2SoftwareInstallationFile.SetProtectedInfo("_id", newBZ2BZOrBZIP2SoftwareInstallationFile.Id);
				// Copies the server-assigned owner and creation details so the local object
				// matches what was created.
				bZ2BZOrBZIP2SoftwareInstallationFile.OwnerNSGUID = newBZ2BZOrBZIP2SoftwareInstallationFile.OwnerNSGUID;
				bZ2BZOrBZIP2SoftwareInstallationFile.CreateDate = newBZ2BZOrBZIP2SoftwareInstallationFile.CreateDate;
				bZ2BZOrBZIP2SoftwareInstallationFile.CreatedBy = newBZ2BZOrBZIP2SoftwareInstallationFile.CreatedBy;
			}
			// Builds the payload from the object after any id copy, so the GUID returned at the
			// end reflects that copy.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(bZ2BZOrBZIP2SoftwareInstallationFile);
			global::System.Collections.ArrayList classDatas = new global::System.Collections.ArrayList();
			// Sets ClassData to an empty DataClassData array built from the empty list, so this
			// save sends no data-class entries.
			resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])classDatas.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));
			
			// If the create above succeeded and this save fails, the resource still exists and the
			// local object keeps its new Id. A retry then takes the existing-id path instead of
			// creating the resource again.
			try {
				resourceService.SaveResource(resourceData);
			} catch (global::System.Exception ex) {
				// Any failure is rethrown as a plain Exception whose message names the type and
				// the id. The original exception is kept as the inner exception.
				throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "BZ2BZOrBZIP2SoftwareInstallationFile", bZ2BZOrBZIP2SoftwareInstallationFile.Id), ex);
			}
			// Runs only after a successful save. On failure the dirty attributes stay set, so the
			// object still reports its unsaved changes.
			bZ2BZOrBZIP2SoftwareInstallationFile.ClearDirtyAttributes();
			return resourceData.ResourceGUID;
		}

		/// <summary>
		/// Reads the Id from the object and forwards it; the object itself is not changed.
		/// </summary>
		public void DeleteBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			DeleteBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sends a single DeleteResource for the id. No associations are cleared explicitly here
		/// first.
		/// </summary>
		public void DeleteBZ2BZOrBZIP2SoftwareInstallationFileById(global::System.Guid bZ2BZOrBZIP2SoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			resourceService.DeleteResource(bZ2BZOrBZIP2SoftwareInstallationFileId);
		}

		/// <summary>
		/// Forwards the file's Id to the single-valued getter.
		/// </summary>
		public SoftwareInstallationType GetSoftwareInstallationTypeForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetSoftwareInstallationTypeForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first linked installation type, or null when the returned array is empty.
		/// Any further results are ignored.
		/// </summary>
		public SoftwareInstallationType GetSoftwareInstallationTypeForBZ2BZOrBZIP2SoftwareInstallationFileById(global::System.Guid bZ2BZOrBZIP2SoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			SoftwareInstallationType[] results = (SoftwareInstallationType[])ServiceHelper.GetAssociatedResourcesForParent(bZ2BZOrBZIP2SoftwareInstallationFileId, "SoftwareInstallationTypeForBZ2BZOrBZIP2SoftwareInstallationFile", global::System.Type.GetType("LorveTra.BZ2BZOrBZIP2SoftwareInstallationFile"), global::System.Type.GetType("LorveTra.SoftwareInstallationType"), nsName, token, useHttps);
			if (results.Length > 0) {
				return results[0];
			} else {
				return null;
			}
		}

		/// <summary>
		/// Forwards the Id; see the ById overload for the lookup and break.
		/// </summary>
		public void ClearSoftwareInstallationTypeForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearSoftwareInstallationTypeForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the link to the type returned by the getter. If no type is linked, no break
		/// call is made.
		/// </summary>
		public void ClearSoftwareInstallationTypeForBZ2BZOrBZIP2SoftwareInstallationFileById(global::System.Guid bZ2BZOrBZIP2SoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			SoftwareInstallationType oldSit = GetSoftwareInstallationTypeForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFileId, nsName, token, useHttps);
			if (oldSit != null) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForBZ2BZOrBZIP2SoftwareInstallationFile"), bZ2BZOrBZIP2SoftwareInstallationFileId, new global::System.Guid[1] { oldSit.Id });
			}
		}

		/// <summary>
		/// Reads the Id of both the file and the type before forwarding.
		/// </summary>
		public void SetSoftwareInstallationTypeForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, SoftwareInstallationType softwareInstallationType, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			SetSoftwareInstallationTypeForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, softwareInstallationType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the current type and then links childId, so the file ends up pointing at the new
		/// type instead of holding two.
		/// </summary>
		public void SetSoftwareInstallationTypeForBZ2BZOrBZIP2SoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearSoftwareInstallationTypeForBZ2BZOrBZIP2SoftwareInstallationFileById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForBZ2BZOrBZIP2SoftwareInstallationFile"), parentId, new global::System.Guid[1] { childId });
		}

		/// <summary>
		/// Forwards the file's Id; returns all linked changes.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetServiceDeskChangesAffectingResourceForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns every ServiceDeskChange linked to the file. The array is cast from the helper's
		/// result, just like the other multi-valued getters.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForBZ2BZOrBZIP2SoftwareInstallationFileById(global::System.Guid bZ2BZOrBZIP2SoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(bZ2BZOrBZIP2SoftwareInstallationFileId, "ServiceDeskChangesAffectingResourceForBZ2BZOrBZIP2SoftwareInstallationFile", global::System.Type.GetType("LorveTra.BZ2BZOrBZIP2SoftwareInstallationFile"), global::System.Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}

		/// <summary>
		/// Forwards the Id to the ById clear.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearServiceDeskChangesAffectingResourceForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads all linked changes and breaks them in one request; nothing is sent when the list
		/// is null or empty.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForBZ2BZOrBZIP2SoftwareInstallationFileById(global::System.Guid bZ2BZOrBZIP2SoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] oldSdcs = GetServiceDeskChangesAffectingResourceForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFileId, nsName, token, useHttps);
			if (oldSdcs != null && oldSdcs.Length > 0) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForBZ2BZOrBZIP2SoftwareInstallationFile"), bZ2BZOrBZIP2SoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(oldSdcs));
			}
		}

		/// <summary>
		/// Converts the given changes to GUIDs and forwards them with the file's id.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForBZ2BZOrBZIP2SoftwareInstallationFile(ServiceDeskChange[] serviceDeskChangesAffectingResource, BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			RemoveServiceDeskChangesAffectingResourceForBZ2BZOrBZIP2SoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), bZ2BZOrBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed change links. A null or empty id array skips the call, and other
		/// changes stay linked.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForBZ2BZOrBZIP2SoftwareInstallationFileById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid bZ2BZOrBZIP2SoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForBZ2BZOrBZIP2SoftwareInstallationFile"), bZ2BZOrBZIP2SoftwareInstallationFileId, serviceDeskChangesAffectingResourceIds);
			}
		}

		/// <summary>
		/// Takes a single change despite the plural name, and forwards both ids.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			SetServiceDeskChangesAffectingResourceForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces all change links with this one child. The clear must run first, or it would
		/// also remove the link just formed.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForBZ2BZOrBZIP2SoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskChangesAffectingResourceForBZ2BZOrBZIP2SoftwareInstallationFileById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForBZ2BZOrBZIP2SoftwareInstallationFile"), parentId, new global::System.Guid[1] { childId });
		}

		/// <summary>
		/// Forwards the file's Id; returns all linked problems.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetServiceDeskProblemsForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns every ServiceDeskProblem linked to the file, cast from the helper's result
		/// array.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForBZ2BZOrBZIP2SoftwareInstallationFileById(global::System.Guid bZ2BZOrBZIP2SoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(bZ2BZOrBZIP2SoftwareInstallationFileId, "ServiceDeskProblemsForBZ2BZOrBZIP2SoftwareInstallationFile", global::System.Type.GetType("LorveTra.BZ2BZOrBZIP2SoftwareInstallationFile"), global::System.Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}

		/// <summary>
		/// Forwards the Id to the ById clear.
		/// </summary>
		public void ClearServiceDeskProblemsForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearServiceDeskProblemsForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the current problems and breaks them all at once. With none linked, there is no
		/// write.
		/// </summary>
		public void ClearServiceDeskProblemsForBZ2BZOrBZIP2SoftwareInstallationFileById(global::System.Guid bZ2BZOrBZIP2SoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] oldSdps = GetServiceDeskProblemsForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFileId, nsName, token, useHttps);
			if (oldSdps != null && oldSdps.Length > 0) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForBZ2BZOrBZIP2SoftwareInstallationFile"), bZ2BZOrBZIP2SoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(oldSdps));
			}
		}

		/// <summary>
		/// Converts the problems to GUIDs and forwards them with the file's id.
		/// </summary>
		public void RemoveServiceDeskProblemsForBZ2BZOrBZIP2SoftwareInstallationFile(ServiceDeskProblem[] serviceDeskProblems, BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			RemoveServiceDeskProblemsForBZ2BZOrBZIP2SoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), bZ2BZOrBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the given problem links; a null or empty array sends nothing.
		/// </summary>
		public void RemoveServiceDeskProblemsForBZ2BZOrBZIP2SoftwareInstallationFileById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid bZ2BZOrBZIP2SoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForBZ2BZOrBZIP2SoftwareInstallationFile"), bZ2BZOrBZIP2SoftwareInstallationFileId, serviceDeskProblemsIds);
			}
		}

		/// <summary>
		/// Takes a single problem and forwards the file's id and the problem's id to the ById
		/// overload.
		/// </summary>
		public void SetServiceDeskProblemsForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			SetServiceDeskProblemsForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
	}
}
