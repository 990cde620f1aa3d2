/*
 * Reads and rewrites the links between one virtual machine and its related resources through a
 * ResourceModelService, one link kind at a time. Each link kind is named by a string key, and
 * EnumHelper.GetGuidForEnum turns that key into the association Guid. Reads go through
 * ServiceHelper.GetAssociatedResourcesForParent, with the virtual machine as the parent. The
 * object overloads only pass the resources' Id values on to the ById overloads. Single-valued
 * kinds return the first linked resource or null, while multi-valued kinds return the whole array
 * and also offer Remove for chosen children. Each Set runs the matching Clear first and then forms
 * the new link, so a Set replaces whatever was linked before.
 */
using System;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;
namespace LorveTra
{
	public partial class ResourceService
	{
		/// <summary>
		/// Finds the current custom schedule with this class's own Get call and breaks only that
		/// one link. If nothing is linked, no BreakAssociation call is made. The service object is
		/// still obtained before the lookup.
		/// </summary>
		public void ClearCustomDepreciationForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The Get returns only the first linked schedule. If two schedules were linked under
			// this key, only the first is unlinked here and the other stays.
			DepreciationSchedule currentChild = this.GetCustomDepreciationForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			if (currentChild != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForVirtualMachine"), virtualMachineId, new Guid[] { currentChild.Id });
		}

