/*
 * Manages the links between a UPS resource and its related resources through a remote
 * ResourceModelService, with one group of methods per relation. Six relations hold a single child:
 * department owners, custom depreciation, location, tax depreciation, catalog item and status.
 * Four hold many: virtual host computers, cost centers, service desk changes and service desk
 * problems. Overloads that take entities pass only their Id values to the ById forms, and each
 * ById form gets its own service from ServiceHelper.GetService using the namespace, token and
 * HTTPS flag. Reads go through ServiceHelper.GetAssociatedResourcesForParent, and writes through
 * BreakAssociation and FormAssociation keyed by the relation Guid from EnumHelper, so a setter
 * breaks the old links before it forms the new one.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Messaging;
using System.Xml.Schema;
using System.Xml.Serialization;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.Shared;

namespace LorveTra
{
	/// <summary>
	/// Service-level class for the "ResourceService" Web service. 
	/// All web service functions and parameters are in this class.
	/// </summary>
	public partial class ResourceService
	{
		/// <summary>
		/// Unlinks whatever department is reported as the UPS owner; when the lookup returns null
		/// nothing is broken, so clearing an unowned UPS sends no write to the service.
		/// </summary>
		public void ClearDepartmentOwnersForUPSById(Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The service is fetched before the lookup, so GetService is called even when there is
			// nothing to break.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			Department resource = this.GetDepartmentOwnersForUPSById(uPSId, nsName, token , useHttps);
			if(resource != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForUPS"), uPSId, new Guid[]{resource.Id});
		}

		/// <summary>
		/// Only the Id of each argument is read, so both must be non-null; other fields on the
		/// entities have no effect on the link.
		/// </summary>
		public void SetDepartmentOwnersForUPS(UPS uPS, Department departmentOwners, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetDepartmentOwnersForUPSById(uPS.Id, departmentOwners.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// Replaces rather than adds: the current owner is cleared first and then the new link is
		/// formed. If FormAssociation throws, the break already issued by the clear is not undone
		/// here, and the UPS is left with no owner.
		/// </summary>
		public void SetDepartmentOwnersForUPSById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			// Clearing has to come before forming; run the other way round, the clear could find
			// and break the link that was just created.
			this.ClearDepartmentOwnersForUPSById(parentId, nsName, token , useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForUPS"), parentId, new Guid[]{childId});
		}
		
		public DepreciationSchedule GetCustomDepreciationForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetCustomDepreciationForUPSById(uPS.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// Single-valued read: every DepreciationSchedule linked under CustomDepreciationForUPS is
		/// fetched, element 0 is returned and an empty array gives null. With two schedules linked,
		/// only the first in the helper's order is visible to callers and to the clear below.
		/// </summary>
		public DepreciationSchedule GetCustomDepreciationForUPSById(Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Casting through object lets the compiler accept the helper's result as
			// DepreciationSchedule[]; at run time the cast succeeds only if the returned array's
			// actual type is compatible, otherwise it throws InvalidCastException.
			DepreciationSchedule[] resources = (DepreciationSchedule[])(object)(ServiceHelper.GetAssociatedResourcesForParent(uPSId,"CustomDepreciationForUPS",Type.GetType("LorveTra.UPS"),Type.GetType("LorveTra.DepreciationSchedule"), nsName, token , useHttps));
			if(resources.Length > 0)
				return resources[0];
			
			return null;
		}					
		
		public void ClearCustomDepreciationForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearCustomDepreciationForUPSById(uPS.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// Breaks only the single schedule that the getter returns, so if several were linked, the
		/// others stay linked after this call.
		/// </summary>
		public void ClearCustomDepreciationForUPSById(Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			DepreciationSchedule resource = this.GetCustomDepreciationForUPSById(uPSId, nsName, token , useHttps);
			if(resource != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForUPS"), uPSId, new Guid[]{resource.Id});
		}

		public void SetCustomDepreciationForUPS(UPS uPS, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetCustomDepreciationForUPSById(uPS.Id, customDepreciation.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// Uses the same clear-then-form order as the owner setter; the relation name given to
		/// EnumHelper must match the one the getter queries, or the clear would miss the previous
		/// schedule and both would stay linked.
		/// </summary>
		public void SetCustomDepreciationForUPSById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			this.ClearCustomDepreciationForUPSById(parentId, nsName, token , useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForUPS"), parentId, new Guid[]{childId});
		}
		
		public Location GetLocationForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetLocationForUPSById(uPS.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// A location lookup has the same first-or-null shape: an empty result yields null, and
		/// further linked locations are ignored.
		/// </summary>
		public Location GetLocationForUPSById(Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Type.GetType with a namespace-qualified name and no assembly name searches only the
			// calling assembly and mscorlib, and returns null when the type is not found there.
			Location[] resources = (Location[])(object)(ServiceHelper.GetAssociatedResourcesForParent(uPSId,"LocationForUPS",Type.GetType("LorveTra.UPS"),Type.GetType("LorveTra.Location"), nsName, token , useHttps));
			if(resources.Length > 0)
				return resources[0];
			
			return null;
		}					
		
		public void ClearLocationForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearLocationForUPSById(uPS.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// A missing location is a no-op; otherwise exactly one link, to the location found, is
		/// broken.
		/// </summary>
		public void ClearLocationForUPSById(Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			Location resource = this.GetLocationForUPSById(uPSId, nsName, token , useHttps);
			if(resource != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForUPS"), uPSId, new Guid[]{resource.Id});
		}

		public void SetLocationForUPS(UPS uPS, Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetLocationForUPSById(uPS.Id, location.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// After this call the UPS has this location as its only location, provided the earlier
		/// lookup saw every previous link.
		/// </summary>
		public void SetLocationForUPSById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			this.ClearLocationForUPSById(parentId, nsName, token , useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForUPS"), parentId, new Guid[]{childId});
		}
		
		public Computer[] GetVirtualManagerManagesVirtualHostsForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetVirtualManagerManagesVirtualHostsForUPSById(uPS.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// A multi-valued read gives back the helper's array unchanged, with no first-element step,
		/// so callers receive all linked Computer resources.
		/// </summary>
		public Computer[] GetVirtualManagerManagesVirtualHostsForUPSById(Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (Computer[])(object)(ServiceHelper.GetAssociatedResourcesForParent(uPSId,"VirtualManagerManagesVirtualHostsForUPS",Type.GetType("LorveTra.UPS"),Type.GetType("LorveTra.Computer"), nsName, token , useHttps));
		}					
		
		public void ClearVirtualManagerManagesVirtualHostsForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearVirtualManagerManagesVirtualHostsForUPSById(uPS.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// Breaks every current link in one BreakAssociation call by turning the fetched computers
		/// into their Guids; a null or zero-length result skips the service call.
		/// </summary>
		public void ClearVirtualManagerManagesVirtualHostsForUPSById(Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			Computer[] resources = this.GetVirtualManagerManagesVirtualHostsForUPSById(uPSId, nsName, token , useHttps);
			if(resources != null && resources.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForUPS"), uPSId, ServiceHelper.BuildGuidsFromResources(resources) );
			}
		}

		/// <summary>
		/// Unlike the clear, this removes only the computers passed in, whose ids come from
		/// BuildGuidsFromResources.
		/// </summary>
		public void RemoveVirtualManagerManagesVirtualHostsForUPS(Computer[] virtualManagerManagesVirtualHosts, UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveVirtualManagerManagesVirtualHostsForUPSById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), uPS.Id, nsName, token , useHttps);
		}
		/// <summary>
		/// A null or empty id array is a no-op. For example, passing the ids of hosts A and B when
		/// A, B and C are linked breaks A and B and leaves C.
		/// </summary>
		public void RemoveVirtualManagerManagesVirtualHostsForUPSById(Guid[] virtualManagerManagesVirtualHostsIds, Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			if(virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForUPS"), uPSId, virtualManagerManagesVirtualHostsIds );
		}

		
		public void SetVirtualManagerManagesVirtualHostsForUPS(UPS uPS, Computer virtualManagerManagesVirtualHosts, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetVirtualManagerManagesVirtualHostsForUPSById(uPS.Id, virtualManagerManagesVirtualHosts.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// Even though this relation holds many computers, the setter clears all existing links
		/// before forming one, so a UPS linked to hosts A and B and then set to C ends up with only
		/// C.
		/// </summary>
		public void SetVirtualManagerManagesVirtualHostsForUPSById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			this.ClearVirtualManagerManagesVirtualHostsForUPSById(parentId, nsName, token , useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForUPS"), parentId, new Guid[]{childId});
		}
		
		public DepreciationSchedule GetTaxDepreciationForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetTaxDepreciationForUPSById(uPS.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// Same first-or-null read as the custom depreciation getter, but queried under the
		/// TaxDepreciationForUPS relation name, so the two schedules are tracked under separate
		/// relations even though they share a type.
		/// </summary>
		public DepreciationSchedule GetTaxDepreciationForUPSById(Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] resources = (DepreciationSchedule[])(object)(ServiceHelper.GetAssociatedResourcesForParent(uPSId,"TaxDepreciationForUPS",Type.GetType("LorveTra.UPS"),Type.GetType("LorveTra.DepreciationSchedule"), nsName, token , useHttps));
			if(resources.Length > 0)
				return resources[0];
			
			return null;
		}					
		
		public void ClearTaxDepreciationForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearTaxDepreciationForUPSById(uPS.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// Breaks only the tax schedule the getter reports, and only when one exists.
		/// </summary>
		public void ClearTaxDepreciationForUPSById(Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			DepreciationSchedule resource = this.GetTaxDepreciationForUPSById(uPSId, nsName, token , useHttps);
			if(resource != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForUPS"), uPSId, new Guid[]{resource.Id});
		}

		public void SetTaxDepreciationForUPS(UPS uPS, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetTaxDepreciationForUPSById(uPS.Id, taxDepreciation.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// Clears the tax link and then forms a new one; the custom depreciation link is keyed by a
		/// different relation name and is not touched.
		/// </summary>
		public void SetTaxDepreciationForUPSById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			this.ClearTaxDepreciationForUPSById(parentId, nsName, token , useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForUPS"), parentId, new Guid[]{childId});
		}
		
		public CostCenter[] GetCostCenterForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetCostCenterForUPSById(uPS.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// Returns every CostCenter linked to the UPS; no single-element reduction is applied.
		/// </summary>
		public CostCenter[] GetCostCenterForUPSById(Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (CostCenter[])(object)(ServiceHelper.GetAssociatedResourcesForParent(uPSId,"CostCenterForUPS",Type.GetType("LorveTra.UPS"),Type.GetType("LorveTra.CostCenter"), nsName, token , useHttps));
		}					
		
		public void ClearCostCenterForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearCostCenterForUPSById(uPS.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// Removes all cost center links at once; when nothing is linked, the null-or-empty check
		/// stops the BreakAssociation call.
		/// </summary>
		public void ClearCostCenterForUPSById(Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			CostCenter[] resources = this.GetCostCenterForUPSById(uPSId, nsName, token , useHttps);
			if(resources != null && resources.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForUPS"), uPSId, ServiceHelper.BuildGuidsFromResources(resources) );
			}
		}

		public void RemoveCostCenterForUPS(CostCenter[] costCenter, UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveCostCenterForUPSById(ServiceHelper.BuildGuidsFromResources(costCenter), uPS.Id, nsName, token , useHttps);
		}
		/// <summary>
		/// Breaks only the given cost center ids, and an empty or null array leaves every link in
		/// place.
		/// </summary>
		public void RemoveCostCenterForUPSById(Guid[] costCenterIds, Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			if(costCenterIds != null && costCenterIds.Length > 0)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForUPS"), uPSId, costCenterIds );
		}

		
		public void SetCostCenterForUPS(UPS uPS, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetCostCenterForUPSById(uPS.Id, costCenter.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// Replaces the whole cost center set with one entry: every existing cost center is
		/// unlinked before childId is linked.
		/// </summary>
		public void SetCostCenterForUPSById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			this.ClearCostCenterForUPSById(parentId, nsName, token , useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForUPS"), parentId, new Guid[]{childId});
		}
		
		public FixedAssetCatalogItem GetAssociatedCatalogItemForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetAssociatedCatalogItemForUPSById(uPS.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// First-or-null read of the catalog item relation; when several items are linked, the
		/// helper's order decides which one is returned.
		/// </summary>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForUPSById(Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			FixedAssetCatalogItem[] resources = (FixedAssetCatalogItem[])(object)(ServiceHelper.GetAssociatedResourcesForParent(uPSId,"AssociatedCatalogItemForUPS",Type.GetType("LorveTra.UPS"),Type.GetType("LorveTra.FixedAssetCatalogItem"), nsName, token , useHttps));
			if(resources.Length > 0)
				return resources[0];
			
			return null;
		}					
		
		public void ClearAssociatedCatalogItemForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearAssociatedCatalogItemForUPSById(uPS.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// Breaks only the catalog item reported by the getter.
		/// </summary>
		public void ClearAssociatedCatalogItemForUPSById(Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			FixedAssetCatalogItem resource = this.GetAssociatedCatalogItemForUPSById(uPSId, nsName, token , useHttps);
			if(resource != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForUPS"), uPSId, new Guid[]{resource.Id});
		}

		public void SetAssociatedCatalogItemForUPS(UPS uPS, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetAssociatedCatalogItemForUPSById(uPS.Id, associatedCatalogItem.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// Clear runs before form, so after a successful call the UPS's only catalog item, as far
		/// as this relation is concerned, is childId.
		/// </summary>
		public void SetAssociatedCatalogItemForUPSById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			this.ClearAssociatedCatalogItemForUPSById(parentId, nsName, token , useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForUPS"), parentId, new Guid[]{childId});
		}
		
		public FixedAssetStatusResourceType GetStatusForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetStatusForUPSById(uPS.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// Status is read like the other single links: element 0 of the linked
		/// FixedAssetStatusResourceType array, or null when none is linked.
		/// </summary>
		public FixedAssetStatusResourceType GetStatusForUPSById(Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			FixedAssetStatusResourceType[] resources = (FixedAssetStatusResourceType[])(object)(ServiceHelper.GetAssociatedResourcesForParent(uPSId,"StatusForUPS",Type.GetType("LorveTra.UPS"),Type.GetType("LorveTra.FixedAssetStatusResourceType"), nsName, token , useHttps));
			if(resources.Length > 0)
				return resources[0];
			
			return null;
		}					
		
		public void ClearStatusForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearStatusForUPSById(uPS.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// With no status linked, nothing is sent to the service.
		/// </summary>
		public void ClearStatusForUPSById(Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			FixedAssetStatusResourceType resource = this.GetStatusForUPSById(uPSId, nsName, token , useHttps);
			if(resource != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForUPS"), uPSId, new Guid[]{resource.Id});
		}

		public void SetStatusForUPS(UPS uPS, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetStatusForUPSById(uPS.Id, status.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// Changing status removes the old status link before linking the new one; if the form step
		/// fails, the UPS has no status link.
		/// </summary>
		public void SetStatusForUPSById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			this.ClearStatusForUPSById(parentId, nsName, token , useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("StatusForUPS"), parentId, new Guid[]{childId});
		}
		
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskChangesAffectingResourceForUPSById(uPS.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// Returns all service desk changes linked to the UPS as a ServiceDeskChange array.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForUPSById(Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskChange[])(object)(ServiceHelper.GetAssociatedResourcesForParent(uPSId,"ServiceDeskChangesAffectingResourceForUPS",Type.GetType("LorveTra.UPS"),Type.GetType("LorveTra.ServiceDeskChange"), nsName, token , useHttps));
		}					
		
		public void ClearServiceDeskChangesAffectingResourceForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskChangesAffectingResourceForUPSById(uPS.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// Collects the Guids of every linked change and breaks them in a single call; an empty
		/// result is a no-op.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForUPSById(Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			ServiceDeskChange[] resources = this.GetServiceDeskChangesAffectingResourceForUPSById(uPSId, nsName, token , useHttps);
			if(resources != null && resources.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForUPS"), uPSId, ServiceHelper.BuildGuidsFromResources(resources) );
			}
		}

		public void RemoveServiceDeskChangesAffectingResourceForUPS(ServiceDeskChange[] serviceDeskChangesAffectingResource, UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskChangesAffectingResourceForUPSById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), uPS.Id, nsName, token , useHttps);
		}
		/// <summary>
		/// Breaks links only for the given change ids; a null or empty array does nothing.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForUPSById(Guid[] serviceDeskChangesAffectingResourceIds, Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForUPS"), uPSId, serviceDeskChangesAffectingResourceIds );
		}

		
		public void SetServiceDeskChangesAffectingResourceForUPS(UPS uPS, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskChangesAffectingResourceForUPSById(uPS.Id, serviceDeskChangesAffectingResource.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// Clears every linked change before linking childId, so after the call the relation holds
		/// that one change.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForUPSById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			this.ClearServiceDeskChangesAffectingResourceForUPSById(parentId, nsName, token , useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForUPS"), parentId, new Guid[]{childId});
		}
		
		public ServiceDeskProblem[] GetServiceDeskProblemsForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskProblemsForUPSById(uPS.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// Returns all ServiceDeskProblem resources linked to the UPS, unreduced.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForUPSById(Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskProblem[])(object)(ServiceHelper.GetAssociatedResourcesForParent(uPSId,"ServiceDeskProblemsForUPS",Type.GetType("LorveTra.UPS"),Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token , useHttps));
		}					
		
		public void ClearServiceDeskProblemsForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskProblemsForUPSById(uPS.Id, nsName, token , useHttps);
		}

		/// <summary>
		/// Breaks every current problem link in one call, or does nothing when none are linked.
		/// </summary>
		public void ClearServiceDeskProblemsForUPSById(Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			ServiceDeskProblem[] resources = this.GetServiceDeskProblemsForUPSById(uPSId, nsName, token , useHttps);
			if(resources != null && resources.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForUPS"), uPSId, ServiceHelper.BuildGuidsFromResources(resources) );
			}
		}

		public void RemoveServiceDeskProblemsForUPS(ServiceDeskProblem[] serviceDeskProblems, UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskProblemsForUPSById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), uPS.Id, nsName, token , useHttps);
		}
		/// <summary>
		/// Only the listed problem ids are unlinked, and a null or empty list makes no service
		/// call.
		/// </summary>
		public void RemoveServiceDeskProblemsForUPSById(Guid[] serviceDeskProblemsIds, Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token , useHttps);
			if(serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForUPS"), uPSId, serviceDeskProblemsIds );
		}

		
		/// <summary>
		/// Passes only the two Id values on, so both arguments must be non-null; the ById form does
		/// the actual linking.
		/// </summary>
		public void SetServiceDeskProblemsForUPS(UPS uPS, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskProblemsForUPSById(uPS.Id, serviceDeskProblems.Id, nsName, token , useHttps);
		}

	}
}
