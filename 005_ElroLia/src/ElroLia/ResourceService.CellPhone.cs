/*
 * Manages the links between a cell phone resource and its related resources through a remote
 * resource model service, with one group of methods for each named link. Reads go through
 * ServiceHelper.GetAssociatedResourcesForParent, which takes the link name as a string plus the
 * parent and child types. Writes call FormAssociation or BreakAssociation on a service from
 * ServiceHelper.GetService, keyed by the Guid that EnumHelper.GetGuidForEnum returns for the same
 * name. Single-valued links follow a get, clear, set chain: set calls clear, and clear calls get
 * to find the current child before breaking it. The cost center link is many-valued and reads and
 * clears whole arrays instead.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	/// <summary>
	/// Service for working with resources relative to Brareza Resource Management
	/// </summary>
	public partial class ResourceService
	{
		
		/// <summary>
		/// Replaces the associated-assets link of a parent with a single child. It calls
		/// ClearAssociatedAssetsForCellPhoneById first, passing on the same namespace, token and
		/// HTTPS flag, and then forms one association to childId.
		/// </summary>
		public void SetAssociatedAssetsForCellPhoneById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The service is obtained before the clear call but is used only for the
			// FormAssociation call that follows it.
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			
			// A "one" association implies a list.  Therefore we clear the parent first and then
			// form the association.
			
			ClearAssociatedAssetsForCellPhoneById( parentId, nsName, token, useHttps );
			
			// The link Guid is resolved by name through EnumHelper, and the child list is a
			// one-element array, so each call links exactly one child.
			rmService.FormAssociation( 
				EnumHelper.GetGuidForEnum( "AssociatedAssetsForCellPhone" ),
				parentId, 
				new Guid[] { childId }    );
		}
		
		/// <summary>
		/// Object overload that only reads cellPhone.Id, so a null cellPhone throws
		/// NullReferenceException before any service call is made.
		/// </summary>
		public DepreciationSchedule GetBookDepreciationForCellPhone( CellPhone cellPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetBookDepreciationForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		
		public DepreciationSchedule GetBookDepreciationForCellPhoneById( Guid cellPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The link name string must match the one used in the clear and set methods for the
			// same link, and the type names must stay in the ElroLia namespace, or the lookup
			// resolves to a different link or type.
			DepreciationSchedule[] associatedResources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent( 
				cellPhoneId, 
				"BookDepreciationForCellPhone", 
				Type.GetType( "ElroLia.CellPhone" ),
				Type.GetType( "ElroLia.DepreciationSchedule" ),
				nsName, token, useHttps );
			
			// Only the first element is returned. If the service reports several schedules for
			// this link, the rest are ignored here, and also by
			// ClearBookDepreciationForCellPhoneById, which breaks only what this method returns.
			if ( associatedResources.Length > 0 )
			{
				return associatedResources[0];
			}
			else
			{
				// An empty result maps to null, which the clear method reads as nothing to break.
				return null;
			}
		}
		
		/// <summary>
		/// Forwards the phone's Id, so cellPhone must not be null.
		/// </summary>
		public void ClearBookDepreciationForCellPhone( CellPhone cellPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			ClearBookDepreciationForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks the link to whichever schedule GetBookDepreciationForCellPhoneById reports for
		/// the phone. If nothing is linked, it returns without calling the service.
		/// </summary>
		public void ClearBookDepreciationForCellPhoneById( Guid cellPhoneId , string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Fetched before the lookup. GetBookDepreciationForCellPhoneById goes through
			// ServiceHelper on its own and does not use rmService.
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			
			DepreciationSchedule owner = GetBookDepreciationForCellPhoneById( cellPhoneId, nsName, token, useHttps );
			// A null owner means no link exists, so clearing an unlinked phone is a quiet no-op
			// rather than an error.
			if ( owner != null )
			{
				// The phone is the parent side and only the one found schedule Id is sent. The
				// link Guid is derived from the same name string that the lookup passed to
				// ServiceHelper.
				rmService.BreakAssociation(
					EnumHelper.GetGuidForEnum( "BookDepreciationForCellPhone" ),
					cellPhoneId,
					new Guid[] { owner.Id }	);
			}
		}
		
		/// <summary>
		/// Reads both Ids, so a null cellPhone or bookDepreciation throws before any remote call.
		/// </summary>
		public void SetBookDepreciationForCellPhone( CellPhone cellPhone, DepreciationSchedule bookDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetBookDepreciationForCellPhoneById(cellPhone.Id, bookDepreciation.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Trace: phone P is linked to schedule S1 and the call passes S2. The clear step finds S1
		/// and breaks (BookDepreciationForCellPhone, P, [S1]), then FormAssociation links
		/// (BookDepreciationForCellPhone, P, [S2]). With nothing linked, the clear step finds null
		/// and only the form call runs.
		/// </summary>
		public void SetBookDepreciationForCellPhoneById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			
			// A2O implies a binding.  Therefore we clear the parent first.
			
			ClearBookDepreciationForCellPhoneById( parentId, nsName, token, useHttps );
			
			// childId is not compared with the current link, so setting the same schedule again
			// breaks it and then forms it anew.
			rmService.FormAssociation( 
				EnumHelper.GetGuidForEnum( "BookDepreciationForCellPhone" ),
				parentId, 
				new Guid[] { childId }    );
		}
		
		/// <summary>
		/// Single-valued DepartmentOwnersForCellPhone link. Returns one Department or null.
		/// </summary>
		public Department GetDepartmentOwnersForCellPhone( CellPhone cellPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetDepartmentOwnersForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		
		public Department GetDepartmentOwnersForCellPhoneById( Guid cellPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The returned array must be a Department[] or a compatible array type for this cast
			// to succeed; otherwise it throws InvalidCastException.
			Department[] associatedResources = (Department[])ServiceHelper.GetAssociatedResourcesForParent( 
				cellPhoneId, 
				"DepartmentOwnersForCellPhone", 
				Type.GetType( "ElroLia.CellPhone" ),
				Type.GetType( "ElroLia.Department" ),
				nsName, token, useHttps );
			
			// The first department wins when the service returns more than one.
			if ( associatedResources.Length > 0 )
			{
				return associatedResources[0];
			}
			else
			{
				return null;
			}
		}
		
		public void ClearDepartmentOwnersForCellPhone( CellPhone cellPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			ClearDepartmentOwnersForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears the department-owners link, breaking only the department that
		/// GetDepartmentOwnersForCellPhoneById returns.
		/// </summary>
		public void ClearDepartmentOwnersForCellPhoneById( Guid cellPhoneId , string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			
			Department owner = GetDepartmentOwnersForCellPhoneById( cellPhoneId, nsName, token, useHttps );
			// Skips the service call when no department owner is linked.
			if ( owner != null )
			{
				// The link Guid must come from the same name as the lookup, or the break targets a
				// different link from the one just read.
				rmService.BreakAssociation(
					EnumHelper.GetGuidForEnum( "DepartmentOwnersForCellPhone" ),
					cellPhoneId,
					new Guid[] { owner.Id }	);
			}
		}
		
		public void SetDepartmentOwnersForCellPhone( CellPhone cellPhone, Department departmentOwners, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetDepartmentOwnersForCellPhoneById(cellPhone.Id, departmentOwners.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears any current department owner and then forms the new link. With owner D1 in place
		/// and D2 passed, the service sees a break for [D1] followed by a form for [D2].
		/// </summary>
		public void SetDepartmentOwnersForCellPhoneById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			
			// A2O implies a binding.  Therefore we clear the parent first.
			
			ClearDepartmentOwnersForCellPhoneById( parentId, nsName, token, useHttps );
			
			// Links the single new department under the DepartmentOwnersForCellPhone Guid.
			rmService.FormAssociation( 
				EnumHelper.GetGuidForEnum( "DepartmentOwnersForCellPhone" ),
				parentId, 
				new Guid[] { childId }    );
		}
		
		/// <summary>
		/// CustomDepreciationForCellPhone is a separate link to DepreciationSchedule. Because each
		/// clear uses its own lookup and link name, setting custom depreciation never touches the
		/// book or tax schedules.
		/// </summary>
		public DepreciationSchedule GetCustomDepreciationForCellPhone( CellPhone cellPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetCustomDepreciationForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		
		public DepreciationSchedule GetCustomDepreciationForCellPhoneById( Guid cellPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Same parent and child types as the book and tax lookups; only the link name string
			// tells the three apart.
			DepreciationSchedule[] associatedResources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent( 
				cellPhoneId, 
				"CustomDepreciationForCellPhone", 
				Type.GetType( "ElroLia.CellPhone" ),
				Type.GetType( "ElroLia.DepreciationSchedule" ),
				nsName, token, useHttps );
			
			// Returns the first linked custom schedule, or null when the array is empty.
			if ( associatedResources.Length > 0 )
			{
				return associatedResources[0];
			}
			else
			{
				return null;
			}
		}
		
		public void ClearCustomDepreciationForCellPhone( CellPhone cellPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			ClearCustomDepreciationForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks the current custom depreciation link if one exists; no service write happens
		/// otherwise.
		/// </summary>
		public void ClearCustomDepreciationForCellPhoneById( Guid cellPhoneId , string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			
			DepreciationSchedule owner = GetCustomDepreciationForCellPhoneById( cellPhoneId, nsName, token, useHttps );
			if ( owner != null )
			{
				// Sends just the one Id found by the custom lookup, under the custom link Guid.
				rmService.BreakAssociation(
					EnumHelper.GetGuidForEnum( "CustomDepreciationForCellPhone" ),
					cellPhoneId,
					new Guid[] { owner.Id }	);
			}
		}
		
		public void SetCustomDepreciationForCellPhone( CellPhone cellPhone, DepreciationSchedule customDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetCustomDepreciationForCellPhoneById(cellPhone.Id, customDepreciation.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears the custom schedule link on the phone, then forms the new one. Book and tax links
		/// on the same phone are left as they were.
		/// </summary>
		public void SetCustomDepreciationForCellPhoneById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			
			// A2O implies a binding.  Therefore we clear the parent first.
			
			ClearCustomDepreciationForCellPhoneById( parentId, nsName, token, useHttps );
			
			// One child per call, under the CustomDepreciationForCellPhone Guid.
			rmService.FormAssociation( 
				EnumHelper.GetGuidForEnum( "CustomDepreciationForCellPhone" ),
				parentId, 
				new Guid[] { childId }    );
		}
		
		/// <summary>
		/// DepartmentForCellPhone is a separate link from DepartmentOwnersForCellPhone. Both return
		/// a Department, but they are read, cleared and set independently under different names.
		/// </summary>
		public Department GetDepartmentForCellPhone( CellPhone cellPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetDepartmentForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		
		public Department GetDepartmentForCellPhoneById( Guid cellPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Looks up by the DepartmentForCellPhone name, not the owners link, so the two can
			// point at different departments.
			Department[] associatedResources = (Department[])ServiceHelper.GetAssociatedResourcesForParent( 
				cellPhoneId, 
				"DepartmentForCellPhone", 
				Type.GetType( "ElroLia.CellPhone" ),
				Type.GetType( "ElroLia.Department" ),
				nsName, token, useHttps );
			
			// Returns the first department, or null when the array is empty.
			if ( associatedResources.Length > 0 )
			{
				return associatedResources[0];
			}
			else
			{
				return null;
			}
		}
		
		public void ClearDepartmentForCellPhone( CellPhone cellPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			ClearDepartmentForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears only the DepartmentForCellPhone link. The department-owners link on the same
		/// phone is not affected.
		/// </summary>
		public void ClearDepartmentForCellPhoneById( Guid cellPhoneId , string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			
			Department owner = GetDepartmentForCellPhoneById( cellPhoneId, nsName, token, useHttps );
			// No linked department means no BreakAssociation call.
			if ( owner != null )
			{
				rmService.BreakAssociation(
					EnumHelper.GetGuidForEnum( "DepartmentForCellPhone" ),
					cellPhoneId,
					new Guid[] { owner.Id }	);
			}
		}
		
		public void SetDepartmentForCellPhone( CellPhone cellPhone, Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetDepartmentForCellPhoneById(cellPhone.Id, department.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clear-then-form for the department link: a previous department D1 is broken before the
		/// new childId is formed.
		/// </summary>
		public void SetDepartmentForCellPhoneById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			
			// A2O implies a binding.  Therefore we clear the parent first.
			
			ClearDepartmentForCellPhoneById( parentId, nsName, token, useHttps );
			
			rmService.FormAssociation( 
				EnumHelper.GetGuidForEnum( "DepartmentForCellPhone" ),
				parentId, 
				new Guid[] { childId }    );
		}
		
		/// <summary>
		/// Single-valued LocationForCellPhone link, returning one Location or null.
		/// </summary>
		public Location GetLocationForCellPhone( CellPhone cellPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetLocationForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		
		public Location GetLocationForCellPhoneById( Guid cellPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The lookup passes CellPhone as the parent type and Location as the child type.
			Location[] associatedResources = (Location[])ServiceHelper.GetAssociatedResourcesForParent( 
				cellPhoneId, 
				"LocationForCellPhone", 
				Type.GetType( "ElroLia.CellPhone" ),
				Type.GetType( "ElroLia.Location" ),
				nsName, token, useHttps );
			
			// If several locations come back, only the first is returned.
			if ( associatedResources.Length > 0 )
			{
				return associatedResources[0];
			}
			else
			{
				return null;
			}
		}
		
		public void ClearLocationForCellPhone( CellPhone cellPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			ClearLocationForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks the phone's current location link, or does nothing when the lookup finds none.
		/// </summary>
		public void ClearLocationForCellPhoneById( Guid cellPhoneId , string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			
			Location owner = GetLocationForCellPhoneById( cellPhoneId, nsName, token, useHttps );
			if ( owner != null )
			{
				// The break uses the phone as parent and the single found location Id as child.
				rmService.BreakAssociation(
					EnumHelper.GetGuidForEnum( "LocationForCellPhone" ),
					cellPhoneId,
					new Guid[] { owner.Id }	);
			}
		}
		
		public void SetLocationForCellPhone( CellPhone cellPhone, Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetLocationForCellPhoneById(cellPhone.Id, location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Trace: phone P at location L1, call with L2. The clear step breaks
		/// (LocationForCellPhone, P, [L1]), then the form call links (LocationForCellPhone, P,
		/// [L2]), leaving L2 as the location that Get returns.
		/// </summary>
		public void SetLocationForCellPhoneById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			
			// A2O implies a binding.  Therefore we clear the parent first.
			
			ClearLocationForCellPhoneById( parentId, nsName, token, useHttps );
			
			// Links exactly one location per call.
			rmService.FormAssociation( 
				EnumHelper.GetGuidForEnum( "LocationForCellPhone" ),
				parentId, 
				new Guid[] { childId }    );
		}
		
		/// <summary>
		/// TaxDepreciationForCellPhone is the third DepreciationSchedule link, independent of the
		/// book and custom ones.
		/// </summary>
		public DepreciationSchedule GetTaxDepreciationForCellPhone( CellPhone cellPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetTaxDepreciationForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		
		public DepreciationSchedule GetTaxDepreciationForCellPhoneById( Guid cellPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Only the link name distinguishes this lookup from the book and custom depreciation
			// lookups.
			DepreciationSchedule[] associatedResources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent( 
				cellPhoneId, 
				"TaxDepreciationForCellPhone", 
				Type.GetType( "ElroLia.CellPhone" ),
				Type.GetType( "ElroLia.DepreciationSchedule" ),
				nsName, token, useHttps );
			
			// Returns the first tax schedule, or null when the array is empty.
			if ( associatedResources.Length > 0 )
			{
				return associatedResources[0];
			}
			else
			{
				return null;
			}
		}
		
		public void ClearTaxDepreciationForCellPhone( CellPhone cellPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			ClearTaxDepreciationForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks the current tax schedule link if the lookup finds one.
		/// </summary>
		public void ClearTaxDepreciationForCellPhoneById( Guid cellPhoneId , string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			
			DepreciationSchedule owner = GetTaxDepreciationForCellPhoneById( cellPhoneId, nsName, token, useHttps );
			if ( owner != null )
			{
				rmService.BreakAssociation(
					EnumHelper.GetGuidForEnum( "TaxDepreciationForCellPhone" ),
					cellPhoneId,
					new Guid[] { owner.Id }	);
			}
		}
		
		public void SetTaxDepreciationForCellPhone( CellPhone cellPhone, DepreciationSchedule taxDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetTaxDepreciationForCellPhoneById(cellPhone.Id, taxDepreciation.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears then forms the tax depreciation link; the other schedule links stay as they are.
		/// </summary>
		public void SetTaxDepreciationForCellPhoneById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			
			// A2O implies a binding.  Therefore we clear the parent first.
			
			ClearTaxDepreciationForCellPhoneById( parentId, nsName, token, useHttps );
			
			// One child per call under the TaxDepreciationForCellPhone Guid.
			rmService.FormAssociation( 
				EnumHelper.GetGuidForEnum( "TaxDepreciationForCellPhone" ),
				parentId, 
				new Guid[] { childId }    );
		}
		
		/// <summary>
		/// Many-valued CostCenterForCellPhone link. Unlike the single-valued getters, it returns
		/// the whole array.
		/// </summary>
		public CostCenter[] GetCostCenterForCellPhone( CellPhone cellPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetCostCenterForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		
		public CostCenter[] GetCostCenterForCellPhoneById( Guid cellPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Returned as produced by ServiceHelper, with no first-element pick and no null
			// mapping, so callers get every linked cost center and an empty array passes straight
			// through.
			return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent( 
				cellPhoneId, 
				"CostCenterForCellPhone", 
				Type.GetType( "ElroLia.CellPhone" ),
				Type.GetType( "ElroLia.CostCenter" ),
				nsName, token, useHttps );
		}
		
		public void ClearCostCenterForCellPhone( CellPhone cellPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearCostCenterForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Removes every cost center linked to the phone in at most one service write.
		/// </summary>
		public void ClearCostCenterForCellPhoneById( Guid cellPhoneId , string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			
			CostCenter[] children = GetCostCenterForCellPhoneById( cellPhoneId, nsName, token, useHttps );
			
			// Handles both null and empty results, so BreakAssociation is never sent an empty Guid
			// list.
			if ( children != null && children.Length > 0 )
			{
				// BuildGuidsFromResources turns the children into a Guid array. With A and B
				// linked, a single BreakAssociation(CostCenterForCellPhone, P, [A, B]) call
				// removes both.
				rmService.BreakAssociation( 
					EnumHelper.GetGuidForEnum( "CostCenterForCellPhone" ),
					cellPhoneId, 
					ServiceHelper.BuildGuidsFromResources(children) );
			}
		}
		
		/// <summary>
		/// Converts the given cost centers to Ids with BuildGuidsFromResources and forwards them;
		/// cellPhone must not be null because its Id is read.
		/// </summary>
		public void RemoveCostCenterForCellPhone( CostCenter[] costCenter, CellPhone cellPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveCostCenterForCellPhoneById(ServiceHelper.BuildGuidsFromResources(costCenter), cellPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the listed Ids and leaves any other linked cost centers in place. Unlike the
		/// clear method it does no lookup first, so the Ids are sent to the service exactly as
		/// given.
		/// </summary>
		public void RemoveCostCenterForCellPhoneById( Guid[] costCenterIds, Guid cellPhoneId , string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			
			// A null or empty Id list returns without calling the service.
			if ( costCenterIds != null && costCenterIds.Length > 0 )
			{
				rmService.BreakAssociation( 
					EnumHelper.GetGuidForEnum( "CostCenterForCellPhone" ),
					cellPhoneId, 
					costCenterIds );
			}
		}
		
		public void SetCostCenterForCellPhone( CellPhone cellPhone, CostCenter costCenter, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetCostCenterForCellPhoneById(cellPhone.Id, costCenter.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Although the link can hold many children, this clears all of them and then forms one.
		/// With A and B linked, setting C breaks [A, B] in one call and then forms [C], leaving C
		/// as the only cost center.
		/// </summary>
		public void SetCostCenterForCellPhoneById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			
			// A2O implies a binding.  Therefore we clear the parent first.
			
			ClearCostCenterForCellPhoneById( parentId, nsName, token, useHttps );
			
			// Only the new child is linked; no previously linked cost center is re-formed.
			rmService.FormAssociation( 
				EnumHelper.GetGuidForEnum( "CostCenterForCellPhone" ),
				parentId, 
				new Guid[] { childId }    );
		}
		
		/// <summary>
		/// Single-valued AssociatedCatalogItemForCellPhone link, returning one
		/// FixedAssetCatalogItem or null.
		/// </summary>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForCellPhone( CellPhone cellPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetAssociatedCatalogItemForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		
		public FixedAssetCatalogItem GetAssociatedCatalogItemForCellPhoneById( Guid cellPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The parent type is CellPhone and the child type is FixedAssetCatalogItem.
			FixedAssetCatalogItem[] associatedResources = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent( 
				cellPhoneId, 
				"AssociatedCatalogItemForCellPhone", 
				Type.GetType( "ElroLia.CellPhone" ),
				Type.GetType( "ElroLia.FixedAssetCatalogItem" ),
				nsName, token, useHttps );
			
			// Returns the first catalog item when more than one is linked.
			if ( associatedResources.Length > 0 )
			{
				return associatedResources[0];
			}
			else
			{
				return null;
			}
		}
		
		public void ClearAssociatedCatalogItemForCellPhone( CellPhone cellPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			ClearAssociatedCatalogItemForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks the current catalog item link, or does nothing when none is found.
		/// </summary>
		public void ClearAssociatedCatalogItemForCellPhoneById( Guid cellPhoneId , string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			
			FixedAssetCatalogItem owner = GetAssociatedCatalogItemForCellPhoneById( cellPhoneId, nsName, token, useHttps );
			if ( owner != null )
			{
				rmService.BreakAssociation(
					EnumHelper.GetGuidForEnum( "AssociatedCatalogItemForCellPhone" ),
					cellPhoneId,
					new Guid[] { owner.Id }	);
			}
		}
		
		public void SetAssociatedCatalogItemForCellPhone( CellPhone cellPhone, FixedAssetCatalogItem associatedCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetAssociatedCatalogItemForCellPhoneById(cellPhone.Id, associatedCatalogItem.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears the catalog item link first, then forms a link to childId. An old item I1 is
		/// broken before the new one is linked.
		/// </summary>
		public void SetAssociatedCatalogItemForCellPhoneById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			
			// A2O implies a binding.  Therefore we clear the parent first.
			
			ClearAssociatedCatalogItemForCellPhoneById( parentId, nsName, token, useHttps );
			
			// Links one catalog item under the AssociatedCatalogItemForCellPhone Guid.
			rmService.FormAssociation( 
				EnumHelper.GetGuidForEnum( "AssociatedCatalogItemForCellPhone" ),
				parentId, 
				new Guid[] { childId }    );
		}
		
		/// <summary>
		/// Single-valued StatusForCellPhone link to a FixedAssetStatusResourceType.
		/// </summary>
		public FixedAssetStatusResourceType GetStatusForCellPhone( CellPhone cellPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetStatusForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		
		public FixedAssetStatusResourceType GetStatusForCellPhoneById( Guid cellPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The cast requires the returned array to be a FixedAssetStatusResourceType[] or a
			// compatible array type.
			FixedAssetStatusResourceType[] associatedResources = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent( 
				cellPhoneId, 
				"StatusForCellPhone", 
				Type.GetType( "ElroLia.CellPhone" ),
				Type.GetType( "ElroLia.FixedAssetStatusResourceType" ),
				nsName, token, useHttps );
			
			// Returns the first status, or null when none is linked.
			if ( associatedResources.Length > 0 )
			{
				return associatedResources[0];
			}
			else
			{
				return null;
			}
		}
		
		public void ClearStatusForCellPhone( CellPhone cellPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			ClearStatusForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks the current status link when one exists.
		/// </summary>
		public void ClearStatusForCellPhoneById( Guid cellPhoneId , string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			
			FixedAssetStatusResourceType owner = GetStatusForCellPhoneById( cellPhoneId, nsName, token, useHttps );
			if ( owner != null )
			{
				rmService.BreakAssociation(
					EnumHelper.GetGuidForEnum( "StatusForCellPhone" ),
					cellPhoneId,
					new Guid[] { owner.Id }	);
			}
		}
		
		public void SetStatusForCellPhone( CellPhone cellPhone, FixedAssetStatusResourceType status, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetStatusForCellPhoneById(cellPhone.Id, status.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clear-then-form for the status link. The service sees at most one break, then one form
		/// with the new status Id.
		/// </summary>
		public void SetStatusForCellPhoneById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			
			// A2O implies a binding.  Therefore we clear the parent first.
			
			ClearStatusForCellPhoneById( parentId, nsName, token, useHttps );
			
			// Forms the new status link with a one-element child array.
			rmService.FormAssociation( 
				EnumHelper.GetGuidForEnum( "StatusForCellPhone" ),
				parentId, 
				new Guid[] { childId }    );
		}
		
		/// <summary>
		/// Single-valued IsInstalledForCellPhone link, returning an InventoryRule or null.
		/// </summary>
		public InventoryRule GetIsInstalledForCellPhone( CellPhone cellPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		
		public InventoryRule GetIsInstalledForCellPhoneById( Guid cellPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Looks up by the IsInstalledForCellPhone name with InventoryRule as the child type.
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( 
				cellPhoneId, 
				"IsInstalledForCellPhone", 
				Type.GetType( "ElroLia.CellPhone" ),
				Type.GetType( "ElroLia.InventoryRule" ),
				nsName, token, useHttps );
			
			// Returns the first rule, or null when the array is empty.
			if ( associatedResources.Length > 0 )
			{
				return associatedResources[0];
			}
			else
			{
				return null;
			}
		}
		
		public void ClearIsInstalledForCellPhone( CellPhone cellPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			ClearIsInstalledForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks the current IsInstalled link if the lookup finds one, using the rule's Id.
		/// </summary>
		public void ClearIsInstalledForCellPhoneById( Guid cellPhoneId , string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			
			InventoryRule owner = GetIsInstalledForCellPhoneById( cellPhoneId, nsName, token, useHttps );
			if ( owner != null )
			{
				rmService.BreakAssociation(
					EnumHelper.GetGuidForEnum( "IsInstalledForCellPhone" ),
					cellPhoneId,
					new Guid[] { owner.Id }	);
			}
		}
		
		/// <summary>
		/// Object overload for the IsInstalled link. It reads both Ids and forwards them to
		/// SetIsInstalledForCellPhoneById, so neither argument may be null.
		/// </summary>
		public void SetIsInstalledForCellPhone( CellPhone cellPhone, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForCellPhoneById(cellPhone.Id, isInstalled.Id, nsName, token, useHttps);
		}
	}
}
