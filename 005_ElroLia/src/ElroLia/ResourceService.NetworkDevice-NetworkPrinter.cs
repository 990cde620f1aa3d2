using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Framework;

namespace ElroLia
{
	/// <summary>
	/// Wrapper class for calling the resource service. This class should contain
	/// not only wrapper methods for calling the ResourceService, but methods for
	/// accessing each attribute of each resource.
	/// </summary>
	public partial class ResourceService
	{

		/// <summary>
		/// The set{0}ById method forms an association between the resource with the 
		/// supplied id, and the id of the department resource.
		/// </summary>
		public void SetDepartmentForNetworkDeviceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The service is fetched here before the clear, which fetches its own, so each set
			// uses separate service handles for the clear and the form steps.
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDepartmentForNetworkDeviceById(parentId, nsName, token, useHttps);
			// The clear step runs before the new link is formed, so the device ends with at most
			// this one department. These are two separate service calls; if FormAssociation
			// throws, the old link is already gone and the device is left with none.
			service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForNetworkDevice"), parentId, new global::System.Guid[] { childId});
		}

		/// <summary>
		/// The get{0} method returns a location resource with an association
		/// to the supplied resource.
		/// </summary>
		public Location GetLocationForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Dereferences networkDevice, so a null device throws before any service call.
			return GetLocationForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The get{0}ById method returns a location resource with an association
		/// to the resource with the supplied id.
		/// </summary>
		public Location GetLocationForNetworkDeviceById(global::System.Guid networkDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The type names are looked up by string, so they must match the namespace and class
			// names exactly. Type.GetType returns null for a name it cannot find. The association
			// key must match the name EnumHelper knows.
			Location[] locations = (Location[])ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "LocationForNetworkDevice",  global::System.Type.GetType("ElroLia.NetworkDevice"), global::System.Type.GetType("ElroLia.Location"), nsName, token, useHttps);

			// Only the first associated location is returned. If the server holds several, the
			// rest are hidden here but are still broken by the clear method, which breaks only
			// this first one.
			if (locations.Length> 0)
			return locations[0];

