/*
 * Reads and rewrites the links between a desk phone and its related records through the resource
 * model web service. The records are user and department owners, a location, book, custom and tax
 * depreciation schedules, associated assets, computers, cost centers and a catalog item. Each
 * relationship is named by a string. ServiceHelper.GetAssociatedResourcesForParent uses that
 * string to fetch linked resources, and EnumHelper.GetGuidForEnum turns it into a Guid that
 * FormAssociation and BreakAssociation use on the ResourceModelService from
 * ServiceHelper.GetService. Methods that take resource objects only extract Ids and forward to the
 * ById forms, which do the work. Every ById setter clears the relationship before forming one new
 * link, so a Set replaces whatever was linked before.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using normUser = LorveTra.User;
using normDeskPhone = LorveTra.DeskPhone;
using normDepreciationSchedule = LorveTra.DepreciationSchedule;
using normDepartment = LorveTra.Department;
using normAsset = LorveTra.Asset;
using normLocation = LorveTra.Location;
using normComputer = LorveTra.Computer;
using normFixedAssetCatalogItem = LorveTra.FixedAssetCatalogItem;
using normCostCenter = LorveTra.CostCenter;
using Alvovio.Workflow.Core.ResourceModelService7;
using Alvovio.Workflow.Core.ResourceModelServiceHelper7;
using JalteZa.Framework.Security;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
	public partial class ResourceService
	{
		#region DeskPhone
		/// <summary>
		/// Finds the current owner with GetUserOwnersForDeskPhoneById and breaks only that link.
		/// When the lookup returns null, BreakAssociation is never called and the desk phone is
		/// left unchanged.
		/// </summary>
		public void ClearUserOwnersForDeskPhoneById(Guid deskPhoneId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
		// The service is obtained before the lookup but is used only for BreakAssociation. The
		// lookup gets the same namespace name, token and HTTPS flag.
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		normUser userOwnersObj = this.GetUserOwnersForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
				
		if (userOwnersObj != null)
			service.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForDeskPhone"), 
							deskPhoneId, new Guid[] { userOwnersObj.Id });
		}		
		
		/// <summary>
		/// Forwards only the two Id values. A null deskPhone or userOwners throws
		/// NullReferenceException before any remote call.
		/// </summary>
		public void SetUserOwnersForDeskPhone(normDeskPhone deskPhone , normUser userOwners, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			this.SetUserOwnersForDeskPhoneById(deskPhone.Id, userOwners.Id, 
							nsName, token, useHttps);
		}
		
		/// <summary>
		/// ClearUserOwnersForDeskPhoneById must run before FormAssociation; without it an earlier
		/// owner would stay linked alongside childId. These are separate remote calls, so if
		/// FormAssociation throws, the old owner is already unlinked and the desk phone has none.
		/// </summary>
		public void SetUserOwnersForDeskPhoneById(Guid parentId, Guid childId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{			
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
		// Clear any exisitng association
		this.ClearUserOwnersForDeskPhoneById(parentId, nsName, token, useHttps);
							
		// childId goes in as a one-element Guid array, the same shape BreakAssociation receives in
		// the Clear methods.
		service.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForDeskPhone"), 
								parentId, new Guid[] { childId });
		}
		
		public normAsset[] GetAssociatedAssetsForDeskPhone(normDeskPhone deskPhone, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			return this.GetAssociatedAssetsForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns every asset linked through AssociatedAssetsForDeskPhone, not just the first as
		/// the single-valued getters do.
		/// </summary>
		public normAsset[] GetAssociatedAssetsForDeskPhoneById(Guid deskPhoneId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			// The explicit cast throws InvalidCastException if the helper's result is not a
			// normAsset array. No null or empty check is done, so callers get exactly what the
			// helper returns.
			return (normAsset[])ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "AssociatedAssetsForDeskPhone", 
					typeof(normDeskPhone), typeof(normAsset), nsName, token, useHttps);
		}
		
		public void ClearAssociatedAssetsForDeskPhone(normDeskPhone deskPhone, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			this.ClearAssociatedAssetsForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Unlinks all assets currently attached. It reads the full list, converts it to Ids with
		/// BuildGuidsFromResources and breaks them all in one BreakAssociation call.
		/// </summary>
		public void ClearAssociatedAssetsForDeskPhoneById(Guid deskPhoneId, string nsName, 				   
					ProxySecurityToken token, bool useHttps)
		{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		// Asset names the same type as normAsset here, because the code sits inside namespace
		// LorveTra and that namespace's types are found before imported ones.
		Asset[] associatedAssetsObjArr = this.GetAssociatedAssetsForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
				
		// A null or empty list skips the remote call, so clearing a desk phone that has no assets
		// sends nothing.
		if (associatedAssetsObjArr != null && associatedAssetsObjArr.Length > 0)
		{
			service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForDeskPhone"), 
						deskPhoneId, ServiceHelper.BuildGuidsFromResources(associatedAssetsObjArr));
		}
		}		
		
		/// <summary>
		/// Unlike Clear, this unlinks only the given assets. Example: with assets A and B linked,
		/// passing [A] leaves B linked.
		/// </summary>
		public void RemoveAssociatedAssetsForDeskPhone(normAsset[] associatedAssets, normDeskPhone deskPhone, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			this.RemoveAssociatedAssetsForDeskPhoneById(ServiceHelper.BuildGuidsFromResources(associatedAssets), deskPhone.Id, 
							nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the listed Ids without first reading what is linked. Ids that are not
		/// currently linked are still passed to BreakAssociation as given.
		/// </summary>
		public void RemoveAssociatedAssetsForDeskPhoneById(Guid[] associatedAssetsIds, Guid deskPhoneId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				
		// A null or empty Id array sends nothing.
		if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
			service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForDeskPhone"), 
							deskPhoneId, associatedAssetsIds);
		}		
		
		/// <summary>
		/// Takes a single asset even though the relationship can hold many; see the ById form for
		/// the effect.
		/// </summary>
		public void SetAssociatedAssetsForDeskPhone(normDeskPhone deskPhone , normAsset associatedAssets, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			this.SetAssociatedAssetsForDeskPhoneById(deskPhone.Id, associatedAssets.Id, 
							nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears all linked assets before adding childId, so this replaces the list rather than
		/// appending to it. With A and B linked, setting C leaves only C.
		/// </summary>
		public void SetAssociatedAssetsForDeskPhoneById(Guid parentId, Guid childId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{			
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
		// Clear any exisitng association
		this.ClearAssociatedAssetsForDeskPhoneById(parentId, nsName, token, useHttps);
							
		service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForDeskPhone"), 
								parentId, new Guid[] { childId });
		}
		
		public normDepreciationSchedule GetBookDepreciationForDeskPhone(normDeskPhone deskPhone, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			return this.GetBookDepreciationForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Single-valued getter. An empty result yields null, and when several schedules come back
		/// only resultArr[0] is returned.
		/// </summary>
		public normDepreciationSchedule GetBookDepreciationForDeskPhoneById(Guid deskPhoneId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
		normDepreciationSchedule[] resultArr = 
					(normDepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "BookDepreciationForDeskPhone", 
					typeof(normDeskPhone), typeof(normDepreciationSchedule), nsName, token, useHttps);
					
		// resultArr is read without a null check, so this depends on the helper returning an
		// array, which may be empty.
		if (resultArr.Length > 0)
			return resultArr[0];
		
		return null;
		}
		
		public void ClearBookDepreciationForDeskPhone(normDeskPhone deskPhone, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			this.ClearBookDepreciationForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks the link to the schedule the getter returns. If more than one schedule were
		/// linked, only the first would be unlinked, because the getter keeps just resultArr[0].
		/// </summary>
		public void ClearBookDepreciationForDeskPhoneById(Guid deskPhoneId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		normDepreciationSchedule bookDepreciationObj = this.GetBookDepreciationForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
				
		if (bookDepreciationObj != null)
			service.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForDeskPhone"), 
							deskPhoneId, new Guid[] { bookDepreciationObj.Id });
		}		
		
		public void SetBookDepreciationForDeskPhone(normDeskPhone deskPhone , normDepreciationSchedule bookDepreciation, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			this.SetBookDepreciationForDeskPhoneById(deskPhone.Id, bookDepreciation.Id, 
							nsName, token, useHttps);
		}
		
		/// <summary>
		/// Uses the same clear-then-form sequence as the other setters, keyed on
		/// BookDepreciationForDeskPhone. The getter, Clear and FormAssociation must all use this
		/// one string for the replacement to hold.
		/// </summary>
		public void SetBookDepreciationForDeskPhoneById(Guid parentId, Guid childId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{			
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
		// Clear any exisitng association
		this.ClearBookDepreciationForDeskPhoneById(parentId, nsName, token, useHttps);
							
		service.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForDeskPhone"), 
								parentId, new Guid[] { childId });
		}
		
		public normDepartment GetDepartmentOwnersForDeskPhone(normDeskPhone deskPhone, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			return this.GetDepartmentOwnersForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns the first department linked through DepartmentOwnersForDeskPhone, or null when
		/// there is none.
		/// </summary>
		public normDepartment GetDepartmentOwnersForDeskPhoneById(Guid deskPhoneId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
		normDepartment[] resultArr = 
					(normDepartment[])ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "DepartmentOwnersForDeskPhone", 
					typeof(normDeskPhone), typeof(normDepartment), nsName, token, useHttps);
					
		if (resultArr.Length > 0)
			return resultArr[0];
		
		return null;
		}
		
		public void ClearDepartmentOwnersForDeskPhone(normDeskPhone deskPhone, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			this.ClearDepartmentOwnersForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// When the getter finds no department, BreakAssociation is not called.
		/// </summary>
		public void ClearDepartmentOwnersForDeskPhoneById(Guid deskPhoneId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		normDepartment departmentOwnersObj = this.GetDepartmentOwnersForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
				
		if (departmentOwnersObj != null)
			service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForDeskPhone"), 
							deskPhoneId, new Guid[] { departmentOwnersObj.Id });
		}		
		
		public void SetDepartmentOwnersForDeskPhone(normDeskPhone deskPhone , normDepartment departmentOwners, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			this.SetDepartmentOwnersForDeskPhoneById(deskPhone.Id, departmentOwners.Id, 
							nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces the owning department. The old link is broken first, so after success only
		/// childId is linked through this relationship.
		/// </summary>
		public void SetDepartmentOwnersForDeskPhoneById(Guid parentId, Guid childId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{			
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
		// Clear any exisitng association
		this.ClearDepartmentOwnersForDeskPhoneById(parentId, nsName, token, useHttps);
							
		service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForDeskPhone"), 
								parentId, new Guid[] { childId });
		}
		
		public normDepreciationSchedule GetCustomDepreciationForDeskPhone(normDeskPhone deskPhone, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			return this.GetCustomDepreciationForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Book, custom and tax schedules share the normDepreciationSchedule type. Only the
		/// relationship string CustomDepreciationForDeskPhone tells them apart, so a wrong string
		/// here would read a different schedule.
		/// </summary>
		public normDepreciationSchedule GetCustomDepreciationForDeskPhoneById(Guid deskPhoneId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
		normDepreciationSchedule[] resultArr = 
					(normDepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "CustomDepreciationForDeskPhone", 
					typeof(normDeskPhone), typeof(normDepreciationSchedule), nsName, token, useHttps);
					
		if (resultArr.Length > 0)
			return resultArr[0];
		
		return null;
		}
		
		public void ClearCustomDepreciationForDeskPhone(normDeskPhone deskPhone, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			this.ClearCustomDepreciationForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the custom schedule link; the book and tax links use other relationship
		/// Guids and are not touched.
		/// </summary>
		public void ClearCustomDepreciationForDeskPhoneById(Guid deskPhoneId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		normDepreciationSchedule customDepreciationObj = this.GetCustomDepreciationForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
				
		if (customDepreciationObj != null)
			service.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForDeskPhone"), 
							deskPhoneId, new Guid[] { customDepreciationObj.Id });
		}		
		
		public void SetCustomDepreciationForDeskPhone(normDeskPhone deskPhone , normDepreciationSchedule customDepreciation, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			this.SetCustomDepreciationForDeskPhoneById(deskPhone.Id, customDepreciation.Id, 
							nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces the custom schedule. If FormAssociation fails after the clear, the desk phone
		/// is left with no custom schedule.
		/// </summary>
		public void SetCustomDepreciationForDeskPhoneById(Guid parentId, Guid childId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{			
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
		// Clear any exisitng association
		this.ClearCustomDepreciationForDeskPhoneById(parentId, nsName, token, useHttps);
							
		service.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForDeskPhone"), 
								parentId, new Guid[] { childId });
		}
		
		public normLocation GetLocationForDeskPhone(normDeskPhone deskPhone, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			return this.GetLocationForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns the first linked location, or null when the helper returns an empty array.
		/// </summary>
		public normLocation GetLocationForDeskPhoneById(Guid deskPhoneId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
		normLocation[] resultArr = 
					(normLocation[])ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "LocationForDeskPhone", 
					typeof(normDeskPhone), typeof(normLocation), nsName, token, useHttps);
					
		if (resultArr.Length > 0)
			return resultArr[0];
		
		return null;
		}
		
		public void ClearLocationForDeskPhone(normDeskPhone deskPhone, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			this.ClearLocationForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks the location link only when the getter finds one; otherwise no remote call is
		/// made.
		/// </summary>
		public void ClearLocationForDeskPhoneById(Guid deskPhoneId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		normLocation locationObj = this.GetLocationForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
				
		if (locationObj != null)
			service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForDeskPhone"), 
							deskPhoneId, new Guid[] { locationObj.Id });
		}		
		
		public void SetLocationForDeskPhone(normDeskPhone deskPhone , normLocation location, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			this.SetLocationForDeskPhoneById(deskPhone.Id, location.Id, 
							nsName, token, useHttps);
		}
		
		/// <summary>
		/// Moves the desk phone. Clearing first means this path leaves at most one location linked.
		/// </summary>
		public void SetLocationForDeskPhoneById(Guid parentId, Guid childId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{			
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
		// Clear any exisitng association
		this.ClearLocationForDeskPhoneById(parentId, nsName, token, useHttps);
							
		service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForDeskPhone"), 
								parentId, new Guid[] { childId });
		}
		
		public normComputer[] GetVirtualManagerManagesVirtualHostsForDeskPhone(normDeskPhone deskPhone, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			return this.GetVirtualManagerManagesVirtualHostsForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns every computer linked through VirtualManagerManagesVirtualHostsForDeskPhone,
		/// passing the helper's result through without a null check.
		/// </summary>
		public normComputer[] GetVirtualManagerManagesVirtualHostsForDeskPhoneById(Guid deskPhoneId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			return (normComputer[])ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "VirtualManagerManagesVirtualHostsForDeskPhone", 
					typeof(normDeskPhone), typeof(normComputer), nsName, token, useHttps);
		}
		
		public void ClearVirtualManagerManagesVirtualHostsForDeskPhone(normDeskPhone deskPhone, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			this.ClearVirtualManagerManagesVirtualHostsForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks all current computer links in one call, after converting them to Ids.
		/// </summary>
		public void ClearVirtualManagerManagesVirtualHostsForDeskPhoneById(Guid deskPhoneId, string nsName, 				   
					ProxySecurityToken token, bool useHttps)
		{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		// Computer resolves to LorveTra.Computer, the same type as normComputer.
		Computer[] virtualManagerManagesVirtualHostsObjArr = this.GetVirtualManagerManagesVirtualHostsForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
				
		// Skips BreakAssociation when the list is null or empty.
		if (virtualManagerManagesVirtualHostsObjArr != null && virtualManagerManagesVirtualHostsObjArr.Length > 0)
		{
			service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForDeskPhone"), 
						deskPhoneId, ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHostsObjArr));
		}
		}		
		
		/// <summary>
		/// BuildGuidsFromResources converts the given computers into Ids before the ById Remove
		/// runs, so only those links are broken.
		/// </summary>
		public void RemoveVirtualManagerManagesVirtualHostsForDeskPhone(normComputer[] virtualManagerManagesVirtualHosts, normDeskPhone deskPhone, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			this.RemoveVirtualManagerManagesVirtualHostsForDeskPhoneById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), deskPhone.Id, 
							nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the given computer Ids; other linked computers stay. A null or empty array
		/// sends nothing.
		/// </summary>
		public void RemoveVirtualManagerManagesVirtualHostsForDeskPhoneById(Guid[] virtualManagerManagesVirtualHostsIds, Guid deskPhoneId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				
		if (virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0)
			service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForDeskPhone"), 
							deskPhoneId, virtualManagerManagesVirtualHostsIds);
		}		
		
		public void SetVirtualManagerManagesVirtualHostsForDeskPhone(normDeskPhone deskPhone , normComputer virtualManagerManagesVirtualHosts, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			this.SetVirtualManagerManagesVirtualHostsForDeskPhoneById(deskPhone.Id, virtualManagerManagesVirtualHosts.Id, 
							nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears every linked computer before forming one link. With computers P and Q linked,
		/// setting R leaves only R.
		/// </summary>
		public void SetVirtualManagerManagesVirtualHostsForDeskPhoneById(Guid parentId, Guid childId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{			
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
		// Clear any exisitng association
		this.ClearVirtualManagerManagesVirtualHostsForDeskPhoneById(parentId, nsName, token, useHttps);
							
		service.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForDeskPhone"), 
								parentId, new Guid[] { childId });
		}
		
		public normDepreciationSchedule GetTaxDepreciationForDeskPhone(normDeskPhone deskPhone, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			return this.GetTaxDepreciationForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns the first schedule linked through TaxDepreciationForDeskPhone, or null when none
		/// is linked.
		/// </summary>
		public normDepreciationSchedule GetTaxDepreciationForDeskPhoneById(Guid deskPhoneId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
		normDepreciationSchedule[] resultArr = 
					(normDepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "TaxDepreciationForDeskPhone", 
					typeof(normDeskPhone), typeof(normDepreciationSchedule), nsName, token, useHttps);
					
		if (resultArr.Length > 0)
			return resultArr[0];
		
		return null;
		}
		
		public void ClearTaxDepreciationForDeskPhone(normDeskPhone deskPhone, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			this.ClearTaxDepreciationForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Unlinks the tax schedule the getter reports; the book and custom schedules are
		/// unaffected.
		/// </summary>
		public void ClearTaxDepreciationForDeskPhoneById(Guid deskPhoneId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		normDepreciationSchedule taxDepreciationObj = this.GetTaxDepreciationForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
				
		if (taxDepreciationObj != null)
			service.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForDeskPhone"), 
							deskPhoneId, new Guid[] { taxDepreciationObj.Id });
		}		
		
		public void SetTaxDepreciationForDeskPhone(normDeskPhone deskPhone , normDepreciationSchedule taxDepreciation, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			this.SetTaxDepreciationForDeskPhoneById(deskPhone.Id, taxDepreciation.Id, 
							nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces the tax schedule using the same clear-then-form order as the book and custom
		/// setters.
		/// </summary>
		public void SetTaxDepreciationForDeskPhoneById(Guid parentId, Guid childId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{			
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
		// Clear any exisitng association
		this.ClearTaxDepreciationForDeskPhoneById(parentId, nsName, token, useHttps);
							
		service.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForDeskPhone"), 
								parentId, new Guid[] { childId });
		}
		
		public normCostCenter[] GetCostCenterForDeskPhone(normDeskPhone deskPhone, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			return this.GetCostCenterForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns all cost centers linked to the desk phone as a normCostCenter array.
		/// </summary>
		public normCostCenter[] GetCostCenterForDeskPhoneById(Guid deskPhoneId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			return (normCostCenter[])ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "CostCenterForDeskPhone", 
					typeof(normDeskPhone), typeof(normCostCenter), nsName, token, useHttps);
		}
		
		public void ClearCostCenterForDeskPhone(normDeskPhone deskPhone, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			this.ClearCostCenterForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads all linked cost centers and breaks them in one BreakAssociation call.
		/// </summary>
		public void ClearCostCenterForDeskPhoneById(Guid deskPhoneId, string nsName, 				   
					ProxySecurityToken token, bool useHttps)
		{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		// CostCenter here is LorveTra.CostCenter, the same type as normCostCenter.
		CostCenter[] costCenterObjArr = this.GetCostCenterForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
				
		if (costCenterObjArr != null && costCenterObjArr.Length > 0)
		{
			service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForDeskPhone"), 
						deskPhoneId, ServiceHelper.BuildGuidsFromResources(costCenterObjArr));
		}
		}		
		
		/// <summary>
		/// Converts the given cost centers to Ids; a null deskPhone throws before any call.
		/// </summary>
		public void RemoveCostCenterForDeskPhone(normCostCenter[] costCenter, normDeskPhone deskPhone, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			this.RemoveCostCenterForDeskPhoneById(ServiceHelper.BuildGuidsFromResources(costCenter), deskPhone.Id, 
							nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the listed cost center Ids without reading current links. Null or empty
		/// input sends nothing.
		/// </summary>
		public void RemoveCostCenterForDeskPhoneById(Guid[] costCenterIds, Guid deskPhoneId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				
		if (costCenterIds != null && costCenterIds.Length > 0)
			service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForDeskPhone"), 
							deskPhoneId, costCenterIds);
		}		
		
		public void SetCostCenterForDeskPhone(normDeskPhone deskPhone , normCostCenter costCenter, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			this.SetCostCenterForDeskPhoneById(deskPhone.Id, costCenter.Id, 
							nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces the whole cost center list with one entry. With centers X and Y linked, setting
		/// Z leaves only Z.
		/// </summary>
		public void SetCostCenterForDeskPhoneById(Guid parentId, Guid childId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{			
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
		// Clear any exisitng association
		this.ClearCostCenterForDeskPhoneById(parentId, nsName, token, useHttps);
							
		service.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForDeskPhone"), 
								parentId, new Guid[] { childId });
		}
		
		public normFixedAssetCatalogItem GetAssociatedCatalogItemForDeskPhone(normDeskPhone deskPhone, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			return this.GetAssociatedCatalogItemForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns the first catalog item linked through AssociatedCatalogItemForDeskPhone, or null
		/// when there is none.
		/// </summary>
		public normFixedAssetCatalogItem GetAssociatedCatalogItemForDeskPhoneById(Guid deskPhoneId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
		normFixedAssetCatalogItem[] resultArr = 
					(normFixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "AssociatedCatalogItemForDeskPhone", 
					typeof(normDeskPhone), typeof(normFixedAssetCatalogItem), nsName, token, useHttps);
					
		if (resultArr.Length > 0)
			return resultArr[0];
		
		return null;
		}
		
		public void ClearAssociatedCatalogItemForDeskPhone(normDeskPhone deskPhone, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
			this.ClearAssociatedCatalogItemForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks the link to the catalog item the getter returns; nothing is sent when it returns
		/// null.
		/// </summary>
		public void ClearAssociatedCatalogItemForDeskPhoneById(Guid deskPhoneId, string nsName, 
					ProxySecurityToken token, bool useHttps)
		{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		normFixedAssetCatalogItem associatedCatalogItemObj = this.GetAssociatedCatalogItemForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
				
		if (associatedCatalogItemObj != null)
			service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForDeskPhone"), 
							deskPhoneId, new Guid[] { associatedCatalogItemObj.Id });
		}
		#endregion
	}
}
