/*
 * Reads, links and unlinks resources associated with a physical enclosure through a
 * ResourceModelService, and loads physical racks by id or in full. Each association kind has an
 * object overload that reads the Id values and forwards them to a ById overload. The ById overload
 * fetches the service from nsName, token and useHttps and calls BreakAssociation or
 * FormAssociation with a Guid looked up from the association's name string. Clear reads the
 * current children through the matching Get and breaks them all, and Remove breaks only the ids it
 * is given. Set calls Clear for the same association before forming one link, so it replaces the
 * existing links rather than adding to them. IsInstalled, IsApplicable and IsUpgradable return the
 * first associated rule, or null when there is none.
 */
using System;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	// class for access of the following assortment: Services
	// name of the methods : RemoveServiceDeskChangesAffectingResourceForPhysicalEnclosure, RemoveServiceDeskChangesAffectingResourceForPhysicalEnclosureById, SetServiceDeskChangesAffectingResourceForPhysicalEnclosure, SetServiceDeskChangesAffectingResourceForPhysicalEnclosureById, GetServiceDeskProblemsForPhysicalEnclosure, GetServiceDeskProblemsForPhysicalEnclosureById, ClearServiceDeskProblemsForPhysicalEnclosure, ClearServiceDeskProblemsForPhysicalEnclosureById, RemoveServiceDeskProblemsForPhysicalEnclosure, RemoveServiceDeskProblemsForPhysicalEnclosureById, SetServiceDeskProblemsForPhysicalEnclosure, SetServiceDeskProblemsForPhysicalEnclosureById, GetIsInstalledForPhysicalEnclosure, GetIsInstalledForPhysicalEnclosureById, ClearIsInstalledForPhysicalEnclosure, ClearIsInstalledForPhysicalEnclosureById, SetIsInstalledForPhysicalEnclosure, SetIsInstalledForPhysicalEnclosureById, GetIsApplicableForPhysicalEnclosure, GetIsApplicableForPhysicalEnclosureById, ClearIsApplicableForPhysicalEnclosure, ClearIsApplicableForPhysicalEnclosureById, SetIsApplicableForPhysicalEnclosure, SetIsApplicableForPhysicalEnclosureById, GetServiceDeskIncidentsForPhysicalEnclosure, GetServiceDeskIncidentsForPhysicalEnclosureById, ClearServiceDeskIncidentsForPhysicalEnclosure, ClearServiceDeskIncidentsForPhysicalEnclosureById, RemoveServiceDeskIncidentsForPhysicalEnclosure, RemoveServiceDeskIncidentsForPhysicalEnclosureById, SetServiceDeskIncidentsForPhysicalEnclosure, SetServiceDeskIncidentsForPhysicalEnclosureById, GetIsUpgradableForPhysicalEnclosure, GetIsUpgradableForPhysicalEnclosureById, ClearIsUpgradableForPhysicalEnclosure, ClearIsUpgradableForPhysicalEnclosureById, SetIsUpgradableForPhysicalEnclosure, SetIsUpgradableForPhysicalEnclosureById, GetDefaultPackagePolicyForPhysicalEnclosure, GetDefaultPackagePolicyForPhysicalEnclosureById, ClearDefaultPackagePolicyForPhysicalEnclosure, ClearDefaultPackagePolicyForPhysicalEnclosureById, RemoveDefaultPackagePolicyForPhysicalEnclosure, RemoveDefaultPackagePolicyForPhysicalEnclosureById, SetDefaultPackagePolicyForPhysicalEnclosure, SetDefaultPackagePolicyForPhysicalEnclosureById, GetRackEnclosureForPhysicalEnclosure, GetRackEnclosureForPhysicalEnclosureById, ClearRackEnclosureForPhysicalEnclosure, ClearRackEnclosureForPhysicalEnclosureById, RemoveRackEnclosureForPhysicalEnclosure, RemoveRackEnclosureForPhysicalEnclosureById, SetRackEnclosureForPhysicalEnclosure, SetRackEnclosureForPhysicalEnclosureById, GetPhysicalRackByIds, GetAllPhysicalRacks
	public partial class ResourceService
	{
		#region Services

		/// <summary>
		/// Converts the given changes to ids with BuildGuidsFromResources, then forwards them with
		/// physicalEnclosure.Id. Arguments are evaluated left to right, so the conversion runs
		/// before .Id is read; a null enclosure then throws NullReferenceException before any
		/// service call.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForPhysicalEnclosure(ServiceDeskChange[] serviceDeskChangesAffectingResource, PhysicalEnclosure physicalEnclosure, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskChangesAffectingResourceForPhysicalEnclosureById( ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed change links of this enclosure, and other links of the same kind
		/// stay. The service is obtained before the guard, so a null or empty array still requests
		/// a service but sends no BreakAssociation.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForPhysicalEnclosureById(Guid[] serviceDeskChangesAffectingResourceIds, Guid physicalEnclosureId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService( nsName, token, useHttps);

			// For example, ids of null or {} skip the call, while {A, B} breaks both links in a
			// single BreakAssociation.
			if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				// The name string passed to GetGuidForEnum selects the association type. It must
				// match the string used by the Set method below, or the two would act on different
				// link sets.
				rms.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPhysicalEnclosure"), physicalEnclosureId, serviceDeskChangesAffectingResourceIds);
			}
		}

		/// <summary>
		/// The enclosure comes first and the single child second here, while the Remove overloads
		/// take the children first.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, ServiceDeskChange serviceDeskChangesAffectingResource, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskChangesAffectingResourceForPhysicalEnclosureById( physicalEnclosure.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces rather than appends: every existing change link of parentId is cleared, then a
		/// link to childId alone is formed.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForPhysicalEnclosureById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService( nsName, token, useHttps);
			
			// This call must come before FormAssociation. Without it, Set would add childId next
			// to the links already present.
			this.ClearServiceDeskChangesAffectingResourceForPhysicalEnclosureById( parentId, nsName, token, useHttps);

			// FormAssociation takes an array of child ids, so the single child is wrapped in a
			// one-element array.
			rms.FormAssociation( EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPhysicalEnclosure"), parentId, new Guid[] {childId} );
		}

		/// <summary>
		/// Object overload; reads physicalEnclosure.Id and returns whatever the ById overload
		/// returns.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskProblemsForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Passes the parent id, the association name and both resource types to the helper, then
		/// casts its result to ServiceDeskProblem[]. The cast throws InvalidCastException if the
		/// returned array has another runtime type.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForPhysicalEnclosureById(Guid physicalEnclosureId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskProblem[]) ServiceHelper.GetAssociatedResourcesForParent( physicalEnclosureId, "ServiceDeskProblemsForPhysicalEnclosure", typeof( LorveTra.PhysicalEnclosure ), typeof( LorveTra.ServiceDeskProblem ), nsName, token, useHttps);
		}

		public void ClearServiceDeskProblemsForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskProblemsForPhysicalEnclosureById( physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the linked problems first and then breaks all of them at once. For example, linked
		/// {P1, P2} leads to one BreakAssociation with {P1.Id, P2.Id}, and no linked problems leads
		/// to no call.
		/// </summary>
		public void ClearServiceDeskProblemsForPhysicalEnclosureById(Guid physicalEnclosureId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService( nsName, token, useHttps);

			// The Get overload supplies the current children; Clear has no other source for which
			// ids to break.
			ServiceDeskProblem[] serviceDeskProblems = this.GetServiceDeskProblemsForPhysicalEnclosureById( physicalEnclosureId, nsName, token, useHttps);

			// Guards against both a null and an empty result, so an enclosure with no problems
			// causes no BreakAssociation.
			if(serviceDeskProblems != null && serviceDeskProblems.Length > 0)
			{
				// BuildGuidsFromResources turns the fetched problems back into ids, because
				// BreakAssociation takes ids and not resources.
				rms.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPhysicalEnclosure"), physicalEnclosureId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
			}
		}

		/// <summary>
		/// Converts the problems to ids and forwards them with physicalEnclosure.Id; the enclosure
		/// must not be null.
		/// </summary>
		public void RemoveServiceDeskProblemsForPhysicalEnclosure(ServiceDeskProblem[] serviceDeskProblems, PhysicalEnclosure physicalEnclosure, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskProblemsForPhysicalEnclosureById( ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the given problem ids, unlike Clear, which breaks all. A null or empty array
		/// sends nothing.
		/// </summary>
		public void RemoveServiceDeskProblemsForPhysicalEnclosureById(Guid[] serviceDeskProblemsIds, Guid physicalEnclosureId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService( nsName, token, useHttps);

			if(serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				rms.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPhysicalEnclosure"), physicalEnclosureId, serviceDeskProblemsIds);
			}
		}

		/// <summary>
		/// Takes one problem, not an array, and forwards both ids to the ById overload.
		/// </summary>
		public void SetServiceDeskProblemsForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, ServiceDeskProblem serviceDeskProblems, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskProblemsForPhysicalEnclosureById( physicalEnclosure.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Example: with P1 and P2 linked, a Set with P3 clears P1 and P2 through the Clear call,
		/// then forms P3, leaving P3 as the only linked problem.
		/// </summary>
		public void SetServiceDeskProblemsForPhysicalEnclosureById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService( nsName, token, useHttps);

			// invoke the clear method in case the to field contains a value
			this.ClearServiceDeskProblemsForPhysicalEnclosureById( parentId, nsName, token, useHttps);

			// Runs only after Clear returns, so if Clear throws, no new link is formed. The two
			// service calls are separate, so a failure here comes after the old links have already
			// been broken.
			rms.FormAssociation( EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPhysicalEnclosure"), parentId, new Guid[] {childId} );
		}

		/// <summary>
		/// Object overload; a null enclosure throws NullReferenceException when .Id is read.
		/// </summary>
		public InventoryRule GetIsInstalledForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsInstalledForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the association as single-valued: it returns the first rule, or null when none is
		/// linked. For example, {R1, R2} returns R1, and R2 is not reported.
		/// </summary>
		public InventoryRule GetIsInstalledForPhysicalEnclosureById(Guid physicalEnclosureId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent( physicalEnclosureId, "IsInstalledForPhysicalEnclosure", typeof( LorveTra.PhysicalEnclosure ), typeof( LorveTra.InventoryRule ), nsName, token, useHttps);
			
			// The result is indexed only when at least one rule came back, so index 0 is never
			// read on an empty array.
			if( resources.Length > 0 )
			{
				return resources[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearIsInstalledForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsInstalledForPhysicalEnclosureById( physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Uses the Get above, so it breaks the link to the one rule that Get returns, by that
		/// rule's Id.
		/// </summary>
		public void ClearIsInstalledForPhysicalEnclosureById(Guid physicalEnclosureId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService( nsName, token, useHttps);

			InventoryRule isInstalled = this.GetIsInstalledForPhysicalEnclosureById( physicalEnclosureId, nsName, token, useHttps);
			
			// A null from Get means no rule is linked, so there is nothing to break and no service
			// call is made.
			if(isInstalled != null)
			{
				rms.BreakAssociation( EnumHelper.GetGuidForEnum("IsInstalledForPhysicalEnclosure"), physicalEnclosureId, new Guid[] {isInstalled.Id} );
			}
		}

		public void SetIsInstalledForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, InventoryRule isInstalled, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsInstalledForPhysicalEnclosureById( physicalEnclosure.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the current IsInstalled rule, then links childId, so afterwards Get returns the
		/// new rule, provided no other rule is listed before it.
		/// </summary>
		public void SetIsInstalledForPhysicalEnclosureById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService( nsName, token, useHttps);
			
			// invoke the clear method in case the to field contains a value
			this.ClearIsInstalledForPhysicalEnclosureById( parentId, nsName, token, useHttps);

			// Same one-element array form as the other Set methods; the name string matches the
			// one used in Get and Clear.
			rms.FormAssociation( EnumHelper.GetGuidForEnum("IsInstalledForPhysicalEnclosure"), parentId, new Guid[] {childId} );
		}

		public InventoryRule GetIsApplicableForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsApplicableForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same single-valued read as IsInstalled, under the IsApplicable association name: first
		/// rule or null.
		/// </summary>
		public InventoryRule GetIsApplicableForPhysicalEnclosureById(Guid physicalEnclosureId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent( physicalEnclosureId, "IsApplicableForPhysicalEnclosure", typeof( LorveTra.PhysicalEnclosure ), typeof( LorveTra.InventoryRule ), nsName, token, useHttps);
			
			if( resources.Length > 0 )
			{
				return resources[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearIsApplicableForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsApplicableForPhysicalEnclosureById( physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the link to the rule returned by the IsApplicable Get. It does nothing when Get
		/// returns null.
		/// </summary>
		public void ClearIsApplicableForPhysicalEnclosureById(Guid physicalEnclosureId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService( nsName, token, useHttps);

			InventoryRule isApplicable = this.GetIsApplicableForPhysicalEnclosureById( physicalEnclosureId, nsName, token, useHttps);
			
			if(isApplicable != null)
			{
				rms.BreakAssociation( EnumHelper.GetGuidForEnum("IsApplicableForPhysicalEnclosure"), physicalEnclosureId, new Guid[] {isApplicable.Id} );
			}
		}

		public void SetIsApplicableForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, InventoryRule isApplicable, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsApplicableForPhysicalEnclosureById( physicalEnclosure.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear-then-form under the IsApplicable name, so the given rule replaces the previous
		/// one.
		/// </summary>
		public void SetIsApplicableForPhysicalEnclosureById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService( nsName, token, useHttps);
			
			// invoke the clear method in case the to field contains a value
			this.ClearIsApplicableForPhysicalEnclosureById( parentId, nsName, token, useHttps);

			rms.FormAssociation( EnumHelper.GetGuidForEnum("IsApplicableForPhysicalEnclosure"), parentId, new Guid[] {childId} );
		}

		public ServiceDeskIncident[] GetServiceDeskIncidentsForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskIncidentsForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Multi-valued read that returns the helper's result cast to ServiceDeskIncident[] with no
		/// further filtering.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForPhysicalEnclosureById(Guid physicalEnclosureId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskIncident[]) ServiceHelper.GetAssociatedResourcesForParent( physicalEnclosureId, "ServiceDeskIncidentsForPhysicalEnclosure", typeof( LorveTra.PhysicalEnclosure ), typeof( LorveTra.ServiceDeskIncident ), nsName, token, useHttps);
		}

		public void ClearServiceDeskIncidentsForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskIncidentsForPhysicalEnclosureById( physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same read-then-break pattern as the problem Clear. For example, linked {I1, I2, I3}
		/// leads to one BreakAssociation with all three ids.
		/// </summary>
		public void ClearServiceDeskIncidentsForPhysicalEnclosureById(Guid physicalEnclosureId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService( nsName, token, useHttps);

			ServiceDeskIncident[] serviceDeskIncidents = this.GetServiceDeskIncidentsForPhysicalEnclosureById( physicalEnclosureId, nsName, token, useHttps);

			if(serviceDeskIncidents != null && serviceDeskIncidents.Length > 0)
			{
				rms.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPhysicalEnclosure"), physicalEnclosureId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
			}
		}

		/// <summary>
		/// Converts the incidents to ids and forwards them with the enclosure's Id.
		/// </summary>
		public void RemoveServiceDeskIncidentsForPhysicalEnclosure(ServiceDeskIncident[] serviceDeskIncidents, PhysicalEnclosure physicalEnclosure, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskIncidentsForPhysicalEnclosureById( ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed incident ids. A null or empty array reaches GetService but sends
		/// no break.
		/// </summary>
		public void RemoveServiceDeskIncidentsForPhysicalEnclosureById(Guid[] serviceDeskIncidentsIds, Guid physicalEnclosureId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService( nsName, token, useHttps);

			if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				rms.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPhysicalEnclosure"), physicalEnclosureId, serviceDeskIncidentsIds);
			}
		}

		public void SetServiceDeskIncidentsForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, ServiceDeskIncident serviceDeskIncidents, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskIncidentsForPhysicalEnclosureById( physicalEnclosure.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Because of the Clear call, this leaves exactly the given incident among this enclosure's
		/// incident links, even though the association holds many.
		/// </summary>
		public void SetServiceDeskIncidentsForPhysicalEnclosureById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService( nsName, token, useHttps);

			// invoke the clear method in case the to field contains a value
			this.ClearServiceDeskIncidentsForPhysicalEnclosureById( parentId, nsName, token, useHttps);

			rms.FormAssociation( EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPhysicalEnclosure"), parentId, new Guid[] {childId} );
		}

		public InventoryRule GetIsUpgradableForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsUpgradableForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Single-valued read under the IsUpgradable name: with {R1} it returns R1, and with {} it
		/// returns null.
		/// </summary>
		public InventoryRule GetIsUpgradableForPhysicalEnclosureById(Guid physicalEnclosureId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent( physicalEnclosureId, "IsUpgradableForPhysicalEnclosure", typeof( LorveTra.PhysicalEnclosure ), typeof( LorveTra.InventoryRule ), nsName, token, useHttps);
			
			if( resources.Length > 0 )
			{
				return resources[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearIsUpgradableForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsUpgradableForPhysicalEnclosureById( physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the link to the rule returned by the IsUpgradable Get, or nothing when that is
		/// null.
		/// </summary>
		public void ClearIsUpgradableForPhysicalEnclosureById(Guid physicalEnclosureId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService( nsName, token, useHttps);

			InventoryRule isUpgradable = this.GetIsUpgradableForPhysicalEnclosureById( physicalEnclosureId, nsName, token, useHttps);
			
			if(isUpgradable != null)
			{
				rms.BreakAssociation( EnumHelper.GetGuidForEnum("IsUpgradableForPhysicalEnclosure"), physicalEnclosureId, new Guid[] {isUpgradable.Id} );
			}
		}

		public void SetIsUpgradableForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, InventoryRule isUpgradable, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsUpgradableForPhysicalEnclosureById( physicalEnclosure.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear-then-form under the IsUpgradable name, so the given rule replaces any earlier one.
		/// </summary>
		public void SetIsUpgradableForPhysicalEnclosureById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService( nsName, token, useHttps);
			
			// invoke the clear method in case the to field contains a value
			this.ClearIsUpgradableForPhysicalEnclosureById( parentId, nsName, token, useHttps);

			rms.FormAssociation( EnumHelper.GetGuidForEnum("IsUpgradableForPhysicalEnclosure"), parentId, new Guid[] {childId} );
		}

		/// <summary>
		/// Unlike the other InventoryRule associations here, this one returns the full array rather
		/// than the first element.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetDefaultPackagePolicyForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Casts the helper's result to InventoryRule[]; the name string selects the default
		/// package policy association.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForPhysicalEnclosureById(Guid physicalEnclosureId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent( physicalEnclosureId, "DefaultPackagePolicyForPhysicalEnclosure", typeof( LorveTra.PhysicalEnclosure ), typeof( LorveTra.InventoryRule ), nsName, token, useHttps);
		}

		public void ClearDefaultPackagePolicyForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearDefaultPackagePolicyForPhysicalEnclosureById( physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every linked policy rule in one call. For example, {R1, R2} leads to a break with
		/// {R1.Id, R2.Id}.
		/// </summary>
		public void ClearDefaultPackagePolicyForPhysicalEnclosureById(Guid physicalEnclosureId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService( nsName, token, useHttps);

			InventoryRule[] defaultPackagePolicy = this.GetDefaultPackagePolicyForPhysicalEnclosureById( physicalEnclosureId, nsName, token, useHttps);

			if(defaultPackagePolicy != null && defaultPackagePolicy.Length > 0)
			{
				rms.BreakAssociation( EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPhysicalEnclosure"), physicalEnclosureId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
			}
		}

		/// <summary>
		/// The policies come first and the enclosure second, and both are converted to ids before
		/// forwarding.
		/// </summary>
		public void RemoveDefaultPackagePolicyForPhysicalEnclosure(InventoryRule[] defaultPackagePolicy, PhysicalEnclosure physicalEnclosure, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveDefaultPackagePolicyForPhysicalEnclosureById( ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the given policy ids. A null or empty array leads to no BreakAssociation.
		/// </summary>
		public void RemoveDefaultPackagePolicyForPhysicalEnclosureById(Guid[] defaultPackagePolicyIds, Guid physicalEnclosureId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService( nsName, token, useHttps);

			if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				rms.BreakAssociation( EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPhysicalEnclosure"), physicalEnclosureId, defaultPackagePolicyIds);
			}
		}

		public void SetDefaultPackagePolicyForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, InventoryRule defaultPackagePolicy, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetDefaultPackagePolicyForPhysicalEnclosureById( physicalEnclosure.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Although the association holds many rules, Set clears all of them first, so one call
		/// leaves the given rule as the only link.
		/// </summary>
		public void SetDefaultPackagePolicyForPhysicalEnclosureById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService( nsName, token, useHttps);

			// invoke the clear method in case the to field contains a value
			this.ClearDefaultPackagePolicyForPhysicalEnclosureById( parentId, nsName, token, useHttps);

			rms.FormAssociation( EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPhysicalEnclosure"), parentId, new Guid[] {childId} );
		}

		/// <summary>
		/// Object overload; returns enclosures, not racks.
		/// </summary>
		public PhysicalEnclosure[] GetRackEnclosureForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetRackEnclosureForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Both the parent type and the child type are PhysicalEnclosure, so this links one
		/// enclosure to other enclosures.
		/// </summary>
		public PhysicalEnclosure[] GetRackEnclosureForPhysicalEnclosureById(Guid physicalEnclosureId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (PhysicalEnclosure[]) ServiceHelper.GetAssociatedResourcesForParent( physicalEnclosureId, "RackEnclosureForPhysicalEnclosure", typeof( LorveTra.PhysicalEnclosure ), typeof( LorveTra.PhysicalEnclosure ), nsName, token, useHttps);
		}

		public void ClearRackEnclosureForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearRackEnclosureForPhysicalEnclosureById( physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the linked enclosures and breaks them all. An empty or null result sends no break.
		/// </summary>
		public void ClearRackEnclosureForPhysicalEnclosureById(Guid physicalEnclosureId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService( nsName, token, useHttps);

			PhysicalEnclosure[] rackEnclosure = this.GetRackEnclosureForPhysicalEnclosureById( physicalEnclosureId, nsName, token, useHttps);

			if(rackEnclosure != null && rackEnclosure.Length > 0)
			{
				rms.BreakAssociation( EnumHelper.GetGuidForEnum("RackEnclosureForPhysicalEnclosure"), physicalEnclosureId, ServiceHelper.BuildGuidsFromResources(rackEnclosure));
			}
		}

		/// <summary>
		/// Converts the given enclosures to ids and forwards them with the parent's Id; the first
		/// argument holds the children, the second the parent.
		/// </summary>
		public void RemoveRackEnclosureForPhysicalEnclosure(PhysicalEnclosure[] rackEnclosure, PhysicalEnclosure physicalEnclosure, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveRackEnclosureForPhysicalEnclosureById( ServiceHelper.BuildGuidsFromResources(rackEnclosure), physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed enclosure ids and leaves the other links of this kind in place.
		/// </summary>
		public void RemoveRackEnclosureForPhysicalEnclosureById(Guid[] rackEnclosureIds, Guid physicalEnclosureId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService( nsName, token, useHttps);

			if(rackEnclosureIds != null && rackEnclosureIds.Length > 0)
			{
				rms.BreakAssociation( EnumHelper.GetGuidForEnum("RackEnclosureForPhysicalEnclosure"), physicalEnclosureId, rackEnclosureIds);
			}
		}

		public void SetRackEnclosureForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, PhysicalEnclosure rackEnclosure, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetRackEnclosureForPhysicalEnclosureById( physicalEnclosure.Id, rackEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears every existing rack enclosure link of parentId, then links childId, so the given
		/// enclosure replaces them.
		/// </summary>
		public void SetRackEnclosureForPhysicalEnclosureById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService( nsName, token, useHttps);

			// invoke the clear method in case the to field contains a value
			this.ClearRackEnclosureForPhysicalEnclosureById( parentId, nsName, token, useHttps);

			// Forms the single new link only after the Clear above has returned.
			rms.FormAssociation( EnumHelper.GetGuidForEnum("RackEnclosureForPhysicalEnclosure"), parentId, new Guid[] {childId} );
		}

		/// <summary>
		/// Loads racks for the given ids, with fetchDataWith passed unchanged to the helper, and
		/// casts the result to PhysicalRack[].
		/// </summary>
		public PhysicalRack[] GetPhysicalRackByIds(Guid[] ids, PhysicalRackDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (PhysicalRack[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof( LorveTra.PhysicalRack ), nsName, token, useHttps);
		}

		/// <summary>
		/// Loads every resource of type PhysicalRack rather than a chosen set, passing
		/// fetchDataWith through; the result is cast to PhysicalRack[].
		/// </summary>
		public PhysicalRack[] GetAllPhysicalRacks(PhysicalRackDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (PhysicalRack[]) ServiceHelper.GetAllResourcesOfType( typeof( LorveTra.PhysicalRack ), fetchDataWith, nsName, token, useHttps);
		}

		#endregion
	}	
}