			else return null;
		}

		/// <summary>
		/// The clear{0} method breaks any association that exists between the
		/// supplied resource and a location resource.
		/// </summary>
		public void ClearLocationForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearLocationForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);	
		}

		/// <summary>
		/// The clear{0}ById method breaks any association that exists between the
		/// resource with the supplied id and a location resource.
		/// </summary>
		public void ClearLocationForNetworkDeviceById(global::System.Guid networkDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The service is fetched before the lookup, and the getter does its own lookup as
			// well, so a clear makes at least two round trips.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			Location location = GetLocationForNetworkDeviceById(networkDeviceId, nsName, token, useHttps);
			if (location != null)
			{
				// Only the single location found by the getter is unlinked. When none is found, no
				// service call is made.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForNetworkDevice"), networkDeviceId, new Guid[] { location.Id });
			}
		}

		/// <summary>
		/// The set{0} method forms an association between the supplied resource and a
		/// location resource. 
		/// </summary>
		public void SetLocationForNetworkDevice(NetworkDevice networkDevice, Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both the device and the location are dereferenced for their ids; either being null
			// throws before anything is cleared.
			SetLocationForNetworkDeviceById(networkDevice.Id, location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The set{0}ById method forms an association between the resource with the 
		/// supplied id and a location resource.
		/// </summary>
		public void SetLocationForNetworkDeviceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearLocationForNetworkDeviceById(parentId, nsName, token, useHttps);
			// Clearing before forming keeps the device linked to one location only. If the form
			// call fails after the clear succeeded, the device is left with no location.
			service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForNetworkDevice"), parentId, new global::System.Guid[] { childId});
		}

		/// <summary>
		/// The get{0} method returns a depreciation schedule resource with an association
		/// to the supplied resource.
		/// </summary>
		public DepreciationSchedule GetTaxDepreciationForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetTaxDepreciationForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The get{0}ById method returns a depreciation schedule resource with an association
		/// to the resource with the supplied id.
		/// </summary>
		public DepreciationSchedule GetTaxDepreciationForNetworkDeviceById(global::System.Guid networkDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] taxSchedules = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "TaxDepreciationForNetworkDevice",  global::System.Type.GetType("ElroLia.NetworkDevice"), global::System.Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps);

			// Only the first schedule is returned; an empty array gives null instead of an
			// exception.
			if (taxSchedules.Length> 0)
			return taxSchedules[0];

			else return null;
		}

		/// <summary>
		/// The clear{0} method breaks any association that exists between the
		/// supplied resource and a depreciation schedule resource.
		/// </summary>
		public void ClearTaxDepreciationForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearTaxDepreciationForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);	
		}

		/// <summary>
		/// The clear{0}ById method breaks any association that exists between the
		/// resource with the supplied id and a depreciation schedule resource.
		/// </summary>
		public void ClearTaxDepreciationForNetworkDeviceById(global::System.Guid networkDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule taxSchedule = GetTaxDepreciationForNetworkDeviceById(networkDeviceId, nsName, token, useHttps);
			if (taxSchedule != null)
			{
				// Nothing is sent when no schedule is linked, so clearing an unlinked device is a
				// no-op.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForNetworkDevice"), networkDeviceId, new Guid[] { taxSchedule.Id });
			}
		}

		/// <summary>
		/// The set{0} method forms an association between the supplied resource and a
		/// depreciation schedule resource. 
		/// </summary>
		public void SetTaxDepreciationForNetworkDevice(NetworkDevice networkDevice, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// A null device or schedule throws here, before the existing link is touched.
			SetTaxDepreciationForNetworkDeviceById(networkDevice.Id, taxDepreciation.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The set{0}ById method forms an association between the resource with the 
		/// supplied id and a depreciation schedule resource.
		/// </summary>
		public void SetTaxDepreciationForNetworkDeviceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearTaxDepreciationForNetworkDeviceById(parentId, nsName, token, useHttps);
			// The old schedule is unlinked before the new one is linked, so
			// GetTaxDepreciationForNetworkDeviceById, which reads only the first entry, sees the
			// new one.
			service.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForNetworkDevice"), parentId, new global::System.Guid[] { childId});
		}

		/// <summary>
		/// The get{0} method returns an array of cost center resources with an association
		/// to the supplied resource.
		/// </summary>
		public CostCenter[] GetCostCenterForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetCostCenterForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The get{0}ById method returns an array of cost center resources with an association
		/// to the resource with the supplied id.
		/// </summary>
		public CostCenter[] GetCostCenterForNetworkDeviceById(global::System.Guid networkDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Unlike the single-valued getters, this returns the whole array as the helper gives
			// it, with no first-only narrowing.
			return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "CostCenterForNetworkDevice",  global::System.Type.GetType("ElroLia.NetworkDevice"), global::System.Type.GetType("ElroLia.CostCenter"), nsName, token, useHttps);
		}

		/// <summary>
		/// The clear{0} method breaks any association that exists between the
		/// supplied resource and cost center resources.
		/// </summary>
		public void ClearCostCenterForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearCostCenterForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);	
		}
		
		/// <summary>
		/// The clear{0}ById method breaks any association that exists between the
		/// resource with the supplied id and cost center resources.
		/// </summary>
		public void ClearCostCenterForNetworkDeviceById(global::System.Guid networkDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			CostCenter[] costcenters = GetCostCenterForNetworkDeviceById(networkDeviceId, nsName, token, useHttps);
			if ((costcenters != null) && (costcenters.Length > 0))
			{
				// All linked cost centers are unlinked in one call. A null or empty result skips
				// the call.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkDevice"), networkDeviceId, ServiceHelper.BuildGuidsFromResources(costcenters));
			}
		}

		/// <summary>
		/// The remove{0} method breaks the association between the supplied resource
		/// and the array of cost center resources.
		/// </summary>
		public void RemoveCostCenterForNetworkDevice(CostCenter[] costCenter, NetworkDevice networkDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The resources are turned into ids first; the ById overload then skips the call when
			// the list is empty.
			RemoveCostCenterForNetworkDeviceById(ServiceHelper.BuildGuidsFromResources(costCenter), networkDevice.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The remove{0}ById method breaks the association between the supplied resource
		/// and the array of cost center resources.
		/// </summary>
		public void RemoveCostCenterForNetworkDeviceById(global::System.Guid[] costCenterIds, global::System.Guid networkDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list makes this a no-op rather than a service call with nothing
			// to break.
			if ((costCenterIds != null) && (costCenterIds.Length > 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkDevice"), networkDeviceId, costCenterIds);
			}
		}

		/// <summary>
		/// The set{0} method forms an association between the supplied resource and a
		/// cost center resource. 
		/// </summary>
		public void SetCostCenterForNetworkDevice(NetworkDevice networkDevice, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Replaces all cost centers on the device with this one; see
			// SetCostCenterForNetworkDeviceById.
			SetCostCenterForNetworkDeviceById(networkDevice.Id, costCenter.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The set{0}ById method forms an association between the resource with the 
		/// supplied id and a cost center resource.
		/// </summary>
		public void SetCostCenterForNetworkDeviceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearCostCenterForNetworkDeviceById(parentId, nsName, token, useHttps);
			// Clearing first removes every cost center linked to the device, not only one, so
			// after this call the device has exactly the one cost center passed in. Use
			// RemoveCostCenterForNetworkDeviceById to drop specific ones while keeping the rest.
			service.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkDevice"), parentId, new global::System.Guid[] { childId});
		}

		/// <summary>
		/// The get{0} method returns a catalog item resource with an association
		/// to the supplied resource.
		/// </summary>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetAssociatedCatalogItemForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The get{0}ById method returns a catalog item resource with an association
		/// to the resource with the supplied id.
		/// </summary>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForNetworkDeviceById(global::System.Guid networkDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			FixedAssetCatalogItem[] associatedCatalogItems = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "AssociatedCatalogItemForNetworkDevice",  global::System.Type.GetType("ElroLia.NetworkDevice"), global::System.Type.GetType("ElroLia.FixedAssetCatalogItem"), nsName, token, useHttps);

			// Only the first catalog item is returned, or null when there are none.
			if (associatedCatalogItems.Length> 0)
			return associatedCatalogItems[0];

			else return null;
		}

		/// <summary>
		/// The clear{0} method breaks any association that exists between the
		/// supplied resource and a catalog item resource.
		/// </summary>
		public void ClearAssociatedCatalogItemForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearAssociatedCatalogItemForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);	
		}

		/// <summary>
		/// The clear{0}ById method breaks any association that exists between the
		/// resource with the supplied id and a catalog item resource.
		/// </summary>
		public void ClearAssociatedCatalogItemForNetworkDeviceById(global::System.Guid networkDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			FixedAssetCatalogItem associatedCatalogItem = GetAssociatedCatalogItemForNetworkDeviceById(networkDeviceId, nsName, token, useHttps);
			if (associatedCatalogItem != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForNetworkDevice"), networkDeviceId, new Guid[] { associatedCatalogItem.Id });
			}
		}

		/// <summary>
		/// The set{0} method forms an association between the supplied resource and a
		/// catalog item resource. 
		/// </summary>
		public void SetAssociatedCatalogItemForNetworkDevice(NetworkDevice networkDevice, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetAssociatedCatalogItemForNetworkDeviceById(networkDevice.Id, associatedCatalogItem.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The set{0}ById method forms an association between the resource with the 
		/// supplied id and a catalog item resource.
		/// </summary>
		public void SetAssociatedCatalogItemForNetworkDeviceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearAssociatedCatalogItemForNetworkDeviceById(parentId, nsName, token, useHttps);
			// Clear, then form: this keeps a single catalog item, which is all the getter ever
			// returns.
			service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForNetworkDevice"), parentId, new global::System.Guid[] { childId});
		}

		/// <summary>
		/// The get{0} method returns a status resource with an association
		/// to the supplied resource.
		/// </summary>
		public FixedAssetStatusResourceType GetStatusForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetStatusForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The get{0}ById method returns a status resource with an association
		/// to the resource with the supplied id.
		/// </summary>
		public FixedAssetStatusResourceType GetStatusForNetworkDeviceById(global::System.Guid networkDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			FixedAssetStatusResourceType[] fixedAssetStatusResourceTypes = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "StatusForNetworkDevice",  global::System.Type.GetType("ElroLia.NetworkDevice"), global::System.Type.GetType("ElroLia.FixedAssetStatusResourceType"), nsName, token, useHttps);

			// Only the first status is returned, or null when there are none.
			if (fixedAssetStatusResourceTypes.Length> 0)
			return fixedAssetStatusResourceTypes[0];

			else return null;
		}

		/// <summary>
		/// The clear{0} method breaks any association that exists between the
		/// supplied resource and a status resource.
		/// </summary>
		public void ClearStatusForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearStatusForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);	
		}

		/// <summary>
		/// The clear{0}ById method breaks any association that exists between the
		/// resource with the supplied id and a status resource.
		/// </summary>
		public void ClearStatusForNetworkDeviceById(global::System.Guid networkDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			FixedAssetStatusResourceType fixedAssetStatusResourceType = GetStatusForNetworkDeviceById(networkDeviceId, nsName, token, useHttps);
			if (fixedAssetStatusResourceType != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForNetworkDevice"), networkDeviceId, new Guid[] { fixedAssetStatusResourceType.Id });
			}
		}

		/// <summary>
		/// The set{0} method forms an association between the supplied resource and a
		/// status resource. 
		/// </summary>
		public void SetStatusForNetworkDevice(NetworkDevice networkDevice, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetStatusForNetworkDeviceById(networkDevice.Id, status.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The set{0}ById method forms an association between the resource with the 
		/// supplied id and a status resource.
		/// </summary>
		public void SetStatusForNetworkDeviceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearStatusForNetworkDeviceById(parentId, nsName, token, useHttps);
			// Clearing first keeps one status per device; without it the getter could return the
			// old status, because it takes whichever entry comes first.
			service.FormAssociation(EnumHelper.GetGuidForEnum("StatusForNetworkDevice"), parentId, new global::System.Guid[] { childId});
		}

		/// <summary>
		/// The get{0} method returns an inventory rule resource with an association
		/// to the supplied resource.
		/// </summary>
		public InventoryRule GetIsInstalledForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The get{0}ById method returns an inventory rule resource with an association
		/// to the resource with the supplied id.
		/// </summary>
		public InventoryRule GetIsInstalledForNetworkDeviceById(global::System.Guid networkDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] softwareResourceRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "IsInstalledForNetworkDevice",  global::System.Type.GetType("ElroLia.NetworkDevice"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);

			// Only the first IsInstalled rule is returned, or null when there are none.
			if (softwareResourceRules.Length> 0)
			return softwareResourceRules[0];

			else return null;
		}

		/// <summary>
		/// The clear{0} method breaks any association that exists between the
		/// supplied resource and an inventory rule resource.
		/// </summary>
		public void ClearIsInstalledForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);	
		}

		/// <summary>
		/// The clear{0}ById method breaks any association that exists between the
		/// resource with the supplied id and an inventory rule resource.
		/// </summary>
		public void ClearIsInstalledForNetworkDeviceById(global::System.Guid networkDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule softwareResourceRule = GetIsInstalledForNetworkDeviceById(networkDeviceId, nsName, token, useHttps);
			if (softwareResourceRule != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNetworkDevice"), networkDeviceId, new Guid[] { softwareResourceRule.Id });
			}
		}

		/// <summary>
		/// The set{0} method forms an association between the supplied resource and an
		/// inventory rule resource. 
		/// </summary>
		public void SetIsInstalledForNetworkDevice(NetworkDevice networkDevice, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForNetworkDeviceById(networkDevice.Id, isInstalled.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The set{0}ById method forms an association between the resource with the 
		/// supplied id and an inventory rule resource.
		/// </summary>
		public void SetIsInstalledForNetworkDeviceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsInstalledForNetworkDeviceById(parentId, nsName, token, useHttps);
			// The IsInstalled and IsApplicable links both point at inventory rules but use
			// different association keys, so setting one never clears the other.
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNetworkDevice"), parentId, new global::System.Guid[] { childId});
		}

		/// <summary>
		/// The get{0} method returns an inventory rule resource with an association
		/// to the supplied resource.
		/// </summary>
		public InventoryRule GetIsApplicableForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The get{0}ById method returns an inventory rule resource with an association
		/// to the resource with the supplied id.
		/// </summary>
		public InventoryRule GetIsApplicableForNetworkDeviceById(global::System.Guid networkDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] softwareResourceRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "IsApplicableForNetworkDevice",  global::System.Type.GetType("ElroLia.NetworkDevice"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);

			// Only the first IsApplicable rule is returned, or null when there are none.
			if (softwareResourceRules.Length> 0)
			return softwareResourceRules[0];

			else return null;
		}

		/// <summary>
		/// The clear{0} method breaks any association that exists between the
		/// supplied resource and an inventory rule resource.
		/// </summary>
		public void ClearIsApplicableForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);	
		}

		/// <summary>
		/// The clear{0}ById method breaks any association that exists between the
		/// resource with the supplied id and an inventory rule resource.
		/// </summary>
		public void ClearIsApplicableForNetworkDeviceById(global::System.Guid networkDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule softwareResourceRule = GetIsApplicableForNetworkDeviceById(networkDeviceId, nsName, token, useHttps);
			if (softwareResourceRule != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNetworkDevice"), networkDeviceId, new Guid[] { softwareResourceRule.Id });
			}
		}

		/// <summary>
		/// The set{0} method forms an association between the supplied resource and an
		/// inventory rule resource. 
		/// </summary>
		public void SetIsApplicableForNetworkDevice(NetworkDevice networkDevice, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForNetworkDeviceById(networkDevice.Id, isApplicable.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The set{0}ById method forms an association between the resource with the 
		/// supplied id and an inventory rule resource.
		/// </summary>
		public void SetIsApplicableForNetworkDeviceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsApplicableForNetworkDeviceById(parentId, nsName, token, useHttps);
			// Clear, then form, under the IsApplicable key only; an IsInstalled link to the same
			// rule is untouched.
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNetworkDevice"), parentId, new global::System.Guid[] { childId});
		}

		/// <summary>
		/// The get{0} method returns an array of inventory rule resources with an 
		/// association to the supplied resource.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackageRuleForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The get{0}ById method returns an array of inventory rule resources with an 
		/// association to the resource with the supplied id.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForNetworkDeviceById(global::System.Guid networkDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns the full array of default package rules, not just the first.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkDeviceId, "DefaultPackageRuleForNetworkDevice",  global::System.Type.GetType("ElroLia.NetworkDevice"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
		}

		/// <summary>
		/// The clear{0} method breaks any association that exists between the
		/// supplied resource and inventory rule resources.
		/// </summary>
		public void ClearDefaultPackageRuleForNetworkDevice(NetworkDevice networkDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackageRuleForNetworkDeviceById(networkDevice.Id, nsName, token, useHttps);	
		}
		
		/// <summary>
		/// The clear{0}ById method breaks any association that exists between the
		/// resource with the supplied id and inventory rule resources.
		/// </summary>
		public void ClearDefaultPackageRuleForNetworkDeviceById(global::System.Guid networkDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] softwareResourceRules = GetDefaultPackageRuleForNetworkDeviceById(networkDeviceId, nsName, token, useHttps);
			if ((softwareResourceRules != null) && (softwareResourceRules.Length > 0))
			{
				// All default package rules are unlinked in one call; the call is skipped when
				// none are linked.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNetworkDevice"), networkDeviceId, ServiceHelper.BuildGuidsFromResources(softwareResourceRules));
			}
		}

		/// <summary>
		/// The remove{0} method breaks the association between the supplied resource
		/// and the array of inventory rule resources.
		/// </summary>
		public void RemoveDefaultPackageRuleForNetworkDevice(InventoryRule[] defaultPackageRule, NetworkDevice networkDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The rules are turned into ids and passed on; an empty list results in no service
			// call.
			RemoveDefaultPackageRuleForNetworkDeviceById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), networkDevice.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The remove{0}ById method breaks the association between the supplied resource
		/// and the array of inventory rule resources.
		/// </summary>
		public void RemoveDefaultPackageRuleForNetworkDeviceById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid networkDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list skips the call. Ids not currently linked are passed to the
			// service as they are.
			if ((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNetworkDevice"), networkDeviceId, defaultPackageRuleIds);
			}
		}

		/// <summary>
		/// The set{0} method forms an association between the supplied resource and an
		/// inventory rule resource. 
		/// </summary>
		public void SetDefaultPackageRuleForNetworkDevice(NetworkDevice networkDevice, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackageRuleForNetworkDeviceById(networkDevice.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The set{0}ById method forms an association between the resource with the 
		/// supplied id and an inventory rule resource.
		/// </summary>
		public void SetDefaultPackageRuleForNetworkDeviceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackageRuleForNetworkDeviceById(parentId, nsName, token, useHttps);
			// As with cost centers, the clear step drops all existing default package rules, so
			// setting one replaces the whole list with that single rule.
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNetworkDevice"), parentId, new global::System.Guid[] { childId});
		}

		/// <summary>
		/// The GetByIds method returns an array of the networkprinter resources with the supplied ids.
		/// </summary>
		public NetworkPrinter[] GetNetworkPrinterByIds(global::System.Guid[] ids, NetworkPrinterDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The fetchDataWith list picks which data classes are filled in on each returned
			// printer. The type name string must stay in step with the NetworkPrinter class.
			return (NetworkPrinter[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.NetworkPrinter"), nsName, token, useHttps);
		}

		/// <summary>
		/// The GetAll() method will return an array of networkprinter resources in the ResourceManager.
		/// </summary>
		public NetworkPrinter[] GetAllNetworkPrinters(NetworkPrinterDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns every network printer the server holds, so the result size grows with the
			// whole inventory.
			return (NetworkPrinter[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.NetworkPrinter"), fetchDataWith, nsName, token,  useHttps);
		}
	}
}
