using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Core;
using JalteZa.Components.BaseObject.Wsdl;
using System.Web.Services.Description;
using Alvovio.Workflow.Core;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
	//====================================================================
	//= ResourceService
	//====================================================================
	
	public partial class ResourceService
	{	
		#region ServiceDeskChangesAffectingResourceForSoftwareCatalogItem
		
		// Removes Associations of Kind ServiceDeskChangesAffectingResourceForSoftwareCatalogItem between the incoming SoftwareCatalogItem and the incoming ServiceDeskChange
		public void RemoveServiceDeskChangesAffectingResourceForSoftwareCatalogItemById(Guid[] serviceDeskChangesAffectingResourceIds, Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The service is built from nsName, token and useHttps on every call. Each public
			// method therefore connects with the credentials passed to it, and none are kept
			// between calls.
			ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName,token,useHttps);
			// A null or empty id array skips the server call entirely, so removing nothing costs
			// no round trip.
			if( serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0 )
			{
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareCatalogItem"), softwareCatalogItemId, serviceDeskChangesAffectingResourceIds);
			}
		}
		
        // Sets ServiceDeskChangesAffectingResourceForSoftwareCatalogItem Association between the incoming SoftwareCatalogItem and incoming ServiceDeskChange
		// NOTE: For 5.7 this method will SET ServiceDeskChangesAffectingResourceForSoftwareCatalogItem Association to the value passed in
		public void SetServiceDeskChangesAffectingResourceForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both objects are dereferenced for their Id, so passing null for either throws
			// NullReferenceException before the server is contacted.
			SetServiceDeskChangesAffectingResourceForSoftwareCatalogItemById(softwareCatalogItem.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		
        // Sets ServiceDeskChangesAffectingResourceForSoftwareCatalogItem Association between the incoming SoftwareCatalogItem Id and incoming ServiceDeskChange Id
		// NOTE: For 5.7 this method will SET ServiceDeskChangesAffectingResourceForSoftwareCatalogItem Association to the value passed in
		public void SetServiceDeskChangesAffectingResourceForSoftwareCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This client is used only for FormAssociation. The clear called below obtains its own
			// service with the same arguments.
			ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName,token,useHttps);
			// The clear reads the current links and breaks them in separate server calls before
			// the new link is formed. The whole Set therefore makes at least two round trips, and
			// it is not atomic.
			ClearServiceDeskChangesAffectingResourceForSoftwareCatalogItemById(parentId, nsName, token, useHttps);
			// This runs only after the clear on the line above, so the link to childId is the only
			// one of this kind left. For example, if changes A and B were linked and C is passed,
			// only C remains. If this call fails after the clear has succeeded, the item is left
			// with no changes linked at all.
			resourceModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareCatalogItem"), parentId, new Guid[]{childId});
		}
		
		#endregion

		#region ServiceDeskProblemsForSoftwareCatalogItem
	
		// Gets all ServiceDeskProblem via ServiceDeskProblemsForSoftwareCatalogItem Association with the incoming SoftwareCatalogItem
		// SoftwareCatalogItem has size MANY of ServiceDeskProblem
		public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
		}
		
		// Gets all ServiceDeskProblem via ServiceDeskProblemsForSoftwareCatalogItem Association with the incoming SoftwareCatalogItem Id.
		// SoftwareCatalogItem has size MANY of ServiceDeskProblem
		public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareCatalogItemById(Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Type.GetType needs the namespace-qualified name. It returns null when the type is
			// not found in the calling assembly or mscorlib, so these strings must follow any
			// rename of the LorveTra namespace or the classes. The cast assumes the helper builds
			// an array of the child type.
			return (ServiceDeskProblem[]) ServiceHelper.GetAssociatedResourcesForParent(softwareCatalogItemId, "ServiceDeskProblemsForSoftwareCatalogItem", Type.GetType("LorveTra.SoftwareCatalogItem"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps); 
		}
		
		// Clears all Associations of Kind ServiceDeskProblemsForSoftwareCatalogItem between the incoming SoftwareCatalogItem and ServiceDeskProblem
		public void ClearServiceDeskProblemsForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
		}
		
		// Clears all Associations of Kind ServiceDeskProblemsForSoftwareCatalogItem between the incoming SoftwareCatalogItem Id and ServiceDeskProblem
		public void ClearServiceDeskProblemsForSoftwareCatalogItemById(Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName,token,useHttps);
			ServiceDeskProblem[] associatedResources = GetServiceDeskProblemsForSoftwareCatalogItemById(softwareCatalogItemId, nsName, token, useHttps);
			// Breaking is skipped when nothing is linked, so clearing an item with no problems
			// makes only the read call.
			if( associatedResources != null && associatedResources.Length > 0 )
			{
				// All currently linked problem ids are sent in one BreakAssociation call. For
				// example, three linked problems give one call with three Guids.
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareCatalogItem"), softwareCatalogItemId, ServiceHelper.BuildGuidsFromResources(associatedResources));
			}
		}
		
        // Removes Associations of Kind ServiceDeskProblemsForSoftwareCatalogItem between the incoming SoftwareCatalogItem and the incoming ServiceDeskProblem
		public void RemoveServiceDeskProblemsForSoftwareCatalogItem(ServiceDeskProblem[] serviceDeskProblems, SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The array is turned into ids before the call, so a null element or a null item
			// throws here before any server call is made.
			RemoveServiceDeskProblemsForSoftwareCatalogItemById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), softwareCatalogItem.Id, nsName, token, useHttps);
		}
		
        // Removes Associations of Kind ServiceDeskProblemsForSoftwareCatalogItem between the incoming SoftwareCatalogItem and the incoming ServiceDeskProblem
		public void RemoveServiceDeskProblemsForSoftwareCatalogItemById(Guid[] serviceDeskProblemsIds, Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName,token,useHttps);
			// A null or empty array does nothing here. Ids that are not currently linked are still
			// sent to BreakAssociation.
			if( serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0 )
			{
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareCatalogItem"), softwareCatalogItemId, serviceDeskProblemsIds);
			}
		}

        // Sets ServiceDeskProblemsForSoftwareCatalogItem Association between the incoming SoftwareCatalogItem and incoming ServiceDeskProblem
		// NOTE: For 5.7 this method will SET ServiceDeskProblemsForSoftwareCatalogItem Association to the value passed in
		public void SetServiceDeskProblemsForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both arguments must be non-null because only their Ids are passed on. The same Set
			// semantics apply as in the Id overload.
			SetServiceDeskProblemsForSoftwareCatalogItemById(softwareCatalogItem.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		
        // Sets ServiceDeskProblemsForSoftwareCatalogItem Association between the incoming SoftwareCatalogItem Id and incoming ServiceDeskProblem Id
		// NOTE: For 5.7 this method will SET ServiceDeskProblemsForSoftwareCatalogItem Association to the value passed in
		public void SetServiceDeskProblemsForSoftwareCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName,token,useHttps);
			ClearServiceDeskProblemsForSoftwareCatalogItemById(parentId, nsName, token, useHttps);
			// Although this association holds MANY problems, the clear on the line above drops
			// every existing one first. Set therefore always leaves exactly one problem linked.
			// Use FormAssociation directly to add a problem without removing the others.
			resourceModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareCatalogItem"), parentId, new Guid[]{childId});
		}
		
		#endregion

		#region IsInstalledForSoftwareCatalogItem
	
		// Gets all InventoryRule via IsInstalledForSoftwareCatalogItem Association with the incoming SoftwareCatalogItem
		// SoftwareCatalogItem has size ONE of InventoryRule
		public InventoryRule GetIsInstalledForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
		}
		
		// Gets all InventoryRule via IsInstalledForSoftwareCatalogItem Association with the incoming SoftwareCatalogItem Id.
		// SoftwareCatalogItem has size ONE of InventoryRule
		public InventoryRule GetIsInstalledForSoftwareCatalogItemById(Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The association name string must match a kind that EnumHelper can turn into a Guid,
			// and the two type names must stay namespace-qualified. The same rules apply to every
			// other association call in this class.
			InventoryRule[] rules = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(softwareCatalogItemId, "IsInstalledForSoftwareCatalogItem", Type.GetType("LorveTra.SoftwareCatalogItem"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (rules.Length > 0)
            {
                // Only the first rule of the returned array is given back. If the server holds
                // more than one IsInstalled link, the rest stay unseen here.
                return rules[0];
            }
            // A null return means no rule is linked. The clear method depends on this and skips
            // the server call when it gets null.
            return null;
		}

		// Clears all Associations of Kind IsInstalledForSoftwareCatalogItem between the incoming SoftwareCatalogItem and InventoryRule
		public void ClearIsInstalledForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
		}
		
		// Clears all Associations of Kind IsInstalledForSoftwareCatalogItem between the incoming SoftwareCatalogItem Id and InventoryRule
		public void ClearIsInstalledForSoftwareCatalogItemById(Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName,token,useHttps);

			// The current link is read first because BreakAssociation needs the child id, and this
			// method is given only the item id.
			InventoryRule associatedResource = GetIsInstalledForSoftwareCatalogItemById(softwareCatalogItemId, nsName, token, useHttps);

			if( associatedResource != null )
			{
				// Only the single rule returned by the getter is unlinked. If more than one
				// IsInstalled link exists, the others survive this clear and also survive a Set.
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareCatalogItem"), softwareCatalogItemId, new Guid[] { associatedResource.Id });
			}
		}
		
        // Sets IsInstalledForSoftwareCatalogItem Association between the incoming SoftwareCatalogItem and incoming InventoryRule
		// NOTE: For 5.7 this method will SET IsInstalledForSoftwareCatalogItem Association to the value passed in
		public void SetIsInstalledForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both arguments must be non-null because only their Ids are passed on.
			SetIsInstalledForSoftwareCatalogItemById(softwareCatalogItem.Id, isInstalled.Id, nsName, token, useHttps);
		}
		
        // Sets IsInstalledForSoftwareCatalogItem Association between the incoming SoftwareCatalogItem Id and incoming InventoryRule Id
		// NOTE: For 5.7 this method will SET IsInstalledForSoftwareCatalogItem Association to the value passed in
		public void SetIsInstalledForSoftwareCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName,token,useHttps);
			ClearIsInstalledForSoftwareCatalogItemById(parentId, nsName, token, useHttps);
			// This forms the new link after the old IsInstalled rule was cleared. A failure here
			// leaves the item with no IsInstalled rule.
			resourceModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareCatalogItem"), parentId, new Guid[]{childId});
		}
		
		#endregion

		#region IsApplicableForSoftwareCatalogItem
	
		// Gets all InventoryRule via IsApplicableForSoftwareCatalogItem Association with the incoming SoftwareCatalogItem
		// SoftwareCatalogItem has size ONE of InventoryRule
		public InventoryRule GetIsApplicableForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
		}
		
		// Gets all InventoryRule via IsApplicableForSoftwareCatalogItem Association with the incoming SoftwareCatalogItem Id.
		// SoftwareCatalogItem has size ONE of InventoryRule
		public InventoryRule GetIsApplicableForSoftwareCatalogItemById(Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] rules = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(softwareCatalogItemId, "IsApplicableForSoftwareCatalogItem", Type.GetType("LorveTra.SoftwareCatalogItem"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (rules.Length > 0)
            {
                return rules[0];
            }
            // A null return means no rule is linked, and the matching clear relies on it to skip
            // BreakAssociation.
            return null;
		}

		// Clears all Associations of Kind IsApplicableForSoftwareCatalogItem between the incoming SoftwareCatalogItem and InventoryRule
		public void ClearIsApplicableForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
		}
		
		// Clears all Associations of Kind IsApplicableForSoftwareCatalogItem between the incoming SoftwareCatalogItem Id and InventoryRule
		public void ClearIsApplicableForSoftwareCatalogItemById(Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName,token,useHttps);

			InventoryRule associatedResource = GetIsApplicableForSoftwareCatalogItemById(softwareCatalogItemId, nsName, token, useHttps);

			if( associatedResource != null )
			{
				// Only the first IsApplicable rule found is unlinked, so any further links of this
				// kind are left in place.
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareCatalogItem"), softwareCatalogItemId, new Guid[] { associatedResource.Id });
			}
		}
		
        // Sets IsApplicableForSoftwareCatalogItem Association between the incoming SoftwareCatalogItem and incoming InventoryRule
		// NOTE: For 5.7 this method will SET IsApplicableForSoftwareCatalogItem Association to the value passed in
		public void SetIsApplicableForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both arguments must be non-null because only their Ids are passed on.
			SetIsApplicableForSoftwareCatalogItemById(softwareCatalogItem.Id, isApplicable.Id, nsName, token, useHttps);
		}
		
        // Sets IsApplicableForSoftwareCatalogItem Association between the incoming SoftwareCatalogItem Id and incoming InventoryRule Id
		// NOTE: For 5.7 this method will SET IsApplicableForSoftwareCatalogItem Association to the value passed in
		public void SetIsApplicableForSoftwareCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName,token,useHttps);
			ClearIsApplicableForSoftwareCatalogItemById(parentId, nsName, token, useHttps);
			// This forms the new link after the old IsApplicable rule was cleared. A failure here
			// leaves the item with none.
			resourceModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareCatalogItem"), parentId, new Guid[]{childId});
		}
		
		#endregion

		#region ServiceDeskIncidentsForSoftwareCatalogItem
	
		// Gets all ServiceDeskIncident via ServiceDeskIncidentsForSoftwareCatalogItem Association with the incoming SoftwareCatalogItem
		// SoftwareCatalogItem has size MANY of ServiceDeskIncident
		public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
		}
		
		// Gets all ServiceDeskIncident via ServiceDeskIncidentsForSoftwareCatalogItem Association with the incoming SoftwareCatalogItem Id.
		// SoftwareCatalogItem has size MANY of ServiceDeskIncident
		public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareCatalogItemById(Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskIncident[]) ServiceHelper.GetAssociatedResourcesForParent(softwareCatalogItemId, "ServiceDeskIncidentsForSoftwareCatalogItem", Type.GetType("LorveTra.SoftwareCatalogItem"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps); 
		}
		
		// Clears all Associations of Kind ServiceDeskIncidentsForSoftwareCatalogItem between the incoming SoftwareCatalogItem and ServiceDeskIncident
		public void ClearServiceDeskIncidentsForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
		}
		
		// Clears all Associations of Kind ServiceDeskIncidentsForSoftwareCatalogItem between the incoming SoftwareCatalogItem Id and ServiceDeskIncident
		public void ClearServiceDeskIncidentsForSoftwareCatalogItemById(Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName,token,useHttps);
			ServiceDeskIncident[] associatedResources = GetServiceDeskIncidentsForSoftwareCatalogItemById(softwareCatalogItemId, nsName, token, useHttps);
			// Breaking is skipped when no incidents are linked. The ids come from the fresh read,
			// so links added after the read are not cleared.
			if( associatedResources != null && associatedResources.Length > 0 )
			{
				// All currently linked incident ids are removed together in a single call.
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareCatalogItem"), softwareCatalogItemId, ServiceHelper.BuildGuidsFromResources(associatedResources));
			}
		}
		
        // Removes Associations of Kind ServiceDeskIncidentsForSoftwareCatalogItem between the incoming SoftwareCatalogItem and the incoming ServiceDeskIncident
		public void RemoveServiceDeskIncidentsForSoftwareCatalogItem(ServiceDeskIncident[] serviceDeskIncidents, SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// softwareCatalogItem is dereferenced for its Id, so a null item throws before the
			// server is contacted.
			RemoveServiceDeskIncidentsForSoftwareCatalogItemById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), softwareCatalogItem.Id, nsName, token, useHttps);
		}
		
        // Removes Associations of Kind ServiceDeskIncidentsForSoftwareCatalogItem between the incoming SoftwareCatalogItem and the incoming ServiceDeskIncident
		public void RemoveServiceDeskIncidentsForSoftwareCatalogItemById(Guid[] serviceDeskIncidentsIds, Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName,token,useHttps);
			// A null or empty array skips the call. Otherwise every id passed is unlinked from
			// this item in one request.
			if( serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0 )
			{
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareCatalogItem"), softwareCatalogItemId, serviceDeskIncidentsIds);
			}
		}

        // Sets ServiceDeskIncidentsForSoftwareCatalogItem Association between the incoming SoftwareCatalogItem and incoming ServiceDeskIncident
		// NOTE: For 5.7 this method will SET ServiceDeskIncidentsForSoftwareCatalogItem Association to the value passed in
		public void SetServiceDeskIncidentsForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both arguments must be non-null because only their Ids are passed on.
			SetServiceDeskIncidentsForSoftwareCatalogItemById(softwareCatalogItem.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		
        // Sets ServiceDeskIncidentsForSoftwareCatalogItem Association between the incoming SoftwareCatalogItem Id and incoming ServiceDeskIncident Id
		// NOTE: For 5.7 this method will SET ServiceDeskIncidentsForSoftwareCatalogItem Association to the value passed in
		public void SetServiceDeskIncidentsForSoftwareCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName,token,useHttps);
			ClearServiceDeskIncidentsForSoftwareCatalogItemById(parentId, nsName, token, useHttps);
			// Although this association holds MANY incidents, the preceding clear removes every
			// one of them. After Set, only childId is linked.
			resourceModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareCatalogItem"), parentId, new Guid[]{childId});
		}
		
		#endregion

		#region IsUpgradableForSoftwareCatalogItem
	
		// Gets all InventoryRule via IsUpgradableForSoftwareCatalogItem Association with the incoming SoftwareCatalogItem
		// SoftwareCatalogItem has size ONE of InventoryRule
		public InventoryRule GetIsUpgradableForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
		}
		
		// Gets all InventoryRule via IsUpgradableForSoftwareCatalogItem Association with the incoming SoftwareCatalogItem Id.
		// SoftwareCatalogItem has size ONE of InventoryRule
		public InventoryRule GetIsUpgradableForSoftwareCatalogItemById(Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] rules = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(softwareCatalogItemId, "IsUpgradableForSoftwareCatalogItem", Type.GetType("LorveTra.SoftwareCatalogItem"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (rules.Length > 0)
            {
                return rules[0];
            }
            // A null return means no rule is linked, and the matching clear relies on it to skip
            // BreakAssociation.
            return null;
		}

		// Clears all Associations of Kind IsUpgradableForSoftwareCatalogItem between the incoming SoftwareCatalogItem and InventoryRule
		public void ClearIsUpgradableForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
		}
		
		// Clears all Associations of Kind IsUpgradableForSoftwareCatalogItem between the incoming SoftwareCatalogItem Id and InventoryRule
		public void ClearIsUpgradableForSoftwareCatalogItemById(Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName,token,useHttps);

			InventoryRule associatedResource = GetIsUpgradableForSoftwareCatalogItemById(softwareCatalogItemId, nsName, token, useHttps);

			if( associatedResource != null )
			{
				// Only the first IsUpgradable rule found is unlinked, so any further links of this
				// kind are left in place.
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareCatalogItem"), softwareCatalogItemId, new Guid[] { associatedResource.Id });
			}
		}
		
        // Sets IsUpgradableForSoftwareCatalogItem Association between the incoming SoftwareCatalogItem and incoming InventoryRule
		// NOTE: For 5.7 this method will SET IsUpgradableForSoftwareCatalogItem Association to the value passed in
		public void SetIsUpgradableForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both arguments must be non-null because only their Ids are passed on.
			SetIsUpgradableForSoftwareCatalogItemById(softwareCatalogItem.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		
        // Sets IsUpgradableForSoftwareCatalogItem Association between the incoming SoftwareCatalogItem Id and incoming InventoryRule Id
		// NOTE: For 5.7 this method will SET IsUpgradableForSoftwareCatalogItem Association to the value passed in
		public void SetIsUpgradableForSoftwareCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName,token,useHttps);
			ClearIsUpgradableForSoftwareCatalogItemById(parentId, nsName, token, useHttps);
			// This forms the new link after the old IsUpgradable rule was cleared. A failure here
			// leaves the item with none.
			resourceModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareCatalogItem"), parentId, new Guid[]{childId});
		}
		
		#endregion

		#region DefaultPackagePolicyForSoftwareCatalogItem
	
		// Gets all InventoryRule via DefaultPackagePolicyForSoftwareCatalogItem Association with the incoming SoftwareCatalogItem
		// SoftwareCatalogItem has size MANY of InventoryRule
		public InventoryRule[] GetDefaultPackagePolicyForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
		}
		
		// Gets all InventoryRule via DefaultPackagePolicyForSoftwareCatalogItem Association with the incoming SoftwareCatalogItem Id.
		// SoftwareCatalogItem has size MANY of InventoryRule
		public InventoryRule[] GetDefaultPackagePolicyForSoftwareCatalogItemById(Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(softwareCatalogItemId, "DefaultPackagePolicyForSoftwareCatalogItem", Type.GetType("LorveTra.SoftwareCatalogItem"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps); 
		}
		
		// Clears all Associations of Kind DefaultPackagePolicyForSoftwareCatalogItem between the incoming SoftwareCatalogItem and InventoryRule
		public void ClearDefaultPackagePolicyForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
		}
		
		// Clears all Associations of Kind DefaultPackagePolicyForSoftwareCatalogItem between the incoming SoftwareCatalogItem Id and InventoryRule
		public void ClearDefaultPackagePolicyForSoftwareCatalogItemById(Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName,token,useHttps);
			InventoryRule[] associatedResources = GetDefaultPackagePolicyForSoftwareCatalogItemById(softwareCatalogItemId, nsName, token, useHttps);
			// Breaking is skipped when no default package policies are linked. Only the rules seen
			// by the read just above are unlinked.
			if( associatedResources != null && associatedResources.Length > 0 )
			{
				// All currently linked rule ids are removed together in a single call.
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareCatalogItem"), softwareCatalogItemId, ServiceHelper.BuildGuidsFromResources(associatedResources));
			}
		}
		
        // Removes Associations of Kind DefaultPackagePolicyForSoftwareCatalogItem between the incoming SoftwareCatalogItem and the incoming InventoryRule
		public void RemoveDefaultPackagePolicyForSoftwareCatalogItem(InventoryRule[] defaultPackagePolicy, SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// softwareCatalogItem is dereferenced for its Id, so a null item throws before the
			// server is contacted.
			RemoveDefaultPackagePolicyForSoftwareCatalogItemById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), softwareCatalogItem.Id, nsName, token, useHttps);
		}
		
        // Removes Associations of Kind DefaultPackagePolicyForSoftwareCatalogItem between the incoming SoftwareCatalogItem and the incoming InventoryRule
		public void RemoveDefaultPackagePolicyForSoftwareCatalogItemById(Guid[] defaultPackagePolicyIds, Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName,token,useHttps);
			// A null or empty array skips the call. Otherwise all given rule ids are unlinked from
			// this item in one request.
			if( defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0 )
			{
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareCatalogItem"), softwareCatalogItemId, defaultPackagePolicyIds);
			}
		}

        // Sets DefaultPackagePolicyForSoftwareCatalogItem Association between the incoming SoftwareCatalogItem and incoming InventoryRule
		// NOTE: For 5.7 this method will SET DefaultPackagePolicyForSoftwareCatalogItem Association to the value passed in
		public void SetDefaultPackagePolicyForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both arguments must be non-null because only their Ids are passed on.
			SetDefaultPackagePolicyForSoftwareCatalogItemById(softwareCatalogItem.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		
        // Sets DefaultPackagePolicyForSoftwareCatalogItem Association between the incoming SoftwareCatalogItem Id and incoming InventoryRule Id
		// NOTE: For 5.7 this method will SET DefaultPackagePolicyForSoftwareCatalogItem Association to the value passed in
		public void SetDefaultPackagePolicyForSoftwareCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName,token,useHttps);
			ClearDefaultPackagePolicyForSoftwareCatalogItemById(parentId, nsName, token, useHttps);
			// Although this association holds MANY inventory rules, the preceding clear removes
			// them all. After Set, only childId is linked.
			resourceModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareCatalogItem"), parentId, new Guid[]{childId});
		}
		
		#endregion

		#region CatalogforCatalogEntryForSoftwareCatalogItem
	
		// Gets all Catalog via CatalogforCatalogEntryForSoftwareCatalogItem Association with the incoming SoftwareCatalogItem
		// SoftwareCatalogItem has size ONE of Catalog
		public Catalog GetCatalogforCatalogEntryForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetCatalogforCatalogEntryForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
		}
		
		// Gets all Catalog via CatalogforCatalogEntryForSoftwareCatalogItem Association with the incoming SoftwareCatalogItem Id.
		// SoftwareCatalogItem has size ONE of Catalog
		public Catalog GetCatalogforCatalogEntryForSoftwareCatalogItemById(Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Catalog[] rules = (Catalog[]) ServiceHelper.GetAssociatedResourcesForParent(softwareCatalogItemId, "CatalogforCatalogEntryForSoftwareCatalogItem", Type.GetType("LorveTra.SoftwareCatalogItem"), Type.GetType("LorveTra.Catalog"), nsName, token, useHttps);
            if (rules.Length > 0)
            {
                return rules[0];
            }
            // A null return means the item has no parent catalog, and the matching clear relies on
            // it to skip BreakAssociation.
            return null;
		}

		// Clears all Associations of Kind CatalogforCatalogEntryForSoftwareCatalogItem between the incoming SoftwareCatalogItem and Catalog
		public void ClearCatalogforCatalogEntryForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearCatalogforCatalogEntryForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
		}
		
		// Clears all Associations of Kind CatalogforCatalogEntryForSoftwareCatalogItem between the incoming SoftwareCatalogItem Id and Catalog
		public void ClearCatalogforCatalogEntryForSoftwareCatalogItemById(Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName,token,useHttps);

			// The current parent catalog is read first so its id can be passed to
			// BreakAssociation.
			Catalog associatedResource = GetCatalogforCatalogEntryForSoftwareCatalogItemById(softwareCatalogItemId, nsName, token, useHttps);

			if( associatedResource != null )
			{
				// Only the first Catalog found is unlinked, so any further parent catalog links
				// remain.
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogEntryForSoftwareCatalogItem"), softwareCatalogItemId, new Guid[] { associatedResource.Id });
			}
		}
		
        // Sets CatalogforCatalogEntryForSoftwareCatalogItem Association between the incoming SoftwareCatalogItem and incoming Catalog
		// NOTE: For 5.7 this method will SET CatalogforCatalogEntryForSoftwareCatalogItem Association to the value passed in
		public void SetCatalogforCatalogEntryForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, Catalog catalogforCatalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both arguments must be non-null because only their Ids are passed on. Setting a new
			// catalog replaces the previous parent catalog.
			SetCatalogforCatalogEntryForSoftwareCatalogItemById(softwareCatalogItem.Id, catalogforCatalogEntry.Id, nsName, token, useHttps);
		}
		
        // Sets CatalogforCatalogEntryForSoftwareCatalogItem Association between the incoming SoftwareCatalogItem Id and incoming Catalog Id
		// NOTE: For 5.7 this method will SET CatalogforCatalogEntryForSoftwareCatalogItem Association to the value passed in
		public void SetCatalogforCatalogEntryForSoftwareCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName,token,useHttps);
			ClearCatalogforCatalogEntryForSoftwareCatalogItemById(parentId, nsName, token, useHttps);
			// The clear on the line above removes the old parent first, so after this call the
			// item points to childId only.
			resourceModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogEntryForSoftwareCatalogItem"), parentId, new Guid[]{childId});
		}
		
		#endregion

 		#region SoftwareChannel
		
		/// <summary>
		///    Returns an array of SoftwareChannels which have the IDs passed in
		/// </summary>
		/// <param name="ids">
		///    An Guid indicating the IDs of the SoftwareChannels needed
		/// </param>
		/// <param name="fetchDataWith">Properties of this resource type to also retrieve, should it be necessary to populate later.</param> 
		/// <returns>
		///    An instance of SoftwareChannel containing the data.
		/// </returns>
		public SoftwareChannel[] GetSoftwareChannelByIds(Guid[] ids, SoftwareChannelDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The cast holds only if the helper builds a SoftwareChannel array. The type name must
			// resolve through Type.GetType, so it stays namespace-qualified. fetchDataWith selects
			// which extra data classes are loaded with each channel.
			return (SoftwareChannel[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.SoftwareChannel"), nsName, token, useHttps);
		}
		
		/// <summary>
		///    Returns all the SoftwareChannel resources.
		/// </summary>
		/// <param name="fetchDataWith">
		///    Properties of this resource type to also retrieve, should it be necessary to populate later.
		/// </param>
		/// <returns>
		///    An instance of SoftwareChannel containing the resource data.
		/// </returns>
		public SoftwareChannel[] GetAllSoftwareChannels(SoftwareChannelDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This fetches every SoftwareChannel on the server in one call, so the result size
			// grows with the catalogue. Pass only the data classes that are needed in
			// fetchDataWith.
			return (SoftwareChannel[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.SoftwareChannel"), fetchDataWith, nsName, token, useHttps);
		}
		
		#endregion
	}
}
