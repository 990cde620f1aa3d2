/*
 * Keeps the links between a Monitor resource and its related resources on a remote
 * ResourceModelService. Each call gets the proxy from ServiceHelper.GetService using the namespace
 * name, security token and HTTPS flag. Each kind of link is named by a string, and
 * EnumHelper.GetGuidForEnum turns that string into the Guid that FormAssociation and
 * BreakAssociation take. Get methods read the linked children, Clear methods read them and then
 * break those links, and Set methods run Clear before FormAssociation with one child. The
 * overloads that take objects pass monitor.Id and the child's Id to the ById variants.
 */
namespace LorveTra
{
	using global::System;
	
	using JalteZa.Core;
	using JalteZa.Framework;
	using JalteZa.Core.Util;
	using JalteZa.Core.Serialization;
	using Alvovio.Workflow.Core.ResourceModelService7;
	using JalteZa.Components.Default.Security;
	
	public partial class ResourceService
	{
		/// <summary>
		/// Replaces whatever this link currently holds with the single child: the existing children
		/// are cleared first, then one association from parentId to childId is formed.
		/// </summary>
		public void SetVirtualManagerManagesVirtualHostsForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The proxy fetched here is used only for FormAssociation; the Clear call below gets
			// its own proxy with the same arguments.
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);

			this.ClearVirtualManagerManagesVirtualHostsForMonitorById(parentId, nsName, token, useHttps);

