/*
 * Part of ResourceService that reads and rewrites association links between installation-file
 * resources and related resources (inventory rules, service desk incidents, installation types)
 * through a remote ResourceModelService, plus fetch, save and delete for
 * TARGZOrTGZSoftwareInstallationFile records. Each relationship is addressed by a string name;
 * that name goes to ServiceHelper for lookups and to EnumHelper.GetGuidForEnum for the association
 * Guid used when forming or breaking links. Get methods query associated children of a parent Id,
 * Clear methods read the current children and then break them, Set methods clear first and then
 * form a single link, and Remove methods break only the Ids passed in. Every call forwards nsName,
 * token and useHttps so the helpers can reach the service, and the methods shown keep no state of
 * their own between calls. Overloads taking objects only read their Id values and delegate to the
 * ById variants.
 */
using Alvovio.Workflow.Core.ResourceModelService7;
using System;
using System.Collections;
using JalteZa.Components.Default.Security;

namespace LorveTra {
	public partial class ResourceService {
		/// <summary>
		/// Collapses a list lookup into a single value: the first associated rule is returned, or
		/// null when the parent has none. When several rules are linked, only the first element is
		/// exposed. Parent and child types are resolved from name strings through Type.GetType, so
		/// renaming these classes means updating the literals as well.
		/// </summary>
		public InventoryRule GetIsApplicableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(Guid tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, "IsApplicableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile", Type.GetType("LorveTra.TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if(inventoryRules.Length > 0) {
				return inventoryRules[0];
			}
			return null;
		}
		/// <summary>
		/// Reads tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id before any service call, so a
		/// null argument throws here and no service work is done.
		/// </summary>
		public void ClearIsApplicableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearIsApplicableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks through a read-then-break sequence: it fetches the current rule with the Get
		/// method above and breaks only that one link. When nothing is linked, the method returns
		/// without contacting the association API.
		/// </summary>
		public void ClearIsApplicableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(Guid tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule inventoryRule = GetIsApplicableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, nsName, token, useHttps);
			if(inventoryRule != null) {
				// The association Guid comes from the relationship name, so the name given here
				// must match the one used by Get and Set, or the wrong link (or no link) is
				// affected.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, (new[] { inventoryRule.Id }));
			}
		}
		public void SetIsApplicableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps) {
			SetIsApplicableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, isApplicable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces rather than adds. Example: the parent is linked to rule A and this is called
		/// with rule B, so Clear breaks A and FormAssociation links B, after which Get returns B.
		/// The two steps are separate service calls, so if forming fails after the clear has run,
		/// the parent is left with no rule.
		/// </summary>
		public void SetIsApplicableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// The clear has to come before the form. If the order were reversed, Clear would read
			// back the first associated rule, which could be the new child, and break it.
			ClearIsApplicableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), parentId, (new[] { childId }));
		}
		public ServiceDeskIncident[] GetServiceDeskIncidentsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			return GetServiceDeskIncidentsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns the full array of incidents with no single-value collapse, so callers get every
		/// linked incident.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(Guid tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, "ServiceDeskIncidentsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile", Type.GetType("LorveTra.TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}
		public void ClearServiceDeskIncidentsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearServiceDeskIncidentsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Fetches every linked incident, turns them into a Guid array with
		/// BuildGuidsFromResources, and breaks them all in one BreakAssociation call. A null or
		/// empty result skips that call.
		/// </summary>
		public void ClearServiceDeskIncidentsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(Guid tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, nsName, token, useHttps);
			if(serviceDeskIncidents != null && serviceDeskIncidents.Length > 0) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
			}
		}
		/// <summary>
		/// Converts the given incident objects to their Ids first, so only those incidents are
		/// unlinked and any others stay associated with the file.
		/// </summary>
		public void RemoveServiceDeskIncidentsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(ServiceDeskIncident[] serviceDeskIncidents, TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			RemoveServiceDeskIncidentsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the Ids supplied, with no check that they are currently linked. A null or
		/// empty array skips BreakAssociation, although the service is still obtained first.
		/// </summary>
		public void RemoveServiceDeskIncidentsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(Guid[] serviceDeskIncidentsIds, Guid tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, serviceDeskIncidentsIds);
			}
		}
		public void SetServiceDeskIncidentsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps) {
			SetServiceDeskIncidentsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Although this relationship holds many incidents, Set clears all of them before linking
		/// the one child. Example: three incidents are linked and Set is called with incident X, so
		/// one BreakAssociation call removes all three and FormAssociation links X, leaving exactly
		/// one.
		/// </summary>
		public void SetServiceDeskIncidentsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskIncidentsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), parentId, (new[] { childId }));
		}
		public InventoryRule GetIsUpgradableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			return GetIsUpgradableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Follows the same first-or-null pattern as the IsApplicable lookup, but uses the
		/// IsUpgradable relationship name, so the two relationships are read and changed
		/// independently.
		/// </summary>
		public InventoryRule GetIsUpgradableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(Guid tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, "IsUpgradableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile", Type.GetType("LorveTra.TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if(inventoryRules.Length > 0) {
				return inventoryRules[0];
			}
			return null;
		}
		public void ClearIsUpgradableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearIsUpgradableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the single rule returned by the IsUpgradable Get, and makes no
		/// BreakAssociation call when none is linked.
		/// </summary>
		public void ClearIsUpgradableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(Guid tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule inventoryRule = GetIsUpgradableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, nsName, token, useHttps);
			if(inventoryRule != null) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, (new[] { inventoryRule.Id }));
			}
		}
		public void SetIsUpgradableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps) {
			SetIsUpgradableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears the current upgradable rule and then links the new one, so this path leaves at
		/// most one rule on the relationship, as in the IsApplicable setter.
		/// </summary>
		public void SetIsUpgradableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsUpgradableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), parentId, (new[] { childId }));
		}
		public InventoryRule[] GetDefaultPackagePolicyForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			return GetDefaultPackagePolicyForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlike the two rule lookups above, this returns the whole InventoryRule array for the
		/// default package policy relationship rather than the first element.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(Guid tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, "DefaultPackagePolicyForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile", Type.GetType("LorveTra.TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}
		public void ClearDefaultPackagePolicyForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearDefaultPackagePolicyForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks every linked default package policy rule in one call, built from the Ids of the
		/// fetched array. Nothing is sent when the array is null or empty.
		/// </summary>
		public void ClearDefaultPackagePolicyForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(Guid tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] defaultPackagePolicy = GetDefaultPackagePolicyForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, nsName, token, useHttps);
			if(defaultPackagePolicy != null && defaultPackagePolicy.Length > 0) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
			}
		}
		public void RemoveDefaultPackagePolicyForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(InventoryRule[] defaultPackagePolicy, TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			RemoveDefaultPackagePolicyForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks only the listed policy rule Ids. Callers that want to drop every rule should use
		/// the Clear variant, which reads the current set itself.
		/// </summary>
		public void RemoveDefaultPackagePolicyForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(Guid[] defaultPackagePolicyIds, Guid tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, defaultPackagePolicyIds);
			}
		}
		public void SetDefaultPackagePolicyForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps) {
			SetDefaultPackagePolicyForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the entire policy array with a single rule: every existing rule is unlinked
		/// first and then only childId is associated.
		/// </summary>
		public void SetDefaultPackagePolicyForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackagePolicyForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), parentId, (new[] { childId }));
		}
		/// <summary>
		/// fetchDataWith lists which data classes the helper should load with each resource. Ids
		/// are passed straight through, so how missing or duplicate Ids are handled is left to
		/// ServiceHelper.GetResourcesById.
		/// </summary>
		public TARGZOrTGZSoftwareInstallationFile[] GetTARGZOrTGZSoftwareInstallationFileByIds(Guid[] ids, TARGZOrTGZSoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
			return (TARGZOrTGZSoftwareInstallationFile[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.TARGZOrTGZSoftwareInstallationFile"), nsName, token, useHttps);
		}
		/// <summary>
		/// Returns every resource of this type known to the service, loaded with the requested data
		/// classes. This can be a large transfer when many exist.
		/// </summary>
		public TARGZOrTGZSoftwareInstallationFile[] GetAllTARGZOrTGZSoftwareInstallationFiles(TARGZOrTGZSoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
			return (TARGZOrTGZSoftwareInstallationFile[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.TARGZOrTGZSoftwareInstallationFile"), fetchDataWith, nsName, token, useHttps);
		}
		/// <summary>
		/// Saves in two phases. An object whose Id is Guid.Empty is treated as new, so a resource
		/// is first created from its Name and Description, and then the full resource data is saved
		/// under the resulting Id. The return value is the ResourceGUID of the saved data.
		/// </summary>
		public Guid SaveTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile2;
			// The create step fills in server-assigned values. The caller's object is changed in
			// place, picking up Id, OwnerNSGUID, CreateDate and CreatedBy from the created
			// resource, so the later SaveResource targets the new record.
			if(tARGZOrTGZSoftwareInstallationFile.Id.Equals(Guid.Empty)) {
				tARGZOrTGZSoftwareInstallationFile2 = (TARGZOrTGZSoftwareInstallationFile)ServiceHelper.CreateResource(
					tARGZOrTGZSoftwareInstallationFile.Name,
					tARGZOrTGZSoftwareInstallationFile.Description,
					Type.GetType("LorveTra.TARGZOrTGZSoftwareInstallationFile"),
					nsName, token, useHttps);
				// The new Id is written through SetProtectedInfo and not through a property
				// assignment. From here on the caller's object carries that Id even if the save
				// below fails, so a retry takes the update path and does not create a second
				// resource.
				tARGZOrTGZSoftwareInstallationFile.SetProtectedInfo("_id", tARGZOrTGZSoftwareInstallationFile2.Id);
				tARGZOrTGZSoftwareInstallationFile.OwnerNSGUID = tARGZOrTGZSoftwareInstallationFile2.OwnerNSGUID;
				tARGZOrTGZSoftwareInstallationFile.CreateDate = tARGZOrTGZSoftwareInstallationFile2.CreateDate;
				tARGZOrTGZSoftwareInstallationFile.CreatedBy = tARGZOrTGZSoftwareInstallationFile2.CreatedBy;
			}
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(tARGZOrTGZSoftwareInstallationFile);
			// No data class entries are added to the list, so ClassData ends up as an empty
			// DataClassData array and not as null.
			ArrayList dataClassesData = new ArrayList();
			resourceData.ClassData = (DataClassData[])dataClassesData.ToArray(typeof(DataClassData));
			// Any failure from SaveResource is rethrown as a new Exception naming the type and Id,
			// with the original as its inner exception. For a new object the Id in the message is
			// the one just assigned by the create step.
			try {
				resourceModelService.SaveResource(resourceData);
			} catch(Exception error) {
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "TARGZOrTGZSoftwareInstallationFile", tARGZOrTGZSoftwareInstallationFile.Id), error);
			}
			// Dirty flags are cleared only after a successful save. If SaveResource throws, the
			// flags stay set and the object still shows as changed.
			tARGZOrTGZSoftwareInstallationFile.ClearDirtyAttributes();
			// resourceData was built from the object after any Id copy, so for a new resource this
			// returns the Id assigned by the create step.
			return resourceData.ResourceGUID;
		}
		public void DeleteTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			DeleteTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Deletes by Id with a single DeleteResource call. This method breaks none of the
		/// resource's associations beforehand.
		/// </summary>
		public void DeleteTARGZOrTGZSoftwareInstallationFileById(Guid tARGZOrTGZSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			resourceModelService.DeleteResource(tARGZOrTGZSoftwareInstallationFileId);
		}
		public SoftwareInstallationType GetSoftwareInstallationTypeForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			return GetSoftwareInstallationTypeForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Treats the installation type as single-valued: the first associated
		/// SoftwareInstallationType is returned, or null when none is linked. The lookup uses the
		/// TARGZOrTGZ relationship name and parent type, not the TARBZ2 ones above.
		/// </summary>
		public SoftwareInstallationType GetSoftwareInstallationTypeForTARGZOrTGZSoftwareInstallationFileById(Guid tARGZOrTGZSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			SoftwareInstallationType[] softwareInstallationTypes = (SoftwareInstallationType[])ServiceHelper.GetAssociatedResourcesForParent(tARGZOrTGZSoftwareInstallationFileId, "SoftwareInstallationTypeForTARGZOrTGZSoftwareInstallationFile", Type.GetType("LorveTra.TARGZOrTGZSoftwareInstallationFile"), Type.GetType("LorveTra.SoftwareInstallationType"), nsName, token, useHttps);
			if(softwareInstallationTypes.Length > 0) {
				return softwareInstallationTypes[0];
			}
			return null;
		}
		public void ClearSoftwareInstallationTypeForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearSoftwareInstallationTypeForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks only the installation type returned by the Get above, and does nothing further
		/// when that is null.
		/// </summary>
		public void ClearSoftwareInstallationTypeForTARGZOrTGZSoftwareInstallationFileById(Guid tARGZOrTGZSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			SoftwareInstallationType softwareInstallationType = GetSoftwareInstallationTypeForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFileId, nsName, token, useHttps);
			if(softwareInstallationType != null) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForTARGZOrTGZSoftwareInstallationFile"), tARGZOrTGZSoftwareInstallationFileId, (new[] { softwareInstallationType.Id }));
			}
		}
		public void SetSoftwareInstallationTypeForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps) {
			SetSoftwareInstallationTypeForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, softwareInstallationType.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the installation type for the parent. Example: the file has type T1 and Set is
		/// called with T2, so T1 is unlinked and then T2 is linked. If FormAssociation throws, the
		/// file is left without a type because the clear has already run.
		/// </summary>
		public void SetSoftwareInstallationTypeForTARGZOrTGZSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearSoftwareInstallationTypeForTARGZOrTGZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForTARGZOrTGZSoftwareInstallationFile"), parentId, (new[] { childId }));
		}
	}
}
