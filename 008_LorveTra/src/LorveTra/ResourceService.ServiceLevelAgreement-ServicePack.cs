/*
 * Reads and rewrites the links from a service level agreement to service desk changes, problems
 * and incidents and to inventory rules, and also loads service pack resources. Each link kind has
 * Get, Clear and Set methods, plus Remove for the kinds that hold arrays, and each comes in an
 * object form and a Guid form; the object form reduces its arguments to Ids and forwards. Reads go
 * through ServiceHelper.GetAssociatedResourcesForParent with a relation name and the parent and
 * child types. Writes go through a ResourceModelService from ServiceHelper.GetService, using the
 * Guid that EnumHelper.GetGuidForEnum gives for the same relation name. No state is kept between
 * calls: the namespace name, token and https flag are passed through on every call.
 */
namespace LorveTra
{
    using global::System;
	using global::System.Xml.Serialization;
	using Alvovio.Workflow.Core.ResourceModelService7;
	using JalteZa.Components.Default.Security;

	
	public partial class ResourceService
    {

		
		 		/// <summary>
		 		/// Object form of the lookup: it reads only serviceLevelAgreement.Id, so a null
		 		/// agreement throws NullReferenceException before any service call is made.
		 		/// </summary>
		 		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
		}

		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForServiceLevelAgreementById(global::System.Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			// The relation name here must match the string used by the Clear, Remove and Set
			// methods for this link, or reads and writes will address different associations.
			// Type.GetType with a namespace-qualified name and no assembly name searches only the
			// calling assembly and the core library and returns null if nothing matches, so
			// renaming the namespace or these types means editing these strings.
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(serviceLevelAgreementId, "ServiceDeskChangesAffectingResourceForServiceLevelAgreement", global::System.Type.GetType("LorveTra.ServiceLevelAgreement"), global::System.Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}

		public void ClearServiceDeskChangesAffectingResourceForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear is read-then-write: it first fetches the currently linked changes and then breaks
		/// exactly those links, so it costs two round trips to the service.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForServiceLevelAgreementById(global::System.Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] resources = GetServiceDeskChangesAffectingResourceForServiceLevelAgreementById(serviceLevelAgreementId, nsName, token, useHttps);
    		// When nothing is linked, BreakAssociation is skipped entirely, so clearing an
    		// agreement with no changes makes no write call.
    		if(resources != null && resources.Length > 0)
            {
    			// All current links are broken in one call. For example, if changes A, B and C are
    			// linked, their three Guids are sent together, rather than in three separate
    			// calls.
    			rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForServiceLevelAgreement"), serviceLevelAgreementId, ServiceHelper.BuildGuidsFromResources(resources));
    		}
		}

