/*
 * Reads and changes the links between one FurnitureAndFixtures resource and its related resources:
 * book, custom and tax depreciation schedules, department owners, department, location, cost
 * centers, catalog item, status and an inventory rule. Every call gets a ResourceModelService from
 * ServiceHelper.GetService using the namespace name, token and HTTPS flag passed in. Each link
 * kind is picked by the GUID that EnumHelper.GetGuidForEnum returns for its association name, and
 * reads go through ServiceHelper.GetAssociatedResourcesForParent. For single-valued links, Get
 * returns the first child or null, Clear detaches that child, and Set clears and then forms the
 * new link. Cost centers are handled as an array, and their Set replaces every linked cost center
 * with one.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using JalteZa.Core;
using JalteZa.Framework;

namespace ElroLia
{
	/// <summary>
	/// Provides methods for manipulating Resource
	/// </summary>
	public partial class ResourceService
	{

		/// <summary>
		/// Detaches the current book depreciation schedule by looking it up first, because
		/// BreakAssociation needs the child's id. When nothing is linked, no write is made, so
		/// clearing an empty link costs only the lookup.
		/// </summary>
		public void ClearBookDepreciationForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule existingChild = GetBookDepreciationForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
			if (existingChild != null)
			{
			// This association name must match the one the matching Set uses to form the link, or
			// this call will break a different link or none.
			service.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] { existingChild.Id });
			}
		}
		/// <summary>
		/// Only the Id of each argument is used. A null asset or schedule throws
		/// NullReferenceException before any service call is made.
		/// </summary>
		public void SetBookDepreciationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetBookDepreciationForFurnitureAndFixturesById(furnitureAndFixtures.Id, bookDepreciation.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the book depreciation link so the asset keeps at most one schedule of this
		/// kind. Passing the child that is already linked breaks that link and forms it again.
		/// </summary>
		public void SetBookDepreciationForFurnitureAndFixturesById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The service is requested here and again inside the Clear call, so one Set makes two
			// GetService calls and one lookup before it writes.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing must come before FormAssociation. If the order were reversed, the lookup
			// inside Clear could return the child just linked and detach it again.
			ClearBookDepreciationForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
			// childId is passed unchecked as the only element of the child array.
			service.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForFurnitureAndFixtures"), parentId, new Guid[] { childId });
		}
		public Department GetDepartmentOwnersForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDepartmentOwnersForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads the department owners link as a single Department. The association name selects
		/// the link, and the two Type objects give the parent and child resource types. If the
		/// helper returns an array of another element type, the cast to Department[] throws
		/// InvalidCastException.
		/// </summary>
		public Department GetDepartmentOwnersForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The type names passed to Type.GetType must stay namespace-qualified with ElroLia.
			// Renaming the namespace or the class changes the resolved type without any compile
			// error.
			Department[] resource = (Department[])ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "DepartmentOwnersForFurnitureAndFixtures", Type.GetType("ElroLia.FurnitureAndFixtures"), Type.GetType("ElroLia.Department"), nsName, token, useHttps);
			// An empty result means no owner is linked and yields null. When the helper returns
			// several, only the first element is used and the rest are ignored.
			if (resource.Length > 0)
			{
				return resource[0];
			}
			else return null;
		}
		/// <summary>
		/// Passes only the asset's Id on, so a null asset throws before any service call.
		/// </summary>
		public void ClearDepartmentOwnersForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDepartmentOwnersForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// The lookup returns at most one Department, so only that one link is broken. An asset
		/// with several owner links keeps the others after this call.
		/// </summary>
		public void ClearDepartmentOwnersForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			Department existingChild = GetDepartmentOwnersForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
			if (existingChild != null)
			{
			service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] { existingChild.Id });
			}
		}
		public void SetDepartmentOwnersForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, Department departmentOwners, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDepartmentOwnersForFurnitureAndFixturesById(furnitureAndFixtures.Id, departmentOwners.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Example: asset A is owned by D1. Set(A, D2) looks up D1, breaks A–D1, then forms A–D2,
		/// so Get afterwards returns D2.
		/// </summary>
		public void SetDepartmentOwnersForFurnitureAndFixturesById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDepartmentOwnersForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForFurnitureAndFixtures"), parentId, new Guid[] { childId });
		}
		public DepreciationSchedule GetCustomDepreciationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetCustomDepreciationForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Uses the same DepreciationSchedule child type as the book and tax links. Only the
		/// association name tells the three apart, so swapping the name strings would mix up the
		/// schedules without any compile error.
		/// </summary>
		public DepreciationSchedule GetCustomDepreciationForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] resource = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "CustomDepreciationForFurnitureAndFixtures", Type.GetType("ElroLia.FurnitureAndFixtures"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps);
			// No link yields null rather than an empty schedule. Callers must check for null
			// before using the result.
			if (resource.Length > 0)
			{
				return resource[0];
			}
			else return null;
		}
		public void ClearCustomDepreciationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearCustomDepreciationForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Same lookup-then-break pattern as the other single-valued Clears, keyed by the custom
		/// depreciation association name on both the read and the write.
		/// </summary>
		public void ClearCustomDepreciationForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule existingChild = GetCustomDepreciationForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
			if (existingChild != null)
			{
			service.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] { existingChild.Id });
			}
		}
		public void SetCustomDepreciationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetCustomDepreciationForFurnitureAndFixturesById(furnitureAndFixtures.Id, customDepreciation.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// After this call the custom depreciation link holds childId. The book and tax links are
		/// left untouched because each Clear uses its own association name.
		/// </summary>
		public void SetCustomDepreciationForFurnitureAndFixturesById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearCustomDepreciationForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForFurnitureAndFixtures"), parentId, new Guid[] { childId });
		}
		public Department GetDepartmentForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDepartmentForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// This link is separate from the department owners link, even though both have Department
		/// as the child type. Each call passes its own association name, so changing one never
		/// touches the other.
		/// </summary>
		public Department GetDepartmentForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Department[] resource = (Department[])ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "DepartmentForFurnitureAndFixtures", Type.GetType("ElroLia.FurnitureAndFixtures"), Type.GetType("ElroLia.Department"), nsName, token, useHttps);
			// Returns the first department the helper gives back, or null when the array is empty.
			if (resource.Length > 0)
			{
				return resource[0];
			}
			else return null;
		}
		public void ClearDepartmentForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDepartmentForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the department link returned by the lookup. The owners link of the same
		/// asset is not affected.
		/// </summary>
		public void ClearDepartmentForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			Department existingChild = GetDepartmentForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
			if (existingChild != null)
			{
			service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] { existingChild.Id });
			}
		}
		public void SetDepartmentForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, Department department, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDepartmentForFurnitureAndFixturesById(furnitureAndFixtures.Id, department.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears and then forms the link, so the asset keeps a single department under this
		/// association.
		/// </summary>
		public void SetDepartmentForFurnitureAndFixturesById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDepartmentForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForFurnitureAndFixtures"), parentId, new Guid[] { childId });
		}
		public Location GetLocationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetLocationForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Location follows the same single-valued read: it queries by association name and returns
		/// the first element or null.
		/// </summary>
		public Location GetLocationForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Location[] resource = (Location[])ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "LocationForFurnitureAndFixtures", Type.GetType("ElroLia.FurnitureAndFixtures"), Type.GetType("ElroLia.Location"), nsName, token, useHttps);
			if (resource.Length > 0)
			{
				return resource[0];
			}
			else return null;
		}
		public void ClearLocationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearLocationForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// When no location is linked, the method returns after the lookup without calling
		/// BreakAssociation.
		/// </summary>
		public void ClearLocationForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			Location existingChild = GetLocationForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
			if (existingChild != null)
			{
			service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] { existingChild.Id });
			}
		}
		public void SetLocationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetLocationForFurnitureAndFixturesById(furnitureAndFixtures.Id, location.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the location. Example: asset at L1, Set(A, L2) breaks A–L1 and then links A–L2.
		/// </summary>
		public void SetLocationForFurnitureAndFixturesById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearLocationForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForFurnitureAndFixtures"), parentId, new Guid[] { childId });
		}
		public DepreciationSchedule GetTaxDepreciationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetTaxDepreciationForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads the tax schedule through the same DepreciationSchedule type as the book and custom
		/// links. Only the association name separates them.
		/// </summary>
		public DepreciationSchedule GetTaxDepreciationForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] resource = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "TaxDepreciationForFurnitureAndFixtures", Type.GetType("ElroLia.FurnitureAndFixtures"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps);
			if (resource.Length > 0)
			{
				return resource[0];
			}
			else return null;
		}
		public void ClearTaxDepreciationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearTaxDepreciationForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Looks up the tax schedule and detaches it, doing nothing when none is linked.
		/// </summary>
		public void ClearTaxDepreciationForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule existingChild = GetTaxDepreciationForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
			if (existingChild != null)
			{
			service.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] { existingChild.Id });
			}
		}
		public void SetTaxDepreciationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetTaxDepreciationForFurnitureAndFixturesById(furnitureAndFixtures.Id, taxDepreciation.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears first so the tax link ends up holding only childId.
		/// </summary>
		public void SetTaxDepreciationForFurnitureAndFixturesById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearTaxDepreciationForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForFurnitureAndFixtures"), parentId, new Guid[] { childId });
		}
		public CostCenter[] GetCostCenterForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetCostCenterForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Multi-valued read: returns the helper's array as it is, without picking an element, so
		/// callers may receive several cost centers or an empty array.
		/// </summary>
		public CostCenter[] GetCostCenterForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "CostCenterForFurnitureAndFixtures", Type.GetType("ElroLia.FurnitureAndFixtures"), Type.GetType("ElroLia.CostCenter"), nsName, token, useHttps);
		}
		public void ClearCostCenterForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearCostCenterForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Detaches every linked cost center in one BreakAssociation call instead of one call per
		/// child.
		/// </summary>
		public void ClearCostCenterForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			CostCenter[] existingChildren = GetCostCenterForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
			// Null and empty results both mean there is nothing to detach, so no write is made.
			if (existingChildren != null && existingChildren.Length > 0)
			{
			// The child ids passed to the service come from the resources just read, so only
			// currently linked cost centers are detached.
			service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForFurnitureAndFixtures"), furnitureAndFixturesId, ServiceHelper.BuildGuidsFromResources(existingChildren));
			}
		}
		/// <summary>
		/// Unlike Clear, this detaches only the given cost centers and does no lookup first. The
		/// asset argument contributes only its Id.
		/// </summary>
		public void RemoveCostCenterForFurnitureAndFixtures(CostCenter[] costCenter, FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveCostCenterForFurnitureAndFixturesById(ServiceHelper.BuildGuidsFromResources(costCenter), furnitureAndFixtures.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Ids that are not currently linked are still sent to the service. Their effect depends on
		/// BreakAssociation.
		/// </summary>
		public void RemoveCostCenterForFurnitureAndFixturesById(Guid[] costCenterIds, Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id array skips the write, so removing nothing costs only the
			// GetService call.
			if (costCenterIds != null && costCenterIds.Length > 0)
			{
			service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForFurnitureAndFixtures"), furnitureAndFixturesId, costCenterIds);
			}
		}
		public void SetCostCenterForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetCostCenterForFurnitureAndFixturesById(furnitureAndFixtures.Id, costCenter.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Although this link can hold many cost centers, Set first detaches all of them, so
		/// afterwards the asset has exactly one.
		/// </summary>
		public void SetCostCenterForFurnitureAndFixturesById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Example: A is linked to C1 and C2. Set(A, C3) breaks A–C1 and A–C2 in one call, then
			// forms A–C3, leaving only C3.
			ClearCostCenterForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForFurnitureAndFixtures"), parentId, new Guid[] { childId });
		}
		public FixedAssetCatalogItem GetAssociatedCatalogItemForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetAssociatedCatalogItemForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads the catalog item link and returns the first FixedAssetCatalogItem or null.
		/// </summary>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			FixedAssetCatalogItem[] resource = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "AssociatedCatalogItemForFurnitureAndFixtures", Type.GetType("ElroLia.FurnitureAndFixtures"), Type.GetType("ElroLia.FixedAssetCatalogItem"), nsName, token, useHttps);
			if (resource.Length > 0)
			{
				return resource[0];
			}
			else return null;
		}
		public void ClearAssociatedCatalogItemForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearAssociatedCatalogItemForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Looks up the linked catalog item and breaks that single link, skipping the write when
		/// none exists.
		/// </summary>
		public void ClearAssociatedCatalogItemForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			FixedAssetCatalogItem existingChild = GetAssociatedCatalogItemForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
			if (existingChild != null)
			{
			service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] { existingChild.Id });
			}
		}
		public void SetAssociatedCatalogItemForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetAssociatedCatalogItemForFurnitureAndFixturesById(furnitureAndFixtures.Id, associatedCatalogItem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears and then forms the link, so the asset keeps at most one catalog item from this
		/// association.
		/// </summary>
		public void SetAssociatedCatalogItemForFurnitureAndFixturesById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearAssociatedCatalogItemForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForFurnitureAndFixtures"), parentId, new Guid[] { childId });
		}
		public FixedAssetStatusResourceType GetStatusForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetStatusForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns the first FixedAssetStatusResourceType linked under the status association, or
		/// null when none is linked.
		/// </summary>
		public FixedAssetStatusResourceType GetStatusForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			FixedAssetStatusResourceType[] resource = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "StatusForFurnitureAndFixtures", Type.GetType("ElroLia.FurnitureAndFixtures"), Type.GetType("ElroLia.FixedAssetStatusResourceType"), nsName, token, useHttps);
			if (resource.Length > 0)
			{
				return resource[0];
			}
			else return null;
		}
		public void ClearStatusForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearStatusForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks the status link found by the lookup. With no status linked, only the read
		/// happens.
		/// </summary>
		public void ClearStatusForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			FixedAssetStatusResourceType existingChild = GetStatusForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
			if (existingChild != null)
			{
			service.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] { existingChild.Id });
			}
		}
		public void SetStatusForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetStatusForFurnitureAndFixturesById(furnitureAndFixtures.Id, status.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the status. Because the clear runs first, two Sets in a row leave only the
		/// second status linked.
		/// </summary>
		public void SetStatusForFurnitureAndFixturesById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearStatusForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("StatusForFurnitureAndFixtures"), parentId, new Guid[] { childId });
		}
		public InventoryRule GetIsInstalledForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads the link named IsInstalledForFurnitureAndFixtures, whose child type is
		/// InventoryRule. Like the other single-valued reads, it yields the first element or null.
		/// </summary>
		public InventoryRule GetIsInstalledForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resource = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "IsInstalledForFurnitureAndFixtures", Type.GetType("ElroLia.FurnitureAndFixtures"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			if (resource.Length > 0)
			{
				return resource[0];
			}
			else return null;
		}
		/// <summary>
		/// Passes the asset's Id to the ById form, so a null asset throws NullReferenceException
		/// before any service call.
		/// </summary>
		public void ClearIsInstalledForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
		}
	}
}
