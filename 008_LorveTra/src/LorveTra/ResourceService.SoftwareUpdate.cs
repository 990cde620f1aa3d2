/*
 * Reads and rewrites the links between a SoftwareUpdate and its related resources in the remote
 * resource model. These cover one Company, three separate InventoryRule roles, lists of
 * SoftwareRelease, ServiceDeskChange, ServiceDeskProblem and ServiceDeskIncident items, and a
 * set-only SoftwareComponent link. Each link kind has an object overload that only passes Ids on
 * to a ById method that holds the logic. Reads go through
 * ServiceHelper.GetAssociatedResourcesForParent with the link name and both types. Writes call
 * BreakAssociation or FormAssociation on a service from ServiceHelper.GetService, keyed by the
 * Guid EnumHelper.GetGuidForEnum gives for the same name. Every Set calls the matching Clear
 * before forming the new link, and no state is kept between calls.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;
namespace LorveTra
{
	public partial class ResourceService 
	{


		/// <summary>
		/// Only unwraps softwareUpdate.Id, so a null softwareUpdate raises NullReferenceException
		/// before any remote call is made.
		/// </summary>
		public  Company GetCompanyForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetCompanyForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Treats the Company link as single-valued, reducing the helper's array to the element at
		/// index 0. Any further companies linked on the service side are not reported, and the
		/// helper's order decides which one is returned.
		/// </summary>
		public  Company GetCompanyForSoftwareUpdateById(Guid softwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The association name and both type names are strings resolved at run time.
			// Type.GetType returns null if "LorveTra.SoftwareUpdate" or "LorveTra.Company" no
			// longer match a class in this assembly, and a renamed association string fails the
			// same way, not at compile time.
			Company[] associatedResources = (Company[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "CompanyForSoftwareUpdate", Type.GetType("LorveTra.SoftwareUpdate"), Type.GetType("LorveTra.Company"), nsName, token, useHttps);
			// Returning null for a zero-length result lets ClearCompanyForSoftwareUpdateById test
			// for absence instead of indexing into an empty array.
			if (associatedResources.Length > 0)
			{
				return associatedResources[0] ;
			}
			return null ;
		}
		/// <summary>
		/// Reduces the update to its Id; all work happens in the ById overload.
		/// </summary>
		public  void ClearCompanyForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearCompanyForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads before writing. The current company is looked up, and only its Id goes to
		/// BreakAssociation. With no company linked, nothing is sent. For example, with links {C1,
		/// C2} where C1 comes back first, C1 is detached and C2 stays.
		/// </summary>
		public void ClearCompanyForSoftwareUpdateById(Guid softwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The service is fetched before the lookup, even when nothing ends up broken. The
			// lookup does not use this instance; it hands nsName, token and useHttps to
			// ServiceHelper itself.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			Company existing = GetCompanyForSoftwareUpdateById(softwareUpdateId, nsName, token, useHttps);
			if (existing != null) 
			{
				// The association Guid is derived from the same name string used for the lookup.
				// Both strings must stay identical, or the break is aimed at a different link kind
				// than the one read.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("CompanyForSoftwareUpdate"), softwareUpdateId, new Guid[] { existing.Id });
			}
		}
		/// <summary>
		/// Unwraps both Ids, so a null softwareUpdate or company throws before any service call.
		/// </summary>
		public  void SetCompanyForSoftwareUpdate(SoftwareUpdate softwareUpdate, Company company, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetCompanyForSoftwareUpdateById(softwareUpdate.Id, company.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces rather than adds: after this runs, childId is the update's company. Clear and
		/// FormAssociation are separate remote operations. If FormAssociation throws, the old link
		/// is already broken and nothing here restores it.
		/// </summary>
		public  void SetCompanyForSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{

			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear must run before FormAssociation. Run afterwards, its lookup could return the
			// child just linked and break that link instead.
			ClearCompanyForSoftwareUpdateById(parentId, nsName, token, useHttps);
			// childId is sent as given; nothing here checks that it names an existing company.
			service.FormAssociation(EnumHelper.GetGuidForEnum("CompanyForSoftwareUpdate"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Object overload for the multi-valued release link; returns whatever the ById method
		/// returns.
		/// </summary>
		public SoftwareRelease[] GetApplicableSoftwareReleaseForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetApplicableSoftwareReleaseForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns the helper's array whole, with no first-element reduction and no conversion of
		/// null to an empty array. Callers should be ready for either result when no release is
		/// linked.
		/// </summary>
		public  SoftwareRelease[] GetApplicableSoftwareReleaseForSoftwareUpdateById(Guid softwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (SoftwareRelease[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "ApplicableSoftwareReleaseForSoftwareUpdate", Type.GetType("LorveTra.SoftwareUpdate"), Type.GetType("LorveTra.SoftwareRelease"), nsName, token, useHttps);
		}
		public  void ClearApplicableSoftwareReleaseForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearApplicableSoftwareReleaseForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks every current release link in a single call, using the ids
		/// BuildGuidsFromResources collects from the lookup. The null and length checks skip the
		/// remote call when nothing is linked.
		/// </summary>
		public void ClearApplicableSoftwareReleaseForSoftwareUpdateById(Guid softwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){

			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			SoftwareRelease[] existing = GetApplicableSoftwareReleaseForSoftwareUpdateById(	softwareUpdateId, nsName, token, useHttps);
			if (existing != null && existing.Length > 0) 
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForSoftwareUpdate"), softwareUpdateId, ServiceHelper.BuildGuidsFromResources(existing));
		}
		/// <summary>
		/// Converts the release objects to their ids first; the ById method then decides whether
		/// anything is sent.
		/// </summary>
		public  void RemoveApplicableSoftwareReleaseForSoftwareUpdate(SoftwareRelease[] applicableSoftwareRelease, SoftwareUpdate softwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveApplicableSoftwareReleaseForSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(applicableSoftwareRelease), softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Removes only the listed releases and leaves any others linked, unlike Clear, which drops
		/// them all. With a null or empty id array, no BreakAssociation is made, though a service
		/// is still obtained. Ids are not checked against the current links before being sent.
		/// </summary>
		public void RemoveApplicableSoftwareReleaseForSoftwareUpdateById(Guid[] applicableSoftwareReleaseIds, Guid softwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (applicableSoftwareReleaseIds != null && applicableSoftwareReleaseIds.Length > 0) 
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForSoftwareUpdate"), softwareUpdateId, applicableSoftwareReleaseIds);
		}
		/// <summary>
		/// Unwraps both Ids; a null argument throws before any remote call.
		/// </summary>
		public  void SetApplicableSoftwareReleaseForSoftwareUpdate(SoftwareUpdate softwareUpdate, SoftwareRelease applicableSoftwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetApplicableSoftwareReleaseForSoftwareUpdateById(softwareUpdate.Id, applicableSoftwareRelease.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Although releases form a list, Set replaces the whole list. For example, current links
		/// [R1, R2] and childId R3 end as [R3], because Clear breaks R1 and R2 before R3 is formed.
		/// </summary>
		public  void SetApplicableSoftwareReleaseForSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{

			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// If FormAssociation later fails, the releases cleared here stay unlinked.
			ClearApplicableSoftwareReleaseForSoftwareUpdateById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForSoftwareUpdate"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Object overload of the change lookup.
		/// </summary>
		public  ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns every linked change as one array; behaviour for zero links is the helper's.
		/// </summary>
		public  ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareUpdateById(Guid softwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The cast must match the child type string "LorveTra.ServiceDeskChange" passed to the
			// helper.
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "ServiceDeskChangesAffectingResourceForSoftwareUpdate", Type.GetType("LorveTra.SoftwareUpdate"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}
		public  void ClearServiceDeskChangesAffectingResourceForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Same read-then-break pattern as the release Clear: all current change links are broken
		/// in one call, and nothing is sent when the lookup returns null or nothing.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForSoftwareUpdateById(Guid softwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){

			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] existing = GetServiceDeskChangesAffectingResourceForSoftwareUpdateById(	softwareUpdateId, nsName, token, useHttps);
			if (existing != null && existing.Length > 0) 
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareUpdate"), softwareUpdateId, ServiceHelper.BuildGuidsFromResources(existing));
		}
		/// <summary>
		/// Converts the change objects to ids for the ById removal.
		/// </summary>
		public  void RemoveServiceDeskChangesAffectingResourceForSoftwareUpdate(ServiceDeskChange[] serviceDeskChangesAffectingResource, SoftwareUpdate softwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskChangesAffectingResourceForSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the given change ids. A null or empty array skips the remote call, but
		/// GetService still runs first.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForSoftwareUpdateById(Guid[] serviceDeskChangesAffectingResourceIds, Guid softwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) 
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareUpdate"), softwareUpdateId, serviceDeskChangesAffectingResourceIds);
		}
		/// <summary>
		/// Unwraps both Ids before delegating.
		/// </summary>
		public  void SetServiceDeskChangesAffectingResourceForSoftwareUpdate(SoftwareUpdate softwareUpdate, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForSoftwareUpdateById(softwareUpdate.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces all linked changes with the single childId. For example, [X1, X2, X3] becomes
		/// [childId]. The Clear and the form are not combined, so a failed form leaves no changes
		/// linked.
		/// </summary>
		public  void SetServiceDeskChangesAffectingResourceForSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{

			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskChangesAffectingResourceForSoftwareUpdateById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareUpdate"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Object overload of the problem lookup.
		/// </summary>
		public  ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
		public  ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareUpdateById(Guid softwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The cast must match the child type string "LorveTra.ServiceDeskProblem" passed to
			// the helper.
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "ServiceDeskProblemsForSoftwareUpdate", Type.GetType("LorveTra.SoftwareUpdate"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}
		/// <summary>
		/// Unwraps the update Id for the ById Clear.
		/// </summary>
		public  void ClearServiceDeskProblemsForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads the current problems and breaks them together. Null or empty results mean no
		/// BreakAssociation call.
		/// </summary>
		public void ClearServiceDeskProblemsForSoftwareUpdateById(Guid softwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){

			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] existing = GetServiceDeskProblemsForSoftwareUpdateById(	softwareUpdateId, nsName, token, useHttps);
			if (existing != null && existing.Length > 0) 
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareUpdate"), softwareUpdateId, ServiceHelper.BuildGuidsFromResources(existing));
		}
		/// <summary>
		/// Converts the problem objects to ids for the ById removal.
		/// </summary>
		public  void RemoveServiceDeskProblemsForSoftwareUpdate(ServiceDeskProblem[] serviceDeskProblems, SoftwareUpdate softwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskProblemsForSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Removes just the listed problems, leaving other links in place. An empty array sends
		/// nothing.
		/// </summary>
		public void RemoveServiceDeskProblemsForSoftwareUpdateById(Guid[] serviceDeskProblemsIds, Guid softwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) 
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareUpdate"), softwareUpdateId, serviceDeskProblemsIds);
		}
		/// <summary>
		/// Unwraps both Ids before delegating.
		/// </summary>
		public  void SetServiceDeskProblemsForSoftwareUpdate(SoftwareUpdate softwareUpdate, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskProblemsForSoftwareUpdateById(softwareUpdate.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Set on this list link means replace: Clear drops every existing problem, then only
		/// childId is linked.
		/// </summary>
		public  void SetServiceDeskProblemsForSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{

			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskProblemsForSoftwareUpdateById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareUpdate"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Object overload of the IsInstalled rule lookup.
		/// </summary>
		public  InventoryRule GetIsInstalledForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Three links (IsInstalled, IsApplicable, IsUpgradable) share the child type
		/// InventoryRule. Only the association name string keeps them apart, so copying one method
		/// for another needs the name changed in both the lookup and the EnumHelper calls. Like the
		/// Company link, this returns the index-0 rule or null.
		/// </summary>
		public  InventoryRule GetIsInstalledForSoftwareUpdateById(Guid softwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "IsInstalledForSoftwareUpdate", Type.GetType("LorveTra.SoftwareUpdate"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// A zero-length array means no rule is linked, and null tells the Clear below there is
			// nothing to break.
			if (associatedResources.Length > 0)
			{
				return associatedResources[0] ;
			}
			return null ;
		}
		/// <summary>
		/// Unwraps the update Id for the ById Clear.
		/// </summary>
		public  void ClearIsInstalledForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Detaches only the rule the lookup returns first. If several rules were linked under this
		/// name, the others remain after this call.
		/// </summary>
		public void ClearIsInstalledForSoftwareUpdateById(Guid softwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule existing = GetIsInstalledForSoftwareUpdateById(softwareUpdateId, nsName, token, useHttps);
			// The null check skips BreakAssociation when no IsInstalled rule is linked.
			if (existing != null) 
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareUpdate"), softwareUpdateId, new Guid[] { existing.Id });
			}
		}
		/// <summary>
		/// Unwraps both Ids; a null isInstalled throws before any call.
		/// </summary>
		public  void SetIsInstalledForSoftwareUpdate(SoftwareUpdate softwareUpdate, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForSoftwareUpdateById(softwareUpdate.Id, isInstalled.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears the current IsInstalled rule, then links childId, so one call makes a lookup, at
		/// most one break, and one form.
		/// </summary>
		public  void SetIsInstalledForSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{

			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsInstalledForSoftwareUpdateById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareUpdate"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Object overload of the IsApplicable rule lookup.
		/// </summary>
		public  InventoryRule GetIsApplicableForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Same single-valued reduction as IsInstalled, but under the IsApplicable association
		/// name. The same rule may be linked under several names at once, since each name is read
		/// separately.
		/// </summary>
		public  InventoryRule GetIsApplicableForSoftwareUpdateById(Guid softwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "IsApplicableForSoftwareUpdate", Type.GetType("LorveTra.SoftwareUpdate"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (associatedResources.Length > 0)
			{
				return associatedResources[0] ;
			}
			return null ;
		}
		/// <summary>
		/// Unwraps the update Id for the ById Clear.
		/// </summary>
		public  void ClearIsApplicableForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks the first IsApplicable rule found, if any, and touches no other InventoryRule
		/// link.
		/// </summary>
		public void ClearIsApplicableForSoftwareUpdateById(Guid softwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule existing = GetIsApplicableForSoftwareUpdateById(softwareUpdateId, nsName, token, useHttps);
			if (existing != null) 
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareUpdate"), softwareUpdateId, new Guid[] { existing.Id });
			}
		}
		/// <summary>
		/// Unwraps both Ids before delegating.
		/// </summary>
		public  void SetIsApplicableForSoftwareUpdate(SoftwareUpdate softwareUpdate, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForSoftwareUpdateById(softwareUpdate.Id, isApplicable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the IsApplicable rule. If FormAssociation fails after the Clear, the update is
		/// left with no IsApplicable rule.
		/// </summary>
		public  void SetIsApplicableForSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{

			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsApplicableForSoftwareUpdateById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareUpdate"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Object overload of the incident lookup.
		/// </summary>
		public  ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
		public  ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareUpdateById(Guid softwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The cast must match the child type string "LorveTra.ServiceDeskIncident" passed to
			// the helper.
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "ServiceDeskIncidentsForSoftwareUpdate", Type.GetType("LorveTra.SoftwareUpdate"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}
		/// <summary>
		/// Unwraps the update Id for the ById Clear.
		/// </summary>
		public  void ClearServiceDeskIncidentsForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks all current incident links in one call built from the lookup's ids. Nothing is
		/// sent for a null or empty result.
		/// </summary>
		public void ClearServiceDeskIncidentsForSoftwareUpdateById(Guid softwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){

			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] existing = GetServiceDeskIncidentsForSoftwareUpdateById(	softwareUpdateId, nsName, token, useHttps);
			if (existing != null && existing.Length > 0) 
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareUpdate"), softwareUpdateId, ServiceHelper.BuildGuidsFromResources(existing));
		}
		/// <summary>
		/// Converts incident objects to ids for the ById removal.
		/// </summary>
		public  void RemoveServiceDeskIncidentsForSoftwareUpdate(ServiceDeskIncident[] serviceDeskIncidents, SoftwareUpdate softwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskIncidentsForSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Removes only the given incident ids. Null or empty input skips BreakAssociation after
		/// the service is fetched.
		/// </summary>
		public void RemoveServiceDeskIncidentsForSoftwareUpdateById(Guid[] serviceDeskIncidentsIds, Guid softwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) 
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareUpdate"), softwareUpdateId, serviceDeskIncidentsIds);
		}
		/// <summary>
		/// Unwraps both Ids before delegating.
		/// </summary>
		public  void SetServiceDeskIncidentsForSoftwareUpdate(SoftwareUpdate softwareUpdate, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForSoftwareUpdateById(softwareUpdate.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces every linked incident with childId. For example, [I1, I2] becomes [childId].
		/// </summary>
		public  void SetServiceDeskIncidentsForSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{

			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskIncidentsForSoftwareUpdateById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareUpdate"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Object overload of the IsUpgradable rule lookup.
		/// </summary>
		public  InventoryRule GetIsUpgradableForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Single-valued read under the IsUpgradable name: returns the index-0 rule, or null when
		/// none is linked.
		/// </summary>
		public  InventoryRule GetIsUpgradableForSoftwareUpdateById(Guid softwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "IsUpgradableForSoftwareUpdate", Type.GetType("LorveTra.SoftwareUpdate"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (associatedResources.Length > 0)
			{
				return associatedResources[0] ;
			}
			return null ;
		}
		/// <summary>
		/// Unwraps the update Id for the ById Clear.
		/// </summary>
		public  void ClearIsUpgradableForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Looks up the current IsUpgradable rule and breaks only that one link when present.
		/// </summary>
		public void ClearIsUpgradableForSoftwareUpdateById(Guid softwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule existing = GetIsUpgradableForSoftwareUpdateById(softwareUpdateId, nsName, token, useHttps);
			if (existing != null) 
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareUpdate"), softwareUpdateId, new Guid[] { existing.Id });
			}
		}
		/// <summary>
		/// Unwraps both Ids; a null isUpgradable throws before any remote call.
		/// </summary>
		public  void SetIsUpgradableForSoftwareUpdate(SoftwareUpdate softwareUpdate, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForSoftwareUpdateById(softwareUpdate.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears, then forms, so the IsUpgradable rule ends as childId, unless the form call fails
		/// after the break.
		/// </summary>
		public  void SetIsUpgradableForSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{

			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsUpgradableForSoftwareUpdateById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareUpdate"), parentId, new Guid[] { childId });
		}
		/// <summary>
		/// Unwraps both Ids for the SoftwareComponent link, which this class exposes here only as a
		/// Set.
		/// </summary>
		public  void SetSoftwareComponentContainedInSoftwareUpdate(SoftwareUpdate softwareUpdate, SoftwareComponent softwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetSoftwareComponentContainedInSoftwareUpdateById(softwareUpdate.Id, softwareComponent.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Follows the same clear-then-form order as the other Set methods, using the
		/// SoftwareComponentContainedInSoftwareUpdate name for both the Clear and the association
		/// Guid.
		/// </summary>
		public  void SetSoftwareComponentContainedInSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{

			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearSoftwareComponentContainedInSoftwareUpdateById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInSoftwareUpdate"), parentId, new Guid[] { childId });
		}
	}
}
