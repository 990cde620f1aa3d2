/*
 * Manages the links between an IP phone resource and its related records through a remote resource
 * model service, with one relation name string per link. Each relation has Get and Clear methods,
 * plus Remove for the array-valued ones, and most also have Set. Most come in pairs: a wrapper
 * taking objects passes their Id values to a ById method that does the work. Reads go through
 * ServiceHelper.GetAssociatedResourcesForParent. Writes fetch a ResourceModelService and call
 * BreakAssociation or FormAssociation with the Guid that EnumHelper returns for the relation name.
 * Each Set clears the relation before forming the new link, and the namespace name, token and
 * HTTPS flag are forwarded unchanged to every call.
 */
using System;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
	public partial class ResourceService {


		/// <summary>
		/// Reads a single-valued relation. The helper returns the linked resources as an array, and
		/// only its first element is returned; an empty array gives null. For example, a phone
		/// linked to one user yields that user, and an unlinked phone yields null.
		/// </summary>
		public User GetUserOwnersForIPPhoneById(Guid iPPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The cast succeeds only if the helper's array is a User[] at run time. The name
			// string must match the one passed to EnumHelper in the Clear and Set below, or the
			// read and the writes would address different relations.
			User[] res = (User[])ServiceHelper.GetAssociatedResourcesForParent(iPPhoneId, "UserOwnersForIPPhone", typeof(IPPhone), typeof(User), nsName, token, useHttps);
			if (res.Length > 0) {
				return res[0];
			}
			return null;
		}

		/// <summary>
		/// Wrapper that passes iPPhone.Id, so a null phone throws NullReferenceException before any
		/// remote call is made.
		/// </summary>
		public void ClearUserOwnersForIPPhone(IPPhone iPPhone, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearUserOwnersForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes the current user link, if there is one, by reading it first and then breaking
		/// the association for that single id. A phone with no owner causes no remote write.
		/// </summary>
		public void ClearUserOwnersForIPPhoneById(Guid iPPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The service is fetched before the read, so it is created even when there turns out
			// to be nothing to break.
			ResourceModelService walkerService = ServiceHelper.GetService(nsName, token, useHttps);

			User associatedResource = GetUserOwnersForIPPhoneById(iPPhoneId, nsName, token, useHttps);
			if (associatedResource != null)
			{
				// Only the associate returned by the Get is unlinked: the Guid array holds exactly
				// its Id.
				walkerService.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForIPPhone"), iPPhoneId, new Guid[] { associatedResource.Id });
			}
			else
			{
				// there isn't an association to break
			}
		}

		/// <summary>
		/// Both objects must be non-null, since their Id values are read here before delegating.
		/// </summary>
		public void SetUserOwnersForIPPhone(IPPhone iPPhone, User userOwners, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetUserOwnersForIPPhoneById(iPPhone.Id, userOwners.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the owner by clearing the existing link and then forming one from parentId to
		/// childId. For example, with user A linked and childId B, A is unlinked and B is linked,
		/// so the Get then returns B.
		/// </summary>
		public void SetUserOwnersForIPPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService walkerService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing must come first. If FormAssociation then throws, the earlier link has
			// already been broken and the phone is left with no owner.
			ClearUserOwnersForIPPhoneById(parentId, nsName, token, useHttps);
			walkerService.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForIPPhone"), parentId, new Guid[] {childId});
		}

		/// <summary>
		/// Returns the whole array of linked assets rather than just the first, because this
		/// relation can hold several.
		/// </summary>
		public Asset[] GetAssociatedAssetsForIPPhone(IPPhone iPPhone, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			return GetAssociatedAssetsForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
		}

		public Asset[] GetAssociatedAssetsForIPPhoneById(Guid iPPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The cast to Asset[] succeeds only if the helper's array has that element type at run
			// time.
			return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(iPPhoneId, "AssociatedAssetsForIPPhone", typeof(IPPhone), typeof(Asset), nsName, token, useHttps);				
		}

		public void ClearAssociatedAssetsForIPPhone(IPPhone iPPhone, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearAssociatedAssetsForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every linked asset in a single BreakAssociation call, using the Guids built from
		/// the array just read. A null or empty read causes no remote write.
		/// </summary>
		public void ClearAssociatedAssetsForIPPhoneById(Guid iPPhoneId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService walkerService = ServiceHelper.GetService(nsName, token, useHttps);								
			Asset[] associatedResources = GetAssociatedAssetsForIPPhoneById(iPPhoneId, nsName, token, useHttps);
			if (associatedResources != null && associatedResources.Length > 0)
			{
				walkerService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForIPPhone"), iPPhoneId, ServiceHelper.BuildGuidsFromResources(associatedResources));				
			}
			else
			{
				// there isn't an association to break
			}							
		}

		/// <summary>
		/// Unlinks only the given assets and leaves any other linked assets in place. The ids come
		/// from BuildGuidsFromResources over the passed array.
		/// </summary>
		public void RemoveAssociatedAssetsForIPPhone(Asset[] associatedAssets, IPPhone iPPhone, string nsName, ProxySecurityToken token, bool useHttps) {
			RemoveAssociatedAssetsForIPPhoneById(ServiceHelper.BuildGuidsFromResources(associatedAssets), iPPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlike the Clear, this needs no read because the caller supplies the ids. A null or
		/// empty id array leaves the relation untouched, although a service instance is still
		/// fetched.
		/// </summary>
		public void RemoveAssociatedAssetsForIPPhoneById(Guid[] associatedAssetsIds, Guid iPPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// get a service instance
			ResourceModelService api = ServiceHelper.GetService(nsName, token, useHttps);

			if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
			{
				// break the relationship
				api.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForIPPhone"), iPPhoneId, associatedAssetsIds);				
			}
			else
			{
				// nothing to do
			}
		}

		/// <summary>
		/// Takes a single Asset, not an array, so after the Set the relation holds just that asset.
		/// </summary>
		public void SetAssociatedAssetsForIPPhone(IPPhone iPPhone, Asset associatedAssets, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetAssociatedAssetsForIPPhoneById(iPPhone.Id, associatedAssets.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears every existing asset link before forming the new one. For example, with assets A
		/// and B linked and childId C, both A and B are broken and only C remains.
		/// </summary>
		public void SetAssociatedAssetsForIPPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService walkerService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearAssociatedAssetsForIPPhoneById(parentId, nsName, token, useHttps);
			walkerService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForIPPhone"), parentId, new Guid[] {childId });
		}

		public DepreciationSchedule GetBookDepreciationForIPPhone(IPPhone iPPhone, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			return GetBookDepreciationForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Book depreciation is one of three relations to DepreciationSchedule (book, custom and
		/// tax). Each uses its own name string, so a schedule linked here is not returned by the
		/// custom or tax reads.
		/// </summary>
		public DepreciationSchedule GetBookDepreciationForIPPhoneById(Guid iPPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] res = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(iPPhoneId, "BookDepreciationForIPPhone", typeof(IPPhone), typeof(DepreciationSchedule), nsName, token, useHttps);
			if (res.Length > 0) {
				return res[0];
			}
			return null;
		}

		public void ClearBookDepreciationForIPPhone(IPPhone iPPhone, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearBookDepreciationForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Uses the same read-then-break sequence as the user owner clear, applied to the book
		/// schedule relation.
		/// </summary>
		public void ClearBookDepreciationForIPPhoneById(Guid iPPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService walkerService = ServiceHelper.GetService(nsName, token, useHttps);

			DepreciationSchedule associatedResource = GetBookDepreciationForIPPhoneById(iPPhoneId, nsName, token, useHttps);
			if (associatedResource != null)
			{
				walkerService.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForIPPhone"), iPPhoneId, new Guid[] { associatedResource.Id });
			}
			else
			{
				// there isn't an association to break
			}
		}

		/// <summary>
		/// The phone and the schedule must both be non-null, because their Id values are
		/// dereferenced here.
		/// </summary>
		public void SetBookDepreciationForIPPhone(IPPhone iPPhone, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetBookDepreciationForIPPhoneById(iPPhone.Id, bookDepreciation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Setting a book schedule leaves the custom and tax links alone, because only this
		/// relation's name is cleared and formed.
		/// </summary>
		public void SetBookDepreciationForIPPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService walkerService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearBookDepreciationForIPPhoneById(parentId, nsName, token, useHttps);
			walkerService.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForIPPhone"), parentId, new Guid[] {childId});
		}

		public Department GetDepartmentOwnersForIPPhone(IPPhone iPPhone, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			return GetDepartmentOwnersForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first linked Department, or null when the helper's array is empty.
		/// </summary>
		public Department GetDepartmentOwnersForIPPhoneById(Guid iPPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Department[] res = (Department[])ServiceHelper.GetAssociatedResourcesForParent(iPPhoneId, "DepartmentOwnersForIPPhone", typeof(IPPhone), typeof(Department), nsName, token, useHttps);
			if (res.Length > 0) {
				return res[0];
			}
			return null;
		}

		public void ClearDepartmentOwnersForIPPhone(IPPhone iPPhone, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearDepartmentOwnersForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks the department returned by the Get. When that returns null, no remote write
		/// happens.
		/// </summary>
		public void ClearDepartmentOwnersForIPPhoneById(Guid iPPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService walkerService = ServiceHelper.GetService(nsName, token, useHttps);

			Department associatedResource = GetDepartmentOwnersForIPPhoneById(iPPhoneId, nsName, token, useHttps);
			if (associatedResource != null)
			{
				walkerService.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForIPPhone"), iPPhoneId, new Guid[] { associatedResource.Id });
			}
			else
			{
				// there isn't an association to break
			}
		}

		public void SetDepartmentOwnersForIPPhone(IPPhone iPPhone, Department departmentOwners, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDepartmentOwnersForIPPhoneById(iPPhone.Id, departmentOwners.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replace sequence: clear, then form with childId. For example, with department D1 linked
		/// and childId D2, D1 is broken and D2 is linked.
		/// </summary>
		public void SetDepartmentOwnersForIPPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService walkerService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDepartmentOwnersForIPPhoneById(parentId, nsName, token, useHttps);
			walkerService.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForIPPhone"), parentId, new Guid[] {childId});
		}

		public DepreciationSchedule GetCustomDepreciationForIPPhone(IPPhone iPPhone, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			return GetCustomDepreciationForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the custom schedule relation, which is separate from book and tax even though it
		/// returns the same DepreciationSchedule type.
		/// </summary>
		public DepreciationSchedule GetCustomDepreciationForIPPhoneById(Guid iPPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] res = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(iPPhoneId, "CustomDepreciationForIPPhone", typeof(IPPhone), typeof(DepreciationSchedule), nsName, token, useHttps);
			if (res.Length > 0) {
				return res[0];
			}
			return null;
		}

		public void ClearCustomDepreciationForIPPhone(IPPhone iPPhone, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearCustomDepreciationForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the custom schedule link found by the read; a null read leaves nothing to
		/// do.
		/// </summary>
		public void ClearCustomDepreciationForIPPhoneById(Guid iPPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService walkerService = ServiceHelper.GetService(nsName, token, useHttps);

			DepreciationSchedule associatedResource = GetCustomDepreciationForIPPhoneById(iPPhoneId, nsName, token, useHttps);
			if (associatedResource != null)
			{
				walkerService.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForIPPhone"), iPPhoneId, new Guid[] { associatedResource.Id });
			}
			else
			{
				// there isn't an association to break
			}
		}

		public void SetCustomDepreciationForIPPhone(IPPhone iPPhone, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetCustomDepreciationForIPPhoneById(iPPhone.Id, customDepreciation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// As with book depreciation, the clear runs before the form, so a failed FormAssociation
		/// leaves no custom schedule linked.
		/// </summary>
		public void SetCustomDepreciationForIPPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService walkerService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearCustomDepreciationForIPPhoneById(parentId, nsName, token, useHttps);
			walkerService.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForIPPhone"), parentId, new Guid[] {childId});
		}

		public Location GetLocationForIPPhone(IPPhone iPPhone, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			return GetLocationForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first linked Location, or null when there is none.
		/// </summary>
		public Location GetLocationForIPPhoneById(Guid iPPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Location[] res = (Location[])ServiceHelper.GetAssociatedResourcesForParent(iPPhoneId, "LocationForIPPhone", typeof(IPPhone), typeof(Location), nsName, token, useHttps);
			if (res.Length > 0) {
				return res[0];
			}
			return null;
		}

		public void ClearLocationForIPPhone(IPPhone iPPhone, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearLocationForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the current location and, if one is found, breaks the association for its Id
		/// alone.
		/// </summary>
		public void ClearLocationForIPPhoneById(Guid iPPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService walkerService = ServiceHelper.GetService(nsName, token, useHttps);

			Location associatedResource = GetLocationForIPPhoneById(iPPhoneId, nsName, token, useHttps);
			if (associatedResource != null)
			{
				walkerService.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForIPPhone"), iPPhoneId, new Guid[] { associatedResource.Id });
			}
			else
			{
				// there isn't an association to break
			}
		}

		public void SetLocationForIPPhone(IPPhone iPPhone, Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetLocationForIPPhoneById(iPPhone.Id, location.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Moves the phone to a new location in two remote calls, clear then form. For example, L1
		/// linked and childId L2 ends with only L2 linked, provided no other link remains beyond
		/// the first one read.
		/// </summary>
		public void SetLocationForIPPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService walkerService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearLocationForIPPhoneById(parentId, nsName, token, useHttps);
			walkerService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForIPPhone"), parentId, new Guid[] {childId});
		}

		public Computer[] GetVirtualManagerManagesVirtualHostsForIPPhone(IPPhone iPPhone, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			return GetVirtualManagerManagesVirtualHostsForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The linked computers come back as an array of any length, possibly empty, with no
		/// first-element reduction.
		/// </summary>
		public Computer[] GetVirtualManagerManagesVirtualHostsForIPPhoneById(Guid iPPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (Computer[])ServiceHelper.GetAssociatedResourcesForParent(iPPhoneId, "VirtualManagerManagesVirtualHostsForIPPhone", typeof(IPPhone), typeof(Computer), nsName, token, useHttps);				
		}

		public void ClearVirtualManagerManagesVirtualHostsForIPPhone(IPPhone iPPhone, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearVirtualManagerManagesVirtualHostsForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all computers returned by the read in one call; a null or empty read results in
		/// no remote write.
		/// </summary>
		public void ClearVirtualManagerManagesVirtualHostsForIPPhoneById(Guid iPPhoneId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService walkerService = ServiceHelper.GetService(nsName, token, useHttps);								
			Computer[] associatedResources = GetVirtualManagerManagesVirtualHostsForIPPhoneById(iPPhoneId, nsName, token, useHttps);
			if (associatedResources != null && associatedResources.Length > 0)
			{
				walkerService.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForIPPhone"), iPPhoneId, ServiceHelper.BuildGuidsFromResources(associatedResources));				
			}
			else
			{
				// there isn't an association to break
			}							
		}

		public void RemoveVirtualManagerManagesVirtualHostsForIPPhone(Computer[] virtualManagerManagesVirtualHosts, IPPhone iPPhone, string nsName, ProxySecurityToken token, bool useHttps) {
			RemoveVirtualManagerManagesVirtualHostsForIPPhoneById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), iPPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the supplied ids. For example, with hosts H1, H2 and H3 linked and ids {H2},
		/// only H2 is unlinked and H1 and H3 stay.
		/// </summary>
		public void RemoveVirtualManagerManagesVirtualHostsForIPPhoneById(Guid[] virtualManagerManagesVirtualHostsIds, Guid iPPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// get a service instance
			ResourceModelService api = ServiceHelper.GetService(nsName, token, useHttps);

			if (virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0)
			{
				// break the relationship
				api.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForIPPhone"), iPPhoneId, virtualManagerManagesVirtualHostsIds);				
			}
			else
			{
				// nothing to do
			}
		}

		public void SetVirtualManagerManagesVirtualHostsForIPPhone(IPPhone iPPhone, Computer virtualManagerManagesVirtualHosts, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetVirtualManagerManagesVirtualHostsForIPPhoneById(iPPhone.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Although the relation holds an array, the Set leaves a single computer: the clear
		/// removes every link read, then one link to childId is formed.
		/// </summary>
		public void SetVirtualManagerManagesVirtualHostsForIPPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService walkerService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearVirtualManagerManagesVirtualHostsForIPPhoneById(parentId, nsName, token, useHttps);
			walkerService.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForIPPhone"), parentId, new Guid[] {childId });
		}

		public DepreciationSchedule GetTaxDepreciationForIPPhone(IPPhone iPPhone, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			return GetTaxDepreciationForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the tax schedule relation, which is kept apart from the book and custom ones by
		/// its name string.
		/// </summary>
		public DepreciationSchedule GetTaxDepreciationForIPPhoneById(Guid iPPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] res = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(iPPhoneId, "TaxDepreciationForIPPhone", typeof(IPPhone), typeof(DepreciationSchedule), nsName, token, useHttps);
			if (res.Length > 0) {
				return res[0];
			}
			return null;
		}

		public void ClearTaxDepreciationForIPPhone(IPPhone iPPhone, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearTaxDepreciationForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks the tax schedule found by the read, passing exactly one Guid to
		/// BreakAssociation.
		/// </summary>
		public void ClearTaxDepreciationForIPPhoneById(Guid iPPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService walkerService = ServiceHelper.GetService(nsName, token, useHttps);

			DepreciationSchedule associatedResource = GetTaxDepreciationForIPPhoneById(iPPhoneId, nsName, token, useHttps);
			if (associatedResource != null)
			{
				walkerService.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForIPPhone"), iPPhoneId, new Guid[] { associatedResource.Id });
			}
			else
			{
				// there isn't an association to break
			}
		}

		public void SetTaxDepreciationForIPPhone(IPPhone iPPhone, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetTaxDepreciationForIPPhoneById(iPPhone.Id, taxDepreciation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears and then forms. For example, tax schedule T1 linked and childId T2 ends with T2
		/// linked and T1 broken.
		/// </summary>
		public void SetTaxDepreciationForIPPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService walkerService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearTaxDepreciationForIPPhoneById(parentId, nsName, token, useHttps);
			walkerService.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForIPPhone"), parentId, new Guid[] {childId});
		}

		public CostCenter[] GetCostCenterForIPPhone(IPPhone iPPhone, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			return GetCostCenterForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Cost centers are read as an array, so callers receive every linked center, possibly
		/// none.
		/// </summary>
		public CostCenter[] GetCostCenterForIPPhoneById(Guid iPPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(iPPhoneId, "CostCenterForIPPhone", typeof(IPPhone), typeof(CostCenter), nsName, token, useHttps);				
		}

		public void ClearCostCenterForIPPhone(IPPhone iPPhone, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearCostCenterForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every cost center link found by the read in one call; with nothing linked, no
		/// remote write happens.
		/// </summary>
		public void ClearCostCenterForIPPhoneById(Guid iPPhoneId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService walkerService = ServiceHelper.GetService(nsName, token, useHttps);								
			CostCenter[] associatedResources = GetCostCenterForIPPhoneById(iPPhoneId, nsName, token, useHttps);
			if (associatedResources != null && associatedResources.Length > 0)
			{
				walkerService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForIPPhone"), iPPhoneId, ServiceHelper.BuildGuidsFromResources(associatedResources));				
			}
			else
			{
				// there isn't an association to break
			}							
		}

		/// <summary>
		/// Converts the passed cost centers to Guids and unlinks only those, keeping any others.
		/// </summary>
		public void RemoveCostCenterForIPPhone(CostCenter[] costCenter, IPPhone iPPhone, string nsName, ProxySecurityToken token, bool useHttps) {
			RemoveCostCenterForIPPhoneById(ServiceHelper.BuildGuidsFromResources(costCenter), iPPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// A null or empty id array skips BreakAssociation, so calling this with no ids is harmless
		/// to existing links.
		/// </summary>
		public void RemoveCostCenterForIPPhoneById(Guid[] costCenterIds, Guid iPPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// get a service instance
			ResourceModelService api = ServiceHelper.GetService(nsName, token, useHttps);

			if (costCenterIds != null && costCenterIds.Length > 0)
			{
				// break the relationship
				api.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForIPPhone"), iPPhoneId, costCenterIds);				
			}
			else
			{
				// nothing to do
			}
		}

		public void SetCostCenterForIPPhone(IPPhone iPPhone, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetCostCenterForIPPhoneById(iPPhone.Id, costCenter.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The Set leaves just one cost center. For example, with centers X and Y linked and
		/// childId Z, the relation afterwards reads back as [Z].
		/// </summary>
		public void SetCostCenterForIPPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService walkerService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearCostCenterForIPPhoneById(parentId, nsName, token, useHttps);
			walkerService.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForIPPhone"), parentId, new Guid[] {childId });
		}

		public FixedAssetCatalogItem GetAssociatedCatalogItemForIPPhone(IPPhone iPPhone, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			return GetAssociatedCatalogItemForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first linked FixedAssetCatalogItem, or null when the helper's array is
		/// empty; the cast needs that element type at run time.
		/// </summary>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForIPPhoneById(Guid iPPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			FixedAssetCatalogItem[] res = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(iPPhoneId, "AssociatedCatalogItemForIPPhone", typeof(IPPhone), typeof(FixedAssetCatalogItem), nsName, token, useHttps);
			if (res.Length > 0) {
				return res[0];
			}
			return null;
		}

		/// <summary>
		/// Wrapper that passes iPPhone.Id, so a null phone throws NullReferenceException before any
		/// service is contacted.
		/// </summary>
		public void ClearAssociatedCatalogItemForIPPhone(IPPhone iPPhone, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearAssociatedCatalogItemForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
		}
	}
}