		public void RemoveServiceDeskChangesAffectingResourceForServiceLevelAgreement(ServiceDeskChange[] serviceDeskChangesAffectingResource, ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Converts the given changes to their Guids and forwards them; only those links are
			// broken, and the agreement's other links stay in place.
			RemoveServiceDeskChangesAffectingResourceForServiceLevelAgreementById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), serviceLevelAgreement.Id, nsName, token, useHttps);
		}
		public void RemoveServiceDeskChangesAffectingResourceForServiceLevelAgreementById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id array produces no BreakAssociation call. The service connection
			// is still obtained first, before this check.
			if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
    			rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForServiceLevelAgreement"), serviceLevelAgreementId, serviceDeskChangesAffectingResourceIds);
    		}
		}

		public void SetServiceDeskChangesAffectingResourceForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForServiceLevelAgreementById(serviceLevelAgreement.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Set replaces the whole collection with one change. For example, with A and B linked,
		/// Set(X) clears A and B and then links only X. To add without removing, FormAssociation
		/// has to be called directly instead.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForServiceLevelAgreementById(global::System.Guid parentId,global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear must run before FormAssociation. In the reverse order, Clear would fetch the
			// newly formed link along with the old ones and break it too.
			ClearServiceDeskChangesAffectingResourceForServiceLevelAgreementById(parentId, nsName, token, useHttps);
			// The child is wrapped in a one-element array because FormAssociation takes a Guid
			// array of children.
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForServiceLevelAgreement"),parentId, new global::System.Guid[]{childId});
		}

		
		 		public ServiceDeskProblem[] GetServiceDeskProblemsForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
		}

		public ServiceDeskProblem[] GetServiceDeskProblemsForServiceLevelAgreementById(global::System.Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			// Same pattern as the change lookup, using the relation name
			// "ServiceDeskProblemsForServiceLevelAgreement", which the problem Clear, Remove and
			// Set methods below also use.
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(serviceLevelAgreementId, "ServiceDeskProblemsForServiceLevelAgreement", global::System.Type.GetType("LorveTra.ServiceLevelAgreement"), global::System.Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}

		public void ClearServiceDeskProblemsForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
		}
		public void ClearServiceDeskProblemsForServiceLevelAgreementById(global::System.Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] resources = GetServiceDeskProblemsForServiceLevelAgreementById(serviceLevelAgreementId, nsName, token, useHttps);
    		if(resources != null && resources.Length > 0)
            {
    			// Breaks every currently linked problem in a single call, using the Guids built
    			// from the fetched array.
    			rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForServiceLevelAgreement"), serviceLevelAgreementId, ServiceHelper.BuildGuidsFromResources(resources));
    		}
		}

		public void RemoveServiceDeskProblemsForServiceLevelAgreement(ServiceDeskProblem[] serviceDeskProblems, ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskProblemsForServiceLevelAgreementById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), serviceLevelAgreement.Id, nsName, token, useHttps);
		}
		public void RemoveServiceDeskProblemsForServiceLevelAgreementById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			if(serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
    			// Only the given problem ids are unlinked. A null or empty array skips the call.
    			rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForServiceLevelAgreement"), serviceLevelAgreementId, serviceDeskProblemsIds);
    		}
		}

		public void SetServiceDeskProblemsForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskProblemsForServiceLevelAgreementById(serviceLevelAgreement.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		public void SetServiceDeskProblemsForServiceLevelAgreementById(global::System.Guid parentId,global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Replaces all linked problems with the single childId. Clear runs first so that the
			// new link is not swept away by it.
			ClearServiceDeskProblemsForServiceLevelAgreementById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForServiceLevelAgreement"),parentId, new global::System.Guid[]{childId});
		}

		
		 		public InventoryRule GetIsInstalledForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Single-valued link: the association is still read as an array, and at most one element
		/// of it is returned.
		/// </summary>
		public InventoryRule GetIsInstalledForServiceLevelAgreementById(global::System.Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] result = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(serviceLevelAgreementId, "IsInstalledForServiceLevelAgreement", global::System.Type.GetType("LorveTra.ServiceLevelAgreement"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// An empty result gives null. If several rules are linked, only result[0] is returned.
			// For example, with R1 and R2 linked, the caller sees R1 only.
			if(result.Length > 0)
				return result[0];
		
			return null;
		}

		public void ClearIsInstalledForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
		}
		public void ClearIsInstalledForServiceLevelAgreementById(global::System.Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear acts on the single rule that Get returns. With R1 and R2 linked, only R1 is
			// unlinked, and R2 stays. Only the Id is used, so the base type is enough here.
			BaseResource resource = GetIsInstalledForServiceLevelAgreementById(serviceLevelAgreementId, nsName, token, useHttps);
			if(resource != null)
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForServiceLevelAgreement"), serviceLevelAgreementId, new global::System.Guid[]{resource.Id});			
		}

		public void SetIsInstalledForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForServiceLevelAgreementById(serviceLevelAgreement.Id, isInstalled.Id, nsName, token, useHttps);
		}
		public void SetIsInstalledForServiceLevelAgreementById(global::System.Guid parentId,global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Clears before forming, so a previous single link is replaced rather than joined. If
			// several were linked, only the first is removed, as Clear shows above.
			ClearIsInstalledForServiceLevelAgreementById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForServiceLevelAgreement"),parentId, new global::System.Guid[]{childId});
		}

		
		 		public InventoryRule GetIsApplicableForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
		}

		public InventoryRule GetIsApplicableForServiceLevelAgreementById(global::System.Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Same single-value read as the installed rule, but under the relation name
			// "IsApplicableForServiceLevelAgreement", which the Clear and Set methods below also
			// use.
			InventoryRule[] result = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(serviceLevelAgreementId, "IsApplicableForServiceLevelAgreement", global::System.Type.GetType("LorveTra.ServiceLevelAgreement"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if(result.Length > 0)
				return result[0];
		
			return null;
		}

		public void ClearIsApplicableForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
		}
		public void ClearIsApplicableForServiceLevelAgreementById(global::System.Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// A null result means nothing is linked, so no break is sent. Otherwise only that
			// first rule's link is broken.
			BaseResource resource = GetIsApplicableForServiceLevelAgreementById(serviceLevelAgreementId, nsName, token, useHttps);
			if(resource != null)
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForServiceLevelAgreement"), serviceLevelAgreementId, new global::System.Guid[]{resource.Id});			
		}

		public void SetIsApplicableForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForServiceLevelAgreementById(serviceLevelAgreement.Id, isApplicable.Id, nsName, token, useHttps);
		}
		public void SetIsApplicableForServiceLevelAgreementById(global::System.Guid parentId,global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Replace step: the existing applicable rule is unlinked first, then childId is linked
			// as the only new rule.
			ClearIsApplicableForServiceLevelAgreementById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForServiceLevelAgreement"),parentId, new global::System.Guid[]{childId});
		}

		
		 		public ServiceDeskIncident[] GetServiceDeskIncidentsForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
		}

		public ServiceDeskIncident[] GetServiceDeskIncidentsForServiceLevelAgreementById(global::System.Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			// Multi-valued incident lookup. Its relation name ties it to the incident Clear,
			// Remove and Set methods that follow.
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(serviceLevelAgreementId, "ServiceDeskIncidentsForServiceLevelAgreement", global::System.Type.GetType("LorveTra.ServiceLevelAgreement"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}

		public void ClearServiceDeskIncidentsForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
		}
		public void ClearServiceDeskIncidentsForServiceLevelAgreementById(global::System.Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] resources = GetServiceDeskIncidentsForServiceLevelAgreementById(serviceLevelAgreementId, nsName, token, useHttps);
    		// Skip the write when no incidents are linked; otherwise all of them are unlinked in
    		// the next call.
    		if(resources != null && resources.Length > 0)
            {
    			rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForServiceLevelAgreement"), serviceLevelAgreementId, ServiceHelper.BuildGuidsFromResources(resources));
    		}
		}

		public void RemoveServiceDeskIncidentsForServiceLevelAgreement(ServiceDeskIncident[] serviceDeskIncidents, ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskIncidentsForServiceLevelAgreementById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), serviceLevelAgreement.Id, nsName, token, useHttps);
		}
		public void RemoveServiceDeskIncidentsForServiceLevelAgreementById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// The given incident ids are unlinked as one batch; null or empty input makes no call.
			if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
    			rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForServiceLevelAgreement"), serviceLevelAgreementId, serviceDeskIncidentsIds);
    		}
		}

		public void SetServiceDeskIncidentsForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForServiceLevelAgreementById(serviceLevelAgreement.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		public void SetServiceDeskIncidentsForServiceLevelAgreementById(global::System.Guid parentId,global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Set leaves exactly one incident linked. For example, incidents I1 and I2 become just
			// childId.
			ClearServiceDeskIncidentsForServiceLevelAgreementById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForServiceLevelAgreement"),parentId, new global::System.Guid[]{childId});
		}

		
		 		public InventoryRule GetIsUpgradableForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
		}

		public InventoryRule GetIsUpgradableForServiceLevelAgreementById(global::System.Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Upgradable rule lookup: it returns the first linked rule, or null when the
			// association is empty.
			InventoryRule[] result = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(serviceLevelAgreementId, "IsUpgradableForServiceLevelAgreement", global::System.Type.GetType("LorveTra.ServiceLevelAgreement"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if(result.Length > 0)
				return result[0];
		
			return null;
		}

		public void ClearIsUpgradableForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
		}
		public void ClearIsUpgradableForServiceLevelAgreementById(global::System.Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Unlinks only the first upgradable rule that Get returns; nothing is done when Get
			// returns null.
			BaseResource resource = GetIsUpgradableForServiceLevelAgreementById(serviceLevelAgreementId, nsName, token, useHttps);
			if(resource != null)
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForServiceLevelAgreement"), serviceLevelAgreementId, new global::System.Guid[]{resource.Id});			
		}

		public void SetIsUpgradableForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForServiceLevelAgreementById(serviceLevelAgreement.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		public void SetIsUpgradableForServiceLevelAgreementById(global::System.Guid parentId,global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear then form, so the agreement ends with childId as its upgradable rule, plus any
			// extra rules that Clear did not reach.
			ClearIsUpgradableForServiceLevelAgreementById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForServiceLevelAgreement"),parentId, new global::System.Guid[]{childId});
		}

		
		 		public InventoryRule[] GetDefaultPackagePolicyForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
		}

		public InventoryRule[] GetDefaultPackagePolicyForServiceLevelAgreementById(global::System.Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			// Unlike the three single-valued rule links, the default package policy link is read
			// as a whole InventoryRule array.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(serviceLevelAgreementId, "DefaultPackagePolicyForServiceLevelAgreement", global::System.Type.GetType("LorveTra.ServiceLevelAgreement"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}

		public void ClearDefaultPackagePolicyForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
		}
		public void ClearDefaultPackagePolicyForServiceLevelAgreementById(global::System.Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] resources = GetDefaultPackagePolicyForServiceLevelAgreementById(serviceLevelAgreementId, nsName, token, useHttps);
    		if(resources != null && resources.Length > 0)
            {
    			// Every linked policy rule is unlinked in one BreakAssociation call.
    			rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForServiceLevelAgreement"), serviceLevelAgreementId, ServiceHelper.BuildGuidsFromResources(resources));
    		}
		}

		public void RemoveDefaultPackagePolicyForServiceLevelAgreement(InventoryRule[] defaultPackagePolicy, ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackagePolicyForServiceLevelAgreementById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), serviceLevelAgreement.Id, nsName, token, useHttps);
		}
		public void RemoveDefaultPackagePolicyForServiceLevelAgreementById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Removes only the listed policy rules. A null or empty array leaves all links
			// unchanged and makes no call.
			if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
    			rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForServiceLevelAgreement"), serviceLevelAgreementId, defaultPackagePolicyIds);
    		}
		}

		public void SetDefaultPackagePolicyForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForServiceLevelAgreementById(serviceLevelAgreement.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		public void SetDefaultPackagePolicyForServiceLevelAgreementById(global::System.Guid parentId,global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Set here clears every default policy rule, so after Set(P) the agreement has P as
			// its only policy, even if several were linked before.
			ClearDefaultPackagePolicyForServiceLevelAgreementById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForServiceLevelAgreement"),parentId, new global::System.Guid[]{childId});
		}

		
		 		/// <summary>
		 		/// Loads service packs by Guid. fetchDataWith names the data classes to fill in,
		 		/// and the helper result is cast to a ServicePack array.
		 		/// </summary>
		 		public ServicePack[] GetServicePackByIds(global::System.Guid[] ids, ServicePackDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServicePack[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.ServicePack"), nsName, token, useHttps);
		}
		 
		public ServicePack[] GetAllServicePacks(ServicePackDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Loads every ServicePack resource from the namespace, with fetchDataWith selecting
			// the data classes as in the by-id lookup.
			return (ServicePack[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.ServicePack"), fetchDataWith, nsName, token, useHttps);
		}
	}
}
