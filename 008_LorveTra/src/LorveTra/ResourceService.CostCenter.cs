/*
 * Reads and rewrites the links between a cost center and its related users, locations, service
 * desk records and inventory rules. Each ById method gets its own ResourceModelService from
 * ServiceHelper for the given namespace name, token and HTTPS flag. Each relation name string is
 * used twice: once for the lookup in ServiceHelper.GetAssociatedResourcesForParent, and once
 * through EnumHelper.GetGuidForEnum for FormAssociation or BreakAssociation. The object overloads
 * only read Id values and forward to the ById variants. Set methods clear the existing links of
 * their kind before forming a single new one, so a set replaces rather than adds.
 */
using System;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{		
	public partial class ResourceService 
	{

		/// <summary>
		/// Replaces the hierarchy link of parentId with one link to childId.
		/// ClearHierarchyForCostCenterById runs before FormAssociation, so the new link is added
		/// only after the clear has finished.
		/// </summary>
		public void SetHierarchyForCostCenterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// The service is a local of this call and is not kept between calls. Every ById method
			// in this class fetches its own service the same way.
			ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
    	ClearHierarchyForCostCenterById(parentId, nsName, token, useHttps);
    	
			      // The relation is identified by the guid that EnumHelper returns for the name.
			      // The child is wrapped in a one-element array because FormAssociation takes an
			      // array of child ids for a single parent.
			      pService.FormAssociation(EnumHelper.GetGuidForEnum("HierarchyForCostCenter"), parentId, new global::System.Guid[] { childId });
		}
	

		/// <summary>
		/// Reading costCenter.Id throws NullReferenceException for a null cost center before any
		/// service or helper is reached. The same holds for every object overload below.
		/// </summary>
		public User GetManagerForCostCenter (CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetManagerForCostCenterById(costCenter.Id, nsName, token, useHttps);
        }

        public User GetManagerForCostCenterById (global::System.Guid costCenterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// Type.GetType resolves these names as strings at run time. It returns null rather
			// than failing to compile if CostCenter or User is renamed or moved out of the
			// LorveTra namespace. The cast to User[] needs the helper to return an array of that
			// element type, or it throws InvalidCastException.
			User[] resources = (User[]) ServiceHelper.GetAssociatedResourcesForParent(costCenterId, "ManagerForCostCenter", Type.GetType("LorveTra.CostCenter"), Type.GetType("LorveTra.User"), nsName, token, useHttps);
            
            // Only the first element counts. If the helper yields [U1, U2], the method returns U1.
            // If it yields an empty array, the method returns null, and the Clear method below
            // treats null as nothing to break.
            if (resources.Length > 0)
		    {
			    return resources[0];
		    }
		
		    return null;
        }

        public void ClearManagerForCostCenter(CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearManagerForCostCenterById(costCenter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Detaches the manager link of one cost center by looking it up first. Its own service is
        /// used only when the lookup finds a user.
        /// </summary>
        public void ClearManagerForCostCenterById(global::System.Guid costCenterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service is fetched before the lookup even when no manager turns out to be
            // linked. The getter below does its own separate lookup through ServiceHelper.
            ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the first linked user comes back. If two manager links exist, say U1 and U2,
            // only U1 is broken and U2 remains linked.
            User resource = GetManagerForCostCenterById(costCenterId, nsName, token, useHttps);

		    // A null result means nothing is linked, so BreakAssociation is not called at all.
		    if (resource != null)
			    pService.BreakAssociation(EnumHelper.GetGuidForEnum("ManagerForCostCenter"), costCenterId, new global::System.Guid[] { resource.Id });
        }

        public void SetManagerForCostCenter(CostCenter costCenter, User manager, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetManagerForCostCenterById(costCenter.Id, manager.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear must run before FormAssociation. If the order were reversed, the clear's lookup
        /// could return the new manager as resources[0] and break the link just made.
        /// </summary>
        public void SetManagerForCostCenterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
    	ClearManagerForCostCenterById(parentId, nsName, token, useHttps);
    	
			      // "ManagerForCostCenter" must be spelled the same here, in the getter and in the
			      // clear. Otherwise set, get and clear would work on different relations.
			      pService.FormAssociation(EnumHelper.GetGuidForEnum("ManagerForCostCenter"), parentId, new global::System.Guid[] { childId });
		}

		public Location GetLocationForCostCenter (CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetLocationForCostCenterById(costCenter.Id, nsName, token, useHttps);
        }

        public Location GetLocationForCostCenterById (global::System.Guid costCenterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// Uses the same first-or-null rule as the manager lookup, with Location as the child
			// type under the "LocationForCostCenter" relation.
			Location[] resources = (Location[]) ServiceHelper.GetAssociatedResourcesForParent(costCenterId, "LocationForCostCenter", Type.GetType("LorveTra.CostCenter"), Type.GetType("LorveTra.Location"), nsName, token, useHttps);
            
            if (resources.Length > 0)
		    {
			    return resources[0];
		    }
		
		    return null;
        }

        public void ClearLocationForCostCenter(CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearLocationForCostCenterById(costCenter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes at most one location link: the first one the getter reports. A cost center with
        /// no location is left untouched.
        /// </summary>
        public void ClearLocationForCostCenterById(global::System.Guid costCenterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
            // A null return from the getter stands for an empty result and stops the break below.
            Location resource = GetLocationForCostCenterById(costCenterId, nsName, token, useHttps);

		    if (resource != null)
			    pService.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForCostCenter"), costCenterId, new global::System.Guid[] { resource.Id });
        }

        public void SetLocationForCostCenter(CostCenter costCenter, Location location, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetLocationForCostCenterById(costCenter.Id, location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Makes childId the location of parentId. The previous first location is unlinked first,
        /// so repeated calls do not pile up location links found by the getter.
        /// </summary>
        public void SetLocationForCostCenterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
    	ClearLocationForCostCenterById(parentId, nsName, token, useHttps);
    	
			      // The id array holds exactly childId. Passing more ids here would link several
			      // locations in one call.
			      pService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForCostCenter"), parentId, new global::System.Guid[] { childId });
		}

		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCostCenter (CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForCostCenterById(costCenter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Collection relation: the cast array is returned as is, with no first-element selection.
        /// Whatever the helper returns, including an empty array, reaches the caller unchanged.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCostCenterById (global::System.Guid costCenterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return (ServiceDeskChange[]) ServiceHelper.GetAssociatedResourcesForParent(costCenterId, "ServiceDeskChangesAffectingResourceForCostCenter", Type.GetType("LorveTra.CostCenter"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}

        public void ClearServiceDeskChangesAffectingResourceForCostCenter(CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForCostCenterById(costCenter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Detaches every service desk change the getter reports for the cost center, using one
        /// BreakAssociation call.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForCostCenterById(global::System.Guid costCenterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] resources = GetServiceDeskChangesAffectingResourceForCostCenterById(costCenterId, nsName, token, useHttps);

		    // Both null and empty results skip the call. With [C1, C2, C3], a single
		    // BreakAssociation receives the three ids that ServiceHelper.BuildGuidsFromResources
		    // produces.
		    if (resources != null && resources.Length > 0)
			    pService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCostCenter"), costCenterId, ServiceHelper.BuildGuidsFromResources(resources));
        }

        /// <summary>
        /// Turns the given changes into ids and forwards them, so only those links are broken and
        /// other links of this kind stay.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForCostCenter(ServiceDeskChange[] serviceDeskChangesAffectingResource, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskChangesAffectingResourceForCostCenterById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), costCenter.Id, nsName, token, useHttps);
        }

        public void RemoveServiceDeskChangesAffectingResourceForCostCenterById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid costCenterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
            
            // A null or empty id array results in no server call. The service has already been
            // fetched by then.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			    pService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCostCenter"), costCenterId, serviceDeskChangesAffectingResourceIds);
        }

        public void SetServiceDeskChangesAffectingResourceForCostCenter(CostCenter costCenter, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskChangesAffectingResourceForCostCenterById(costCenter.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Set on a collection relation replaces the whole set. With existing links [C1, C2],
        /// setting C3 first breaks C1 and C2 and then links only C3.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForCostCenterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
    	// The clear has to finish before the new link is formed. Otherwise the clear's lookup
    	// would include childId and break it again.
    	ClearServiceDeskChangesAffectingResourceForCostCenterById(parentId, nsName, token, useHttps);
    	
			      pService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCostCenter"), parentId, new global::System.Guid[] { childId });
		}

		public ServiceDeskProblem[] GetServiceDeskProblemsForCostCenter (CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskProblemsForCostCenterById(costCenter.Id, nsName, token, useHttps);
        }

        public ServiceDeskProblem[] GetServiceDeskProblemsForCostCenterById (global::System.Guid costCenterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// Returns all problems linked under "ServiceDeskProblemsForCostCenter" as one array,
			// with the cast checked against ServiceDeskProblem elements.
			return (ServiceDeskProblem[]) ServiceHelper.GetAssociatedResourcesForParent(costCenterId, "ServiceDeskProblemsForCostCenter", Type.GetType("LorveTra.CostCenter"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}

        public void ClearServiceDeskProblemsForCostCenter(CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForCostCenterById(costCenter.Id, nsName, token, useHttps);
        }

        public void ClearServiceDeskProblemsForCostCenterById(global::System.Guid costCenterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] resources = GetServiceDeskProblemsForCostCenterById(costCenterId, nsName, token, useHttps);

		    // A cost center with no problems yields no BreakAssociation call. Otherwise all
		    // reported problem ids are sent together.
		    if (resources != null && resources.Length > 0)
			    pService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCostCenter"), costCenterId, ServiceHelper.BuildGuidsFromResources(resources));
        }

        /// <summary>
        /// Detaches only the listed problems and leaves the other problem links in place. This is
        /// unlike the Clear method, which removes all of them.
        /// </summary>
        public void RemoveServiceDeskProblemsForCostCenter(ServiceDeskProblem[] serviceDeskProblems, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskProblemsForCostCenterById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), costCenter.Id, nsName, token, useHttps);
        }

        public void RemoveServiceDeskProblemsForCostCenterById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid costCenterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
            
            // The guard skips the call for a null or zero-length id array.
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			    pService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCostCenter"), costCenterId, serviceDeskProblemsIds);
        }

        public void SetServiceDeskProblemsForCostCenter(CostCenter costCenter, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskProblemsForCostCenterById(costCenter.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Leaves serviceDeskProblems' id as the single problem link of parentId. Any earlier
        /// problem links are broken first by the clear.
        /// </summary>
        public void SetServiceDeskProblemsForCostCenterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
    	ClearServiceDeskProblemsForCostCenterById(parentId, nsName, token, useHttps);
    	
			      pService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCostCenter"), parentId, new global::System.Guid[] { childId });
		}

		public InventoryRule GetIsInstalledForCostCenter (CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForCostCenterById(costCenter.Id, nsName, token, useHttps);
        }

        public InventoryRule GetIsInstalledForCostCenterById (global::System.Guid costCenterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// InventoryRule is the child type of several relations here. This lookup is kept apart
			// from the others only by the "IsInstalledForCostCenter" name, which must match the
			// one used by the clear and set below.
			InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(costCenterId, "IsInstalledForCostCenter", Type.GetType("LorveTra.CostCenter"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            
            if (resources.Length > 0)
		    {
			    return resources[0];
		    }
		
		    return null;
        }

        public void ClearIsInstalledForCostCenter(CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForCostCenterById(costCenter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the first IsInstalled rule the getter returns. Other InventoryRule relations
        /// of the same cost center, such as IsApplicable, are not touched.
        /// </summary>
        public void ClearIsInstalledForCostCenterById(global::System.Guid costCenterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule resource = GetIsInstalledForCostCenterById(costCenterId, nsName, token, useHttps);

		    // No rule found means no call. The relation guid comes from the same name that the
		    // lookup used.
		    if (resource != null)
			    pService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCostCenter"), costCenterId, new global::System.Guid[] { resource.Id });
        }

        public void SetIsInstalledForCostCenter(CostCenter costCenter, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForCostCenterById(costCenter.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the IsInstalled rule: the old first rule is unlinked, then childId is linked.
        /// Reversing these steps could break the rule just linked.
        /// </summary>
        public void SetIsInstalledForCostCenterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
    	ClearIsInstalledForCostCenterById(parentId, nsName, token, useHttps);
    	
			      pService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCostCenter"), parentId, new global::System.Guid[] { childId });
		}

		public InventoryRule GetIsApplicableForCostCenter (CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForCostCenterById(costCenter.Id, nsName, token, useHttps);
        }

        public InventoryRule GetIsApplicableForCostCenterById (global::System.Guid costCenterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// Like the IsInstalled lookup, but under "IsApplicableForCostCenter". A rule linked
			// under both names is returned by both getters.
			InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(costCenterId, "IsApplicableForCostCenter", Type.GetType("LorveTra.CostCenter"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            
            if (resources.Length > 0)
		    {
			    return resources[0];
		    }
		
		    return null;
        }

        public void ClearIsApplicableForCostCenter(CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForCostCenterById(costCenter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks at most the first IsApplicable rule. The service stays unused when nothing is
        /// linked.
        /// </summary>
        public void ClearIsApplicableForCostCenterById(global::System.Guid costCenterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule resource = GetIsApplicableForCostCenterById(costCenterId, nsName, token, useHttps);

		    if (resource != null)
			    pService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCostCenter"), costCenterId, new global::System.Guid[] { resource.Id });
        }

        public void SetIsApplicableForCostCenter(CostCenter costCenter, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForCostCenterById(costCenter.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear then form, as in the other single-valued setters. After this call the getter sees
        /// childId as the first IsApplicable rule, provided the clear left no other links.
        /// </summary>
        public void SetIsApplicableForCostCenterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
    	ClearIsApplicableForCostCenterById(parentId, nsName, token, useHttps);
    	
			      pService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCostCenter"), parentId, new global::System.Guid[] { childId });
		}

		public ServiceDeskIncident[] GetServiceDeskIncidentsForCostCenter (CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskIncidentsForCostCenterById(costCenter.Id, nsName, token, useHttps);
        }

        public ServiceDeskIncident[] GetServiceDeskIncidentsForCostCenterById (global::System.Guid costCenterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// Returns every linked incident. Callers that need one incident must pick it from the
			// array themselves.
			return (ServiceDeskIncident[]) ServiceHelper.GetAssociatedResourcesForParent(costCenterId, "ServiceDeskIncidentsForCostCenter", Type.GetType("LorveTra.CostCenter"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}

        public void ClearServiceDeskIncidentsForCostCenter(CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskIncidentsForCostCenterById(costCenter.Id, nsName, token, useHttps);
        }

        public void ClearServiceDeskIncidentsForCostCenterById(global::System.Guid costCenterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] resources = GetServiceDeskIncidentsForCostCenterById(costCenterId, nsName, token, useHttps);

		    // With incidents [I1, I2], one BreakAssociation call receives both ids. An empty or
		    // null result sends nothing.
		    if (resources != null && resources.Length > 0)
			    pService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCostCenter"), costCenterId, ServiceHelper.BuildGuidsFromResources(resources));
        }

        /// <summary>
        /// Converts the given incidents to ids through ServiceHelper.BuildGuidsFromResources and
        /// removes just those links.
        /// </summary>
        public void RemoveServiceDeskIncidentsForCostCenter(ServiceDeskIncident[] serviceDeskIncidents, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskIncidentsForCostCenterById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), costCenter.Id, nsName, token, useHttps);
        }

        public void RemoveServiceDeskIncidentsForCostCenterById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid costCenterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
            
            // The check guards against null and empty arrays, so a call with no ids does nothing
            // beyond fetching the service.
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			    pService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCostCenter"), costCenterId, serviceDeskIncidentsIds);
        }

        public void SetServiceDeskIncidentsForCostCenter(CostCenter costCenter, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskIncidentsForCostCenterById(costCenter.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Because the clear removes all incident links first, calling this twice with I1 and then
        /// I2 leaves only I2 linked, not both.
        /// </summary>
        public void SetServiceDeskIncidentsForCostCenterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
    	ClearServiceDeskIncidentsForCostCenterById(parentId, nsName, token, useHttps);
    	
			      pService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCostCenter"), parentId, new global::System.Guid[] { childId });
		}

		public InventoryRule GetIsUpgradableForCostCenter (CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsUpgradableForCostCenterById(costCenter.Id, nsName, token, useHttps);
        }

        public InventoryRule GetIsUpgradableForCostCenterById (global::System.Guid costCenterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// Same first-or-null rule as the other InventoryRule relations, keyed by
			// "IsUpgradableForCostCenter".
			InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(costCenterId, "IsUpgradableForCostCenter", Type.GetType("LorveTra.CostCenter"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            
            if (resources.Length > 0)
		    {
			    return resources[0];
		    }
		
		    return null;
        }

        public void ClearIsUpgradableForCostCenter(CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsUpgradableForCostCenterById(costCenter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Looks up the current IsUpgradable rule and breaks that single link if one exists.
        /// </summary>
        public void ClearIsUpgradableForCostCenterById(global::System.Guid costCenterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule resource = GetIsUpgradableForCostCenterById(costCenterId, nsName, token, useHttps);

		    // A null rule ends the method without calling the service.
		    if (resource != null)
			    pService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCostCenter"), costCenterId, new global::System.Guid[] { resource.Id });
        }

        public void SetIsUpgradableForCostCenter(CostCenter costCenter, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsUpgradableForCostCenterById(costCenter.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the IsUpgradable rule of parentId with childId. The clear runs first so the
        /// lookup sees only the old rule.
        /// </summary>
        public void SetIsUpgradableForCostCenterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
    	ClearIsUpgradableForCostCenterById(parentId, nsName, token, useHttps);
    	
			      pService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCostCenter"), parentId, new global::System.Guid[] { childId });
		}

		public InventoryRule[] GetDefaultPackagePolicyForCostCenter (CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackagePolicyForCostCenterById(costCenter.Id, nsName, token, useHttps);
        }

        public InventoryRule[] GetDefaultPackagePolicyForCostCenterById (global::System.Guid costCenterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// Unlike the three single-valued InventoryRule relations above, this one returns the
			// full array of linked rules.
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(costCenterId, "DefaultPackagePolicyForCostCenter", Type.GetType("LorveTra.CostCenter"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}

        public void ClearDefaultPackagePolicyForCostCenter(CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackagePolicyForCostCenterById(costCenter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes every default package policy link of the cost center in one call.
        /// </summary>
        public void ClearDefaultPackagePolicyForCostCenterById(global::System.Guid costCenterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] resources = GetDefaultPackagePolicyForCostCenterById(costCenterId, nsName, token, useHttps);

		    // For rules [R1, R2], both ids are broken together. With no rules, no service call is
		    // made.
		    if (resources != null && resources.Length > 0)
			    pService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCostCenter"), costCenterId, ServiceHelper.BuildGuidsFromResources(resources));
        }

        /// <summary>
        /// Breaks only the policy links for the given rules. Other policies linked to the cost
        /// center stay in place.
        /// </summary>
        public void RemoveDefaultPackagePolicyForCostCenter(InventoryRule[] defaultPackagePolicy, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackagePolicyForCostCenterById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), costCenter.Id, nsName, token, useHttps);
        }

        public void RemoveDefaultPackagePolicyForCostCenterById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid costCenterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
            
            // A null or empty id array is ignored, so the method then has no effect.
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			    pService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCostCenter"), costCenterId, defaultPackagePolicyIds);
        }

        public void SetDefaultPackagePolicyForCostCenter(CostCenter costCenter, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackagePolicyForCostCenterById(costCenter.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Despite the array-valued relation, this method leaves a single policy: all existing
        /// policy links are cleared, and then only childId is linked.
        /// </summary>
        public void SetDefaultPackagePolicyForCostCenterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService                        pService      = ServiceHelper.GetService(nsName, token, useHttps);
    	ClearDefaultPackagePolicyForCostCenterById(parentId, nsName, token, useHttps);
    	
			      // The name matches the lookup and the clear, so a following
			      // GetDefaultPackagePolicyForCostCenterById returns the rule just linked.
			      pService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCostCenter"), parentId, new global::System.Guid[] { childId });
		}
  	}
}
