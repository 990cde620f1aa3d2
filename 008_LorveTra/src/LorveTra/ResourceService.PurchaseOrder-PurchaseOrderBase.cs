/*
 * Manages links from a purchase order to service desk changes, problems and incidents, to
 * inventory rules and to a stockroom target, by calling a ResourceModelService that
 * ServiceHelper.GetService builds on each call from the namespace name, token and HTTPS flag. Each
 * link kind is keyed by one string, used both as the association name for
 * ServiceHelper.GetAssociatedResourcesForParent and as the input to EnumHelper.GetGuidForEnum for
 * FormAssociation and BreakAssociation. Overloads taking objects only unwrap Id and forward to the
 * ById forms. Set calls Clear, which reads current links through Get and breaks them, then forms
 * the new link; Remove breaks given ids without reading. The last two methods load
 * PurchaseOrderBase resources.
 */
namespace LorveTra {
	using global::System;
	using global::System.Web.Services;
	using global::System.Web.Services.Protocols;
	using global::System.Xml.Serialization;
	using Alvovio.Workflow.Core;
	using Alvovio.Workflow.Core.ResourceModelService7;

	public partial class ResourceService {

		/// <summary>
		/// Links the purchase order given by parentId to the stockroom resource childId. It follows
		/// the same order as the other Set methods in this class: call the matching Clear first,
		/// then form a single new association.
		/// </summary>
		public void SetReceiveToStockroomForPurchaseOrderById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Runs before FormAssociation. This follows the pattern of the other Set methods,
			// where Clear removes the existing links so the parent ends up with only childId.
			ClearReceiveToStockroomForPurchaseOrderById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ReceiveToStockroomForPurchaseOrder"), parentId, new global::System.Guid[] { childId});
		}

