/*
 * Reads, replaces and removes the named associations that link one cluster resource to related
 * resources: location, depreciation schedules, computers, cost centers, catalog item, status,
 * service desk records and inventory rules. Every service call goes through the resource model
 * service that ServiceHelper.GetService returns for nsName, token and useHttps. Each association
 * has read, clear and set methods in two forms: one takes resource objects and forwards their Id
 * values, the other works on Guids. Reads go through
 * ServiceHelper.GetAssociatedResourcesForParent, clears read the current children and then break
 * those links, and sets always clear before forming one new link; list-valued associations also
 * have a remove that breaks only given ids.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using Alvovio.Workflow.Core;
using JalteZa.Framework;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	public partial class ResourceService
	{
		/// <summary>
		/// Replaces the cluster's custom depreciation link with childId by calling the clear for
		/// the same association first and then forming one link. The association string passed to
		/// EnumHelper.GetGuidForEnum must match the name the clear and read methods use, or the set
		/// and the clear would act on different associations.
		/// </summary>
		public void SetCustomDepreciationForClusterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;

			// The service is obtained before the clear call, which fetches its own service from
			// the same nsName, token and useHttps; this instance is used only for the final
			// FormAssociation.
			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearCustomDepreciationForClusterById(parentId, nsName, token, useHttps);
			// FormAssociation takes an array of children, and here it always holds just childId.
			// If this call throws, the links already broken by the clear are not restored, so the
			// cluster is left without this association.
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForCluster"), parentId, new Guid[]{childId});
		}
		/// <summary>
		/// Forwards cluster.Id, so a null cluster throws NullReferenceException before any service
		/// is contacted; the same holds for every object overload in this class.
		/// </summary>
		public Location GetLocationForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){

			return GetLocationForClusterById(cluster.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads the single location linked through the LocationForCluster association, returning
		/// null when the cluster has none.
		/// </summary>
		public Location GetLocationForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps){
			Location[] resLocation;

			// A type name without an assembly in Type.GetType is resolved only against the calling
			// assembly and mscorlib. Renaming the LorveTra namespace or moving these classes makes
			// it return null. The result is used without a null check, so a null result from the
			// helper throws here rather than yielding no location.
			resLocation = (Location[])ServiceHelper.GetAssociatedResourcesForParent(clusterId, "LocationForCluster", Type.GetType ("LorveTra.Cluster"), Type.GetType ("LorveTra.Location"), nsName, token, useHttps);
			// Only the first element is returned. If the helper reports several locations, the
			// rest are ignored, and which one comes first depends on the order the helper returns.
			// An empty array gives null.
			if (resLocation.Length > 0){
				return resLocation[0];
			}
			return null;
		}
		public void ClearLocationForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){

			ClearLocationForClusterById(cluster.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads the current location first because BreakAssociation needs the child's id. With no
		/// location linked, no break is issued, so clearing an unlinked cluster costs only the
		/// read.
		/// </summary>
		public void ClearLocationForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;
			Location LocationForCluster;

			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			LocationForCluster = GetLocationForClusterById(clusterId, nsName, token, useHttps);
			// The null check covers the empty case of GetLocationForClusterById, which returns
			// null rather than throwing when nothing is linked.
			if (LocationForCluster != null)
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForCluster"), clusterId, new Guid[]{LocationForCluster.Id});
		}
		public void SetLocationForCluster(Cluster cluster, Location location, string nsName, ProxySecurityToken token, bool useHttps){

			SetLocationForClusterById(cluster.Id, location.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Worked example: for a cluster linked to location L1 and called with L2, this performs a
		/// read that returns L1, a break of L1 and a form of L2. Called again with L2, it breaks L2
		/// and forms it anew rather than skipping the unchanged link.
		/// </summary>
		public void SetLocationForClusterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;

			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// Without this clear, the previous location's link would not be broken by this method;
			// the clear must run before FormAssociation, or the new link itself would be read back
			// and broken.
			ClearLocationForClusterById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForCluster"), parentId, new Guid[]{childId});
		}
		public Computer[] GetVirtualManagerManagesVirtualHostsForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){

			return GetVirtualManagerManagesVirtualHostsForClusterById(cluster.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Multi-valued read: the helper's result is cast to Computer[] and returned as is, with no
		/// first-element selection, so callers receive every linked computer. The cast throws
		/// InvalidCastException if the helper returns an array of another element type.
		/// </summary>
		public Computer[] GetVirtualManagerManagesVirtualHostsForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps){

			return (Computer[])ServiceHelper.GetAssociatedResourcesForParent(clusterId, "VirtualManagerManagesVirtualHostsForCluster", Type.GetType ("LorveTra.Cluster"), Type.GetType ("LorveTra.Computer"), nsName, token, useHttps);
		}
		public void ClearVirtualManagerManagesVirtualHostsForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){

			ClearVirtualManagerManagesVirtualHostsForClusterById(cluster.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks every computer currently linked through
		/// VirtualManagerManagesVirtualHostsForCluster, using a fresh read of the links so callers
		/// need not know which ones exist.
		/// </summary>
		public void ClearVirtualManagerManagesVirtualHostsForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;
			Computer[] VirtualManagerManagesVirtualHostsForCluster;

			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			VirtualManagerManagesVirtualHostsForCluster = GetVirtualManagerManagesVirtualHostsForClusterById(clusterId, nsName, token, useHttps);
			// The null and zero-length checks skip BreakAssociation when nothing is linked.
			// Otherwise all current children are broken in a single call, their ids collected by
			// ServiceHelper.BuildGuidsFromResources.
			if ((VirtualManagerManagesVirtualHostsForCluster != null)  && (VirtualManagerManagesVirtualHostsForCluster.Length > 0)) {
				rmService.BreakAssociation( EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForCluster"), clusterId, ServiceHelper.BuildGuidsFromResources(VirtualManagerManagesVirtualHostsForCluster));
			}
		}
		/// <summary>
		/// Converts the given computers to their ids and breaks only those links, unlike the clear,
		/// which breaks every linked computer.
		/// </summary>
		public void RemoveVirtualManagerManagesVirtualHostsForCluster(Computer[] virtualManagerManagesVirtualHosts, Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){

			RemoveVirtualManagerManagesVirtualHostsForClusterById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), cluster.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// No read is done first, so the ids are passed to BreakAssociation exactly as given,
		/// whether or not each one is currently linked to the cluster.
		/// </summary>
		public void RemoveVirtualManagerManagesVirtualHostsForClusterById(Guid[] virtualManagerManagesVirtualHostsIds, Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;

			// The service is fetched before the guard, so a null or empty id array still obtains a
			// service but makes no BreakAssociation call.
			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			if ((virtualManagerManagesVirtualHostsIds != null)  && (virtualManagerManagesVirtualHostsIds.Length > 0)) {
				rmService.BreakAssociation( EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForCluster"), clusterId, virtualManagerManagesVirtualHostsIds);
			}
		}
		public void SetVirtualManagerManagesVirtualHostsForCluster(Cluster cluster, Computer virtualManagerManagesVirtualHosts, string nsName, ProxySecurityToken token, bool useHttps){

			SetVirtualManagerManagesVirtualHostsForClusterById(cluster.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Although this association can hold several computers, setting it first clears all of
		/// them. For example, a cluster linked to hosts H1 and H2 and set to H3 has H1 and H2
		/// broken in one call, and then only the H3 link is formed.
		/// </summary>
		public void SetVirtualManagerManagesVirtualHostsForClusterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;

			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing before forming is what turns this list-valued association into a replace
			// rather than an add; removing the call would leave existing hosts linked.
			ClearVirtualManagerManagesVirtualHostsForClusterById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForCluster"), parentId, new Guid[]{childId});
		}
		public DepreciationSchedule GetTaxDepreciationForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){

			return GetTaxDepreciationForClusterById(cluster.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Single-valued read for TaxDepreciationForCluster: the first schedule the helper returns,
		/// or null when the array is empty.
		/// </summary>
		public DepreciationSchedule GetTaxDepreciationForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps){
			DepreciationSchedule[] resTaxDepreciation;

			resTaxDepreciation = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(clusterId, "TaxDepreciationForCluster", Type.GetType ("LorveTra.Cluster"), Type.GetType ("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
			// A null array from the helper throws on Length here; only an empty array is treated
			// as no tax schedule.
			if (resTaxDepreciation.Length > 0){
				return resTaxDepreciation[0];
			}
			return null;
		}
		public void ClearTaxDepreciationForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){

			ClearTaxDepreciationForClusterById(cluster.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks the current tax schedule, if any, with a one-element id array. The read inside
		/// doubles as the existence check, so no break is sent for an unlinked cluster.
		/// </summary>
		public void ClearTaxDepreciationForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;
			DepreciationSchedule TaxDepreciationForCluster;

			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			TaxDepreciationForCluster = GetTaxDepreciationForClusterById(clusterId, nsName, token, useHttps);
			if (TaxDepreciationForCluster != null)
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForCluster"), clusterId, new Guid[]{TaxDepreciationForCluster.Id});
		}
		public void SetTaxDepreciationForCluster(Cluster cluster, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps){

			SetTaxDepreciationForClusterById(cluster.Id, taxDepreciation.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Same clear-then-form order as the other sets: the existing tax schedule, if any, is
		/// unlinked before childId is linked, which keeps this association at one schedule as far
		/// as this method is concerned.
		/// </summary>
		public void SetTaxDepreciationForClusterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;

			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearTaxDepreciationForClusterById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForCluster"), parentId, new Guid[]{childId});
		}
		public CostCenter[] GetCostCenterForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){

			return GetCostCenterForClusterById(cluster.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns all cost centers linked to the cluster, cast to CostCenter[]; unlike the
		/// single-valued reads, no element is picked out.
		/// </summary>
		public CostCenter[] GetCostCenterForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps){

			return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(clusterId, "CostCenterForCluster", Type.GetType ("LorveTra.Cluster"), Type.GetType ("LorveTra.CostCenter"), nsName, token, useHttps);
		}
		public void ClearCostCenterForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){

			ClearCostCenterForClusterById(cluster.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks every linked cost center at once. Callers that want to drop only some should use
		/// RemoveCostCenterForClusterById instead.
		/// </summary>
		public void ClearCostCenterForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;
			CostCenter[] CostCenterForCluster;

			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			CostCenterForCluster = GetCostCenterForClusterById(clusterId, nsName, token, useHttps);
			if ((CostCenterForCluster != null)  && (CostCenterForCluster.Length > 0)) {
				rmService.BreakAssociation( EnumHelper.GetGuidForEnum("CostCenterForCluster"), clusterId, ServiceHelper.BuildGuidsFromResources(CostCenterForCluster));
			}
		}
		public void RemoveCostCenterForCluster(CostCenter[] costCenter, Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){

			RemoveCostCenterForClusterById(ServiceHelper.BuildGuidsFromResources(costCenter), cluster.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks exactly the given cost center ids. A null or empty array does nothing apart from
		/// obtaining the service.
		/// </summary>
		public void RemoveCostCenterForClusterById(Guid[] costCenterIds, Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;

			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			if ((costCenterIds != null)  && (costCenterIds.Length > 0)) {
				rmService.BreakAssociation( EnumHelper.GetGuidForEnum("CostCenterForCluster"), clusterId, costCenterIds);
			}
		}
		public void SetCostCenterForCluster(Cluster cluster, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps){

			SetCostCenterForClusterById(cluster.Id, costCenter.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Worked example: for a cluster linked to cost centers A and B and set to C, this breaks A
		/// and B in one BreakAssociation and then forms C. Setting A instead would break A and B
		/// and then re-form A.
		/// </summary>
		public void SetCostCenterForClusterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;

			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// The clear runs after this method's own service is obtained but before
			// FormAssociation, so the new child is never among the links the clear breaks.
			ClearCostCenterForClusterById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForCluster"), parentId, new Guid[]{childId});
		}
		public FixedAssetCatalogItem GetAssociatedCatalogItemForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){

			return GetAssociatedCatalogItemForClusterById(cluster.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Single-valued read for AssociatedCatalogItemForCluster: the first catalog item the
		/// helper returns, or null when there is none.
		/// </summary>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps){
			FixedAssetCatalogItem[] resAssociatedCatalogItem;

			resAssociatedCatalogItem = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(clusterId, "AssociatedCatalogItemForCluster", Type.GetType ("LorveTra.Cluster"), Type.GetType ("LorveTra.FixedAssetCatalogItem"), nsName, token, useHttps);
			if (resAssociatedCatalogItem.Length > 0){
				return resAssociatedCatalogItem[0];
			}
			return null;
		}
		public void ClearAssociatedCatalogItemForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){

			ClearAssociatedCatalogItemForClusterById(cluster.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads the linked catalog item and breaks that one link; with none linked,
		/// BreakAssociation is not called.
		/// </summary>
		public void ClearAssociatedCatalogItemForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;
			FixedAssetCatalogItem AssociatedCatalogItemForCluster;

			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			AssociatedCatalogItemForCluster = GetAssociatedCatalogItemForClusterById(clusterId, nsName, token, useHttps);
			if (AssociatedCatalogItemForCluster != null)
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForCluster"), clusterId, new Guid[]{AssociatedCatalogItemForCluster.Id});
		}
		public void SetAssociatedCatalogItemForCluster(Cluster cluster, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps){

			SetAssociatedCatalogItemForClusterById(cluster.Id, associatedCatalogItem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the catalog item link: clear first, then form a single link to childId. A
		/// failure in the form step leaves the cluster with no catalog item.
		/// </summary>
		public void SetAssociatedCatalogItemForClusterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;

			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearAssociatedCatalogItemForClusterById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForCluster"), parentId, new Guid[]{childId});
		}


		public FixedAssetStatusResourceType GetStatusForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){

			return GetStatusForClusterById(cluster.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Single-valued read for StatusForCluster, returning the first status resource or null on
		/// an empty result.
		/// </summary>
		public FixedAssetStatusResourceType GetStatusForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps){
			FixedAssetStatusResourceType[] resStatus;

			resStatus = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(clusterId, "StatusForCluster", Type.GetType ("LorveTra.Cluster"), Type.GetType ("LorveTra.FixedAssetStatusResourceType"), nsName, token, useHttps);
			if (resStatus.Length > 0){
				return resStatus[0];
			}
			return null;
		}
		public void ClearStatusForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){
    
			ClearStatusForClusterById(cluster.Id, nsName, token, useHttps);
		}
		public void ClearStatusForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;
			FixedAssetStatusResourceType StatusForCluster;

			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			StatusForCluster = GetStatusForClusterById(clusterId, nsName, token, useHttps);
			if (StatusForCluster != null)
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForCluster"), clusterId, new Guid[]{StatusForCluster.Id});
		}
		/// <summary>
		/// Dereferences both cluster.Id and status.Id, so a null for either throws before any
		/// service call.
		/// </summary>
		public void SetStatusForCluster(Cluster cluster, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps){
    
			SetStatusForClusterById(cluster.Id, status.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Worked example: with status S1 linked, setting S2 reads S1, breaks S1 and forms S2.
		/// Setting S1 again still breaks and re-forms S1, so the link briefly disappears between
		/// the two calls.
		/// </summary>
		public void SetStatusForClusterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;

			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearStatusForClusterById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("StatusForCluster"), parentId, new Guid[]{childId});
		}
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){

			return GetServiceDeskChangesAffectingResourceForClusterById(cluster.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns every service desk change linked through
		/// ServiceDeskChangesAffectingResourceForCluster, cast to ServiceDeskChange[].
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps){

			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(clusterId, "ServiceDeskChangesAffectingResourceForCluster", Type.GetType ("LorveTra.Cluster"), Type.GetType ("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}
		public void ClearServiceDeskChangesAffectingResourceForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){

			ClearServiceDeskChangesAffectingResourceForClusterById(cluster.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks all linked changes in one call, after reading them; the null and empty checks
		/// make this a read-only call when nothing is linked.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;
			ServiceDeskChange[] ServiceDeskChangesAffectingResourceForCluster;

			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChangesAffectingResourceForCluster = GetServiceDeskChangesAffectingResourceForClusterById(clusterId, nsName, token, useHttps);
			if ((ServiceDeskChangesAffectingResourceForCluster != null)  && (ServiceDeskChangesAffectingResourceForCluster.Length > 0)) {
				rmService.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCluster"), clusterId, ServiceHelper.BuildGuidsFromResources(ServiceDeskChangesAffectingResourceForCluster));
			}
		}
		/// <summary>
		/// Takes change records rather than ids and reduces them to ids with
		/// BuildGuidsFromResources before the by-id remove, which breaks only those links.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForCluster(ServiceDeskChange[] serviceDeskChangesAffectingResource, Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){

			RemoveServiceDeskChangesAffectingResourceForClusterById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), cluster.Id, nsName, token, useHttps);
		}
		public void RemoveServiceDeskChangesAffectingResourceForClusterById(Guid[] serviceDeskChangesAffectingResourceIds, Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;

			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// The guard allows callers to pass an empty selection safely; only a non-empty array
			// reaches BreakAssociation.
			if ((serviceDeskChangesAffectingResourceIds != null)  && (serviceDeskChangesAffectingResourceIds.Length > 0)) {
				rmService.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCluster"), clusterId, serviceDeskChangesAffectingResourceIds);
			}
		}
		public void SetServiceDeskChangesAffectingResourceForCluster(Cluster cluster, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps){

			SetServiceDeskChangesAffectingResourceForClusterById(cluster.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Setting a change replaces all changes currently linked to the cluster with this one,
		/// because the full clear runs before the single FormAssociation.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForClusterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;

			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskChangesAffectingResourceForClusterById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCluster"), parentId, new Guid[]{childId});
		}
		public ServiceDeskProblem[] GetServiceDeskProblemsForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){

			return GetServiceDeskProblemsForClusterById(cluster.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns all service desk problems linked through ServiceDeskProblemsForCluster, with no
		/// selection of a single element.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps){

			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(clusterId, "ServiceDeskProblemsForCluster", Type.GetType ("LorveTra.Cluster"), Type.GetType ("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}
		public void ClearServiceDeskProblemsForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){

			ClearServiceDeskProblemsForClusterById(cluster.Id, nsName, token, useHttps);
		}
		public void ClearServiceDeskProblemsForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;
			ServiceDeskProblem[] ServiceDeskProblemsForCluster;

			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblemsForCluster = GetServiceDeskProblemsForClusterById(clusterId, nsName, token, useHttps);
			if ((ServiceDeskProblemsForCluster != null)  && (ServiceDeskProblemsForCluster.Length > 0)) {
				rmService.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCluster"), clusterId, ServiceHelper.BuildGuidsFromResources(ServiceDeskProblemsForCluster));
			}
		}
		public void RemoveServiceDeskProblemsForCluster(ServiceDeskProblem[] serviceDeskProblems, Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){

			RemoveServiceDeskProblemsForClusterById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), cluster.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the listed problem ids, with no prior read; a null or empty array skips
		/// BreakAssociation.
		/// </summary>
		public void RemoveServiceDeskProblemsForClusterById(Guid[] serviceDeskProblemsIds, Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;

			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			if ((serviceDeskProblemsIds != null)  && (serviceDeskProblemsIds.Length > 0)) {
				rmService.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCluster"), clusterId, serviceDeskProblemsIds);
			}
		}
		public void SetServiceDeskProblemsForCluster(Cluster cluster, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps){

			SetServiceDeskProblemsForClusterById(cluster.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear-then-form: every linked problem is broken first, so after this call the only
		/// problem link this method creates is childId.
		/// </summary>
		public void SetServiceDeskProblemsForClusterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;

			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskProblemsForClusterById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCluster"), parentId, new Guid[]{childId});
		}
		public InventoryRule GetIsInstalledForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){

			return GetIsInstalledForClusterById(cluster.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Single-valued read for IsInstalledForCluster: the first inventory rule the helper
		/// returns, or null on an empty array.
		/// </summary>
		public InventoryRule GetIsInstalledForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps){
			InventoryRule[] resIsInstalled;

			resIsInstalled = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(clusterId, "IsInstalledForCluster", Type.GetType ("LorveTra.Cluster"), Type.GetType ("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (resIsInstalled.Length > 0){
				return resIsInstalled[0];
			}
			return null;
		}
		public void ClearIsInstalledForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){

			ClearIsInstalledForClusterById(cluster.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks the one inventory rule found by the read, or does nothing when the read returns
		/// null.
		/// </summary>
		public void ClearIsInstalledForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;
			InventoryRule IsInstalledForCluster;

			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			IsInstalledForCluster = GetIsInstalledForClusterById(clusterId, nsName, token, useHttps);
			if (IsInstalledForCluster != null)
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCluster"), clusterId, new Guid[]{IsInstalledForCluster.Id});
		}
		public void SetIsInstalledForCluster(Cluster cluster, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps){

			SetIsInstalledForClusterById(cluster.Id, isInstalled.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the IsInstalled rule: clear, then one FormAssociation with childId, using the
		/// same association string as the read and clear.
		/// </summary>
		public void SetIsInstalledForClusterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rmService;

			rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsInstalledForClusterById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCluster"), parentId, new Guid[]{childId});
		}
		/// <summary>
		/// Forwards the cluster's id to GetIsApplicableForClusterById for the IsApplicable
		/// association.
		/// </summary>
		public InventoryRule GetIsApplicableForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps){

			return GetIsApplicableForClusterById(cluster.Id, nsName, token, useHttps);
		}
	}
}