		/// <summary>
		/// Passing a null virtualMachine or customDepreciation throws NullReferenceException on .Id
		/// before any service is contacted.
		/// </summary>
		public void SetCustomDepreciationForVirtualMachine(VirtualMachine virtualMachine, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetCustomDepreciationForVirtualMachineById(virtualMachine.Id, customDepreciation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the link in separate remote steps. Example: the VM is linked to schedule S1 and
		/// childId is S2. Clear reads S1, BreakAssociation(key, VM, [S1]) runs, then
		/// FormAssociation(key, VM, [S2]). The steps do not run as one unit, so if the form call
		/// throws, the VM is left with no custom schedule.
		/// </summary>
		public void SetCustomDepreciationForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// Must run before FormAssociation. Without it, the old schedule would stay linked
			// beside the new one, and the single-valued Get would return whichever the service
			// lists first.
			this.ClearCustomDepreciationForVirtualMachineById(parentId, nsName, token, useHttps);

			// This key must match the one used by the Get and Clear calls, because the key alone
			// selects the association Guid.
			service.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForVirtualMachine"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Each call queries the service again, because nothing here is cached between calls.
		/// </summary>
		public Location GetLocationForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetLocationForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		public Location GetLocationForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Type.GetType with a namespace-qualified name and no assembly name searches only the
			// calling assembly and the core library. Renaming or moving these classes makes it
			// return null instead of failing at compile time. The helper's result is cast to
			// Location[], so it must build an array of that element type, or the cast throws
			// InvalidCastException.
			Location[] locationCollection = (Location[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "LocationForVirtualMachine", Type.GetType("LorveTra.VirtualMachine"), Type.GetType("LorveTra.Location"), nsName, token, useHttps);
			// Single-valued read: no link gives null rather than an exception, and any entries
			// after index 0 are ignored.
			if (locationCollection.Length > 0)
			{
				return locationCollection[0];
			}
			return null;
		}

		public void ClearLocationForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearLocationForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Follows the same read-then-break pattern as the custom depreciation Clear, keyed by
		/// "LocationForVirtualMachine".
		/// </summary>
		public void ClearLocationForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the first returned location is unlinked, as it is the only one Get exposes.
			Location currentChild = this.GetLocationForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			if (currentChild != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForVirtualMachine"), virtualMachineId, new Guid[] { currentChild.Id });
		}

		/// <summary>
		/// Null arguments throw on .Id before any remote call.
		/// </summary>
		public void SetLocationForVirtualMachine(VirtualMachine virtualMachine, Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetLocationForVirtualMachineById(virtualMachine.Id, location.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Example: the VM is at location L1 and is set to L2. Clear breaks [L1], then
		/// FormAssociation links [L2], so a later Get returns L2. If no location was linked, only
		/// the form call runs.
		/// </summary>
		public void SetLocationForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			this.ClearLocationForVirtualMachineById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForVirtualMachine"), parentId, new Guid[] { childId });
		}

		public Computer[] GetVirtualManagerManagesVirtualHostsForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetVirtualManagerManagesVirtualHostsForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Multi-valued read: returns the helper's array as is, with no reduction to one item.
		/// Callers must handle an empty array.
		/// </summary>
		public Computer[] GetVirtualManagerManagesVirtualHostsForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (Computer[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "VirtualManagerManagesVirtualHostsForVirtualMachine", Type.GetType("LorveTra.VirtualMachine"), Type.GetType("LorveTra.Computer"), nsName, token, useHttps);
		}

		public void ClearVirtualManagerManagesVirtualHostsForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearVirtualManagerManagesVirtualHostsForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks every currently linked host in one BreakAssociation call, using Ids that
		/// BuildGuidsFromResources collects from the fetched resources. A null or empty result is
		/// skipped, so a VM with no hosts makes no break call.
		/// </summary>
		public void ClearVirtualManagerManagesVirtualHostsForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			Computer[] currentChildren = this.GetVirtualManagerManagesVirtualHostsForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			if (currentChildren != null && currentChildren.Length > 0)
			{
				// All current children go in a single call, not one call per child.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForVirtualMachine"), virtualMachineId, ServiceHelper.BuildGuidsFromResources(currentChildren));
			}
		}

		/// <summary>
		/// Converts the given Computer array to Ids before delegating. Unlike Clear, it unlinks
		/// only the given computers and does not read the current links first.
		/// </summary>
		public void RemoveVirtualManagerManagesVirtualHostsForVirtualMachine(Computer[] virtualManagerManagesVirtualHosts, VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveVirtualManagerManagesVirtualHostsForVirtualMachineById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// A null or empty Id array makes no remote call, though the service object is still
		/// obtained before the check.
		/// </summary>
		public void RemoveVirtualManagerManagesVirtualHostsForVirtualMachineById(Guid[] virtualManagerManagesVirtualHostsIds, Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			if (virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0)
			{
				// The caller's Ids are passed straight through, so the caller decides which links
				// go.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForVirtualMachine"), virtualMachineId, virtualManagerManagesVirtualHostsIds);
			}

		}

		public void SetVirtualManagerManagesVirtualHostsForVirtualMachine(VirtualMachine virtualMachine, Computer virtualManagerManagesVirtualHosts, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetVirtualManagerManagesVirtualHostsForVirtualMachineById(virtualMachine.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Although this link kind can hold many hosts, Set clears all of them before forming the
		/// one childId, so afterward exactly one host is linked. Example: H1 and H2 are linked and
		/// the call passes H3. Break [H1, H2] runs, then Form [H3]. To drop only some hosts, use
		/// the Remove overloads instead.
		/// </summary>
		public void SetVirtualManagerManagesVirtualHostsForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// Clear does its own Get, so one Set makes up to three remote calls: read, break and
			// form.
			this.ClearVirtualManagerManagesVirtualHostsForVirtualMachineById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForVirtualMachine"), parentId, new Guid[] { childId });
		}

		public DepreciationSchedule GetTaxDepreciationForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetTaxDepreciationForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same single-valued read as Location, under the tax depreciation key. The custom and tax
		/// schedules share the DepreciationSchedule type but use separate keys, so each Clear or
		/// Set touches only its own association Guid.
		/// </summary>
		public DepreciationSchedule GetTaxDepreciationForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] depreciationscheduleCollection = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "TaxDepreciationForVirtualMachine", Type.GetType("LorveTra.VirtualMachine"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
			// No tax schedule gives null; extra schedules beyond the first are ignored.
			if (depreciationscheduleCollection.Length > 0)
			{
				return depreciationscheduleCollection[0];
			}
			return null;
		}

		public void ClearTaxDepreciationForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearTaxDepreciationForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the first tax schedule that Get returns, and does nothing when none is
		/// linked.
		/// </summary>
		public void ClearTaxDepreciationForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule currentChild = this.GetTaxDepreciationForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			if (currentChild != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForVirtualMachine"), virtualMachineId, new Guid[] { currentChild.Id });
		}

		public void SetTaxDepreciationForVirtualMachine(VirtualMachine virtualMachine, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetTaxDepreciationForVirtualMachineById(virtualMachine.Id, taxDepreciation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Example: tax schedule T1 is replaced by T2 through Break [T1] and then Form [T2]. The
		/// custom schedule link is not read or changed.
		/// </summary>
		public void SetTaxDepreciationForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			this.ClearTaxDepreciationForVirtualMachineById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForVirtualMachine"), parentId, new Guid[] { childId });
		}

		public CostCenter[] GetCostCenterForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetCostCenterForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Multi-valued read under the cost center key; the array may hold any number of cost
		/// centers.
		/// </summary>
		public CostCenter[] GetCostCenterForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "CostCenterForVirtualMachine", Type.GetType("LorveTra.VirtualMachine"), Type.GetType("LorveTra.CostCenter"), nsName, token, useHttps);
		}

		public void ClearCostCenterForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearCostCenterForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears all linked cost centers in one call. An empty or null read makes no call.
		/// </summary>
		public void ClearCostCenterForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			CostCenter[] currentChildren = this.GetCostCenterForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			if (currentChildren != null && currentChildren.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForVirtualMachine"), virtualMachineId, ServiceHelper.BuildGuidsFromResources(currentChildren));
			}
		}

		/// <summary>
		/// A null costCenter array is handed to BuildGuidsFromResources before any check here, so
		/// its handling rests on that helper.
		/// </summary>
		public void RemoveCostCenterForVirtualMachine(CostCenter[] costCenter, VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveCostCenterForVirtualMachineById(ServiceHelper.BuildGuidsFromResources(costCenter), virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks only the listed cost centers and leaves the others in place. Nothing is sent
		/// when the list is null or empty.
		/// </summary>
		public void RemoveCostCenterForVirtualMachineById(Guid[] costCenterIds, Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			if (costCenterIds != null && costCenterIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForVirtualMachine"), virtualMachineId, costCenterIds);
			}

		}

		public void SetCostCenterForVirtualMachine(VirtualMachine virtualMachine, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetCostCenterForVirtualMachineById(virtualMachine.Id, costCenter.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the whole cost center set with one entry. Example: C1 and C2 are linked and the
		/// call passes C3. Break [C1, C2] runs, then Form [C3], leaving only C3.
		/// </summary>
		public void SetCostCenterForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// Dropping this call would make Set add childId beside the existing cost centers
			// instead of replacing them.
			this.ClearCostCenterForVirtualMachineById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForVirtualMachine"), parentId, new Guid[] { childId });
		}

		public FixedAssetCatalogItem GetAssociatedCatalogItemForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetAssociatedCatalogItemForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Single-valued read of the catalog item. The cast to FixedAssetCatalogItem[] needs the
		/// helper to return that exact array type.
		/// </summary>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			FixedAssetCatalogItem[] fixedassetcatalogitemCollection = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "AssociatedCatalogItemForVirtualMachine", Type.GetType("LorveTra.VirtualMachine"), Type.GetType("LorveTra.FixedAssetCatalogItem"), nsName, token, useHttps);
			// An empty result means no catalog item is linked, and null is returned.
			if (fixedassetcatalogitemCollection.Length > 0)
			{
				return fixedassetcatalogitemCollection[0];
			}
			return null;
		}

		public void ClearAssociatedCatalogItemForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearAssociatedCatalogItemForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the first linked catalog item; with none linked, nothing is sent.
		/// </summary>
		public void ClearAssociatedCatalogItemForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			FixedAssetCatalogItem currentChild = this.GetAssociatedCatalogItemForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			if (currentChild != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForVirtualMachine"), virtualMachineId, new Guid[] { currentChild.Id });
		}

		public void SetAssociatedCatalogItemForVirtualMachine(VirtualMachine virtualMachine, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetAssociatedCatalogItemForVirtualMachineById(virtualMachine.Id, associatedCatalogItem.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear runs first, so the VM ends with childId as its only catalog item, provided no
		/// other link existed beyond the first.
		/// </summary>
		public void SetAssociatedCatalogItemForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			this.ClearAssociatedCatalogItemForVirtualMachineById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForVirtualMachine"), parentId, new Guid[] { childId });
		}

		public FixedAssetStatusResourceType GetStatusForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetStatusForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Single-valued status read. The element type passed as a string to Type.GetType must
		/// match the array type in the cast.
		/// </summary>
		public FixedAssetStatusResourceType GetStatusForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			FixedAssetStatusResourceType[] fixedassetstatusresourcetypeCollection = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "StatusForVirtualMachine", Type.GetType("LorveTra.VirtualMachine"), Type.GetType("LorveTra.FixedAssetStatusResourceType"), nsName, token, useHttps);
			// A VM with no status yields null rather than a default status.
			if (fixedassetstatusresourcetypeCollection.Length > 0)
			{
				return fixedassetstatusresourcetypeCollection[0];
			}
			return null;
		}

		public void ClearStatusForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearStatusForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the current status and unlinks it. The same service calls happen whether or not a
		/// new status follows.
		/// </summary>
		public void ClearStatusForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			FixedAssetStatusResourceType currentChild = this.GetStatusForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			if (currentChild != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForVirtualMachine"), virtualMachineId, new Guid[] { currentChild.Id });
		}

		public void SetStatusForVirtualMachine(VirtualMachine virtualMachine, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetStatusForVirtualMachineById(virtualMachine.Id, status.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Example: status A is replaced by B through Break [A] and then Form [B]. Calling it with
		/// the current status Id still breaks and re-forms that link.
		/// </summary>
		public void SetStatusForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			this.ClearStatusForVirtualMachineById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("StatusForVirtualMachine"), parentId, new Guid[] { childId });
		}

		public ComputerType GetTypeForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetTypeForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Single-valued read of the computer type, keyed by "TypeForVirtualMachine".
		/// </summary>
		public ComputerType GetTypeForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ComputerType[] computertypeCollection = (ComputerType[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "TypeForVirtualMachine", Type.GetType("LorveTra.VirtualMachine"), Type.GetType("LorveTra.ComputerType"), nsName, token, useHttps);
			// Null means no type is linked, and only index 0 is used.
			if (computertypeCollection.Length > 0)
			{
				return computertypeCollection[0];
			}
			return null;
		}

		public void ClearTypeForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearTypeForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the first linked type only; no call is made when none exists.
		/// </summary>
		public void ClearTypeForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ComputerType currentChild = this.GetTypeForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			if (currentChild != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("TypeForVirtualMachine"), virtualMachineId, new Guid[] { currentChild.Id });
		}

		/// <summary>
		/// The parameter named type is a ComputerType, not System.Type; only its Id is used.
		/// </summary>
		public void SetTypeForVirtualMachine(VirtualMachine virtualMachine, ComputerType type, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetTypeForVirtualMachineById(virtualMachine.Id, type.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears and then forms, so the new type replaces the old one in two remote steps.
		/// </summary>
		public void SetTypeForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			this.ClearTypeForVirtualMachineById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("TypeForVirtualMachine"), parentId, new Guid[] { childId });
		}

		public VirtualMachine[] GetHostsVirtualMachinesForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetHostsVirtualMachinesForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Parent and child are both VirtualMachine, so this reads VMs linked under the hosts key
		/// to the given VM.
		/// </summary>
		public VirtualMachine[] GetHostsVirtualMachinesForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both Type.GetType calls name the same class, and the cast is to VirtualMachine[].
			return (VirtualMachine[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "HostsVirtualMachinesForVirtualMachine", Type.GetType("LorveTra.VirtualMachine"), Type.GetType("LorveTra.VirtualMachine"), nsName, token, useHttps);
		}

		public void ClearHostsVirtualMachinesForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearHostsVirtualMachinesForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks every VM returned by the read in one call; null or empty results make no call.
		/// </summary>
		public void ClearHostsVirtualMachinesForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			VirtualMachine[] currentChildren = this.GetHostsVirtualMachinesForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			if (currentChildren != null && currentChildren.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("HostsVirtualMachinesForVirtualMachine"), virtualMachineId, ServiceHelper.BuildGuidsFromResources(currentChildren));
			}
		}

