/*
 * Manages the named links between a Rack and its related resources, and loads, saves and deletes
 * ReceiveItemsPageParameters resources and reads or clears their service-desk change links. Every
 * method obtains a ResourceModelService from ServiceHelper using nsName, token and useHttps. Each
 * relation is addressed by one string, which serves as the lookup name for reads and, through
 * EnumHelper.GetGuidForEnum, as the association type GUID for FormAssociation and
 * BreakAssociation. Overloads that take objects only read .Id and forward to the ById form, so the
 * behaviour lives there. A Set calls the matching Clear, which itself reads the current links, so
 * each Set runs read, break, then form.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService7;

using JalteZa.Components.Default.Security;


namespace LorveTra
{
	public partial class ResourceService
	{
        /// <summary>
        /// Replaces the rack's StatusForRack link with childId because ClearStatusForRackById runs
        /// before FormAssociation. If FormAssociation throws, the clear has already taken effect
        /// and the rack is left with no status link.
        /// </summary>
        public void SetStatusForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearStatusForRackById(parentId, nsName, token, useHttps);
            rService.FormAssociation(EnumHelper.GetGuidForEnum("StatusForRack"), parentId, new global::System.Guid[] { childId });
        }

		
		/// <summary>
		/// Only rack.Id is read, so rack must be non-null. The result is whatever the ById method
		/// returns.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForRackById(rack.Id, nsName, token, useHttps);
		}
		
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The cast assumes the helper returns an array of the exact element type requested,
			// which is given here by the LorveTra type name.
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(rackId, "ServiceDeskChangesAffectingResourceForRack", global::System.Type.GetType("LorveTra.Rack"), global::System.Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}
		
		public void ClearServiceDeskChangesAffectingResourceForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForRackById(rack.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads the current links through the Get method, then breaks all of them in a single
		/// BreakAssociation call. A null or empty read result means BreakAssociation is not called,
		/// so clearing a rack that has no changes does nothing after the read.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Reading through the Get method keeps the clear on the same association name and
			// element type as the read.
			ServiceDeskChange[] existingAssociations = this.GetServiceDeskChangesAffectingResourceForRackById(rackId, nsName, token, useHttps);
			if (existingAssociations != null && existingAssociations.Length > 0)
			{
				// The fetched resources are turned into the Guid array that BreakAssociation
				// takes, the same shape the Remove method passes directly.
				rService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForRack"), rackId, ServiceHelper.BuildGuidsFromResources(existingAssociations));
			}		
		}
		
		/// <summary>
		/// Unlike Clear, this breaks only the links to the resources passed in and leaves the
		/// others in place. The resources are first converted to ids by BuildGuidsFromResources.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForRack(ServiceDeskChange[] serviceDeskChangesAffectingResource, Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskChangesAffectingResourceForRackById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), rack.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// A null or empty id array makes this a no-op, although the service is still obtained
		/// before the check.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForRackById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
						
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				rService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForRack"), rackId, serviceDeskChangesAffectingResourceIds);
			}
		}
		
		/// <summary>
		/// Reads only rack.Id and serviceDeskChangesAffectingResource.Id, so both must be non-null.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForRack(Rack rack, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskChangesAffectingResourceForRackById(rack.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// For this many-valued relation, a Set replaces the whole set with one child. For example,
		/// if the rack is linked to changes A, B and C, calling this with D breaks A, B and C in
		/// one call and then forms D, leaving only {D}.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearServiceDeskChangesAffectingResourceForRackById(parentId, nsName, token, useHttps);
			// The child is wrapped in a one-element array because FormAssociation takes an array
			// of ids.
			rService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForRack"), parentId, new global::System.Guid[] { childId });
		}
		
		public ServiceDeskProblem[] GetServiceDeskProblemsForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForRackById(rack.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Same lookup pattern as the change relation, using the ServiceDeskProblemsForRack name
		/// and ServiceDeskProblem as the element type for the cast.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(rackId, "ServiceDeskProblemsForRack", global::System.Type.GetType("LorveTra.Rack"), global::System.Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}
		
		public void ClearServiceDeskProblemsForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForRackById(rack.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks every currently linked problem in one call. A null or empty read result skips
		/// BreakAssociation.
		/// </summary>
		public void ClearServiceDeskProblemsForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
			
			ServiceDeskProblem[] existingAssociations = this.GetServiceDeskProblemsForRackById(rackId, nsName, token, useHttps);
			if (existingAssociations != null && existingAssociations.Length > 0)
			{
				rService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForRack"), rackId, ServiceHelper.BuildGuidsFromResources(existingAssociations));
			}		
		}
		
		/// <summary>
		/// Breaks only the listed problems and leaves any other problem links on the rack.
		/// </summary>
		public void RemoveServiceDeskProblemsForRack(ServiceDeskProblem[] serviceDeskProblems, Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskProblemsForRackById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), rack.Id, nsName, token, useHttps);
		}
		
		public void RemoveServiceDeskProblemsForRackById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
						
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				rService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForRack"), rackId, serviceDeskProblemsIds);
			}
		}
		
		public void SetServiceDeskProblemsForRack(Rack rack, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskProblemsForRackById(rack.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Works like the change relation: all existing problem links are broken before the single
		/// childId is linked, so the rack ends with exactly one problem.
		/// </summary>
		public void SetServiceDeskProblemsForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearServiceDeskProblemsForRackById(parentId, nsName, token, useHttps);
			rService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForRack"), parentId, new global::System.Guid[] { childId });
		}
		
		public InventoryRule GetIsInstalledForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForRackById(rack.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Gives a single-valued view of IsInstalledForRack. It returns children[0] when the
		/// fetched array has at least one element and null when it is empty. If several rules are
		/// linked, only the first is returned, in whatever order the helper produced.
		/// </summary>
		public InventoryRule GetIsInstalledForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] children = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(rackId, "IsInstalledForRack", global::System.Type.GetType("LorveTra.Rack"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (children.Length > 0) return children[0]; else return null;
		}
		
		public void ClearIsInstalledForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForRackById(rack.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the rule that the Get method returns, passing it as a one-element id array.
		/// A null result, meaning no link, skips the break.
		/// </summary>
		public void ClearIsInstalledForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
			
			InventoryRule existingAssociation = this.GetIsInstalledForRackById(rackId, nsName, token, useHttps);
			if (existingAssociation != null)
			{
				rService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForRack"), rackId, new global::System.Guid[] {existingAssociation.Id});
			}		
		}
		
		public void SetIsInstalledForRack(Rack rack, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsInstalledForRackById(rack.Id, isInstalled.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clear breaks only the rule Get returns. This leaves a single IsInstalledForRack link to
		/// childId only when at most one link existed beforehand. If FormAssociation throws, the
		/// old link is already gone.
		/// </summary>
		public void SetIsInstalledForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsInstalledForRackById(parentId, nsName, token, useHttps);
			rService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForRack"), parentId, new global::System.Guid[] { childId });
		}
		
		public InventoryRule GetIsApplicableForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForRackById(rack.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Same first-or-null reading as IsInstalled, for the IsApplicableForRack relation.
		/// </summary>
		public InventoryRule GetIsApplicableForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] children = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(rackId, "IsApplicableForRack", global::System.Type.GetType("LorveTra.Rack"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (children.Length > 0) return children[0]; else return null;
		}
		
		public void ClearIsApplicableForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForRackById(rack.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks the single rule found by the Get method, if there is one. Any other rules under
		/// this relation are not touched.
		/// </summary>
		public void ClearIsApplicableForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
			
			InventoryRule existingAssociation = this.GetIsApplicableForRackById(rackId, nsName, token, useHttps);
			if (existingAssociation != null)
			{
				rService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForRack"), rackId, new global::System.Guid[] {existingAssociation.Id});
			}		
		}
		
		public void SetIsApplicableForRack(Rack rack, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsApplicableForRackById(rack.Id, isApplicable.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clear-then-form on IsApplicableForRack. The earlier break stays in effect if forming the
		/// new link fails.
		/// </summary>
		public void SetIsApplicableForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsApplicableForRackById(parentId, nsName, token, useHttps);
			rService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForRack"), parentId, new global::System.Guid[] { childId });
		}
		
		public ServiceDeskIncident[] GetServiceDeskIncidentsForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForRackById(rack.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Many-valued incident relation, read through the helper and cast to
		/// ServiceDeskIncident[].
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(rackId, "ServiceDeskIncidentsForRack", global::System.Type.GetType("LorveTra.Rack"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}
		
		public void ClearServiceDeskIncidentsForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForRackById(rack.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks all linked incidents in one call. An empty or null read result skips the call.
		/// </summary>
		public void ClearServiceDeskIncidentsForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
			
			ServiceDeskIncident[] existingAssociations = this.GetServiceDeskIncidentsForRackById(rackId, nsName, token, useHttps);
			if (existingAssociations != null && existingAssociations.Length > 0)
			{
				rService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForRack"), rackId, ServiceHelper.BuildGuidsFromResources(existingAssociations));
			}		
		}
		
		/// <summary>
		/// Removes only the listed incidents. Their ids come from BuildGuidsFromResources.
		/// </summary>
		public void RemoveServiceDeskIncidentsForRack(ServiceDeskIncident[] serviceDeskIncidents, Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskIncidentsForRackById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), rack.Id, nsName, token, useHttps);
		}
		
		public void RemoveServiceDeskIncidentsForRackById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
						
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				rService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForRack"), rackId, serviceDeskIncidentsIds);
			}
		}
		
		public void SetServiceDeskIncidentsForRack(Rack rack, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskIncidentsForRackById(rack.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces every incident link on the rack with the single childId.
		/// </summary>
		public void SetServiceDeskIncidentsForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearServiceDeskIncidentsForRackById(parentId, nsName, token, useHttps);
			rService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForRack"), parentId, new global::System.Guid[] { childId });
		}
		
		public InventoryRule GetIsUpgradableForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForRackById(rack.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// First-or-null view of IsUpgradableForRack. An empty array yields null, which the Clear
		/// method below treats as nothing to break.
		/// </summary>
		public InventoryRule GetIsUpgradableForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] children = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(rackId, "IsUpgradableForRack", global::System.Type.GetType("LorveTra.Rack"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (children.Length > 0) return children[0]; else return null;
		}
		
		public void ClearIsUpgradableForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForRackById(rack.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks at most one IsUpgradableForRack link: the one the Get method returned.
		/// </summary>
		public void ClearIsUpgradableForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
			
			InventoryRule existingAssociation = this.GetIsUpgradableForRackById(rackId, nsName, token, useHttps);
			if (existingAssociation != null)
			{
				rService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForRack"), rackId, new global::System.Guid[] {existingAssociation.Id});
			}		
		}
		
		public void SetIsUpgradableForRack(Rack rack, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsUpgradableForRackById(rack.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clear-then-form for IsUpgradableForRack, with the same single-break behaviour as the
		/// other InventoryRule relations.
		/// </summary>
		public void SetIsUpgradableForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsUpgradableForRackById(parentId, nsName, token, useHttps);
			rService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForRack"), parentId, new global::System.Guid[] { childId });
		}
		
		public InventoryRule[] GetDefaultPackagePolicyForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForRackById(rack.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// DefaultPackagePolicyForRack is read as an array of InventoryRule, unlike the other
		/// InventoryRule relations, which return only the first element.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(rackId, "DefaultPackagePolicyForRack", global::System.Type.GetType("LorveTra.Rack"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}
		
		public void ClearDefaultPackagePolicyForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForRackById(rack.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Because the read is an array, Clear breaks every linked policy rule at once, not just
		/// the first.
		/// </summary>
		public void ClearDefaultPackagePolicyForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
			
			InventoryRule[] existingAssociations = this.GetDefaultPackagePolicyForRackById(rackId, nsName, token, useHttps);
			if (existingAssociations != null && existingAssociations.Length > 0)
			{
				rService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForRack"), rackId, ServiceHelper.BuildGuidsFromResources(existingAssociations));
			}		
		}
		
		public void RemoveDefaultPackagePolicyForRack(InventoryRule[] defaultPackagePolicy, Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackagePolicyForRackById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), rack.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the listed policy ids. A null or empty array does nothing.
		/// </summary>
		public void RemoveDefaultPackagePolicyForRackById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
						
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				rService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForRack"), rackId, defaultPackagePolicyIds);
			}
		}
		
		public void SetDefaultPackagePolicyForRack(Rack rack, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetDefaultPackagePolicyForRackById(rack.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces all default package policy links with the one given rule. For example, rules R1
		/// and R2 plus a new R3 leave only R3.
		/// </summary>
		public void SetDefaultPackagePolicyForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearDefaultPackagePolicyForRackById(parentId, nsName, token, useHttps);
			rService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForRack"), parentId, new global::System.Guid[] { childId });
		}
		
		/// <summary>
		/// The ids, the requested fetchDataWith classes and the ReceiveItemsPageParameters type go
		/// straight to ServiceHelper.GetResourcesById. The cast assumes the helper returns an array
		/// of that exact type.
		/// </summary>
		public ReceiveItemsPageParameters[] GetReceiveItemsPageParametersByIds(global::System.Guid[] ids, ReceiveItemsPageParametersDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ReceiveItemsPageParameters[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.ReceiveItemsPageParameters"), nsName, token, useHttps);
		}
		
		/// <summary>
		/// Fetches every resource of this type, with the same fetchDataWith pass-through as the
		/// by-id load.
		/// </summary>
		public ReceiveItemsPageParameters[] GetAllReceiveItemsPageParameters(ReceiveItemsPageParametersDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ReceiveItemsPageParameters[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.ReceiveItemsPageParameters"), fetchDataWith, nsName, token, useHttps);
		}
		
		/// <summary>
		/// An empty Id means the resource is created first and then saved. Otherwise the existing
		/// resource is updated. Either way the method returns the ResourceGUID of the data that was
		/// sent.
		/// </summary>
		public Guid SaveReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
			
			Boolean isNew = false;
			// Guid.Empty is the marker for an object that has not been stored yet. Any other Id
			// takes the update path.
			if (receiveItemsPageParameters.Id.Equals(global::System.Guid.Empty))
			{
				isNew = true;
				// CreateResource receives only Name and Description. All other data reaches the
				// service through the SaveResource call below.
				ReceiveItemsPageParameters newResource = (ReceiveItemsPageParameters)ServiceHelper.CreateResource(receiveItemsPageParameters.Name, receiveItemsPageParameters.Description, global::System.Type.GetType("LorveTra.ReceiveItemsPageParameters"), nsName, token, useHttps);
				// The new id, owner, creation date and creator are copied onto the caller's object
				// before CreateResourceDataFromResource runs. This way the ResourceData built next
				// is based on the newly created resource, not on an empty Id.
				receiveItemsPageParameters.SetProtectedInfo("_id", newResource.Id);
				receiveItemsPageParameters.OwnerNSGUID = newResource.OwnerNSGUID;
				receiveItemsPageParameters.CreateDate = newResource.CreateDate;
				receiveItemsPageParameters.CreatedBy = newResource.CreatedBy;
			}
			
			// Must come after the new-resource fields are copied above. Building it earlier would
			// capture the object's empty Id.
			ResourceData myResource = ServiceHelper.CreateResourceDataFromResource(receiveItemsPageParameters);
			
			// Collects the DataClassData entries that become myResource.ClassData.
			ArrayList dataClasses = new ArrayList();
			
			ArrayList valueListsList = new ArrayList();
			
			
			DataClassData classData;
			
			Manufacturer manufacturer;
			// Manufacturer is the only data class this method sends. A null Manufacturer adds
			// nothing. Otherwise it is included when the object is new or when IsDirty reports
			// "Manufacturer" changed, so an unchanged existing object is saved with an empty
			// ClassData array.
			if (receiveItemsPageParameters.Manufacturer != null)
			{
				if (isNew || receiveItemsPageParameters.IsDirty("Manufacturer"))
				{
					manufacturer = receiveItemsPageParameters.Manufacturer;
					classData = new DataClassData();
				
					classData.DataClassName = "Manufacturer";
					
					// The data class is identified both by the name "Manufacturer" and by the GUID
					// EnumHelper derives from that same string.
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
					// Sends the manufacturer's single MyDataRow as the only row of this class.
					classData.DataRows = new DataClassRowData[] { manufacturer.MyDataRow };
				
					dataClasses.Add(classData);
				}
			}
			
			// ToArray with typeof(DataClassData) produces the typed array the cast needs. When
			// nothing was added, the result is a zero-length array, not null.
			myResource.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));
			
			
			// Any failure is rethrown as a new Exception that names the type and the Id and keeps
			// the original as the inner exception. For a new object, that Id is already the one
			// CreateResource assigned.
			try
			{
				rService.SaveResource(myResource);
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "ReceiveItemsPageParameters", receiveItemsPageParameters.Id), ex);
			}
			// Dirty flags are cleared only after SaveResource returns, so after a failure they are
			// still set. For a new object that failed to save, CreateResource has already run and
			// the Id is no longer empty, so calling Save again takes the update path instead of
			// creating a second resource.
			receiveItemsPageParameters.ClearDirtyAttributes();
			
			
			if (isNew)
			{
				isNew = true;
				classData = new DataClassData();
			}
		// Returns the GUID carried by the sent ResourceData, which for a new object was built from
		// the id copied in above.
		return myResource.ResourceGUID; 
		}
		
		public void DeleteReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DeleteReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Deletes by id alone. No association is broken here before DeleteResource is called.
		/// </summary>
		public void DeleteReceiveItemsPageParametersById(global::System.Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
			
			rService.DeleteResource(receiveItemsPageParametersId);
		}
		
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Same association lookup as the rack version, but under the
		/// ReceiveItemsPageParameters-specific relation name, with ReceiveItemsPageParameters as
		/// the parent type.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForReceiveItemsPageParametersById(global::System.Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(receiveItemsPageParametersId, "ServiceDeskChangesAffectingResourceForReceiveItemsPageParameters", global::System.Type.GetType("LorveTra.ReceiveItemsPageParameters"), global::System.Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}
		
		public void ClearServiceDeskChangesAffectingResourceForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads the current change links and breaks them all in one call. A null or empty read
		/// result skips BreakAssociation.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForReceiveItemsPageParametersById(global::System.Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
			
			ServiceDeskChange[] existingAssociations = this.GetServiceDeskChangesAffectingResourceForReceiveItemsPageParametersById(receiveItemsPageParametersId, nsName, token, useHttps);
			if (existingAssociations != null && existingAssociations.Length > 0)
			{
				rService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForReceiveItemsPageParameters"), receiveItemsPageParametersId, ServiceHelper.BuildGuidsFromResources(existingAssociations));
			}		
		}
	}
}
