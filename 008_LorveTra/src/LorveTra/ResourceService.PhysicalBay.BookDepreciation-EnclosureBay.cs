/*
 * Reads and rewrites the links between a PhysicalBay and the resources tied to it: book, custom
 * and tax depreciation schedules, owning department, location, catalog item, status, cost centers,
 * virtual hosts and enclosure bays. Each link kind is named by one string, which goes to
 * ServiceHelper.GetAssociatedResourcesForParent for reads and through EnumHelper.GetGuidForEnum
 * for writes, so the two must match for a relation to round-trip. Object overloads pass only the
 * resources' Id values to their ById twins. Clear methods read the current children and then break
 * those links. Set methods clear and then form, so a Set replaces rather than adds. Each call gets
 * its service from the namespace name, token and https flag, and nothing is kept between calls.
 */
using System;

using Alvovio.Workflow.Core.ResourceModelService7;
using Alvovio.Workflow.Core.ResourceModelService7.ResourceManagement;
using Alvovio.Workflow.Core.ResourceModelService7.QueryManagement;
using Alvovio.Workflow.Core.ResourceModelService7.SecurityManagement;

namespace LorveTra{
	public partial class ResourceService
	{
		/// <summary>
		/// Breaks the book-depreciation link of the bay with this id, but only after reading which
		/// schedule is linked now; a bay with no schedule causes no write call at all.
		/// </summary>
		public void ClearBookDepreciationForPhysicalBayById(global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// A service is built from the namespace name, the proxy token and the https flag for
			// this call alone; the same three values are passed on unchanged to the read below so
			// that both talk to the same store.
			ResourceModelService dao = ServiceHelper.GetService(nsName, token, useHttps);

			// The getter yields a single schedule or null, so at most one child id reaches
			// BreakAssociation here.
			DepreciationSchedule bookDepreciation = GetBookDepreciationForPhysicalBayById(physicalBayId, nsName, token, useHttps);
			if (bookDepreciation != null)
			{
				// The relationship guid is looked up from the same name string used for the link,
				// and the child is wrapped in a one-element array because BreakAssociation takes a
				// list of child ids.
				dao.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForPhysicalBay"), physicalBayId, new global::System.Guid[] { bookDepreciation.Id });
			}
		}
		/// <summary>
		/// Only the two Id values are used; a null bay or schedule throws NullReferenceException
		/// before any service is contacted.
		/// </summary>
		public void SetBookDepreciationForPhysicalBay(PhysicalBay physicalBay, DepreciationSchedule bookDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetBookDepreciationForPhysicalBayById(physicalBay.Id, bookDepreciation.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces whatever book-depreciation schedule the parent bay has with the child; parentId
		/// is the bay and childId the schedule.
		/// </summary>
		public void SetBookDepreciationForPhysicalBayById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService dao = ServiceHelper.GetService(nsName, token, useHttps);

			// Clearing first makes the new link a replacement: with schedule A linked and B passed
			// in, A is broken and then B is formed. If the clear throws, no new link is formed and
			// the old one may still stand.
			ClearBookDepreciationForPhysicalBayById(parentId, nsName, token, useHttps);
			// Passing the same id that is already linked is allowed: the clear breaks it and this
			// line forms it again.
			dao.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForPhysicalBay"), parentId, new global::System.Guid[] { childId });
		}



		/// <summary>
		/// Forwards the bay's Id to the ById overload; the rest of the bay object is not read.
		/// </summary>
		public Department GetDepartmentOwnersForPhysicalBay(PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetDepartmentOwnersForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Treats the department-owner link as single-valued: all linked departments are fetched
		/// and cast to Department[], and the first is returned, or null when the array is empty.
		/// </summary>
		public Department GetDepartmentOwnersForPhysicalBayById(global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The name string here must match the one passed to GetGuidForEnum in the clear and
			// set methods, or reads and writes address different relationships.
			Department[] association = (Department[])ServiceHelper.GetAssociatedResourcesForParent(physicalBayId, "DepartmentOwnersForPhysicalBay", typeof(PhysicalBay), typeof(Department), nsName, token, useHttps);

			// With two departments linked, only the first in the order the helper returns is
			// visible here, and so only that one is broken by the clear.
			if (association.Length > 0)
				return association[0];
			return null;
		}
		public void ClearDepartmentOwnersForPhysicalBay(PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearDepartmentOwnersForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads the current owner and breaks just that one link; with no owner linked no write
		/// happens.
		/// </summary>
		public void ClearDepartmentOwnersForPhysicalBayById(global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService dao = ServiceHelper.GetService(nsName, token, useHttps);

			Department departmentOwners = GetDepartmentOwnersForPhysicalBayById(physicalBayId, nsName, token, useHttps);
			if (departmentOwners != null)
			{
				// The found department's Id is the single child in the array handed to
				// BreakAssociation.
				dao.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForPhysicalBay"), physicalBayId, new global::System.Guid[] { departmentOwners.Id });
			}
		}
		public void SetDepartmentOwnersForPhysicalBay(PhysicalBay physicalBay, Department departmentOwners, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetDepartmentOwnersForPhysicalBayById(physicalBay.Id, departmentOwners.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Makes childId the sole department owner of the bay parentId by clearing and then
		/// linking.
		/// </summary>
		public void SetDepartmentOwnersForPhysicalBayById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService dao = ServiceHelper.GetService(nsName, token, useHttps);

			// The clear obtains its own service through the same helper, so this method resolves a
			// service twice with the same arguments.
			ClearDepartmentOwnersForPhysicalBayById(parentId, nsName, token, useHttps);
			dao.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForPhysicalBay"), parentId, new global::System.Guid[] { childId });
		}



		public DepreciationSchedule GetCustomDepreciationForPhysicalBay(PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetCustomDepreciationForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Single-valued read of the custom depreciation link: first element of the cast
		/// DepreciationSchedule[] or null when empty.
		/// </summary>
		public DepreciationSchedule GetCustomDepreciationForPhysicalBayById(global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] association = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(physicalBayId, "CustomDepreciationForPhysicalBay", typeof(PhysicalBay), typeof(DepreciationSchedule), nsName, token, useHttps);

			if (association.Length > 0)
				return association[0];
			return null;
		}
		public void ClearCustomDepreciationForPhysicalBay(PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearCustomDepreciationForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Same read-then-break pattern as the other single links; the custom and book links are
		/// separate names, so clearing one leaves the other alone even if both point at one
		/// schedule.
		/// </summary>
		public void ClearCustomDepreciationForPhysicalBayById(global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService dao = ServiceHelper.GetService(nsName, token, useHttps);

			DepreciationSchedule customDepreciation = GetCustomDepreciationForPhysicalBayById(physicalBayId, nsName, token, useHttps);
			if (customDepreciation != null)
			{
				dao.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForPhysicalBay"), physicalBayId, new global::System.Guid[] { customDepreciation.Id });
			}
		}
		public void SetCustomDepreciationForPhysicalBay(PhysicalBay physicalBay, DepreciationSchedule customDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetCustomDepreciationForPhysicalBayById(physicalBay.Id, customDepreciation.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// With custom schedule X linked, setting Y breaks X and then links Y; the result is Y
		/// alone.
		/// </summary>
		public void SetCustomDepreciationForPhysicalBayById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService dao = ServiceHelper.GetService(nsName, token, useHttps);

			ClearCustomDepreciationForPhysicalBayById(parentId, nsName, token, useHttps);
			dao.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForPhysicalBay"), parentId, new global::System.Guid[] { childId });
		}



		public Location GetLocationForPhysicalBay(PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetLocationForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Single-valued location read: the first Location returned for the bay, or null when none
		/// is linked.
		/// </summary>
		public Location GetLocationForPhysicalBayById(global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Location[] association = (Location[])ServiceHelper.GetAssociatedResourcesForParent(physicalBayId, "LocationForPhysicalBay", typeof(PhysicalBay), typeof(Location), nsName, token, useHttps);

			if (association.Length > 0)
				return association[0];
			return null;
		}
		public void ClearLocationForPhysicalBay(PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearLocationForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the location the getter returns; no location means no service write.
		/// </summary>
		public void ClearLocationForPhysicalBayById(global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService dao = ServiceHelper.GetService(nsName, token, useHttps);

			Location location = GetLocationForPhysicalBayById(physicalBayId, nsName, token, useHttps);
			if (location != null)
			{
				dao.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForPhysicalBay"), physicalBayId, new global::System.Guid[] { location.Id });
			}
		}
		public void SetLocationForPhysicalBay(PhysicalBay physicalBay, Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetLocationForPhysicalBayById(physicalBay.Id, location.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the bay's location with childId; the order clear-then-form is what keeps one
		/// location linked afterwards.
		/// </summary>
		public void SetLocationForPhysicalBayById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService dao = ServiceHelper.GetService(nsName, token, useHttps);

			ClearLocationForPhysicalBayById(parentId, nsName, token, useHttps);
			dao.FormAssociation(EnumHelper.GetGuidForEnum("LocationForPhysicalBay"), parentId, new global::System.Guid[] { childId });
		}



		/// <summary>
		/// Returns every linked host as an array rather than a single value, unlike the single-link
		/// getters above.
		/// </summary>
		public Computer[] GetVirtualManagerManagesVirtualHostsForPhysicalBay(PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetVirtualManagerManagesVirtualHostsForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// The helper's result is cast to Computer[] and returned as is, with no first-element pick
		/// and no null substitution.
		/// </summary>
		public Computer[] GetVirtualManagerManagesVirtualHostsForPhysicalBayById(global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (Computer[])ServiceHelper.GetAssociatedResourcesForParent(physicalBayId, "VirtualManagerManagesVirtualHostsForPhysicalBay", typeof(PhysicalBay), typeof(Computer), nsName, token, useHttps);
		}
		public void ClearVirtualManagerManagesVirtualHostsForPhysicalBay(PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearVirtualManagerManagesVirtualHostsForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks every currently linked host in one call instead of one call per host.
		/// </summary>
		public void ClearVirtualManagerManagesVirtualHostsForPhysicalBayById(global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService dao = ServiceHelper.GetService(nsName, token, useHttps);

			Computer[] virtualManagerManagesVirtualHosts = GetVirtualManagerManagesVirtualHostsForPhysicalBayById(physicalBayId, nsName, token, useHttps);
			// Both a null and an empty array skip the write, so clearing a bay with no hosts is a
			// read only.
			if (virtualManagerManagesVirtualHosts != null && virtualManagerManagesVirtualHosts.Length > 0)
			{
				// BuildGuidsFromResources turns the Computer array into the child id list
				// BreakAssociation expects.
				dao.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForPhysicalBay"), physicalBayId, ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts));
			}
		}
		/// <summary>
		/// Turns the given hosts into ids and removes just those links, leaving any other hosts
		/// linked to the bay.
		/// </summary>
		public void RemoveVirtualManagerManagesVirtualHostsForPhysicalBay(Computer[] virtualManagerManagesVirtualHosts, PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveVirtualManagerManagesVirtualHostsForPhysicalBayById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), physicalBay.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlike the clear, no read happens first: the caller's ids go straight to
		/// BreakAssociation.
		/// </summary>
		public void RemoveVirtualManagerManagesVirtualHostsForPhysicalBayById(global::System.Guid[] virtualManagerManagesVirtualHostsIds, global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService dao = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty id list makes this a no-op after the service is obtained.
			if (virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0)
			{
				dao.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForPhysicalBay"), physicalBayId, virtualManagerManagesVirtualHostsIds);
			}
		}
		/// <summary>
		/// Only the Id of the single host passed in is used, so this overload links exactly one
		/// host.
		/// </summary>
		public void SetVirtualManagerManagesVirtualHostsForPhysicalBay(PhysicalBay physicalBay, Computer virtualManagerManagesVirtualHosts, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetVirtualManagerManagesVirtualHostsForPhysicalBayById(physicalBay.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Although this link holds many hosts, Set drops them all and leaves one: with hosts H1
		/// and H2 linked, setting H3 breaks H1 and H2 and then forms H3. To add a host without
		/// dropping the others, this method does not fit.
		/// </summary>
		public void SetVirtualManagerManagesVirtualHostsForPhysicalBayById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService dao = ServiceHelper.GetService(nsName, token, useHttps);

			ClearVirtualManagerManagesVirtualHostsForPhysicalBayById(parentId, nsName, token, useHttps);
			// The new host is passed as a one-element array, the same shape the single-link
			// setters use.
			dao.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForPhysicalBay"), parentId, new global::System.Guid[] { childId });
		}



		public DepreciationSchedule GetTaxDepreciationForPhysicalBay(PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetTaxDepreciationForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Single-valued tax depreciation read: first linked schedule or null.
		/// </summary>
		public DepreciationSchedule GetTaxDepreciationForPhysicalBayById(global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] association = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(physicalBayId, "TaxDepreciationForPhysicalBay", typeof(PhysicalBay), typeof(DepreciationSchedule), nsName, token, useHttps);

			if (association.Length > 0)
				return association[0];
			return null;
		}
		public void ClearTaxDepreciationForPhysicalBay(PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearTaxDepreciationForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads the tax schedule and breaks only its link; an empty read means no write.
		/// </summary>
		public void ClearTaxDepreciationForPhysicalBayById(global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService dao = ServiceHelper.GetService(nsName, token, useHttps);

			DepreciationSchedule taxDepreciation = GetTaxDepreciationForPhysicalBayById(physicalBayId, nsName, token, useHttps);
			if (taxDepreciation != null)
			{
				dao.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForPhysicalBay"), physicalBayId, new global::System.Guid[] { taxDepreciation.Id });
			}
		}
		public void SetTaxDepreciationForPhysicalBay(PhysicalBay physicalBay, DepreciationSchedule taxDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetTaxDepreciationForPhysicalBayById(physicalBay.Id, taxDepreciation.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the tax schedule with childId; book and custom links on the same bay are not
		/// touched.
		/// </summary>
		public void SetTaxDepreciationForPhysicalBayById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService dao = ServiceHelper.GetService(nsName, token, useHttps);

			ClearTaxDepreciationForPhysicalBayById(parentId, nsName, token, useHttps);
			dao.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForPhysicalBay"), parentId, new global::System.Guid[] { childId });
		}



		/// <summary>
		/// Cost centers come back as an array, since this link may hold more than one.
		/// </summary>
		public CostCenter[] GetCostCenterForPhysicalBay(PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetCostCenterForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns the cast CostCenter[] directly from the helper, with no pick of a first element.
		/// </summary>
		public CostCenter[] GetCostCenterForPhysicalBayById(global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(physicalBayId, "CostCenterForPhysicalBay", typeof(PhysicalBay), typeof(CostCenter), nsName, token, useHttps);
		}
		public void ClearCostCenterForPhysicalBay(PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearCostCenterForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Removes all cost-center links from the bay in a single BreakAssociation call built from
		/// the current read.
		/// </summary>
		public void ClearCostCenterForPhysicalBayById(global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService dao = ServiceHelper.GetService(nsName, token, useHttps);

			CostCenter[] costCenter = GetCostCenterForPhysicalBayById(physicalBayId, nsName, token, useHttps);
			// The null and length checks keep an empty link set from producing a write with no
			// children.
			if (costCenter != null && costCenter.Length > 0)
			{
				dao.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForPhysicalBay"), physicalBayId, ServiceHelper.BuildGuidsFromResources(costCenter));
			}
		}
		/// <summary>
		/// Converts the given cost centers to ids and removes only those, unlike the clear, which
		/// removes all.
		/// </summary>
		public void RemoveCostCenterForPhysicalBay(CostCenter[] costCenter, PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveCostCenterForPhysicalBayById(ServiceHelper.BuildGuidsFromResources(costCenter), physicalBay.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// The ids are used as given, without checking them against what is linked now.
		/// </summary>
		public void RemoveCostCenterForPhysicalBayById(global::System.Guid[] costCenterIds, global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService dao = ServiceHelper.GetService(nsName, token, useHttps);

			// Null or empty ids mean nothing is broken.
			if (costCenterIds != null && costCenterIds.Length > 0)
			{
				dao.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForPhysicalBay"), physicalBayId, costCenterIds);
			}
		}
		public void SetCostCenterForPhysicalBay(PhysicalBay physicalBay, CostCenter costCenter, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetCostCenterForPhysicalBayById(physicalBay.Id, costCenter.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Leaves exactly one cost center on the bay: with A and B linked, setting C breaks A and B
		/// and then links C, giving [C].
		/// </summary>
		public void SetCostCenterForPhysicalBayById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService dao = ServiceHelper.GetService(nsName, token, useHttps);

			// This clear is what turns the multi-valued link into a single one after a Set;
			// dropping it would let the new center sit next to the existing ones.
			ClearCostCenterForPhysicalBayById(parentId, nsName, token, useHttps);
			dao.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForPhysicalBay"), parentId, new global::System.Guid[] { childId });
		}



		public FixedAssetCatalogItem GetAssociatedCatalogItemForPhysicalBay(PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetAssociatedCatalogItemForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Single-valued catalog item read: the first FixedAssetCatalogItem in the result, or null
		/// if none.
		/// </summary>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForPhysicalBayById(global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			FixedAssetCatalogItem[] association = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(physicalBayId, "AssociatedCatalogItemForPhysicalBay", typeof(PhysicalBay), typeof(FixedAssetCatalogItem), nsName, token, useHttps);

			if (association.Length > 0)
				return association[0];
			return null;
		}
		public void ClearAssociatedCatalogItemForPhysicalBay(PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearAssociatedCatalogItemForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks the link to the catalog item found by the getter; nothing is written when the bay
		/// has none.
		/// </summary>
		public void ClearAssociatedCatalogItemForPhysicalBayById(global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService dao = ServiceHelper.GetService(nsName, token, useHttps);

			FixedAssetCatalogItem associatedCatalogItem = GetAssociatedCatalogItemForPhysicalBayById(physicalBayId, nsName, token, useHttps);
			if (associatedCatalogItem != null)
			{
				dao.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForPhysicalBay"), physicalBayId, new global::System.Guid[] { associatedCatalogItem.Id });
			}
		}
		public void SetAssociatedCatalogItemForPhysicalBay(PhysicalBay physicalBay, FixedAssetCatalogItem associatedCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetAssociatedCatalogItemForPhysicalBayById(physicalBay.Id, associatedCatalogItem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Swaps the bay's catalog item for childId through clear-then-form.
		/// </summary>
		public void SetAssociatedCatalogItemForPhysicalBayById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService dao = ServiceHelper.GetService(nsName, token, useHttps);

			ClearAssociatedCatalogItemForPhysicalBayById(parentId, nsName, token, useHttps);
			dao.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForPhysicalBay"), parentId, new global::System.Guid[] { childId });
		}



		public FixedAssetStatusResourceType GetStatusForPhysicalBay(PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetStatusForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Single-valued status read: first status resource returned for the bay, or null when the
		/// array is empty.
		/// </summary>
		public FixedAssetStatusResourceType GetStatusForPhysicalBayById(global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			FixedAssetStatusResourceType[] association = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(physicalBayId, "StatusForPhysicalBay", typeof(PhysicalBay), typeof(FixedAssetStatusResourceType), nsName, token, useHttps);

			if (association.Length > 0)
				return association[0];
			return null;
		}
		public void ClearStatusForPhysicalBay(PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearStatusForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads the current status and breaks just that link; a bay without status stays as it is.
		/// </summary>
		public void ClearStatusForPhysicalBayById(global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService dao = ServiceHelper.GetService(nsName, token, useHttps);

			FixedAssetStatusResourceType status = GetStatusForPhysicalBayById(physicalBayId, nsName, token, useHttps);
			if (status != null)
			{
				dao.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForPhysicalBay"), physicalBayId, new global::System.Guid[] { status.Id });
			}
		}
		public void SetStatusForPhysicalBay(PhysicalBay physicalBay, FixedAssetStatusResourceType status, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetStatusForPhysicalBayById(physicalBay.Id, status.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Makes childId the bay's only status; setting the same status again breaks and re-forms
		/// that link.
		/// </summary>
		public void SetStatusForPhysicalBayById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService dao = ServiceHelper.GetService(nsName, token, useHttps);

			ClearStatusForPhysicalBayById(parentId, nsName, token, useHttps);
			dao.FormAssociation(EnumHelper.GetGuidForEnum("StatusForPhysicalBay"), parentId, new global::System.Guid[] { childId });
		}



		/// <summary>
		/// Returns bays linked to this bay through the enclosure-bay link; both ends of this link
		/// are PhysicalBay.
		/// </summary>
		public PhysicalBay[] GetEnclosureBayForPhysicalBay(PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetEnclosureBayForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Both parent and child types passed to the helper are PhysicalBay, so the given bay is
		/// the parent and the returned array holds the bays linked under it.
		/// </summary>
		public PhysicalBay[] GetEnclosureBayForPhysicalBayById(global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (PhysicalBay[])ServiceHelper.GetAssociatedResourcesForParent(physicalBayId, "EnclosureBayForPhysicalBay", typeof(PhysicalBay), typeof(PhysicalBay), nsName, token, useHttps);
		}
		public void ClearEnclosureBayForPhysicalBay(PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearEnclosureBayForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks every enclosure-bay link whose parent is this bay, with one call for all of them.
		/// </summary>
		public void ClearEnclosureBayForPhysicalBayById(global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService dao = ServiceHelper.GetService(nsName, token, useHttps);

			PhysicalBay[] enclosureBay = GetEnclosureBayForPhysicalBayById(physicalBayId, nsName, token, useHttps);
			// A null or empty read leaves the store untouched.
			if (enclosureBay != null && enclosureBay.Length > 0)
			{
				dao.BreakAssociation(EnumHelper.GetGuidForEnum("EnclosureBayForPhysicalBay"), physicalBayId, ServiceHelper.BuildGuidsFromResources(enclosureBay));
			}
		}
		/// <summary>
		/// Converts the given bays to ids and hands them with this bay's id to the ById overload,
		/// which removes only those links.
		/// </summary>
		public void RemoveEnclosureBayForPhysicalBay(PhysicalBay[] enclosureBay, PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveEnclosureBayForPhysicalBayById(ServiceHelper.BuildGuidsFromResources(enclosureBay), physicalBay.Id, nsName, token, useHttps);
		}
	}
}
