/*
 * Manages the links between resources in a remote resource model service, and saves and deletes
 * File resources there. Each association has up to four kinds of method: Get reads the linked
 * resources through ServiceHelper.GetAssociatedResourcesForParent, Clear reads the current links
 * and breaks them, Remove breaks only the ids it is given, and Set clears and then forms one new
 * link. The overloads that take resource objects read only their Id and forward to the ById
 * variants. The association name string passed to the Get helper is also the key EnumHelper maps
 * to the association GUID, so each pair of strings must stay identical. Every method takes nsName,
 * token and useHttps and passes them on to ServiceHelper, which chooses the service connection.
 */
namespace LorveTra {
    using global::System;
    using global::System.Collections;
    using global::System.ComponentModel;
    using global::System.Web.Services;
    using global::System.Web.Services.Protocols;
    using global::System.Xml.Serialization;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using JalteZa.Components.Default.Security;
    
    public partial class ResourceService {
			/// <summary>
			/// Casts the untyped helper result to ServiceDeskProblem[]. The parent type and child
			/// type are looked up by their full names with Type.GetType, and the association is
			/// named by the string that the Clear, Remove and Set methods below also use.
			/// </summary>
			public ServiceDeskProblem[] GetServiceDeskProblemsForEXESoftwareInstallationFileById(global::System.Guid eXESoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(eXESoftwareInstallationFileId, "ServiceDeskProblemsForEXESoftwareInstallationFile", Type.GetType("LorveTra.EXESoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
			}
			/// <summary>
			/// Only the Id of the passed file is read. A null file throws NullReferenceException
			/// here, before any service call is made.
			/// </summary>
			public void ClearServiceDeskProblemsForEXESoftwareInstallationFile(EXESoftwareInstallationFile eXESoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ClearServiceDeskProblemsForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, nsName, token, useHttps);
			}
			/// <summary>
			/// Clearing takes two service round trips: one to read the current links and one to
			/// break them all in a single BreakAssociation call.
			/// </summary>
			public void ClearServiceDeskProblemsForEXESoftwareInstallationFileById(global::System.Guid eXESoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
				ServiceDeskProblem[] oldServiceDeskProblem = GetServiceDeskProblemsForEXESoftwareInstallationFileById(eXESoftwareInstallationFileId, nsName, token, useHttps);
				// Both a null result and an empty result skip the break call, so clearing a file
				// with no linked problems sends nothing after the read.
				if (oldServiceDeskProblem != null && oldServiceDeskProblem.Length > 0) {
					// Turns the fetched resources into their ids, so exactly the links found by
					// the read are broken. Links formed after the read and before this call stay
					// in place.
					resServ.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForEXESoftwareInstallationFile"), eXESoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(oldServiceDeskProblem));
				}

			}

			/// <summary>
			/// Converts the resource objects to ids and breaks only those links, without first
			/// reading what is currently linked.
			/// </summary>
			public void RemoveServiceDeskProblemsForEXESoftwareInstallationFile(ServiceDeskProblem[] serviceDeskProblems, EXESoftwareInstallationFile eXESoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				RemoveServiceDeskProblemsForEXESoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), eXESoftwareInstallationFile.Id, nsName, token, useHttps);
			}
			/// <summary>
			/// Unlike the Clear methods, this does no read and trusts the caller's ids.
			/// </summary>
			public void RemoveServiceDeskProblemsForEXESoftwareInstallationFileById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid eXESoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
				// A null or empty id array makes the method do nothing beyond obtaining the
				// service.
				if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) {
					resServ.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForEXESoftwareInstallationFile"), eXESoftwareInstallationFileId, serviceDeskProblemsIds);
				}

			}

      /// <summary>
      /// Takes a single ServiceDeskProblem even though the name is plural, and passes both ids on.
      /// </summary>
      public void SetServiceDeskProblemsForEXESoftwareInstallationFile(EXESoftwareInstallationFile eXESoftwareInstallationFile, ServiceDeskProblem serviceDeskProblems, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
          SetServiceDeskProblemsForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, serviceDeskProblems.Id, nsName, token, useHttps);
      }

			/// <summary>
			/// Replaces all existing links with one. For example, if the file is linked to problems
			/// A and B, calling this with C leaves only C linked.
			/// </summary>
			public void SetServiceDeskProblemsForEXESoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
				// The clear runs before the new link is formed. If the new child is already
				// linked, it is first unlinked and then linked again, so it is not duplicated.
				ClearServiceDeskProblemsForEXESoftwareInstallationFileById(parentId, nsName, token, useHttps);
				// The clear and the form are separate service calls. An exception from
				// FormAssociation propagates after the old links have already been broken.
				resServ.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForEXESoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
			}
			/// <summary>
			/// Reads a single-valued association by forwarding the file's Id.
			/// </summary>
			public InventoryRule GetIsInstalledForEXESoftwareInstallationFile(EXESoftwareInstallationFile eXESoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				return GetIsInstalledForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, nsName, token, useHttps);
			}
			/// <summary>
			/// The helper returns an array even though this association holds one rule, and this
			/// method reduces it to one value.
			/// </summary>
			public InventoryRule GetIsInstalledForEXESoftwareInstallationFileById(global::System.Guid eXESoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				InventoryRule[] oldInventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(eXESoftwareInstallationFileId, "IsInstalledForEXESoftwareInstallationFile", Type.GetType("LorveTra.EXESoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
				// With one or more linked rules only the rule at index 0 is returned; with none
				// the method returns null.
				if (oldInventoryRules.Length > 0)
				{
					return oldInventoryRules[0];
				}
				return null;
			}
			public void ClearIsInstalledForEXESoftwareInstallationFile(EXESoftwareInstallationFile eXESoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ClearIsInstalledForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, nsName, token, useHttps);
			}
			/// <summary>
			/// Relies on the Get above, so it breaks at most one link: the rule at index 0 of the
			/// fetched array.
			/// </summary>
			public void ClearIsInstalledForEXESoftwareInstallationFileById(global::System.Guid eXESoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
				InventoryRule oldInventoryRules = GetIsInstalledForEXESoftwareInstallationFileById(eXESoftwareInstallationFileId, nsName, token, useHttps);
				// A null result from the Get means nothing is linked, and then no break call is
				// sent.
				if (oldInventoryRules != null)
				{
					// Wraps the single rule id in a one-element array because BreakAssociation
					// takes a Guid array.
					resServ.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForEXESoftwareInstallationFile"), eXESoftwareInstallationFileId, new global::System.Guid[] { oldInventoryRules.Id });
				}
			}

      /// <summary>
      /// Uses only isInstalled.Id; a null rule throws before any service call.
      /// </summary>
      public void SetIsInstalledForEXESoftwareInstallationFile(EXESoftwareInstallationFile eXESoftwareInstallationFile, InventoryRule isInstalled, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
          SetIsInstalledForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, isInstalled.Id, nsName, token, useHttps);
      }

			/// <summary>
			/// Clears and then forms the link. When at most one rule was linked before, exactly
			/// childId is linked afterwards.
			/// </summary>
			public void SetIsInstalledForEXESoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
				ClearIsInstalledForEXESoftwareInstallationFileById(parentId, nsName, token, useHttps);
				resServ.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForEXESoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
			}
			/// <summary>
			/// Same single-valued pattern as IsInstalled, but under the IsApplicable association
			/// name.
			/// </summary>
			public InventoryRule GetIsApplicableForEXESoftwareInstallationFile(EXESoftwareInstallationFile eXESoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				return GetIsApplicableForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, nsName, token, useHttps);
			}
			/// <summary>
			/// Returns the rule at index 0 of the fetched array, or null when the array is empty.
			/// </summary>
			public InventoryRule GetIsApplicableForEXESoftwareInstallationFileById(global::System.Guid eXESoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				InventoryRule[] oldInventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(eXESoftwareInstallationFileId, "IsApplicableForEXESoftwareInstallationFile", Type.GetType("LorveTra.EXESoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
				if (oldInventoryRules.Length > 0)
				{
					return oldInventoryRules[0];
				}
				return null;
			}
			/// <summary>
			/// Forwards the file's Id to the ById clear.
			/// </summary>
			public void ClearIsApplicableForEXESoftwareInstallationFile(EXESoftwareInstallationFile eXESoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ClearIsApplicableForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, nsName, token, useHttps);
			}
			/// <summary>
			/// Reads the current rule through the Get and breaks only that one link.
			/// </summary>
			public void ClearIsApplicableForEXESoftwareInstallationFileById(global::System.Guid eXESoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
				InventoryRule oldInventoryRules = GetIsApplicableForEXESoftwareInstallationFileById(eXESoftwareInstallationFileId, nsName, token, useHttps);
				// A null result means no rule is linked, and no break call is sent.
				if (oldInventoryRules != null)
				{
					resServ.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForEXESoftwareInstallationFile"), eXESoftwareInstallationFileId, new global::System.Guid[] { oldInventoryRules.Id });
				}
			}

      /// <summary>
      /// Passes both ids on; the InventoryRule object itself is not sent.
      /// </summary>
      public void SetIsApplicableForEXESoftwareInstallationFile(EXESoftwareInstallationFile eXESoftwareInstallationFile, InventoryRule isApplicable, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
          SetIsApplicableForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, isApplicable.Id, nsName, token, useHttps);
      }

			/// <summary>
			/// Clears the IsApplicable rule and then links childId. The clear and the form are
			/// separate calls, as in the other Set methods.
			/// </summary>
			public void SetIsApplicableForEXESoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
				ClearIsApplicableForEXESoftwareInstallationFileById(parentId, nsName, token, useHttps);
				resServ.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForEXESoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
			}
			/// <summary>
			/// Same multi-valued pattern as the service desk problems, here for
			/// ServiceDeskIncident.
			/// </summary>
			public ServiceDeskIncident[] GetServiceDeskIncidentsForEXESoftwareInstallationFile(EXESoftwareInstallationFile eXESoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				return GetServiceDeskIncidentsForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, nsName, token, useHttps);
			}
			/// <summary>
			/// Returns the full incident array, cast from the helper's untyped result.
			/// </summary>
			public ServiceDeskIncident[] GetServiceDeskIncidentsForEXESoftwareInstallationFileById(global::System.Guid eXESoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(eXESoftwareInstallationFileId, "ServiceDeskIncidentsForEXESoftwareInstallationFile", Type.GetType("LorveTra.EXESoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
			}
			public void ClearServiceDeskIncidentsForEXESoftwareInstallationFile(EXESoftwareInstallationFile eXESoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ClearServiceDeskIncidentsForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, nsName, token, useHttps);
			}
			/// <summary>
			/// Breaks every incident link returned by the read in one call. It does nothing when
			/// the read returns null or an empty array.
			/// </summary>
			public void ClearServiceDeskIncidentsForEXESoftwareInstallationFileById(global::System.Guid eXESoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
				ServiceDeskIncident[] oldServiceDeskIncident = GetServiceDeskIncidentsForEXESoftwareInstallationFileById(eXESoftwareInstallationFileId, nsName, token, useHttps);
				if (oldServiceDeskIncident != null && oldServiceDeskIncident.Length > 0) {
					// BuildGuidsFromResources turns the fetched incidents into the id array that
					// BreakAssociation expects.
					resServ.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForEXESoftwareInstallationFile"), eXESoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(oldServiceDeskIncident));
				}

			}

			/// <summary>
			/// Converts the incidents to ids first, then breaks only those links.
			/// </summary>
			public void RemoveServiceDeskIncidentsForEXESoftwareInstallationFile(ServiceDeskIncident[] serviceDeskIncidents, EXESoftwareInstallationFile eXESoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				RemoveServiceDeskIncidentsForEXESoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), eXESoftwareInstallationFile.Id, nsName, token, useHttps);
			}
			/// <summary>
			/// Does no read; only the given ids are unlinked.
			/// </summary>
			public void RemoveServiceDeskIncidentsForEXESoftwareInstallationFileById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid eXESoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
				// A null or empty id array skips the break call.
				if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) {
					resServ.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForEXESoftwareInstallationFile"), eXESoftwareInstallationFileId, serviceDeskIncidentsIds);
				}

			}

      /// <summary>
      /// Takes one incident, so the Set below links exactly one.
      /// </summary>
      public void SetServiceDeskIncidentsForEXESoftwareInstallationFile(EXESoftwareInstallationFile eXESoftwareInstallationFile, ServiceDeskIncident serviceDeskIncidents, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
          SetServiceDeskIncidentsForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
      }

			/// <summary>
			/// Clears all incident links and then links the single childId. Callers that want to
			/// keep the existing incidents must use FormAssociation through another path, because
			/// this method drops them.
			/// </summary>
			public void SetServiceDeskIncidentsForEXESoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
				ClearServiceDeskIncidentsForEXESoftwareInstallationFileById(parentId, nsName, token, useHttps);
				resServ.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForEXESoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
			}
			/// <summary>
			/// Single-valued association under the IsUpgradable name.
			/// </summary>
			public InventoryRule GetIsUpgradableForEXESoftwareInstallationFile(EXESoftwareInstallationFile eXESoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				return GetIsUpgradableForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, nsName, token, useHttps);
			}
			/// <summary>
			/// Returns the rule at index 0, or null when the fetched array is empty.
			/// </summary>
			public InventoryRule GetIsUpgradableForEXESoftwareInstallationFileById(global::System.Guid eXESoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				InventoryRule[] oldInventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(eXESoftwareInstallationFileId, "IsUpgradableForEXESoftwareInstallationFile", Type.GetType("LorveTra.EXESoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
				if (oldInventoryRules.Length > 0)
				{
					return oldInventoryRules[0];
				}
				return null;
			}
			/// <summary>
			/// Forwards the file's Id to the ById clear.
			/// </summary>
			public void ClearIsUpgradableForEXESoftwareInstallationFile(EXESoftwareInstallationFile eXESoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ClearIsUpgradableForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, nsName, token, useHttps);
			}
			/// <summary>
			/// Breaks at most one link: the rule that the Get returns.
			/// </summary>
			public void ClearIsUpgradableForEXESoftwareInstallationFileById(global::System.Guid eXESoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
				InventoryRule oldInventoryRules = GetIsUpgradableForEXESoftwareInstallationFileById(eXESoftwareInstallationFileId, nsName, token, useHttps);
				// No break call is sent when the Get found nothing.
				if (oldInventoryRules != null)
				{
					resServ.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForEXESoftwareInstallationFile"), eXESoftwareInstallationFileId, new global::System.Guid[] { oldInventoryRules.Id });
				}
			}

      /// <summary>
      /// Passes isUpgradable.Id as the child id.
      /// </summary>
      public void SetIsUpgradableForEXESoftwareInstallationFile(EXESoftwareInstallationFile eXESoftwareInstallationFile, InventoryRule isUpgradable, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
          SetIsUpgradableForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, isUpgradable.Id, nsName, token, useHttps);
      }

			/// <summary>
			/// Clears the current IsUpgradable rule and then links childId.
			/// </summary>
			public void SetIsUpgradableForEXESoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
				ClearIsUpgradableForEXESoftwareInstallationFileById(parentId, nsName, token, useHttps);
				resServ.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForEXESoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
			}
			/// <summary>
			/// Unlike IsInstalled, IsApplicable and IsUpgradable, this association is read as a
			/// full InventoryRule array, not reduced to one rule.
			/// </summary>
			public InventoryRule[] GetDefaultPackagePolicyForEXESoftwareInstallationFile(EXESoftwareInstallationFile eXESoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				return GetDefaultPackagePolicyForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, nsName, token, useHttps);
			}
			/// <summary>
			/// Returns every linked rule, cast from the helper result.
			/// </summary>
			public InventoryRule[] GetDefaultPackagePolicyForEXESoftwareInstallationFileById(global::System.Guid eXESoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(eXESoftwareInstallationFileId, "DefaultPackagePolicyForEXESoftwareInstallationFile", Type.GetType("LorveTra.EXESoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			}
			public void ClearDefaultPackagePolicyForEXESoftwareInstallationFile(EXESoftwareInstallationFile eXESoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ClearDefaultPackagePolicyForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, nsName, token, useHttps);
			}
			/// <summary>
			/// Breaks all the rules found by the read in one call, so more than one rule can be
			/// unlinked here, unlike the single-valued Clear methods.
			/// </summary>
			public void ClearDefaultPackagePolicyForEXESoftwareInstallationFileById(global::System.Guid eXESoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
				InventoryRule[] oldInventoryRules = GetDefaultPackagePolicyForEXESoftwareInstallationFileById(eXESoftwareInstallationFileId, nsName, token, useHttps);
				// A null or empty read skips the break call.
				if (oldInventoryRules != null && oldInventoryRules.Length > 0) {
					resServ.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForEXESoftwareInstallationFile"), eXESoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(oldInventoryRules));
				}

			}

			/// <summary>
			/// Converts the given rules to ids and breaks only those links.
			/// </summary>
			public void RemoveDefaultPackagePolicyForEXESoftwareInstallationFile(InventoryRule[] defaultPackagePolicy, EXESoftwareInstallationFile eXESoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				RemoveDefaultPackagePolicyForEXESoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), eXESoftwareInstallationFile.Id, nsName, token, useHttps);
			}
			/// <summary>
			/// Does no read; only the given ids are unlinked.
			/// </summary>
			public void RemoveDefaultPackagePolicyForEXESoftwareInstallationFileById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid eXESoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
				// A null or empty id array makes this a no-op.
				if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) {
					resServ.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForEXESoftwareInstallationFile"), eXESoftwareInstallationFileId, defaultPackagePolicyIds);
				}

			}

      /// <summary>
      /// Takes one rule, so after the Set below the file has exactly one default package policy
      /// link.
      /// </summary>
      public void SetDefaultPackagePolicyForEXESoftwareInstallationFile(EXESoftwareInstallationFile eXESoftwareInstallationFile, InventoryRule defaultPackagePolicy, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
          SetDefaultPackagePolicyForEXESoftwareInstallationFileById(eXESoftwareInstallationFile.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
      }

			/// <summary>
			/// Clears every existing policy link and then links childId. For example, if rules R1
			/// and R2 were linked, calling this with R3 leaves only R3.
			/// </summary>
			public void SetDefaultPackagePolicyForEXESoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
				ClearDefaultPackagePolicyForEXESoftwareInstallationFileById(parentId, nsName, token, useHttps);
				resServ.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForEXESoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
			}
			/// <summary>
			/// Fetches Files by id. fetchDataWith names the data classes the helper should fill on
			/// each returned File.
			/// </summary>
			public File[] GetFileByIds(global::System.Guid[] ids, FileDataClasses[] fetchDataWith, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				return (File[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.File"), nsName, token, useHttps);
			}
		
			/// <summary>
			/// Fetches every resource of type File, with the data classes named in fetchDataWith
			/// filled in.
			/// </summary>
			public File[] GetAllFiles(FileDataClasses[] fetchDataWith, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				return (File[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.File"), fetchDataWith, nsName, token, useHttps);
			}

      /// <summary>
      /// Saves a File in up to two steps: it creates the resource when the file has no id yet, then
      /// sends a ResourceData that carries the data classes that need writing.
      /// </summary>
      public Guid SaveFile(File file, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
        ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
        
        // Marks that the resource was created in this call, so that every data class present is
        // sent, whatever its dirty flag says.
        bool wasNewResource = false;
        // Create a new resource if it is new
        if (file.Id.Equals(Guid.Empty))
        {
          wasNewResource = true;
          // Creates the server resource from the name and description only; data class content is
          // sent later by SaveResource.
          File newRes = (File)ServiceHelper.CreateResource(file.Name, file.Description, Type.GetType("LorveTra.File"), nsName, token, useHttps);
          
          // Copies the new id and the server-assigned owner and creation fields back into the
          // caller's object, so the ResourceData built below refers to the created resource.
          file.SetProtectedInfo("_id", newRes.Id);
          file.OwnerNSGUID = newRes.OwnerNSGUID;
          file.CreateDate = newRes.CreateDate;
          file.CreatedBy = newRes.CreatedBy;
        }

        // Builds the base ResourceData from the file. Its ClassData is replaced below by the list
        // assembled here.
        ResourceData resDataObj = ServiceHelper.CreateResourceDataFromResource(file);

        ArrayList classDatas = new ArrayList();

        // A null SoftwareKeyExecutable adds nothing to the save.
        if (file.SoftwareKeyExecutable != null)
        {
          // An existing file sends this class only when it is dirty. For example, if only
          // WindowsFile was changed, ClassData holds just the WindowsFile entry.
          if (wasNewResource || file.IsDirty("SoftwareKeyExecutable"))
          {
            SoftwareKeyExecutable dataClass = file.SoftwareKeyExecutable;
            DataClassData tempDataClass = new DataClassData();
            tempDataClass.DataClassName = "SoftwareKeyExecutable";
            // The data class GUID comes from the same EnumHelper lookup that the association
            // methods use, keyed by the class name.
            tempDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareKeyExecutable");
            // Each data class is sent as a single row: the object's MyDataRow.
            tempDataClass.DataRows = new DataClassRowData[] { dataClass.MyDataRow };
            classDatas.Add(tempDataClass);
          }

        }
				
				
        // A null WindowsFile adds nothing to the save.
        if (file.WindowsFile != null)
        {
          // Sent when the file was just created or when WindowsFile is marked dirty.
          if (wasNewResource || file.IsDirty("WindowsFile"))
          {
            WindowsFile dataClass = file.WindowsFile;
            DataClassData tempDataClass = new DataClassData();
            tempDataClass.DataClassName = "WindowsFile";
            tempDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("WindowsFile");
            // Wraps the single MyDataRow in a one-element row array.
            tempDataClass.DataRows = new DataClassRowData[] { dataClass.MyDataRow };
            classDatas.Add(tempDataClass);
          }

        }
				

        // ArrayList.ToArray with a type yields a typed DataClassData array. If nothing is dirty
        // the array is empty, and SaveResource still runs with the base resource data.
        resDataObj.ClassData = (DataClassData[])classDatas.ToArray(typeof(DataClassData));
        
        // Any failure is rethrown with the type name and id in the message and the original as the
        // inner exception. For a new file the created resource stays on the server, and the dirty
        // flags stay set because ClearDirtyAttributes is never reached.
        try {
          resServ.SaveResource(resDataObj);
        }
        catch (Exception ex) {
            throw new Exception(string.Format("Error saving resource: {0} - {1}", "File", file.Id), ex);
        }
          // Reset the dirty flags
        file.ClearDirtyAttributes();

        // Returns the ResourceGUID of the saved ResourceData. For a new file this reflects the id
        // copied in above.
        return resDataObj.ResourceGUID;
      }

      /// <summary>
      /// Reads only file.Id; a null file throws before the service is contacted.
      /// </summary>
      public void DeleteFile(File file, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				DeleteFileById(file.Id, nsName, token, useHttps);
			}

      /// <summary>
      /// Deletes the resource by id with one DeleteResource call. No association is cleared in this
      /// method first.
      /// </summary>
      public void DeleteFileById(global::System.Guid fileId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
        ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
        resServ.DeleteResource(fileId);
      }

			/// <summary>
			/// Same multi-valued association pattern, with File as the parent and ServiceDeskChange
			/// as the child.
			/// </summary>
			public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForFile(File file, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				return GetServiceDeskChangesAffectingResourceForFileById(file.Id, nsName, token, useHttps);
			}
			/// <summary>
			/// Looks up both types by name and casts the helper result to ServiceDeskChange[].
			/// </summary>
			public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForFileById(global::System.Guid fileId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(fileId, "ServiceDeskChangesAffectingResourceForFile", Type.GetType("LorveTra.File"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
			}
			public void ClearServiceDeskChangesAffectingResourceForFile(File file, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ClearServiceDeskChangesAffectingResourceForFileById(file.Id, nsName, token, useHttps);
			}
			/// <summary>
			/// Reads the linked changes and breaks them all in one call. A null or empty read sends
			/// no break call.
			/// </summary>
			public void ClearServiceDeskChangesAffectingResourceForFileById(global::System.Guid fileId, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
				ServiceDeskChange[] oldServiceDeskChange = GetServiceDeskChangesAffectingResourceForFileById(fileId, nsName, token, useHttps);
				if (oldServiceDeskChange != null && oldServiceDeskChange.Length > 0) {
					// The association GUID is looked up from the same name string the Get uses.
					resServ.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForFile"), fileId, ServiceHelper.BuildGuidsFromResources(oldServiceDeskChange));
				}

			}

			/// <summary>
			/// Converts the given changes to ids and forwards them to the ById removal together
			/// with the file's Id.
			/// </summary>
			public void RemoveServiceDeskChangesAffectingResourceForFile(ServiceDeskChange[] serviceDeskChangesAffectingResource, File file, global::System.String nsName, ProxySecurityToken token, bool useHttps) {
				RemoveServiceDeskChangesAffectingResourceForFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), file.Id, nsName, token, useHttps);
			}
	}
}