		/// <summary>
		/// Converts the given VMs to Ids through BuildGuidsFromResources before delegating.
		/// </summary>
		public void RemoveHostsVirtualMachinesForVirtualMachine(VirtualMachine[] hostsVirtualMachines, VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveHostsVirtualMachinesForVirtualMachineById(ServiceHelper.BuildGuidsFromResources(hostsVirtualMachines), virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Only the listed Ids are unlinked, and nothing is sent for a null or empty list.
		/// </summary>
		public void RemoveHostsVirtualMachinesForVirtualMachineById(Guid[] hostsVirtualMachinesIds, Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			if (hostsVirtualMachinesIds != null && hostsVirtualMachinesIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("HostsVirtualMachinesForVirtualMachine"), virtualMachineId, hostsVirtualMachinesIds);
			}

		}

		public void SetHostsVirtualMachinesForVirtualMachine(VirtualMachine virtualMachine, VirtualMachine hostsVirtualMachines, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetHostsVirtualMachinesForVirtualMachineById(virtualMachine.Id, hostsVirtualMachines.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears all linked VMs, then links the single childId. Nothing here stops childId from
		/// equaling parentId, which would link a VM to itself.
		/// </summary>
		public void SetHostsVirtualMachinesForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// The clear covers the whole set, so after Set exactly one hosted VM remains linked.
			this.ClearHostsVirtualMachinesForVirtualMachineById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("HostsVirtualMachinesForVirtualMachine"), parentId, new Guid[] { childId });
		}

		public PhysicalBay GetBayComputerForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetBayComputerForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Single-valued read of the physical bay under the bay key; the child type is PhysicalBay.
		/// </summary>
		public PhysicalBay GetBayComputerForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			PhysicalBay[] physicalbayCollection = (PhysicalBay[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "BayComputerForVirtualMachine", Type.GetType("LorveTra.VirtualMachine"), Type.GetType("LorveTra.PhysicalBay"), nsName, token, useHttps);
			// No bay gives null, and later bays in the array are ignored.
			if (physicalbayCollection.Length > 0)
			{
				return physicalbayCollection[0];
			}
			return null;
		}

		/// <summary>
		/// Passes the VM's Id to the ById Clear for the bay link; a null virtualMachine throws
		/// before any service call.
		/// </summary>
		public void ClearBayComputerForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearBayComputerForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}
	}
}