		/// <summary>
		/// Object overload. It reads purchaseOrder.Id, so a null purchaseOrder throws
		/// NullReferenceException before any service call is made.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetServiceDeskChangesAffectingResourceForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns every ServiceDeskChange linked to the purchase order. The Clear method below
		/// uses this lookup to find which ids to break.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPurchaseOrderById(global::System.Guid purchaseOrderId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// The association name string must match the one passed to EnumHelper.GetGuidForEnum
			// in the Clear, Remove and Set methods for this link. Type.GetType resolves the
			// namespace-qualified names against the calling assembly and returns null if a type is
			// renamed or moved. The cast to ServiceDeskChange[] throws InvalidCastException if the
			// returned array has another element type.
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderId, "ServiceDeskChangesAffectingResourceForPurchaseOrder", global::System.Type.GetType("LorveTra.PurchaseOrder"), global::System.Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}

		/// <summary>
		/// Thin wrapper that forwards purchaseOrder.Id. All of the service work happens in the ById
		/// form.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearServiceDeskChangesAffectingResourceForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every existing change link of the purchase order. It makes two round trips, one
		/// read through Get and one BreakAssociation with all the ids found.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForPurchaseOrderById(global::System.Guid purchaseOrderId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// The service is obtained before the lookup, but it is used only if the lookup returns
			// links.
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] serviceDeskChangesAffectingResourceList = GetServiceDeskChangesAffectingResourceForPurchaseOrderById(purchaseOrderId, nsName, token, useHttps);
			// A null or empty result skips BreakAssociation, so clearing a purchase order with no
			// links makes no write call. For example, if three changes are linked, a single
			// BreakAssociation receives all three guids.
			if ((serviceDeskChangesAffectingResourceList!=null) && (serviceDeskChangesAffectingResourceList.Length > 0))
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPurchaseOrder"), purchaseOrderId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResourceList));
		}

		/// <summary>
		/// Converts the given changes to their ids with ServiceHelper.BuildGuidsFromResources, then
		/// breaks only those links.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForPurchaseOrder(ServiceDeskChange[] serviceDeskChangesAffectingResource, PurchaseOrder purchaseOrder, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			RemoveServiceDeskChangesAffectingResourceForPurchaseOrderById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), purchaseOrder.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlike Clear, this method does not read the current links first. It sends the caller's
		/// ids straight to BreakAssociation, and any other links of the purchase order stay in
		/// place.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForPurchaseOrderById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid purchaseOrderId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id array results in no BreakAssociation call. GetService has still
			// been called at this point.
			if ((serviceDeskChangesAffectingResourceIds!=null) && (serviceDeskChangesAffectingResourceIds.Length > 0))
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPurchaseOrder"), purchaseOrderId, serviceDeskChangesAffectingResourceIds);
		}

		/// <summary>
		/// Despite the plural association, this takes one ServiceDeskChange and replaces all
		/// current links with it.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForPurchaseOrder(PurchaseOrder purchaseOrder, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			SetServiceDeskChangesAffectingResourceForPurchaseOrderById(purchaseOrder.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the whole set of change links with the single childId. For example, with
		/// changes A and B linked, setting C calls Clear, which breaks A and B, and then links C
		/// alone. To add a change without dropping the others, this method is not enough as it
		/// stands.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForPurchaseOrderById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear creates its own service instance. The rms created above is used only for the
			// FormAssociation that follows.
			ClearServiceDeskChangesAffectingResourceForPurchaseOrderById(parentId, nsName, token, useHttps);
			// If FormAssociation fails after Clear has succeeded, the purchase order is left with
			// no change links at all.
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPurchaseOrder"), parentId, new global::System.Guid[] { childId});
		}

		/// <summary>
		/// Object overload for the problem links. A null purchaseOrder throws when its Id is read.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetServiceDeskProblemsForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns all ServiceDeskProblem resources under the ServiceDeskProblemsForPurchaseOrder
		/// association. The same string keys the break and form calls below.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForPurchaseOrderById(global::System.Guid purchaseOrderId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderId, "ServiceDeskProblemsForPurchaseOrder", global::System.Type.GetType("LorveTra.PurchaseOrder"), global::System.Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}

		public void ClearServiceDeskProblemsForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearServiceDeskProblemsForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the current problem links, then breaks all of them in one call. Nothing is written
		/// when none are found.
		/// </summary>
		public void ClearServiceDeskProblemsForPurchaseOrderById(global::System.Guid purchaseOrderId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] serviceDeskProblemsList = GetServiceDeskProblemsForPurchaseOrderById(purchaseOrderId, nsName, token, useHttps);
			if ((serviceDeskProblemsList!=null) && (serviceDeskProblemsList.Length > 0))
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPurchaseOrder"), purchaseOrderId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblemsList));
		}

		/// <summary>
		/// Breaks only the given problems, after mapping them to ids through
		/// BuildGuidsFromResources.
		/// </summary>
		public void RemoveServiceDeskProblemsForPurchaseOrder(ServiceDeskProblem[] serviceDeskProblems, PurchaseOrder purchaseOrder, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			RemoveServiceDeskProblemsForPurchaseOrderById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), purchaseOrder.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks exactly the supplied problem ids, with no lookup first. A null or empty array
		/// sends nothing to BreakAssociation.
		/// </summary>
		public void RemoveServiceDeskProblemsForPurchaseOrderById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid purchaseOrderId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			if ((serviceDeskProblemsIds!=null) && (serviceDeskProblemsIds.Length > 0))
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPurchaseOrder"), purchaseOrderId, serviceDeskProblemsIds);
		}

		/// <summary>
		/// Sets a single problem for the purchase order through the ById form.
		/// </summary>
		public void SetServiceDeskProblemsForPurchaseOrder(PurchaseOrder purchaseOrder, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			SetServiceDeskProblemsForPurchaseOrderById(purchaseOrder.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Order matters here: Clear breaks every problem link, then FormAssociation adds childId.
		/// Afterwards exactly one problem is linked, provided both calls succeed.
		/// </summary>
		public void SetServiceDeskProblemsForPurchaseOrderById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskProblemsForPurchaseOrderById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPurchaseOrder"), parentId, new global::System.Guid[] { childId});
		}

		/// <summary>
		/// Single-valued lookup. It returns one InventoryRule or null, unlike the array getters
		/// used for the service desk links.
		/// </summary>
		public InventoryRule GetIsInstalledForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetIsInstalledForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Narrows the association result to its first element.
		/// </summary>
		public InventoryRule GetIsInstalledForPurchaseOrderById(global::System.Guid purchaseOrderId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// The result is read without a null check, unlike the Clear methods for array links.
			// The first element is taken whatever the order returned by the service.
			InventoryRule[] results = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderId, "IsInstalledForPurchaseOrder", global::System.Type.GetType("LorveTra.PurchaseOrder"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// An empty array gives null. If two rules are linked, only the one at index 0 is
			// returned, and the other is not visible through this method.
			if (results.Length > 0) {
				return results[0];
			}

			return null;
		}

		public void ClearIsInstalledForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearIsInstalledForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks at most one link: the rule that Get returns at index 0. For example, with rules
		/// R1 and R2 both linked and R1 first, this breaks only R1 and leaves R2.
		/// </summary>
		public void ClearIsInstalledForPurchaseOrderById(global::System.Guid purchaseOrderId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule resource = GetIsInstalledForPurchaseOrderById(purchaseOrderId, nsName, token, useHttps);
			// A null result means no rule is linked, so no BreakAssociation call is made.
			if (resource != null)
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPurchaseOrder"), purchaseOrderId, new global::System.Guid[] { resource.Id });
		}

		/// <summary>
		/// Object overload. It reads both purchaseOrder.Id and isInstalled.Id, so either being null
		/// throws.
		/// </summary>
		public void SetIsInstalledForPurchaseOrder(PurchaseOrder purchaseOrder, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			SetIsInstalledForPurchaseOrderById(purchaseOrder.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the current installed rule, then links childId. This makes the link single-valued
		/// as long as at most one rule was linked before.
		/// </summary>
		public void SetIsInstalledForPurchaseOrderById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsInstalledForPurchaseOrderById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPurchaseOrder"), parentId, new global::System.Guid[] { childId});
		}

		/// <summary>
		/// Object overload for the applicable-rule link. It returns the first linked InventoryRule
		/// or null.
		/// </summary>
		public InventoryRule GetIsApplicableForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetIsApplicableForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same first-element narrowing as GetIsInstalledForPurchaseOrderById, applied to the
		/// IsApplicableForPurchaseOrder association.
		/// </summary>
		public InventoryRule GetIsApplicableForPurchaseOrderById(global::System.Guid purchaseOrderId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			InventoryRule[] results = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderId, "IsApplicableForPurchaseOrder", global::System.Type.GetType("LorveTra.PurchaseOrder"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (results.Length > 0) {
				return results[0];
			}

			return null;
		}

		public void ClearIsApplicableForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearIsApplicableForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Looks up the single applicable rule and breaks only that link when one exists.
		/// </summary>
		public void ClearIsApplicableForPurchaseOrderById(global::System.Guid purchaseOrderId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule resource = GetIsApplicableForPurchaseOrderById(purchaseOrderId, nsName, token, useHttps);
			if (resource != null)
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPurchaseOrder"), purchaseOrderId, new global::System.Guid[] { resource.Id });
		}

		/// <summary>
		/// Forwards the ids of both objects to the ById setter.
		/// </summary>
		public void SetIsApplicableForPurchaseOrder(PurchaseOrder purchaseOrder, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			SetIsApplicableForPurchaseOrderById(purchaseOrder.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Runs Clear, then FormAssociation, so the new rule replaces the one Get had returned.
		/// </summary>
		public void SetIsApplicableForPurchaseOrderById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsApplicableForPurchaseOrderById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPurchaseOrder"), parentId, new global::System.Guid[] { childId});
		}

		/// <summary>
		/// Object overload for the incident links. It returns every linked ServiceDeskIncident.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetServiceDeskIncidentsForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The ServiceDeskIncidentsForPurchaseOrder string keys this read as well as the break and
		/// form calls below. A rename must update all of them together.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForPurchaseOrderById(global::System.Guid purchaseOrderId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderId, "ServiceDeskIncidentsForPurchaseOrder", global::System.Type.GetType("LorveTra.PurchaseOrder"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}

		public void ClearServiceDeskIncidentsForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearServiceDeskIncidentsForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads all incident links and breaks them in one batch call. Null or empty results skip
		/// the write.
		/// </summary>
		public void ClearServiceDeskIncidentsForPurchaseOrderById(global::System.Guid purchaseOrderId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] serviceDeskIncidentsList = GetServiceDeskIncidentsForPurchaseOrderById(purchaseOrderId, nsName, token, useHttps);
			if ((serviceDeskIncidentsList!=null) && (serviceDeskIncidentsList.Length > 0))
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPurchaseOrder"), purchaseOrderId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidentsList));
		}

		/// <summary>
		/// Removes only the listed incidents from the purchase order, after converting them to ids.
		/// </summary>
		public void RemoveServiceDeskIncidentsForPurchaseOrder(ServiceDeskIncident[] serviceDeskIncidents, PurchaseOrder purchaseOrder, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			RemoveServiceDeskIncidentsForPurchaseOrderById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), purchaseOrder.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Direct batch break of caller ids. It does not check that the ids are actually linked
		/// before sending them.
		/// </summary>
		public void RemoveServiceDeskIncidentsForPurchaseOrderById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid purchaseOrderId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			if ((serviceDeskIncidentsIds!=null) && (serviceDeskIncidentsIds.Length > 0))
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPurchaseOrder"), purchaseOrderId, serviceDeskIncidentsIds);
		}

		/// <summary>
		/// Replaces every incident link with the single incident given.
		/// </summary>
		public void SetServiceDeskIncidentsForPurchaseOrder(PurchaseOrder purchaseOrder, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			SetServiceDeskIncidentsForPurchaseOrderById(purchaseOrder.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear runs first, so setting incident X on a purchase order that has incidents Y and Z
		/// leaves only X linked.
		/// </summary>
		public void SetServiceDeskIncidentsForPurchaseOrderById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskIncidentsForPurchaseOrderById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPurchaseOrder"), parentId, new global::System.Guid[] { childId});
		}

		/// <summary>
		/// Object overload for the upgradable-rule link. It returns one InventoryRule or null.
		/// </summary>
		public InventoryRule GetIsUpgradableForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetIsUpgradableForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Takes the first element of the IsUpgradableForPurchaseOrder association. Any further
		/// linked rules are ignored.
		/// </summary>
		public InventoryRule GetIsUpgradableForPurchaseOrderById(global::System.Guid purchaseOrderId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			InventoryRule[] results = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderId, "IsUpgradableForPurchaseOrder", global::System.Type.GetType("LorveTra.PurchaseOrder"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (results.Length > 0) {
				return results[0];
			}

			return null;
		}

		public void ClearIsUpgradableForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearIsUpgradableForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the one upgradable-rule link found by Get. It does nothing when Get returns null.
		/// </summary>
		public void ClearIsUpgradableForPurchaseOrderById(global::System.Guid purchaseOrderId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule resource = GetIsUpgradableForPurchaseOrderById(purchaseOrderId, nsName, token, useHttps);
			if (resource != null)
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPurchaseOrder"), purchaseOrderId, new global::System.Guid[] { resource.Id });
		}

		/// <summary>
		/// Reads Id from both arguments and delegates to the ById setter.
		/// </summary>
		public void SetIsUpgradableForPurchaseOrder(PurchaseOrder purchaseOrder, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			SetIsUpgradableForPurchaseOrderById(purchaseOrder.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the current upgradable rule, then forms the link to childId.
		/// </summary>
		public void SetIsUpgradableForPurchaseOrderById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsUpgradableForPurchaseOrderById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPurchaseOrder"), parentId, new global::System.Guid[] { childId});
		}

		/// <summary>
		/// Unlike the other InventoryRule links in this class, this one returns the whole array
		/// rather than the first element.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetDefaultPackagePolicyForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns every InventoryRule under the DefaultPackagePolicyForPurchaseOrder association,
		/// cast to InventoryRule[].
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForPurchaseOrderById(global::System.Guid purchaseOrderId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderId, "DefaultPackagePolicyForPurchaseOrder", global::System.Type.GetType("LorveTra.PurchaseOrder"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}

		public void ClearDefaultPackagePolicyForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearDefaultPackagePolicyForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all default package policy links found by the lookup, in a single
		/// BreakAssociation call.
		/// </summary>
		public void ClearDefaultPackagePolicyForPurchaseOrderById(global::System.Guid purchaseOrderId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] defaultPackagePolicyList = GetDefaultPackagePolicyForPurchaseOrderById(purchaseOrderId, nsName, token, useHttps);
			if ((defaultPackagePolicyList!=null) && (defaultPackagePolicyList.Length > 0))
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPurchaseOrder"), purchaseOrderId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicyList));
		}

		/// <summary>
		/// Breaks only the given policies, after mapping them to ids.
		/// </summary>
		public void RemoveDefaultPackagePolicyForPurchaseOrder(InventoryRule[] defaultPackagePolicy, PurchaseOrder purchaseOrder, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			RemoveDefaultPackagePolicyForPurchaseOrderById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), purchaseOrder.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sends the given policy ids to BreakAssociation without reading first. A null or empty
		/// array skips the call.
		/// </summary>
		public void RemoveDefaultPackagePolicyForPurchaseOrderById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid purchaseOrderId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			if ((defaultPackagePolicyIds!=null) && (defaultPackagePolicyIds.Length > 0))
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPurchaseOrder"), purchaseOrderId, defaultPackagePolicyIds);
		}

		/// <summary>
		/// Sets one policy, which replaces all the policies currently linked.
		/// </summary>
		public void SetDefaultPackagePolicyForPurchaseOrder(PurchaseOrder purchaseOrder, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			SetDefaultPackagePolicyForPurchaseOrderById(purchaseOrder.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear followed by FormAssociation. After it succeeds, childId is the only default
		/// package policy linked to the purchase order.
		/// </summary>
		public void SetDefaultPackagePolicyForPurchaseOrderById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackagePolicyForPurchaseOrderById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPurchaseOrder"), parentId, new global::System.Guid[] { childId});
		}

		/// <summary>
		/// Loads PurchaseOrderBase resources for the given ids. fetchDataWith is passed through to
		/// ServiceHelper.GetResourcesById unchanged.
		/// </summary>
		public PurchaseOrderBase[] GetPurchaseOrderBaseByIds(global::System.Guid[] ids, PurchaseOrderBaseDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// The result is cast to PurchaseOrderBase[], which throws InvalidCastException if the
			// helper returns an array of an incompatible element type.
			return (PurchaseOrderBase[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.PurchaseOrderBase"), nsName, token, useHttps);
		}

		/// <summary>
		/// Loads every PurchaseOrderBase resource, with fetchDataWith passed through unchanged.
		/// </summary>
		public PurchaseOrderBase[] GetAllPurchaseOrderBases(PurchaseOrderBaseDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return (PurchaseOrderBase[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.PurchaseOrderBase"), fetchDataWith, nsName, token, useHttps);
		}
	}
}
