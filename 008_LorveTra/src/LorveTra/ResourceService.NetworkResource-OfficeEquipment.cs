/*
 * Wraps the remote ResourceModelService association calls for a NetworkResource parent, one named
 * relationship at a time, and adds two fetches of OfficeEquipment resources. Each relationship
 * name is used twice: ServiceHelper.GetAssociatedResourcesForParent reads children under that
 * name, and EnumHelper.GetGuidForEnum turns the same name into the Guid that BreakAssociation and
 * FormAssociation take. Every operation has an object overload that only reads .Id and hands off
 * to a ById overload that does the work. Set always runs Clear first, and Clear always runs Get
 * first, so one Set costs a read, possibly a break, and then a form. Four relationships are
 * single-valued (first result or null, no Remove) and four are multi-valued (arrays, plus a Remove
 * that breaks only the ids given).
 */
using System;
using JalteZa.Framework;
using JalteZa.Components.Default;
using JalteZa.Framework.Types;
using JalteZa.Framework.Conditions;
using JalteZa.Framework.Core.SPIs;
using JalteZa.Components.Default.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Web.Services.Description;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra {
	public partial class ResourceService {
		
		#region NetworkResource - StatusForNetworkResource

		#region Methods to get associated FixedAssetStatusResourceType

		/// <summary>
		/// networkResource.Id is read before any remote call, so a null networkResource throws
		/// NullReferenceException here; callers holding only a Guid can call the ById overload
		/// directly.
		/// </summary>
		public FixedAssetStatusResourceType GetStatusForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			return GetStatusForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// StatusForNetworkResource is treated as single-valued: the helper returns an array, and
		/// only its first element is handed back, so a parent with no status yields null rather
		/// than an empty array.
		/// </summary>
		public FixedAssetStatusResourceType GetStatusForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			
			// The type names are looked up by string, so renaming NetworkResource or the status
			// type, or moving either out of LorveTra, makes Type.GetType return null.
			FixedAssetStatusResourceType[] associatedResources = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "StatusForNetworkResource", Type.GetType("LorveTra.NetworkResource"), Type.GetType("LorveTra.FixedAssetStatusResourceType"), nsName, token, useHttps);
			// Zero results give null. With two or more results, the helper's order decides which
			// one is returned: results [A, B] return A, and B is never visible through this
			// method.
			if(associatedResources.Length > 0) {
				return associatedResources[0];
			} else { 
				return null;
			}
		}
		#endregion

		#region Methods to clear associated FixedAssetStatusResourceType

		public void ClearStatusForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			ClearStatusForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads the current status first and then breaks only that one link; if no status is
		/// found, BreakAssociation is not called at all. With results [A, B] only A is unlinked, so
		/// B becomes what the getter returns next.
		/// </summary>
		public void ClearStatusForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
					
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);		
			FixedAssetStatusResourceType associatedResource = GetStatusForNetworkResourceById(networkResourceId, nsName, token, useHttps);
			if(associatedResource != null) {
				// The association Guid comes from the same relationship name the getter uses; if
				// the two strings ever differ, the read and the break address different
				// relationships.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForNetworkResource"), networkResourceId, new Guid[1] { associatedResource.Id });
			}
			
		}
		#endregion

		#region Methods to set associated FixedAssetStatusResourceType

		/// <summary>
		/// Both networkResource and status are dereferenced for their Id, so either one being null
		/// throws before the service is contacted.
		/// </summary>
		public void SetStatusForNetworkResource(NetworkResource networkResource, FixedAssetStatusResourceType status, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			SetStatusForNetworkResourceById(networkResource.Id, status.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces rather than adds: the current status is cleared before the new link is formed,
		/// so afterwards childId is the status this class reads back. The clear and the form are
		/// separate remote calls, so if FormAssociation throws, the clear has already taken effect
		/// and the parent is left with no status.
		/// </summary>
		public void SetStatusForNetworkResourceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing has to come first. If the new link were formed before the clear, the clear
			// would read back the first result, which could be the new child, and unlink it
			// instead of the old one.
			ClearStatusForNetworkResourceById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("StatusForNetworkResource"), parentId, new Guid[1] { childId });
		}
		#endregion

		#endregion

		#region NetworkResource - ServiceDeskChangesAffectingResourceForNetworkResource

		#region Methods to get associated ServiceDeskChange

		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			return GetServiceDeskChangesAffectingResourceForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// This relationship is multi-valued. The helper's result is cast straight to
		/// ServiceDeskChange[], so the helper must build an array of a compatible element type or
		/// the cast throws InvalidCastException. No first-element selection is done here.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "ServiceDeskChangesAffectingResourceForNetworkResource", Type.GetType("LorveTra.NetworkResource"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}
		#endregion

		#region Methods to clear associated ServiceDeskChange

		public void ClearServiceDeskChangesAffectingResourceForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			ClearServiceDeskChangesAffectingResourceForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks every change currently associated, passing all of their ids in a single
		/// BreakAssociation call.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
					
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);		
			ServiceDeskChange[] associatedResources = GetServiceDeskChangesAffectingResourceForNetworkResourceById(networkResourceId, nsName, token, useHttps);
			// A null or empty read skips the call, so no request with an empty id list is ever
			// sent.
			if(associatedResources != null && associatedResources.Length > 0) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForNetworkResource"), networkResourceId, 
					ServiceHelper.BuildGuidsFromResources(associatedResources));
			}
			
		}
		#endregion

		#region Methods to remove associated ServiceDeskChange

		/// <summary>
		/// Converts the given changes to ids with ServiceHelper.BuildGuidsFromResources and
		/// delegates. networkResource must be non-null because its Id is read.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForNetworkResource(ServiceDeskChange[] serviceDeskChangesAffectingResource, NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) {			
			RemoveServiceDeskChangesAffectingResourceForNetworkResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), networkResource.Id, nsName, token, useHttps);			
		}
		/// <summary>
		/// Unlike Clear, this makes no read. Only the ids passed in are unlinked, and changes
		/// linked to the parent but missing from the list stay associated. A null or empty id array
		/// does nothing beyond obtaining the service.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForNetworkResourceById(Guid[] serviceDeskChangesAffectingResourceIds, Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
					
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);		
			if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForNetworkResource"), networkResourceId, 
					serviceDeskChangesAffectingResourceIds);
			}			
		}
		#endregion

		#region Methods to set associated ServiceDeskChange

		/// <summary>
		/// Takes a single ServiceDeskChange even though the relationship holds many, so several
		/// changes cannot be set in one call.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForNetworkResource(NetworkResource networkResource, ServiceDeskChange serviceDeskChangesAffectingResource, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			SetServiceDeskChangesAffectingResourceForNetworkResourceById(networkResource.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears all associated changes and then forms one link. For example, a parent linked to
		/// C1, C2 and C3 ends up linked only to childId. None of the methods here add a link
		/// without clearing the existing ones first.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForNetworkResourceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskChangesAffectingResourceForNetworkResourceById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForNetworkResource"), parentId, new Guid[1] { childId });
		}
		#endregion

		#endregion

		#region NetworkResource - ServiceDeskProblemsForNetworkResource

		#region Methods to get associated ServiceDeskProblem

		public ServiceDeskProblem[] GetServiceDeskProblemsForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			return GetServiceDeskProblemsForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Follows the same contract as the change getter: the whole association list is returned,
		/// cast to ServiceDeskProblem[], with no selection or filtering.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "ServiceDeskProblemsForNetworkResource", Type.GetType("LorveTra.NetworkResource"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}
		#endregion

		#region Methods to clear associated ServiceDeskProblem

		public void ClearServiceDeskProblemsForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			ClearServiceDeskProblemsForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Fetches the current problems and breaks all of them in one call. The call is skipped
		/// when the read comes back null or empty.
		/// </summary>
		public void ClearServiceDeskProblemsForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
					
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);		
			ServiceDeskProblem[] associatedResources = GetServiceDeskProblemsForNetworkResourceById(networkResourceId, nsName, token, useHttps);
			if(associatedResources != null && associatedResources.Length > 0) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForNetworkResource"), networkResourceId, 
					ServiceHelper.BuildGuidsFromResources(associatedResources));
			}
			
		}
		#endregion

		#region Methods to remove associated ServiceDeskProblem

		/// <summary>
		/// The problems are reduced to ids before delegating, so only their Id values matter to the
		/// break.
		/// </summary>
		public void RemoveServiceDeskProblemsForNetworkResource(ServiceDeskProblem[] serviceDeskProblems, NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) {			
			RemoveServiceDeskProblemsForNetworkResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), networkResource.Id, nsName, token, useHttps);			
		}
		/// <summary>
		/// Breaks only the listed problem ids; problems that are linked but not listed remain. A
		/// null or empty list sends nothing to the service.
		/// </summary>
		public void RemoveServiceDeskProblemsForNetworkResourceById(Guid[] serviceDeskProblemsIds, Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
					
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);		
			if(serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForNetworkResource"), networkResourceId, 
					serviceDeskProblemsIds);
			}			
		}
		#endregion

		#region Methods to set associated ServiceDeskProblem

		public void SetServiceDeskProblemsForNetworkResource(NetworkResource networkResource, ServiceDeskProblem serviceDeskProblems, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			SetServiceDeskProblemsForNetworkResourceById(networkResource.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Leaves exactly one problem linked: all existing links are broken first, then childId is
		/// linked. Clear and FormAssociation are separate service calls, so a failure between them
		/// leaves no problem linked.
		/// </summary>
		public void SetServiceDeskProblemsForNetworkResourceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskProblemsForNetworkResourceById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForNetworkResource"), parentId, new Guid[1] { childId });
		}
		#endregion

		#endregion

		#region NetworkResource - IsInstalledForNetworkResource

		#region Methods to get associated InventoryRule

		public InventoryRule GetIsInstalledForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			return GetIsInstalledForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// IsInstalledForNetworkResource is single-valued in the same way as the status
		/// relationship: it returns the first InventoryRule found, or null.
		/// </summary>
		public InventoryRule GetIsInstalledForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "IsInstalledForNetworkResource", Type.GetType("LorveTra.NetworkResource"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// When several rules are linked under this name, only the first one in the helper's
			// order is returned.
			if(associatedResources.Length > 0) {
				return associatedResources[0];
			} else { 
				return null;
			}
		}
		#endregion

		#region Methods to clear associated InventoryRule

		public void ClearIsInstalledForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			ClearIsInstalledForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the rule the getter returned, so if several rules share this relationship,
		/// one Clear removes just one of them.
		/// </summary>
		public void ClearIsInstalledForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
					
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);		
			InventoryRule associatedResource = GetIsInstalledForNetworkResourceById(networkResourceId, nsName, token, useHttps);
			if(associatedResource != null) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNetworkResource"), networkResourceId, new Guid[1] { associatedResource.Id });
			}
			
		}
		#endregion

		#region Methods to set associated InventoryRule

		public void SetIsInstalledForNetworkResource(NetworkResource networkResource, InventoryRule isInstalled, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			SetIsInstalledForNetworkResourceById(networkResource.Id, isInstalled.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear-then-form keeps this relationship at one rule. The order matters because Clear
		/// picks the first result to break.
		/// </summary>
		public void SetIsInstalledForNetworkResourceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsInstalledForNetworkResourceById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNetworkResource"), parentId, new Guid[1] { childId });
		}
		#endregion

		#endregion

		#region NetworkResource - IsApplicableForNetworkResource

		#region Methods to get associated InventoryRule

		public InventoryRule GetIsApplicableForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			return GetIsApplicableForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// IsApplicable uses InventoryRule as its child type, like IsInstalled, but has its own
		/// relationship name. The two are therefore read and changed independently, even when they
		/// point at the same rule.
		/// </summary>
		public InventoryRule GetIsApplicableForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "IsApplicableForNetworkResource", Type.GetType("LorveTra.NetworkResource"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if(associatedResources.Length > 0) {
				return associatedResources[0];
			} else { 
				return null;
			}
		}
		#endregion

		#region Methods to clear associated InventoryRule

		public void ClearIsApplicableForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			ClearIsApplicableForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Obtains the service before the read, then breaks the single rule found, if there is one;
		/// an empty read leaves the relationship untouched.
		/// </summary>
		public void ClearIsApplicableForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
					
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);		
			InventoryRule associatedResource = GetIsApplicableForNetworkResourceById(networkResourceId, nsName, token, useHttps);
			if(associatedResource != null) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNetworkResource"), networkResourceId, new Guid[1] { associatedResource.Id });
			}
			
		}
		#endregion

		#region Methods to set associated InventoryRule

		public void SetIsApplicableForNetworkResource(NetworkResource networkResource, InventoryRule isApplicable, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			SetIsApplicableForNetworkResourceById(networkResource.Id, isApplicable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces whatever rule is linked under IsApplicable with childId. The IsInstalled and
		/// IsUpgradable links of the same parent are not affected.
		/// </summary>
		public void SetIsApplicableForNetworkResourceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsApplicableForNetworkResourceById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNetworkResource"), parentId, new Guid[1] { childId });
		}
		#endregion

		#endregion

		#region NetworkResource - ServiceDeskIncidentsForNetworkResource

		#region Methods to get associated ServiceDeskIncident

		public ServiceDeskIncident[] GetServiceDeskIncidentsForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			return GetServiceDeskIncidentsForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns every incident linked to the parent as ServiceDeskIncident[]; the cast is the
		/// only processing done on the helper's result.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "ServiceDeskIncidentsForNetworkResource", Type.GetType("LorveTra.NetworkResource"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}
		#endregion

		#region Methods to clear associated ServiceDeskIncident

		public void ClearServiceDeskIncidentsForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			ClearServiceDeskIncidentsForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Removes all incident links in one BreakAssociation call, built from the ids of the
		/// incidents just read; a null or empty read sends nothing.
		/// </summary>
		public void ClearServiceDeskIncidentsForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
					
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);		
			ServiceDeskIncident[] associatedResources = GetServiceDeskIncidentsForNetworkResourceById(networkResourceId, nsName, token, useHttps);
			if(associatedResources != null && associatedResources.Length > 0) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForNetworkResource"), networkResourceId, 
					ServiceHelper.BuildGuidsFromResources(associatedResources));
			}
			
		}
		#endregion

		#region Methods to remove associated ServiceDeskIncident

		public void RemoveServiceDeskIncidentsForNetworkResource(ServiceDeskIncident[] serviceDeskIncidents, NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) {			
			RemoveServiceDeskIncidentsForNetworkResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), networkResource.Id, nsName, token, useHttps);			
		}
		/// <summary>
		/// Selective counterpart of Clear: no read is made, and only the given incident ids are
		/// unlinked from networkResourceId.
		/// </summary>
		public void RemoveServiceDeskIncidentsForNetworkResourceById(Guid[] serviceDeskIncidentsIds, Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
					
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);		
			if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForNetworkResource"), networkResourceId, 
					serviceDeskIncidentsIds);
			}			
		}
		#endregion

		#region Methods to set associated ServiceDeskIncident

		public void SetServiceDeskIncidentsForNetworkResource(NetworkResource networkResource, ServiceDeskIncident serviceDeskIncidents, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			SetServiceDeskIncidentsForNetworkResourceById(networkResource.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Drops every existing incident link, then links childId alone. For example, three linked
		/// incidents become one after this call.
		/// </summary>
		public void SetServiceDeskIncidentsForNetworkResourceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskIncidentsForNetworkResourceById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForNetworkResource"), parentId, new Guid[1] { childId });
		}
		#endregion

		#endregion

		#region NetworkResource - IsUpgradableForNetworkResource

		#region Methods to get associated InventoryRule

		public InventoryRule GetIsUpgradableForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			return GetIsUpgradableForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Single-valued like the other InventoryRule getters: it returns the first rule under
		/// IsUpgradableForNetworkResource, or null when none is linked.
		/// </summary>
		public InventoryRule GetIsUpgradableForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "IsUpgradableForNetworkResource", Type.GetType("LorveTra.NetworkResource"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if(associatedResources.Length > 0) {
				return associatedResources[0];
			} else { 
				return null;
			}
		}
		#endregion

		#region Methods to clear associated InventoryRule

		public void ClearIsUpgradableForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			ClearIsUpgradableForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads through the getter, so only the first linked rule is unlinked; with no rule
		/// linked, no break is sent.
		/// </summary>
		public void ClearIsUpgradableForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
					
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);		
			InventoryRule associatedResource = GetIsUpgradableForNetworkResourceById(networkResourceId, nsName, token, useHttps);
			if(associatedResource != null) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForNetworkResource"), networkResourceId, new Guid[1] { associatedResource.Id });
			}
			
		}
		#endregion

		#region Methods to set associated InventoryRule

		public void SetIsUpgradableForNetworkResource(NetworkResource networkResource, InventoryRule isUpgradable, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			SetIsUpgradableForNetworkResourceById(networkResource.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Sets the single upgradable rule by clearing the current one first. FormAssociation
		/// always receives a one-element array holding childId.
		/// </summary>
		public void SetIsUpgradableForNetworkResourceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsUpgradableForNetworkResourceById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForNetworkResource"), parentId, new Guid[1] { childId });
		}
		#endregion

		#endregion

		#region NetworkResource - DefaultPackagePolicyForNetworkResource

		#region Methods to get associated InventoryRule

		public InventoryRule[] GetDefaultPackagePolicyForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			return GetDefaultPackagePolicyForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Although the name is singular, DefaultPackagePolicyForNetworkResource is handled as
		/// multi-valued: an array is returned, Clear breaks them all, and Remove breaks only the
		/// ids listed.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "DefaultPackagePolicyForNetworkResource", Type.GetType("LorveTra.NetworkResource"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}
		#endregion

		#region Methods to clear associated InventoryRule

		public void ClearDefaultPackagePolicyForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			ClearDefaultPackagePolicyForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks every linked policy in one call; a null or empty read skips BreakAssociation.
		/// </summary>
		public void ClearDefaultPackagePolicyForNetworkResourceById(Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
					
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);		
			InventoryRule[] associatedResources = GetDefaultPackagePolicyForNetworkResourceById(networkResourceId, nsName, token, useHttps);
			if(associatedResources != null && associatedResources.Length > 0) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForNetworkResource"), networkResourceId, 
					ServiceHelper.BuildGuidsFromResources(associatedResources));
			}
			
		}
		#endregion

		#region Methods to remove associated InventoryRule

		public void RemoveDefaultPackagePolicyForNetworkResource(InventoryRule[] defaultPackagePolicy, NetworkResource networkResource, String nsName, ProxySecurityToken token, Boolean useHttps) {			
			RemoveDefaultPackagePolicyForNetworkResourceById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), networkResource.Id, nsName, token, useHttps);			
		}
		/// <summary>
		/// Unlinks only the policy ids supplied; other linked policies stay in place. A null or
		/// empty array sends nothing.
		/// </summary>
		public void RemoveDefaultPackagePolicyForNetworkResourceById(Guid[] defaultPackagePolicyIds, Guid networkResourceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
					
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);		
			if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForNetworkResource"), networkResourceId, 
					defaultPackagePolicyIds);
			}			
		}
		#endregion

		#region Methods to set associated InventoryRule

		public void SetDefaultPackagePolicyForNetworkResource(NetworkResource networkResource, InventoryRule defaultPackagePolicy, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			SetDefaultPackagePolicyForNetworkResourceById(networkResource.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Set still takes one policy, so a parent with several policies ends up with exactly
		/// childId after the clear and the form.
		/// </summary>
		public void SetDefaultPackagePolicyForNetworkResourceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) { 
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackagePolicyForNetworkResourceById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForNetworkResource"), parentId, new Guid[1] { childId });
		}
		#endregion

		#endregion

		#region OfficeEquipment

		/// <summary>
		/// Resources are fetched by id with only the data classes listed in fetchDataWith. The type
		/// is looked up by the full name string, so it must stay LorveTra.OfficeEquipment.
		/// </summary>
		public OfficeEquipment[] GetOfficeEquipmentByIds(Guid[] ids, OfficeEquipmentDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, Boolean useHttps) {
			// The helper's result is cast to OfficeEquipment[]. ids and fetchDataWith are passed
			// on as given, with no null or empty check here.
			return (OfficeEquipment[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.OfficeEquipment"), nsName, token, useHttps);
		}

		/// <summary>
		/// Fetches every OfficeEquipment resource in nsName with no id filter. Note that the helper
		/// takes the type before the data classes, the reverse of GetResourcesById.
		/// </summary>
		public OfficeEquipment[] GetAllOfficeEquipments(OfficeEquipmentDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, Boolean useHttps) {
			return (OfficeEquipment[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.OfficeEquipment"), fetchDataWith, nsName, token, useHttps);
		}
		#endregion

	}
}