			// FormAssociation takes an array of child ids, so the single child is wrapped in a
			// one-element array.
			proxyService.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForMonitor"), parentId,  new Guid[]{childId});
		}
		
		/// <summary>
		/// Passes monitor.Id to the ById variant; a null monitor throws NullReferenceException
		/// before any service call is made.
		/// </summary>
		public DepreciationSchedule GetTaxDepreciationForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetTaxDepreciationForMonitorById(monitor.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads the schedule linked as the tax depreciation of the monitor. This is a
		/// single-valued link: the method returns one schedule, or null when none is linked.
		/// </summary>
		public DepreciationSchedule GetTaxDepreciationForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The lookup gets the parent id, the link name, and the parent and child types. The
			// types are resolved by namespace-qualified name through Type.GetType, which without
			// an assembly name searches only the calling assembly and the core library. The result
			// is cast to the concrete child array type.
			DepreciationSchedule[] taxDepreciations = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(
				monitorId
				, "TaxDepreciationForMonitor"
				, Type.GetType("LorveTra.Monitor")
				, Type.GetType("LorveTra.DepreciationSchedule")
				, nsName
				, token
				, useHttps);

			// If several schedules are linked, only the first is returned. For example, with two
			// linked schedules the second is ignored here and also by the Clear that relies on
			// this method.
			if(taxDepreciations.Length > 0)
			{
				return taxDepreciations[0];
			}
			return null;
		}
		
		public void ClearTaxDepreciationForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearTaxDepreciationForMonitorById(monitor.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Unlinks the current tax depreciation schedule, if there is one. It reads the link
		/// through GetTaxDepreciationForMonitorById, so it breaks at most the one child that method
		/// returns.
		/// </summary>
		public void ClearTaxDepreciationForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule association = this.GetTaxDepreciationForMonitorById(monitorId, nsName, token, useHttps);
			// When no schedule is linked the method makes no service call, so clearing an empty
			// link is a no-op.
			if(association != null)
			{
			proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForMonitor"), monitorId,  new Guid[]{association.Id});
			}
		}
		
		public void SetTaxDepreciationForMonitor(Monitor monitor, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetTaxDepreciationForMonitorById(monitor.Id, taxDepreciation.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Makes childId the monitor's only tax depreciation schedule, as far as Clear can find the
		/// old one.
		/// </summary>
		public void SetTaxDepreciationForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);

			// Clear has to run before FormAssociation. Clear removes whatever the lookup returns,
			// so running it afterwards could find and break the link that was just formed.
			this.ClearTaxDepreciationForMonitorById(parentId, nsName, token, useHttps);

			proxyService.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForMonitor"), parentId,  new Guid[]{childId});
		}
		
		public CostCenter[] GetCostCenterForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetCostCenterForMonitorById(monitor.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Multi-valued link: the whole array from the lookup is returned unchanged, so callers can
		/// get an empty array.
		/// </summary>
		public CostCenter[] GetCostCenterForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			CostCenter[] resources = (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(
				monitorId
				, "CostCenterForMonitor"
				, Type.GetType("LorveTra.Monitor")
				, Type.GetType("LorveTra.CostCenter")
				, nsName
				, token
				, useHttps);

			return resources;
		}
		
		public void ClearCostCenterForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearCostCenterForMonitorById(monitor.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Unlinks every cost center the lookup returns, in one BreakAssociation call.
		/// </summary>
		public void ClearCostCenterForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
			CostCenter[] resources = this.GetCostCenterForMonitorById(monitorId, nsName, token, useHttps);
			// The null and length guard means BreakAssociation is never called with an empty id
			// list; a monitor with no cost centers causes only the lookup.
			if(resources != null && resources.Length > 0)
			{
				// BuildGuidsFromResources turns the cost center objects into the id array that
				// BreakAssociation takes.
				proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForMonitor"), monitorId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		
		/// <summary>
		/// Turns the given cost centers into ids and passes them to the ById variant, which removes
		/// only those links.
		/// </summary>
		public void RemoveCostCenterForMonitor(CostCenter[] costCenter, Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveCostCenterForMonitorById(ServiceHelper.BuildGuidsFromResources(costCenter), monitor.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the listed cost center links and leaves any others on the monitor. The ids
		/// are sent as given, with no check that they are currently linked.
		/// </summary>
		public void RemoveCostCenterForMonitorById(Guid[] costCenterIds, Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list does nothing, though the proxy has already been fetched
			// above.
			if(costCenterIds != null && costCenterIds.Length > 0)
			{
				proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForMonitor"), monitorId, costCenterIds);
			}
		}
		
		public void SetCostCenterForMonitor(Monitor monitor, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetCostCenterForMonitorById(monitor.Id, costCenter.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Although cost centers are multi-valued, Set replaces the whole set. For example, a
		/// monitor linked to A and B that is given C ends with both A and B unlinked and only C
		/// linked. Use the Remove methods to take out particular links.
		/// </summary>
		public void SetCostCenterForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);

			// Clears every existing cost center before linking the new one, in the same order the
			// other Set methods use.
			this.ClearCostCenterForMonitorById(parentId, nsName, token, useHttps);

			proxyService.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForMonitor"), parentId,  new Guid[]{childId});
		}
		
		public FixedAssetCatalogItem GetAssociatedCatalogItemForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetAssociatedCatalogItemForMonitorById(monitor.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Single-valued lookup of the linked catalog item, following the same first-or-null rule
		/// as the tax depreciation lookup.
		/// </summary>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			FixedAssetCatalogItem[] associatedCatalogItems = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(
				monitorId
				, "AssociatedCatalogItemForMonitor"
				, Type.GetType("LorveTra.Monitor")
				, Type.GetType("LorveTra.FixedAssetCatalogItem")
				, nsName
				, token
				, useHttps);

			// Returns the first catalog item found, or null when the array is empty.
			if(associatedCatalogItems.Length > 0)
			{
				return associatedCatalogItems[0];
			}
			return null;
		}
		
		public void ClearAssociatedCatalogItemForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearAssociatedCatalogItemForMonitorById(monitor.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks the link to the one catalog item that the Get method reports; does nothing when
		/// none is linked.
		/// </summary>
		public void ClearAssociatedCatalogItemForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
			FixedAssetCatalogItem association = this.GetAssociatedCatalogItemForMonitorById(monitorId, nsName, token, useHttps);
			if(association != null)
			{
			proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForMonitor"), monitorId,  new Guid[]{association.Id});
			}
		}
		
		public void SetAssociatedCatalogItemForMonitor(Monitor monitor, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetAssociatedCatalogItemForMonitorById(monitor.Id, associatedCatalogItem.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears the current catalog item and then links childId, so the new item takes the place
		/// of the old one.
		/// </summary>
		public void SetAssociatedCatalogItemForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);

			this.ClearAssociatedCatalogItemForMonitorById(parentId, nsName, token, useHttps);

			proxyService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForMonitor"), parentId,  new Guid[]{childId});
		}
		
		public FixedAssetStatusResourceType GetStatusForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetStatusForMonitorById(monitor.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads the monitor's status as a single FixedAssetStatusResourceType, or null when no
		/// status is linked.
		/// </summary>
		public FixedAssetStatusResourceType GetStatusForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			FixedAssetStatusResourceType[] statuss = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(
				monitorId
				, "StatusForMonitor"
				, Type.GetType("LorveTra.Monitor")
				, Type.GetType("LorveTra.FixedAssetStatusResourceType")
				, nsName
				, token
				, useHttps);

			if(statuss.Length > 0)
			{
				return statuss[0];
			}
			return null;
		}
		
		public void ClearStatusForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearStatusForMonitorById(monitor.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Unlinks the status that GetStatusForMonitorById returns, if any.
		/// </summary>
		public void ClearStatusForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
			FixedAssetStatusResourceType association = this.GetStatusForMonitorById(monitorId, nsName, token, useHttps);
			if(association != null)
			{
			proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForMonitor"), monitorId,  new Guid[]{association.Id});
			}
		}
		
		public void SetStatusForMonitor(Monitor monitor, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetStatusForMonitorById(monitor.Id, status.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces the monitor's status: the old status link is broken before the new one is
		/// formed.
		/// </summary>
		public void SetStatusForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);

			this.ClearStatusForMonitorById(parentId, nsName, token, useHttps);

			proxyService.FormAssociation(EnumHelper.GetGuidForEnum("StatusForMonitor"), parentId,  new Guid[]{childId});
		}
		
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskChangesAffectingResourceForMonitorById(monitor.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Multi-valued: returns every service desk change linked to the monitor under this link
		/// name, possibly an empty array.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ServiceDeskChange[] resources = (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(
				monitorId
				, "ServiceDeskChangesAffectingResourceForMonitor"
				, Type.GetType("LorveTra.Monitor")
				, Type.GetType("LorveTra.ServiceDeskChange")
				, nsName
				, token
				, useHttps);

			return resources;
		}
		
		public void ClearServiceDeskChangesAffectingResourceForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskChangesAffectingResourceForMonitorById(monitor.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Unlinks all service desk changes found for the monitor in a single BreakAssociation
		/// call, skipping the call when none are found.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] resources = this.GetServiceDeskChangesAffectingResourceForMonitorById(monitorId, nsName, token, useHttps);
			if(resources != null && resources.Length > 0)
			{
				proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForMonitor"), monitorId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		
		/// <summary>
		/// Converts the change objects to ids and passes them on, so only those changes are
		/// unlinked.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForMonitor(ServiceDeskChange[] serviceDeskChangesAffectingResource, Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskChangesAffectingResourceForMonitorById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), monitor.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Targeted removal: only the given change ids are unlinked, and a null or empty list is a
		/// no-op.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForMonitorById(Guid[] serviceDeskChangesAffectingResourceIds, Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
			if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForMonitor"), monitorId, serviceDeskChangesAffectingResourceIds);
			}
		}
		
		public void SetServiceDeskChangesAffectingResourceForMonitor(Monitor monitor, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskChangesAffectingResourceForMonitorById(monitor.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces every linked service desk change with the single childId, because Clear removes
		/// all of them first.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);

			this.ClearServiceDeskChangesAffectingResourceForMonitorById(parentId, nsName, token, useHttps);

			proxyService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForMonitor"), parentId,  new Guid[]{childId});
		}
		
		public ServiceDeskProblem[] GetServiceDeskProblemsForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskProblemsForMonitorById(monitor.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns all service desk problems linked to the monitor, as an array that may be empty.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ServiceDeskProblem[] resources = (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(
				monitorId
				, "ServiceDeskProblemsForMonitor"
				, Type.GetType("LorveTra.Monitor")
				, Type.GetType("LorveTra.ServiceDeskProblem")
				, nsName
				, token
				, useHttps);

			return resources;
		}
		
		public void ClearServiceDeskProblemsForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskProblemsForMonitorById(monitor.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks the links to every problem the lookup returns; an empty result sends nothing to
		/// the service.
		/// </summary>
		public void ClearServiceDeskProblemsForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] resources = this.GetServiceDeskProblemsForMonitorById(monitorId, nsName, token, useHttps);
			if(resources != null && resources.Length > 0)
			{
				proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForMonitor"), monitorId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		
		public void RemoveServiceDeskProblemsForMonitor(ServiceDeskProblem[] serviceDeskProblems, Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskProblemsForMonitorById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), monitor.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Unlinks only the listed problem ids; other linked problems stay.
		/// </summary>
		public void RemoveServiceDeskProblemsForMonitorById(Guid[] serviceDeskProblemsIds, Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
			if(serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForMonitor"), monitorId, serviceDeskProblemsIds);
			}
		}
		
		public void SetServiceDeskProblemsForMonitor(Monitor monitor, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskProblemsForMonitorById(monitor.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clearing first means that afterwards only childId is linked as a problem of the monitor,
		/// not added alongside the earlier ones.
		/// </summary>
		public void SetServiceDeskProblemsForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);

			this.ClearServiceDeskProblemsForMonitorById(parentId, nsName, token, useHttps);

			proxyService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForMonitor"), parentId,  new Guid[]{childId});
		}
		
		public InventoryRule GetIsInstalledForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsInstalledForMonitorById(monitor.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The IsInstalled link points to an InventoryRule and is single-valued: the first rule is
		/// returned, or null when there is none.
		/// </summary>
		public InventoryRule GetIsInstalledForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// IsInstalled and IsApplicable both link a Monitor to an InventoryRule; they are kept
			// apart only by the link name passed here and to EnumHelper.
			InventoryRule[] isInstalleds = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				monitorId
				, "IsInstalledForMonitor"
				, Type.GetType("LorveTra.Monitor")
				, Type.GetType("LorveTra.InventoryRule")
				, nsName
				, token
				, useHttps);

			if(isInstalleds.Length > 0)
			{
				return isInstalleds[0];
			}
			return null;
		}
		
		public void ClearIsInstalledForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsInstalledForMonitorById(monitor.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Unlinks the rule currently linked under IsInstalled, if any; a rule linked under
		/// IsApplicable is not touched.
		/// </summary>
		public void ClearIsInstalledForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule association = this.GetIsInstalledForMonitorById(monitorId, nsName, token, useHttps);
			if(association != null)
			{
			proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMonitor"), monitorId,  new Guid[]{association.Id});
			}
		}
		
		public void SetIsInstalledForMonitor(Monitor monitor, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsInstalledForMonitorById(monitor.Id, isInstalled.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces the IsInstalled rule: the old rule is cleared before childId is linked.
		/// </summary>
		public void SetIsInstalledForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);

			this.ClearIsInstalledForMonitorById(parentId, nsName, token, useHttps);

			proxyService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMonitor"), parentId,  new Guid[]{childId});
		}
		
		public InventoryRule GetIsApplicableForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsApplicableForMonitorById(monitor.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads the single InventoryRule linked under IsApplicable, or null when none is linked.
		/// </summary>
		public InventoryRule GetIsApplicableForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] isApplicables = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				monitorId
				, "IsApplicableForMonitor"
				, Type.GetType("LorveTra.Monitor")
				, Type.GetType("LorveTra.InventoryRule")
				, nsName
				, token
				, useHttps);

			if(isApplicables.Length > 0)
			{
				return isApplicables[0];
			}
			return null;
		}
		
		public void ClearIsApplicableForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsApplicableForMonitorById(monitor.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the IsApplicable link found by the lookup, leaving the IsInstalled link as
		/// it is.
		/// </summary>
		public void ClearIsApplicableForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule association = this.GetIsApplicableForMonitorById(monitorId, nsName, token, useHttps);
			if(association != null)
			{
			proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMonitor"), monitorId,  new Guid[]{association.Id});
			}
		}
		
		public void SetIsApplicableForMonitor(Monitor monitor, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsApplicableForMonitorById(monitor.Id, isApplicable.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Makes childId the monitor's IsApplicable rule by clearing the previous one first.
		/// </summary>
		public void SetIsApplicableForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);

			this.ClearIsApplicableForMonitorById(parentId, nsName, token, useHttps);

			proxyService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMonitor"), parentId,  new Guid[]{childId});
		}
		
		public ServiceDeskIncident[] GetServiceDeskIncidentsForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskIncidentsForMonitorById(monitor.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns all service desk incidents linked to the monitor, possibly an empty array.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ServiceDeskIncident[] resources = (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(
				monitorId
				, "ServiceDeskIncidentsForMonitor"
				, Type.GetType("LorveTra.Monitor")
				, Type.GetType("LorveTra.ServiceDeskIncident")
				, nsName
				, token
				, useHttps);

			return resources;
		}
		
		public void ClearServiceDeskIncidentsForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskIncidentsForMonitorById(monitor.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Unlinks every incident the lookup returns, skipping the service call when there are
		/// none.
		/// </summary>
		public void ClearServiceDeskIncidentsForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] resources = this.GetServiceDeskIncidentsForMonitorById(monitorId, nsName, token, useHttps);
			if(resources != null && resources.Length > 0)
			{
				proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForMonitor"), monitorId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		
		public void RemoveServiceDeskIncidentsForMonitor(ServiceDeskIncident[] serviceDeskIncidents, Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskIncidentsForMonitorById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), monitor.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Unlinks only the given incident ids; a null or empty list sends nothing.
		/// </summary>
		public void RemoveServiceDeskIncidentsForMonitorById(Guid[] serviceDeskIncidentsIds, Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
			if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForMonitor"), monitorId, serviceDeskIncidentsIds);
			}
		}
		
		public void SetServiceDeskIncidentsForMonitor(Monitor monitor, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskIncidentsForMonitorById(monitor.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Set replaces the whole incident set with childId, since Clear first removes every
		/// incident link that is found.
		/// </summary>
		public void SetServiceDeskIncidentsForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);

			this.ClearServiceDeskIncidentsForMonitorById(parentId, nsName, token, useHttps);

			proxyService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForMonitor"), parentId,  new Guid[]{childId});
		}
		
		/// <summary>
		/// Passes monitor.Id to the ById variant and returns the InventoryRule it yields for the
		/// IsUpgradable link.
		/// </summary>
		public InventoryRule GetIsUpgradableForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsUpgradableForMonitorById(monitor.Id, nsName, token, useHttps);
		}
	}
}
