/*
 * Reads and edits the links between a physical bay and related resources (enclosure bays, service
 * desk changes, problems and incidents, inventory rules and rack enclosures) held by a remote
 * resource model service. Each association is named by a string: EnumHelper.GetGuidForEnum turns
 * it into the GUID passed to FormAssociation and BreakAssociation, and
 * ServiceHelper.GetAssociatedResourcesForParent uses it for reads. Most associations come as a set
 * of overloads, where the object form passes the resources' Id values to a ById form. In the ById
 * forms, Get reads through ServiceHelper, Clear reads and then breaks what it found, Remove breaks
 * the given ids, and Set clears before forming a single link. These methods keep no state of their
 * own and pass nsName, token and useHttps through to every call.
 */
namespace LorveTra
{
    using global::System;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core;


	public partial class ResourceService {

		/// <summary>
		/// Breaks only the listed enclosure bay links and leaves any others on the bay in place.
		/// The service handle is obtained before the guard, so a null or empty id array still costs
		/// a GetService call but sends nothing to BreakAssociation.
		/// </summary>
		public void RemoveEnclosureBayForPhysicalBayById(Guid[] enclosureBayIds, Guid physicalBayId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// An empty array is treated like null, so callers need not filter their input before
			// calling.
			if (enclosureBayIds != null && enclosureBayIds.Length > 0) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("EnclosureBayForPhysicalBay"), physicalBayId, enclosureBayIds);
			}
		}

		/// <summary>
		/// Uses only the Id of each argument. A null physicalBay or enclosureBay throws
		/// NullReferenceException before any service call is made.
		/// </summary>
		public void SetEnclosureBayForPhysicalBay(PhysicalBay physicalBay, PhysicalBay enclosureBay, string nsName, ProxySecurityToken token, bool useHttps) {
			SetEnclosureBayForPhysicalBayById(physicalBay.Id, enclosureBay.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Parent and child follow the association's own direction: parentId is the physical bay
		/// and childId is the enclosure bay that gets linked under it.
		/// </summary>
		public void SetEnclosureBayForPhysicalBayById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The clear step runs before FormAssociation, which is the same order every Set method
			// in this class uses. If FormAssociation then fails, the earlier links have already
			// been broken and are not restored.
			ClearEnclosureBayForPhysicalBayById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("EnclosureBayForPhysicalBay"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Object form of the read. It forwards physicalBay.Id, so a null bay throws before the
		/// service is queried.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPhysicalBay(PhysicalBay physicalBay, string nsName, ProxySecurityToken token, bool useHttps) {
			return GetServiceDeskChangesAffectingResourceForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}

		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPhysicalBayById(Guid physicalBayId, string nsName, ProxySecurityToken token, bool useHttps) {
			// The association name must be the same string that the Clear, Remove and Set methods
			// pass to EnumHelper.GetGuidForEnum, or reads and writes will address different
			// relations. Type.GetType with a namespace-qualified name searches only the calling
			// assembly and mscorlib, and returns null if LorveTra.PhysicalBay or
			// LorveTra.ServiceDeskChange is renamed or moved.
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(physicalBayId, "ServiceDeskChangesAffectingResourceForPhysicalBay", Type.GetType("LorveTra.PhysicalBay"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}

		/// <summary>
		/// Removes every service desk change linked to the bay, whatever was linked.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForPhysicalBay(PhysicalBay physicalBay, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearServiceDeskChangesAffectingResourceForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads first so that BreakAssociation receives the exact ids currently linked.
		/// BreakAssociation is given no wildcard, so the ids have to be listed.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForPhysicalBayById(Guid physicalBayId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// This read is the helper cast to ServiceDeskChange[], so the Get and Clear methods
			// must keep naming the same association string.
			ServiceDeskChange[] currentAssociations = GetServiceDeskChangesAffectingResourceForPhysicalBayById(physicalBayId, nsName, token, useHttps);
			if (currentAssociations != null && currentAssociations.Length > 0) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPhysicalBay"), physicalBayId, ServiceHelper.BuildGuidsFromResources(currentAssociations));
			}
		}

		/// <summary>
		/// Turns the resource objects into their Guid ids through
		/// ServiceHelper.BuildGuidsFromResources, then reuses the id form. This keeps the null and
		/// empty checks in one place.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForPhysicalBay(ServiceDeskChange[] serviceDeskChangesAffectingResource, PhysicalBay physicalBay, string nsName, ProxySecurityToken token, bool useHttps) {
			RemoveServiceDeskChangesAffectingResourceForPhysicalBayById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), physicalBay.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed change ids. Ids that are not currently linked are passed to the
		/// service as given, with no local check.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForPhysicalBayById(Guid[] serviceDeskChangesAffectingResourceIds, Guid physicalBayId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// With a null or zero-length array nothing is sent, so calling Remove with no changes
			// is a no-op apart from fetching the service.
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPhysicalBay"), physicalBayId, serviceDeskChangesAffectingResourceIds);
			}
		}

		/// <summary>
		/// Although the association holds many changes, this Set links exactly one. For example, a
		/// bay linked to changes A and B, passed change C, ends with only C.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForPhysicalBay(PhysicalBay physicalBay, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps) {
			SetServiceDeskChangesAffectingResourceForPhysicalBayById(physicalBay.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Set replaces rather than adds. Clear removes all current changes first, so the bay ends
		/// up linked to childId alone, and a second Set replaces that link.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForPhysicalBayById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear obtains its own service handle and performs its own read, so one Set makes
			// separate GetService calls.
			ClearServiceDeskChangesAffectingResourceForPhysicalBayById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPhysicalBay"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Forwards physicalBay.Id to the id form that returns every linked problem.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForPhysicalBay(PhysicalBay physicalBay, string nsName, ProxySecurityToken token, bool useHttps) {
			return GetServiceDeskProblemsForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the helper's result cast to ServiceDeskProblem[]. The cast throws
		/// InvalidCastException if the helper builds an array of another element type.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForPhysicalBayById(Guid physicalBayId, string nsName, ProxySecurityToken token, bool useHttps) {
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(physicalBayId, "ServiceDeskProblemsForPhysicalBay", Type.GetType("LorveTra.PhysicalBay"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}

		public void ClearServiceDeskProblemsForPhysicalBay(PhysicalBay physicalBay, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearServiceDeskProblemsForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear only breaks links. The problem resources themselves are not deleted by any call
		/// made here.
		/// </summary>
		public void ClearServiceDeskProblemsForPhysicalBayById(Guid physicalBayId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] currentAssociations = GetServiceDeskProblemsForPhysicalBayById(physicalBayId, nsName, token, useHttps);
			if (currentAssociations != null && currentAssociations.Length > 0) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPhysicalBay"), physicalBayId, ServiceHelper.BuildGuidsFromResources(currentAssociations));
			}
		}

		/// <summary>
		/// Object form of the remove. Only the Id of each problem is used.
		/// </summary>
		public void RemoveServiceDeskProblemsForPhysicalBay(ServiceDeskProblem[] serviceDeskProblems, PhysicalBay physicalBay, string nsName, ProxySecurityToken token, bool useHttps) {
			RemoveServiceDeskProblemsForPhysicalBayById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), physicalBay.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the given problem links under the ServiceDeskProblemsForPhysicalBay association
		/// and skips the call when no ids are supplied.
		/// </summary>
		public void RemoveServiceDeskProblemsForPhysicalBayById(Guid[] serviceDeskProblemsIds, Guid physicalBayId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPhysicalBay"), physicalBayId, serviceDeskProblemsIds);
			}
		}

		/// <summary>
		/// Links one problem to the bay through the id form, replacing any problems linked before.
		/// </summary>
		public void SetServiceDeskProblemsForPhysicalBay(PhysicalBay physicalBay, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps) {
			SetServiceDeskProblemsForPhysicalBayById(physicalBay.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear then FormAssociation with a one-element array: after this call the bay has exactly
		/// one problem under this association if both steps succeed.
		/// </summary>
		public void SetServiceDeskProblemsForPhysicalBayById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskProblemsForPhysicalBayById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPhysicalBay"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Single-valued read. It returns one InventoryRule, not an array.
		/// </summary>
		public InventoryRule GetIsInstalledForPhysicalBay(PhysicalBay physicalBay, string nsName, ProxySecurityToken token, bool useHttps) {
			return GetIsInstalledForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The association is read as a list and reduced to one value.
		/// </summary>
		public InventoryRule GetIsInstalledForPhysicalBayById(Guid physicalBayId, string nsName, ProxySecurityToken token, bool useHttps) {
			InventoryRule[] retList = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(physicalBayId, "IsInstalledForPhysicalBay", Type.GetType("LorveTra.PhysicalBay"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// Only the first linked rule is returned. If the service holds two rules A and B, A is
			// returned and B is not visible through this method. An empty list gives null.
			return retList.Length > 0 ? retList[0] : null;
		}

		public void ClearIsInstalledForPhysicalBay(PhysicalBay physicalBay, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearIsInstalledForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Uses the single-value Get, so only the first linked rule is broken. Any further rules
		/// under this association stay linked.
		/// </summary>
		public void ClearIsInstalledForPhysicalBayById(Guid physicalBayId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null result means no rule is linked, and then no service call is made.
			InventoryRule x = GetIsInstalledForPhysicalBayById(physicalBayId, nsName, token, useHttps);
			if (x != null) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPhysicalBay"), physicalBayId, new Guid[] { x.Id });
			}
		}

		/// <summary>
		/// Forwards the bay and rule ids. The rule becomes the bay's IsInstalled rule.
		/// </summary>
		public void SetIsInstalledForPhysicalBay(PhysicalBay physicalBay, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) {
			SetIsInstalledForPhysicalBayById(physicalBay.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear runs before FormAssociation so that the single-value Get afterwards finds the new
		/// rule. For example, with rule R1 linked, Set(R2) breaks R1 and forms R2, and Get then
		/// returns R2.
		/// </summary>
		public void SetIsInstalledForPhysicalBayById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsInstalledForPhysicalBayById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPhysicalBay"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Same single-value pattern as IsInstalled, under the IsApplicableForPhysicalBay
		/// association.
		/// </summary>
		public InventoryRule GetIsApplicableForPhysicalBay(PhysicalBay physicalBay, string nsName, ProxySecurityToken token, bool useHttps) {
			return GetIsApplicableForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the list and returns its first element, or null when the list has no entries.
		/// </summary>
		public InventoryRule GetIsApplicableForPhysicalBayById(Guid physicalBayId, string nsName, ProxySecurityToken token, bool useHttps) {
			InventoryRule[] retList = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(physicalBayId, "IsApplicableForPhysicalBay", Type.GetType("LorveTra.PhysicalBay"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			return retList.Length > 0 ? retList[0] : null;
		}

		public void ClearIsApplicableForPhysicalBay(PhysicalBay physicalBay, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearIsApplicableForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks at most one link: the rule that the single-value Get returns.
		/// </summary>
		public void ClearIsApplicableForPhysicalBayById(Guid physicalBayId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule x = GetIsApplicableForPhysicalBayById(physicalBayId, nsName, token, useHttps);
			if (x != null) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPhysicalBay"), physicalBayId, new Guid[] { x.Id });
			}
		}

		/// <summary>
		/// Object form. It forwards isApplicable.Id, so a null rule throws before any service call.
		/// </summary>
		public void SetIsApplicableForPhysicalBay(PhysicalBay physicalBay, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps) {
			SetIsApplicableForPhysicalBayById(physicalBay.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear then FormAssociation gives the bay one applicable rule, given that Clear removed
		/// the only linked rule.
		/// </summary>
		public void SetIsApplicableForPhysicalBayById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsApplicableForPhysicalBayById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPhysicalBay"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Multi-valued read of the incidents linked to the bay.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForPhysicalBay(PhysicalBay physicalBay, string nsName, ProxySecurityToken token, bool useHttps) {
			return GetServiceDeskIncidentsForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The string passed here names the association. It matches the one used by the Clear,
		/// Remove and Set methods for incidents.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForPhysicalBayById(Guid physicalBayId, string nsName, ProxySecurityToken token, bool useHttps) {
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(physicalBayId, "ServiceDeskIncidentsForPhysicalBay", Type.GetType("LorveTra.PhysicalBay"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}

		public void ClearServiceDeskIncidentsForPhysicalBay(PhysicalBay physicalBay, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearServiceDeskIncidentsForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every incident currently linked, using the ids read just before. Links formed
		/// between the read and the break are not included.
		/// </summary>
		public void ClearServiceDeskIncidentsForPhysicalBayById(Guid physicalBayId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] currentAssociations = GetServiceDeskIncidentsForPhysicalBayById(physicalBayId, nsName, token, useHttps);
			if (currentAssociations != null && currentAssociations.Length > 0) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPhysicalBay"), physicalBayId, ServiceHelper.BuildGuidsFromResources(currentAssociations));
			}
		}

		/// <summary>
		/// Maps the incident objects to their ids and removes only those.
		/// </summary>
		public void RemoveServiceDeskIncidentsForPhysicalBay(ServiceDeskIncident[] serviceDeskIncidents, PhysicalBay physicalBay, string nsName, ProxySecurityToken token, bool useHttps) {
			RemoveServiceDeskIncidentsForPhysicalBayById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), physicalBay.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// A null or zero-length id array skips BreakAssociation.
		/// </summary>
		public void RemoveServiceDeskIncidentsForPhysicalBayById(Guid[] serviceDeskIncidentsIds, Guid physicalBayId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPhysicalBay"), physicalBayId, serviceDeskIncidentsIds);
			}
		}

		/// <summary>
		/// Replaces all incident links on the bay with the single incident given.
		/// </summary>
		public void SetServiceDeskIncidentsForPhysicalBay(PhysicalBay physicalBay, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps) {
			SetServiceDeskIncidentsForPhysicalBayById(physicalBay.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// For example, a bay with incidents I1, I2 and I3 passed I4: Clear breaks the three, and
		/// FormAssociation links I4.
		/// </summary>
		public void SetServiceDeskIncidentsForPhysicalBayById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskIncidentsForPhysicalBayById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPhysicalBay"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Single-valued read for the IsUpgradable rule. Like the other rule reads, it returns only
		/// the first linked rule.
		/// </summary>
		public InventoryRule GetIsUpgradableForPhysicalBay(PhysicalBay physicalBay, string nsName, ProxySecurityToken token, bool useHttps) {
			return GetIsUpgradableForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Casts the helper's result to InventoryRule[] and reduces it to its first element, or
		/// null.
		/// </summary>
		public InventoryRule GetIsUpgradableForPhysicalBayById(Guid physicalBayId, string nsName, ProxySecurityToken token, bool useHttps) {
			InventoryRule[] retList = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(physicalBayId, "IsUpgradableForPhysicalBay", Type.GetType("LorveTra.PhysicalBay"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			return retList.Length > 0 ? retList[0] : null;
		}

		public void ClearIsUpgradableForPhysicalBay(PhysicalBay physicalBay, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearIsUpgradableForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the rule found by the single-value Get. With no linked rule it makes no
		/// BreakAssociation call.
		/// </summary>
		public void ClearIsUpgradableForPhysicalBayById(Guid physicalBayId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule x = GetIsUpgradableForPhysicalBayById(physicalBayId, nsName, token, useHttps);
			if (x != null) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPhysicalBay"), physicalBayId, new Guid[] { x.Id });
			}
		}

		/// <summary>
		/// Forwards the ids, making isUpgradable the bay's single upgradable rule.
		/// </summary>
		public void SetIsUpgradableForPhysicalBay(PhysicalBay physicalBay, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps) {
			SetIsUpgradableForPhysicalBayById(physicalBay.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The clear step ensures the single-value Get will return childId afterwards rather than
		/// an older rule that sorts first.
		/// </summary>
		public void SetIsUpgradableForPhysicalBayById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsUpgradableForPhysicalBayById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPhysicalBay"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Unlike the IsInstalled, IsApplicable and IsUpgradable reads, this association is read as
		/// an array of InventoryRule.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForPhysicalBay(PhysicalBay physicalBay, string nsName, ProxySecurityToken token, bool useHttps) {
			return GetDefaultPackagePolicyForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns every linked rule with no reduction to the first element.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForPhysicalBayById(Guid physicalBayId, string nsName, ProxySecurityToken token, bool useHttps) {
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(physicalBayId, "DefaultPackagePolicyForPhysicalBay", Type.GetType("LorveTra.PhysicalBay"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}

		public void ClearDefaultPackagePolicyForPhysicalBay(PhysicalBay physicalBay, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearDefaultPackagePolicyForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads all linked policies and breaks them in one BreakAssociation call.
		/// </summary>
		public void ClearDefaultPackagePolicyForPhysicalBayById(Guid physicalBayId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] currentAssociations = GetDefaultPackagePolicyForPhysicalBayById(physicalBayId, nsName, token, useHttps);
			if (currentAssociations != null && currentAssociations.Length > 0) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPhysicalBay"), physicalBayId, ServiceHelper.BuildGuidsFromResources(currentAssociations));
			}
		}

		/// <summary>
		/// Object form of the remove. The rules are reduced to ids through
		/// ServiceHelper.BuildGuidsFromResources.
		/// </summary>
		public void RemoveDefaultPackagePolicyForPhysicalBay(InventoryRule[] defaultPackagePolicy, PhysicalBay physicalBay, string nsName, ProxySecurityToken token, bool useHttps) {
			RemoveDefaultPackagePolicyForPhysicalBayById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), physicalBay.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the listed policy links only, and does nothing for a null or empty array.
		/// </summary>
		public void RemoveDefaultPackagePolicyForPhysicalBayById(Guid[] defaultPackagePolicyIds, Guid physicalBayId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPhysicalBay"), physicalBayId, defaultPackagePolicyIds);
			}
		}

		/// <summary>
		/// Although this association reads as an array, Set links one rule and drops the others.
		/// </summary>
		public void SetDefaultPackagePolicyForPhysicalBay(PhysicalBay physicalBay, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps) {
			SetDefaultPackagePolicyForPhysicalBayById(physicalBay.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear then FormAssociation. A bay with policies P1 and P2 passed P3 ends with only P3
		/// linked.
		/// </summary>
		public void SetDefaultPackagePolicyForPhysicalBayById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackagePolicyForPhysicalBayById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPhysicalBay"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Returns the rack enclosures linked to the bay, as an array.
		/// </summary>
		public PhysicalEnclosure[] GetRackEnclosureForPhysicalBay(PhysicalBay physicalBay, string nsName, ProxySecurityToken token, bool useHttps) {
			return GetRackEnclosureForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The element type given to the helper is PhysicalEnclosure, which matches the cast on the
		/// result.
		/// </summary>
		public PhysicalEnclosure[] GetRackEnclosureForPhysicalBayById(Guid physicalBayId, string nsName, ProxySecurityToken token, bool useHttps) {
			return (PhysicalEnclosure[])ServiceHelper.GetAssociatedResourcesForParent(physicalBayId, "RackEnclosureForPhysicalBay", Type.GetType("LorveTra.PhysicalBay"), Type.GetType("LorveTra.PhysicalEnclosure"), nsName, token, useHttps);
		}

		public void ClearRackEnclosureForPhysicalBay(PhysicalBay physicalBay, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearRackEnclosureForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes every rack enclosure link found by the read.
		/// </summary>
		public void ClearRackEnclosureForPhysicalBayById(Guid physicalBayId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			PhysicalEnclosure[] currentAssociations = GetRackEnclosureForPhysicalBayById(physicalBayId, nsName, token, useHttps);
			if (currentAssociations != null && currentAssociations.Length > 0) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("RackEnclosureForPhysicalBay"), physicalBayId, ServiceHelper.BuildGuidsFromResources(currentAssociations));
			}
		}

		/// <summary>
		/// Converts the enclosure objects to ids and removes only those links.
		/// </summary>
		public void RemoveRackEnclosureForPhysicalBay(PhysicalEnclosure[] rackEnclosure, PhysicalBay physicalBay, string nsName, ProxySecurityToken token, bool useHttps) {
			RemoveRackEnclosureForPhysicalBayById(ServiceHelper.BuildGuidsFromResources(rackEnclosure), physicalBay.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Guarded like the other Remove methods: with no ids, BreakAssociation is not called.
		/// </summary>
		public void RemoveRackEnclosureForPhysicalBayById(Guid[] rackEnclosureIds, Guid physicalBayId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (rackEnclosureIds != null && rackEnclosureIds.Length > 0) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("RackEnclosureForPhysicalBay"), physicalBayId, rackEnclosureIds);
			}
		}

		/// <summary>
		/// Uses only the Id of each argument and forwards them to the id form of the rack enclosure
		/// Set.
		/// </summary>
		public void SetRackEnclosureForPhysicalBay(PhysicalBay physicalBay, PhysicalEnclosure rackEnclosure, string nsName, ProxySecurityToken token, bool useHttps) {
			SetRackEnclosureForPhysicalBayById(physicalBay.Id, rackEnclosure.Id, nsName, token, useHttps);
		}
	}
}
