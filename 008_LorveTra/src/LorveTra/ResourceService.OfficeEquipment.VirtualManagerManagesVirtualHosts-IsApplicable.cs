using System;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	public partial class ResourceService
	{
		/// <summary>
		/// Clears virtual manager manages virtual hosts for office equipment by id
		/// </summary>
		/// <param name="officeEquipmentId">the id the office equipment</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void ClearVirtualManagerManagesVirtualHostsForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// The current links are read back first because BreakAssociation needs the child ids;
			// a null or empty result means nothing is linked and no break call is made.
			Computer[] virtualManagerManagesVirtualHosts = GetVirtualManagerManagesVirtualHostsForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);

			// The null and length checks keep BreakAssociation from being called with no children.
			if(virtualManagerManagesVirtualHosts != null && virtualManagerManagesVirtualHosts.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForOfficeEquipment"), officeEquipmentId, ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts));
			}
		}

		/// <summary>
		/// Removes the specified virtual manager manages virtual hosts for office equipment
		/// </summary>
		/// <param name="virtualManagerManagesVirtualHosts">the computer to remove</param>
		/// <param name="officeEquipment">the OfficeEquipment to remove it from</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void RemoveVirtualManagerManagesVirtualHostsForOfficeEquipment(Computer[] virtualManagerManagesVirtualHosts, OfficeEquipment officeEquipment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// A null officeEquipment throws here before any service call; the computers are
			// reduced to their ids so both overloads end in the same break call.
			RemoveVirtualManagerManagesVirtualHostsForOfficeEquipmentById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes the specified virtual manager manages virtual hosts for office equipment by id
		/// </summary>
		/// <param name="virtualManagerManagesVirtualHostsIds">the id of the computer to remove</param>
		/// <param name="officeEquipmentId">the id of the OfficeEquipment to remove it from</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void RemoveVirtualManagerManagesVirtualHostsForOfficeEquipmentById(global::System.Guid[] virtualManagerManagesVirtualHostsIds, global::System.Guid officeEquipmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty id list is a no-op, so callers may pass the result of an empty
			// lookup straight through.
			if(virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForOfficeEquipment"), officeEquipmentId, virtualManagerManagesVirtualHostsIds);
			}
		}

		/// <summary>
		/// Set the virtual manager manages virtual hosts for office equipment
		/// </summary>
		/// <param name="officeEquipment">Office equipment to set virtual manager manages virtual host for</param>
		/// <param name="virtualManagerManagesVirtualHosts">Computer to be used as virtual manager manages virtual host</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void SetVirtualManagerManagesVirtualHostsForOfficeEquipment(OfficeEquipment officeEquipment, Computer virtualManagerManagesVirtualHosts, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Both arguments are dereferenced for their Id, so neither may be null.
			SetVirtualManagerManagesVirtualHostsForOfficeEquipmentById(officeEquipment.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Set the virtual manager manages virtual hosts for office equipment by specifying ids
		/// </summary>
		/// <param name="parentId">the id of the OfficeEquipment</param>
		/// <param name="childId">the id of the child Computer</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void SetVirtualManagerManagesVirtualHostsForOfficeEquipmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Any existing virtual hosts are unlinked first, so after this call the parent holds
			// only childId, even though the relationship can hold several computers. The clear and
			// the form are two separate service calls; if FormAssociation fails, the old links are
			// already gone.
			ClearVirtualManagerManagesVirtualHostsForOfficeEquipmentById(parentId, nsName, token, useHttps);
			// The child id goes in as a one-element array because FormAssociation takes a list of
			// children; the relationship is named by the Guid that EnumHelper maps from the
			// relationship name string.
			rms.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForOfficeEquipment"), parentId, new global::System.Guid[]{childId});
		}

		/// <summary>
		/// Invokes GetAssociatedResourcesForParent on the future relationship TaxDepreciationForOfficeEquipment. Returns any items from the DepreciationSchedule class and type that are related to this office equipment. Maximum cardinality of this relationship is 1:1. If more than one child is related, Resource Model Service may return an error.
		/// </summary>
		/// <param name="officeEquipment">Office equipment to get tax depreciation for</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		/// <returns>DepreciationSchedule for the instance of this class</returns>
		public LorveTra.DepreciationSchedule GetTaxDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetTaxDepreciationForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Invokes GetAssociatedResourcesForParent on the future relationship TaxDepreciationForOfficeEquipment. Returns any items from the DepreciationSchedule class and type that are related to this office equipment. Maximum cardinality of this relationship is 1:1. If more than one child is related, Resource Model Service may return an error.
		/// </summary>
		/// <param name="officeEquipmentId">the id the office equipment</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		/// <returns>DepreciationSchedule for the instance of this class with the given id</returns>
		public LorveTra.DepreciationSchedule GetTaxDepreciationForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Type.GetType with a namespace-qualified name and no assembly name only finds types
			// in the calling assembly or mscorlib, so the LorveTra types must live in this
			// assembly. The cast assumes the helper returns an array of exactly the child type.
			LorveTra.DepreciationSchedule[] results = (LorveTra.DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "TaxDepreciationForOfficeEquipment", Type.GetType("LorveTra.OfficeEquipment"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
			// For a 1:1 relationship only the first element is used; any further children the
			// service returns are ignored here.
			if (results.Length > 0)
			{
				return results[0];
			}

			// Null means no depreciation schedule is linked, which the clear method relies on to
			// skip the break call.
			return null;
		}

		/// <summary>
		/// Clears the associated tax depreciation for office equipment
		/// </summary>
		/// <param name="officeEquipment">Office equipment to clear tax depreciation for</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void ClearTaxDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearTaxDepreciationForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the associated tax depreciation for office equipment by id
		/// </summary>
		/// <param name="officeEquipmentId">the id of the office equipment</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void ClearTaxDepreciationForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// The lookup goes through the getter, so a clear costs one read and at most one break
			// call.
			LorveTra.DepreciationSchedule taxDepreciation = GetTaxDepreciationForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);

			if(taxDepreciation != null)
			{
				// Only the one child the getter returned is unlinked; if the service holds more
				// than one, the rest stay linked.
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForOfficeEquipment"), officeEquipmentId, new global::System.Guid[]{taxDepreciation.Id});
			}
		}

		/// <summary>
		/// Set the tax depreciation for office equipment
		/// </summary>
		/// <param name="officeEquipment">Office equipment to set tax depreciation for</param>
		/// <param name="taxDepreciation">Depreciation schedule to be used as tax depreciation</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void SetTaxDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, DepreciationSchedule taxDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetTaxDepreciationForOfficeEquipmentById(officeEquipment.Id, taxDepreciation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Set the tax depreciation for office equipment by specifying ids
		/// </summary>
		/// <param name="parentId">the id of the OfficeEquipment</param>
		/// <param name="childId">the id of the child DepreciationSchedule</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void SetTaxDepreciationForOfficeEquipmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first keeps the 1:1 relationship at one child; calling FormAssociation
			// alone would add a second schedule. If the form call fails, the parent is left with
			// none.
			ClearTaxDepreciationForOfficeEquipmentById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForOfficeEquipment"), parentId, new global::System.Guid[]{childId});
		}

		/// <summary>
		/// Invokes GetAssociatedResourcesForParent on the future relationship CostCenterForOfficeEquipment. Returns any items from the CostCenter class and type that are related to this office equipment.
		/// </summary>
		/// <param name="officeEquipment">Office equipment to get cost center for</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		/// <returns>CostCenter for the instance of this class</returns>
		public LorveTra.CostCenter[] GetCostCenterForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetCostCenterForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Invokes GetAssociatedResourcesForParent on the future relationship CostCenterForOfficeEquipment. Returns any items from the CostCenter class and type that are related to this office equipment.
		/// </summary>
		/// <param name="officeEquipmentId">the id the office equipment</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		/// <returns>CostCenters for the instance of this class with the given id</returns>
		public LorveTra.CostCenter[] GetCostCenterForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The array is returned as the helper gives it, with no null or empty handling, so
			// callers check both.
			LorveTra.CostCenter[] results = (LorveTra.CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "CostCenterForOfficeEquipment", Type.GetType("LorveTra.OfficeEquipment"), Type.GetType("LorveTra.CostCenter"), nsName, token, useHttps);
			return results;
		}

		/// <summary>
		/// Clears the associated cost center for office equipment
		/// </summary>
		/// <param name="officeEquipment">Office equipment to clear cost center for</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void ClearCostCenterForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearCostCenterForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the associated cost center for office equipment by id
		/// </summary>
		/// <param name="officeEquipmentId">the id of the office equipment</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void ClearCostCenterForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Every linked cost center is read so that all of them can be broken in one call.
			LorveTra.CostCenter[] costCenter = GetCostCenterForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);

			if(costCenter != null && costCenter.Length > 0)
			{
				// All ids go in one BreakAssociation call, so the service applies the whole list
				// at once.
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForOfficeEquipment"), officeEquipmentId, ServiceHelper.BuildGuidsFromResources(costCenter));
			}
		}

		/// <summary>
		/// Removes the specified cost center for office equipment
		/// </summary>
		/// <param name="costCenter">the cost centers to remove</param>
		/// <param name="officeEquipment">the OfficeEquipment to remove it from</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void RemoveCostCenterForOfficeEquipment(CostCenter[] costCenter, OfficeEquipment officeEquipment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// A null costCenter array is handed to BuildGuidsFromResources unchecked; only the
			// by-id overload guards against null and empty input.
			RemoveCostCenterForOfficeEquipmentById(ServiceHelper.BuildGuidsFromResources(costCenter), officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes the specified cost center for office equipment by id
		/// </summary>
		/// <param name="costCenterIds">the ids of the cost centers to remove</param>
		/// <param name="officeEquipmentId">the id of the OfficeEquipment to remove it from</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void RemoveCostCenterForOfficeEquipmentById(global::System.Guid[] costCenterIds, global::System.Guid officeEquipmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// An empty list is skipped so no break call is sent without children.
			if(costCenterIds != null && costCenterIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForOfficeEquipment"), officeEquipmentId, costCenterIds);
			}
		}

		/// <summary>
		/// Set the cost center for office equipment
		/// </summary>
		/// <param name="officeEquipment">Office equipment to set cost center for</param>
		/// <param name="costCenter">Cost center to be used as cost center</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void SetCostCenterForOfficeEquipment(OfficeEquipment officeEquipment, CostCenter costCenter, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetCostCenterForOfficeEquipmentById(officeEquipment.Id, costCenter.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Set the cost center for office equipment by specifying ids
		/// </summary>
		/// <param name="parentId">the id of the OfficeEquipment</param>
		/// <param name="childId">the id of the child CostCenter</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void SetCostCenterForOfficeEquipmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Set replaces every linked cost center with the single given one; to add one without
			// dropping the others, FormAssociation has to be called directly.
			ClearCostCenterForOfficeEquipmentById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForOfficeEquipment"), parentId, new global::System.Guid[]{childId});
		}

		/// <summary>
		/// Invokes GetAssociatedResourcesForParent on the future relationship AssociatedCatalogItemForOfficeEquipment. Returns any items from the FixedAssetCatalogItem class and type that are related to this office equipment. Maximum cardinality of this relationship is 1:1. If more than one child is related, Resource Model Service may return an error.
		/// </summary>
		/// <param name="officeEquipment">Office equipment to get associated catalog item for</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		/// <returns>FixedAssetCatalogItem for the instance of this class</returns>
		public LorveTra.FixedAssetCatalogItem GetAssociatedCatalogItemForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetAssociatedCatalogItemForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Invokes GetAssociatedResourcesForParent on the future relationship AssociatedCatalogItemForOfficeEquipment. Returns any items from the FixedAssetCatalogItem class and type that are related to this office equipment. Maximum cardinality of this relationship is 1:1. If more than one child is related, Resource Model Service may return an error.
		/// </summary>
		/// <param name="officeEquipmentId">the id the office equipment</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		/// <returns>FixedAssetCatalogItem for the instance of this class with the given id</returns>
		public LorveTra.FixedAssetCatalogItem GetAssociatedCatalogItemForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Same lookup pattern as the depreciation schedule: the first result wins and null
			// means no catalog item is linked.
			LorveTra.FixedAssetCatalogItem[] results = (LorveTra.FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "AssociatedCatalogItemForOfficeEquipment", Type.GetType("LorveTra.OfficeEquipment"), Type.GetType("LorveTra.FixedAssetCatalogItem"), nsName, token, useHttps);
			if (results.Length > 0)
			{
				return results[0];
			}

			return null;
		}

		/// <summary>
		/// Clears the associated catalog item for office equipment
		/// </summary>
		/// <param name="officeEquipment">Office equipment to clear catalog item for</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void ClearAssociatedCatalogItemForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearAssociatedCatalogItemForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the associated catalog item for office equipment by id
		/// </summary>
		/// <param name="officeEquipmentId">the id of the office equipment</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void ClearAssociatedCatalogItemForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// The existing catalog item is fetched only to learn its id for the break call.
			LorveTra.FixedAssetCatalogItem catalogItem = GetAssociatedCatalogItemForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);

			if(catalogItem != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForOfficeEquipment"), officeEquipmentId, new global::System.Guid[]{catalogItem.Id});
			}
		}

		/// <summary>
		/// Set the catalog item for office equipment
		/// </summary>
		/// <param name="officeEquipment">Office equipment to set catalog item for</param>
		/// <param name="associatedCatalogItem">Catalog item to be used as catalog item</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void SetAssociatedCatalogItemForOfficeEquipment(OfficeEquipment officeEquipment, FixedAssetCatalogItem associatedCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetAssociatedCatalogItemForOfficeEquipmentById(officeEquipment.Id, associatedCatalogItem.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Set the catalog item for office equipment by specifying ids
		/// </summary>
		/// <param name="parentId">the id of the OfficeEquipment</param>
		/// <param name="childId">the id of the child FixedAssetCatalogItem</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void SetAssociatedCatalogItemForOfficeEquipmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing before forming keeps one catalog item per office equipment; the two steps
			// are not atomic.
			ClearAssociatedCatalogItemForOfficeEquipmentById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForOfficeEquipment"), parentId, new global::System.Guid[]{childId});
		}

		/// <summary>
		/// Invokes GetAssociatedResourcesForParent on the future relationship StatusForOfficeEquipment. Returns any items from the FixedAssetStatusResourceType class and type that are related to this office equipment. Maximum cardinality of this relationship is 1:1. If more than one child is related, Resource Model Service may return an error.
		/// </summary>
		/// <param name="officeEquipment">Office equipment to get status for</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		/// <returns>FixedAssetStatusResourceType for the instance of this class</returns>
		public LorveTra.FixedAssetStatusResourceType GetStatusForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetStatusForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Invokes GetAssociatedResourcesForParent on the future relationship StatusForOfficeEquipment. Returns any items from the FixedAssetStatusResourceType class and type that are related to this office equipment. Maximum cardinality of this relationship is 1:1. If more than one child is related, Resource Model Service may return an error.
		/// </summary>
		/// <param name="officeEquipmentId">the id the office equipment</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		/// <returns>FixedAssetStatusResourceType for the instance of this class with the given id</returns>
		public LorveTra.FixedAssetStatusResourceType GetStatusForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// First result only; null signals that no status is linked.
			LorveTra.FixedAssetStatusResourceType[] results = (LorveTra.FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "StatusForOfficeEquipment", Type.GetType("LorveTra.OfficeEquipment"), Type.GetType("LorveTra.FixedAssetStatusResourceType"), nsName, token, useHttps);
			if (results.Length > 0)
			{
				return results[0];
			}

			return null;
		}

		/// <summary>
		/// Clears the associated status for office equipment
		/// </summary>
		/// <param name="officeEquipment">Office equipment to clear status for</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void ClearStatusForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearStatusForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the associated status for office equipment by id
		/// </summary>
		/// <param name="officeEquipmentId">the id of the office equipment</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void ClearStatusForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// A missing status makes the clear a no-op rather than an error.
			LorveTra.FixedAssetStatusResourceType status = GetStatusForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);

			if(status != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForOfficeEquipment"), officeEquipmentId, new global::System.Guid[]{status.Id});
			}
		}

		/// <summary>
		/// Set the status for office equipment
		/// </summary>
		/// <param name="officeEquipment">Office equipment to set status for</param>
		/// <param name="status">Status to be used as status</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void SetStatusForOfficeEquipment(OfficeEquipment officeEquipment, FixedAssetStatusResourceType status, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetStatusForOfficeEquipmentById(officeEquipment.Id, status.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Set the status for office equipment by specifying ids
		/// </summary>
		/// <param name="parentId">the id of the OfficeEquipment</param>
		/// <param name="childId">the id of the child FixedAssetStatusResourceType</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void SetStatusForOfficeEquipmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// The old status is broken before the new one is formed, so the equipment briefly has
			// no status and keeps none if the form call fails.
			ClearStatusForOfficeEquipmentById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("StatusForOfficeEquipment"), parentId, new global::System.Guid[]{childId});
		}

		/// <summary>
		/// Invokes GetAssociatedResourcesForParent on the future relationship ServiceDeskChangesAffectingResourceForOfficeEquipment. Returns any items from the ServiceDeskChange class and type that are related to this office equipment.
		/// </summary>
		/// <param name="officeEquipment">Office equipment to get service desk changes affecting resource for</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		/// <returns>ServiceDeskChange for the instance of this class</returns>
		public LorveTra.ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Invokes GetAssociatedResourcesForParent on the future relationship ServiceDeskChangesAffectingResourceForOfficeEquipment. Returns any items from the ServiceDeskChange class and type that are related to this office equipment.
		/// </summary>
		/// <param name="officeEquipmentId">the id the office equipment</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		/// <returns>ServiceDeskChanges for the instance of this class with the given id</returns>
		public LorveTra.ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Multi-valued relationship: the full array is returned unchanged.
			LorveTra.ServiceDeskChange[] results = (LorveTra.ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "ServiceDeskChangesAffectingResourceForOfficeEquipment", Type.GetType("LorveTra.OfficeEquipment"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
			return results;
		}

		/// <summary>
		/// Clears the associated service desk changes affecting resource for office equipment
		/// </summary>
		/// <param name="officeEquipment">Office equipment to clear service desk changes affecting resource for</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void ClearServiceDeskChangesAffectingResourceForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the associated service desk changes affecting resource for office equipment by id
		/// </summary>
		/// <param name="officeEquipmentId">the id of the office equipment</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void ClearServiceDeskChangesAffectingResourceForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// All linked changes are read so the clear can unlink them in one call.
			LorveTra.ServiceDeskChange[] serviceDeskChangesAffectingResource = GetServiceDeskChangesAffectingResourceForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);

			// Both checks guard against a null or empty lookup result before calling the service.
			if(serviceDeskChangesAffectingResource != null && serviceDeskChangesAffectingResource.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForOfficeEquipment"), officeEquipmentId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
			}
		}

		/// <summary>
		/// Removes the specified service desk changes affecting resource for office equipment
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResource">the service desk changes to remove</param>
		/// <param name="officeEquipment">the OfficeEquipment to remove it from</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void RemoveServiceDeskChangesAffectingResourceForOfficeEquipment(ServiceDeskChange[] serviceDeskChangesAffectingResource, OfficeEquipment officeEquipment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The change objects are reduced to ids; an empty array reaches the by-id overload and
			// results in no call.
			RemoveServiceDeskChangesAffectingResourceForOfficeEquipmentById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes the specified service desk changes affecting resource for office equipment by id
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResourceIds">the ids of the service desk changes to remove</param>
		/// <param name="officeEquipmentId">the id of the OfficeEquipment to remove it from</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void RemoveServiceDeskChangesAffectingResourceForOfficeEquipmentById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid officeEquipmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// Null or empty ids mean nothing is removed and no request is sent.
			if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForOfficeEquipment"), officeEquipmentId, serviceDeskChangesAffectingResourceIds);
			}
		}

		/// <summary>
		/// Set the service desk changes affecting resource for office equipment
		/// </summary>
		/// <param name="officeEquipment">Office equipment to set service desk changes affecting resource for</param>
		/// <param name="serviceDeskChangesAffectingResource">Service desk change to be used as service desk changes affecting resource</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void SetServiceDeskChangesAffectingResourceForOfficeEquipment(OfficeEquipment officeEquipment, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForOfficeEquipmentById(officeEquipment.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Set the service desk changes affecting resource for office equipment by specifying ids
		/// </summary>
		/// <param name="parentId">the id of the OfficeEquipment</param>
		/// <param name="childId">the id of the child ServiceDeskChange</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void SetServiceDeskChangesAffectingResourceForOfficeEquipmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Set drops every linked change and leaves only childId, unlike Remove, which drops
			// only the listed ones.
			ClearServiceDeskChangesAffectingResourceForOfficeEquipmentById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForOfficeEquipment"), parentId, new global::System.Guid[]{childId});
		}

		/// <summary>
		/// Invokes GetAssociatedResourcesForParent on the future relationship ServiceDeskProblemsForOfficeEquipment. Returns any items from the ServiceDeskProblem class and type that are related to this office equipment.
		/// </summary>
		/// <param name="officeEquipment">Office equipment to get service desk problems for</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		/// <returns>ServiceDeskProblem for the instance of this class</returns>
		public LorveTra.ServiceDeskProblem[] GetServiceDeskProblemsForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Invokes GetAssociatedResourcesForParent on the future relationship ServiceDeskProblemsForOfficeEquipment. Returns any items from the ServiceDeskProblem class and type that are related to this office equipment.
		/// </summary>
		/// <param name="officeEquipmentId">the id the office equipment</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		/// <returns>ServiceDeskProblems for the instance of this class with the given id</returns>
		public LorveTra.ServiceDeskProblem[] GetServiceDeskProblemsForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Returned as is; callers handle null and empty arrays.
			LorveTra.ServiceDeskProblem[] results = (LorveTra.ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "ServiceDeskProblemsForOfficeEquipment", Type.GetType("LorveTra.OfficeEquipment"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
			return results;
		}

		/// <summary>
		/// Clears the associated service desk problems for office equipment
		/// </summary>
		/// <param name="officeEquipment">Office equipment to clear service desk problems for</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void ClearServiceDeskProblemsForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the associated service desk problems for office equipment by id
		/// </summary>
		/// <param name="officeEquipmentId">the id of the office equipment</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void ClearServiceDeskProblemsForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Every linked problem is fetched so the clear can unlink all of them at once.
			LorveTra.ServiceDeskProblem[] serviceDeskProblems = GetServiceDeskProblemsForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);

			if(serviceDeskProblems != null && serviceDeskProblems.Length > 0)
			{
				// One break call carries all problem ids.
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForOfficeEquipment"), officeEquipmentId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
			}
		}

		/// <summary>
		/// Removes the specified service desk problems for office equipment
		/// </summary>
		/// <param name="serviceDeskProblems">the service desk problems to remove</param>
		/// <param name="officeEquipment">the OfficeEquipment to remove it from</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void RemoveServiceDeskProblemsForOfficeEquipment(ServiceDeskProblem[] serviceDeskProblems, OfficeEquipment officeEquipment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The problems are converted to ids before the shared by-id path runs.
			RemoveServiceDeskProblemsForOfficeEquipmentById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes the specified service desk problems for office equipment by id
		/// </summary>
		/// <param name="serviceDeskProblemsIds">the ids of the service desk problems to remove</param>
		/// <param name="officeEquipmentId">the id of the OfficeEquipment to remove it from</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void RemoveServiceDeskProblemsForOfficeEquipmentById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid officeEquipmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// An empty or null list is skipped so no empty request reaches the service.
			if(serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForOfficeEquipment"), officeEquipmentId, serviceDeskProblemsIds);
			}
		}

		/// <summary>
		/// Set the service desk problems for office equipment
		/// </summary>
		/// <param name="officeEquipment">Office equipment to set service desk problems for</param>
		/// <param name="serviceDeskProblems">Service desk problem to be used as service desk problems</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void SetServiceDeskProblemsForOfficeEquipment(OfficeEquipment officeEquipment, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskProblemsForOfficeEquipmentById(officeEquipment.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Set the service desk problems for office equipment by specifying ids
		/// </summary>
		/// <param name="parentId">the id of the OfficeEquipment</param>
		/// <param name="childId">the id of the child ServiceDeskProblem</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void SetServiceDeskProblemsForOfficeEquipmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// All existing problem links are removed before the single new one is formed.
			ClearServiceDeskProblemsForOfficeEquipmentById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForOfficeEquipment"), parentId, new global::System.Guid[]{childId});
		}

		/// <summary>
		/// Invokes GetAssociatedResourcesForParent on the future relationship IsInstalledForOfficeEquipment. Returns any items from the InventoryRule class and type that are related to this office equipment. Maximum cardinality of this relationship is 1:1. If more than one child is related, Resource Model Service may return an error.
		/// </summary>
		/// <param name="officeEquipment">Office equipment to get is installed for</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		/// <returns>InventoryRule for the instance of this class</returns>
		public LorveTra.InventoryRule GetIsInstalledForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Invokes GetAssociatedResourcesForParent on the future relationship IsInstalledForOfficeEquipment. Returns any items from the InventoryRule class and type that are related to this office equipment. Maximum cardinality of this relationship is 1:1. If more than one child is related, Resource Model Service may return an error.
		/// </summary>
		/// <param name="officeEquipmentId">the id the office equipment</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		/// <returns>InventoryRule for the instance of this class with the given id</returns>
		public LorveTra.InventoryRule GetIsInstalledForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// IsInstalled and IsApplicable both point at InventoryRule but are separate
			// relationships; the name string passed here selects which one is read.
			LorveTra.InventoryRule[] results = (LorveTra.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "IsInstalledForOfficeEquipment", Type.GetType("LorveTra.OfficeEquipment"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (results.Length > 0)
			{
				// Only the first rule is returned for this 1:1 link.
				return results[0];
			}

			return null;
		}

		/// <summary>
		/// Clears the associated is installed for office equipment
		/// </summary>
		/// <param name="officeEquipment">Office equipment to clear is installed for</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void ClearIsInstalledForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the associated is installed for office equipment by id
		/// </summary>
		/// <param name="officeEquipmentId">the id of the office equipment</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void ClearIsInstalledForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Null means no rule is linked and the break is skipped.
			LorveTra.InventoryRule isInstalled = GetIsInstalledForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);

			if(isInstalled != null)
			{
				// Breaks only the IsInstalled link; an IsApplicable link to the same rule is left
				// as it is.
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForOfficeEquipment"), officeEquipmentId, new global::System.Guid[]{isInstalled.Id});
			}
		}

		/// <summary>
		/// Set the is installed for office equipment
		/// </summary>
		/// <param name="officeEquipment">Office equipment to set is installed for</param>
		/// <param name="isInstalled">Inventory rule to be used as is installed</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void SetIsInstalledForOfficeEquipment(OfficeEquipment officeEquipment, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForOfficeEquipmentById(officeEquipment.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Set the is installed for office equipment by specifying ids
		/// </summary>
		/// <param name="parentId">the id of the OfficeEquipment</param>
		/// <param name="childId">the id of the child InventoryRule</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void SetIsInstalledForOfficeEquipmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first keeps a single IsInstalled rule; a failure between the two calls
			// leaves none.
			ClearIsInstalledForOfficeEquipmentById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForOfficeEquipment"), parentId, new global::System.Guid[]{childId});
		}

		/// <summary>
		/// Invokes GetAssociatedResourcesForParent on the future relationship IsApplicableForOfficeEquipment. Returns any items from the InventoryRule class and type that are related to this office equipment. Maximum cardinality of this relationship is 1:1. If more than one child is related, Resource Model Service may return an error.
		/// </summary>
		/// <param name="officeEquipment">Office equipment to get is applicable for</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		/// <returns>InventoryRule for the instance of this class</returns>
		public InventoryRule GetIsApplicableForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Invokes GetAssociatedResourcesForParent on the future relationship IsApplicableForOfficeEquipment. Returns any items from the InventoryRule class and type that are related to this office equipment. Maximum cardinality of this relationship is 1:1. If more than one child is related, Resource Model Service may return an error.
		/// </summary>
		/// <param name="officeEquipmentId">the id the office equipment</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		/// <returns>InventoryRule for the instance of this class with the given id</returns>
		public LorveTra.InventoryRule GetIsApplicableForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Same rule type as IsInstalled, but read through the IsApplicable relationship name,
			// so the two lookups can return different rules.
			LorveTra.InventoryRule[] results = (LorveTra.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "IsApplicableForOfficeEquipment", Type.GetType("LorveTra.OfficeEquipment"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (results.Length > 0)
			{
				return results[0];
			}

			// Null tells the clear method that there is nothing to unlink.
			return null;
		}

		/// <summary>
		/// Clears the associated is applicable for office equipment
		/// </summary>
		/// <param name="officeEquipment">Office equipment to clear is applicable for</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void ClearIsApplicableForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the associated is applicable for office equipment by id
		/// </summary>
		/// <param name="officeEquipmentId">the id of the office equipment</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void ClearIsApplicableForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// The current rule is fetched only for its id.
			InventoryRule isApplicable = GetIsApplicableForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);

			if(isApplicable != null)
			{
				// Only the IsApplicable link is broken; IsInstalled is untouched.
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForOfficeEquipment"), officeEquipmentId, new global::System.Guid[]{isApplicable.Id});
			}
		}

		/// <summary>
		/// Set the is applicable for office equipment
		/// </summary>
		/// <param name="officeEquipment">Office equipment to set is applicable for</param>
		/// <param name="isApplicable">Inventory rule to be used as is applicable</param>
		/// <param name="nsName">the namespace to use</param>
		/// <param name="token">security token for the operation</param>
		/// <param name="useHttps">true to use https</param>
		public void SetIsApplicableForOfficeEquipment(OfficeEquipment officeEquipment, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Both arguments are dereferenced for their Id, so neither may be null.
			SetIsApplicableForOfficeEquipmentById(officeEquipment.Id, isApplicable.Id, nsName, token, useHttps);
		}

	}
}
