/*
 * Reads and rewrites the links between a physical enclosure and its related resources through a
 * remote resource model service, with one group of methods for each named association. Each
 * association is keyed by one string. ServiceHelper.GetAssociatedResourcesForParent takes that
 * string to fetch the children, and EnumHelper.GetGuidForEnum turns the same string into the
 * association id passed to BreakAssociation and FormAssociation. The entity overloads turn their
 * arguments into ids and hand off to the ById overloads, which do the work. Clear reads the
 * current children before unlinking them, and Set calls Clear before linking the new child, so Set
 * replaces rather than adds. The namespace name, token and HTTPS flag pass unchanged into every
 * helper call.
 */
using System;

namespace LorveTra
{
   
    public partial class ResourceService 
    {
		
		/// <summary>
		/// Returns the schedule linked as custom depreciation, or null when none is linked. When
		/// several are linked, only the first one in the order the helper returns is given back.
		/// </summary>
		public DepreciationSchedule GetCustomDepreciationForPhysicalEnclosureById(global::System.Guid physicalEnclosureId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The association string must match the one given to GetGuidForEnum in the clear and
			// set methods below, or reads and writes would target different links. The cast throws
			// InvalidCastException unless the helper's array is a DepreciationSchedule array at
			// run time.
			DepreciationSchedule[] relatedResources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(physicalEnclosureId, "CustomDepreciationForPhysicalEnclosure", typeof(PhysicalEnclosure), typeof(DepreciationSchedule), nsName, token, useHttps);
			// An empty array means no link. For example, a length of 0 returns null, and a length
			// of 2 returns element 0 and ignores element 1.
			if(relatedResources.Length > 0)
				return relatedResources[0];
			else
				return null;
		}

		public void ClearCustomDepreciationForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// A null enclosure throws NullReferenceException when .Id is read, before any service
			// call is made.
			this.ClearCustomDepreciationForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks the current custom depreciation schedule with one read and at most one write.
		/// When nothing is linked, no write is sent.
		/// </summary>
		public void ClearCustomDepreciationForPhysicalEnclosureById(global::System.Guid physicalEnclosureId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The service is fetched before the read, even when nothing ends up being broken.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps); 
			// The read supplies the child id that BreakAssociation needs. Because the Get returns
			// only the first element, only that one child is unlinked here.
			DepreciationSchedule customDepreciation = this.GetCustomDepreciationForPhysicalEnclosureById(physicalEnclosureId, nsName, token, useHttps);

			// For example, if schedule S1 is linked, this calls BreakAssociation(id, enclosureId,
			// [S1.Id]). If nothing is linked, the method returns without a write.
			if(customDepreciation != null)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForPhysicalEnclosure"), physicalEnclosureId, new global::System.Guid[]{customDepreciation.Id});
		}

		public void SetCustomDepreciationForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, DepreciationSchedule customDepreciation, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Both arguments are dereferenced for Id, so a null for either one throws before the
			// service is reached.
			this.SetCustomDepreciationForPhysicalEnclosureById(physicalEnclosure.Id, customDepreciation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the custom depreciation link. The old one is cleared first and then childId is
		/// linked, so the enclosure does not end up holding both.
		/// </summary>
		public void SetCustomDepreciationForPhysicalEnclosureById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps); 
			// This call must stay before FormAssociation, or the read inside Clear would find the
			// new child and break it again. The two writes are separate calls, so if
			// FormAssociation throws, the old link stays broken and no new one exists.
			this.ClearCustomDepreciationForPhysicalEnclosureById(parentId, nsName, token, useHttps); 
			// For example, with S1 linked, setting S2 makes Clear break [S1] and then forms [S2].
			// Setting S1 again breaks and re-forms the same link.
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForPhysicalEnclosure"), parentId, new global::System.Guid[]{childId});
		}

		public Location GetLocationForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Passes only the enclosure's Id on, so a null enclosure throws here.
			return this.GetLocationForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		public Location GetLocationForPhysicalEnclosureById(global::System.Guid physicalEnclosureId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Same first-or-null read as the custom depreciation getter, under the
			// LocationForPhysicalEnclosure string. That string is reused by the clear and set
			// methods that follow.
			Location[] relatedResources = (Location[])ServiceHelper.GetAssociatedResourcesForParent(physicalEnclosureId, "LocationForPhysicalEnclosure", typeof(PhysicalEnclosure), typeof(Location), nsName, token, useHttps);
			// For example, no linked location gives null, and a single linked location L1 gives
			// L1.
			if(relatedResources.Length > 0)
				return relatedResources[0];
			else
				return null;
		}

		public void ClearLocationForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.ClearLocationForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks whatever location the getter reports. With no location linked, this is one read
		/// and no write.
		/// </summary>
		public void ClearLocationForPhysicalEnclosureById(global::System.Guid physicalEnclosureId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps); 
			// Only the first element of the helper's array comes back, so at most one location
			// link is broken per call.
			Location location = this.GetLocationForPhysicalEnclosureById(physicalEnclosureId, nsName, token, useHttps);

			if(location != null)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForPhysicalEnclosure"), physicalEnclosureId, new global::System.Guid[]{location.Id});
		}

		public void SetLocationForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, Location location, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Reads Id from both the enclosure and the location, so a null for either one throws
			// before any remote call.
			this.SetLocationForPhysicalEnclosureById(physicalEnclosure.Id, location.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Moves the enclosure to a new location by breaking the current link before forming the
		/// new one.
		/// </summary>
		public void SetLocationForPhysicalEnclosureById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps); 
			// For example, if L1 is linked and childId is L2, this breaks [L1]. If nothing is
			// linked, this step makes no write.
			this.ClearLocationForPhysicalEnclosureById(parentId, nsName, token, useHttps); 
			// Links exactly one location. The array always holds the single childId.
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForPhysicalEnclosure"), parentId, new global::System.Guid[]{childId});
		}

		/// <summary>
		/// Unlike the single-valued getters, this returns the whole array of linked host computers,
		/// with no reduction to a first element.
		/// </summary>
		public Computer[] GetVirtualManagerManagesVirtualHostsForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return this.GetVirtualManagerManagesVirtualHostsForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		public Computer[] GetVirtualManagerManagesVirtualHostsForPhysicalEnclosureById(global::System.Guid physicalEnclosureId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Returns the helper's array as is after the cast, so an empty array stays empty
			// rather than becoming null.
			return (Computer[])ServiceHelper.GetAssociatedResourcesForParent(physicalEnclosureId, "VirtualManagerManagesVirtualHostsForPhysicalEnclosure", typeof(PhysicalEnclosure), typeof(Computer), nsName, token, useHttps);
		}

		public void ClearVirtualManagerManagesVirtualHostsForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.ClearVirtualManagerManagesVirtualHostsForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks every host currently linked in one BreakAssociation call, after a read to learn
		/// their ids.
		/// </summary>
		public void ClearVirtualManagerManagesVirtualHostsForPhysicalEnclosureById(global::System.Guid physicalEnclosureId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps); 
			// The read is needed because BreakAssociation takes child ids, and this method is
			// given only the parent.
			Computer[] virtualManagerManagesVirtualHosts = this.GetVirtualManagerManagesVirtualHostsForPhysicalEnclosureById(physicalEnclosureId, nsName, token, useHttps);

			// A null or empty result skips the write. For example, hosts [H1, H2] are sent as
			// [H1.Id, H2.Id], built by BuildGuidsFromResources.
			if(virtualManagerManagesVirtualHosts != null && 0 < virtualManagerManagesVirtualHosts.Length)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForPhysicalEnclosure"), physicalEnclosureId, ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts));
		}

		public void RemoveVirtualManagerManagesVirtualHostsForPhysicalEnclosure(Computer[] virtualManagerManagesVirtualHosts , PhysicalEnclosure physicalEnclosure, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Turns the computers into ids with BuildGuidsFromResources and delegates. The
			// enclosure's Id is also read, so a null enclosure throws.
			this.RemoveVirtualManagerManagesVirtualHostsForPhysicalEnclosureById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks only the given ids and does not read the current set first. For example, with
		/// [H1, H2] linked, removing [H1] leaves H2.
		/// </summary>
		public void RemoveVirtualManagerManagesVirtualHostsForPhysicalEnclosureById(global::System.Guid[] virtualManagerManagesVirtualHostsIds, global::System.Guid physicalEnclosureId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps); 
			// A null or empty id array makes no call, although the service has already been
			// fetched above.
			if(virtualManagerManagesVirtualHostsIds != null && 0 < virtualManagerManagesVirtualHostsIds.Length)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForPhysicalEnclosure"), physicalEnclosureId, virtualManagerManagesVirtualHostsIds);
		}

		public void SetVirtualManagerManagesVirtualHostsForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, Computer virtualManagerManagesVirtualHosts, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.SetVirtualManagerManagesVirtualHostsForPhysicalEnclosureById(physicalEnclosure.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the whole host set with one computer, because Clear breaks every current host
		/// before childId is linked.
		/// </summary>
		public void SetVirtualManagerManagesVirtualHostsForPhysicalEnclosureById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps); 
			// For example, with [H1, H2] linked, setting H3 breaks both and leaves only [H3].
			this.ClearVirtualManagerManagesVirtualHostsForPhysicalEnclosureById(parentId, nsName, token, useHttps); 
			// Forms a single link. Linking several hosts would need repeated FormAssociation calls
			// that skip this method's clear step.
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForPhysicalEnclosure"), parentId, new global::System.Guid[]{childId});
		}

		public DepreciationSchedule GetTaxDepreciationForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Delegates with the enclosure's Id. It follows the same pattern as the custom
			// depreciation group, but under the TaxDepreciationForPhysicalEnclosure string.
			return this.GetTaxDepreciationForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		public DepreciationSchedule GetTaxDepreciationForPhysicalEnclosureById(global::System.Guid physicalEnclosureId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Both depreciation groups read DepreciationSchedule children, so only the association
			// string tells a tax link from a custom one.
			DepreciationSchedule[] relatedResources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(physicalEnclosureId, "TaxDepreciationForPhysicalEnclosure", typeof(PhysicalEnclosure), typeof(DepreciationSchedule), nsName, token, useHttps);
			// For example, with T1 linked for tax, this returns T1 even if a different schedule is
			// linked as custom depreciation.
			if(relatedResources.Length > 0)
				return relatedResources[0];
			else
				return null;
		}

		public void ClearTaxDepreciationForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.ClearTaxDepreciationForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks the tax schedule reported by the getter and leaves the custom depreciation link
		/// untouched.
		/// </summary>
		public void ClearTaxDepreciationForPhysicalEnclosureById(global::System.Guid physicalEnclosureId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps); 
			// The read is needed to learn the child id. If it finds nothing, the method ends with
			// no write.
			DepreciationSchedule taxDepreciation = this.GetTaxDepreciationForPhysicalEnclosureById(physicalEnclosureId, nsName, token, useHttps);

			if(taxDepreciation != null)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForPhysicalEnclosure"), physicalEnclosureId, new global::System.Guid[]{taxDepreciation.Id});
		}

		public void SetTaxDepreciationForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, DepreciationSchedule taxDepreciation, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Both arguments must be non-null, because Id is read from each before delegating.
			this.SetTaxDepreciationForPhysicalEnclosureById(physicalEnclosure.Id, taxDepreciation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears any tax link and then links childId, so at most the new schedule remains, as the
		/// getter sees it.
		/// </summary>
		public void SetTaxDepreciationForPhysicalEnclosureById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps); 
			// Must run before FormAssociation. If FormAssociation then fails, the enclosure is
			// left with no tax schedule.
			this.ClearTaxDepreciationForPhysicalEnclosureById(parentId, nsName, token, useHttps); 
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForPhysicalEnclosure"), parentId, new global::System.Guid[]{childId});
		}

		public CostCenter[] GetCostCenterForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Delegates with the enclosure's Id. Cost centers are multi-valued, so the caller gets
			// an array rather than a single item or null.
			return this.GetCostCenterForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		public CostCenter[] GetCostCenterForPhysicalEnclosureById(global::System.Guid physicalEnclosureId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The cast requires a CostCenter array at run time. An empty array means no cost
			// center is linked.
			return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(physicalEnclosureId, "CostCenterForPhysicalEnclosure", typeof(PhysicalEnclosure), typeof(CostCenter), nsName, token, useHttps);
		}

		public void ClearCostCenterForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.ClearCostCenterForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks all cost centers in one write. For example, with [C1, C2] linked, this breaks
		/// [C1.Id, C2.Id].
		/// </summary>
		public void ClearCostCenterForPhysicalEnclosureById(global::System.Guid physicalEnclosureId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps); 
			CostCenter[] costCenter = this.GetCostCenterForPhysicalEnclosureById(physicalEnclosureId, nsName, token, useHttps);

			// Null or empty skips BreakAssociation, so clearing an enclosure that has no cost
			// centers makes no write.
			if(costCenter != null && 0 < costCenter.Length)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForPhysicalEnclosure"), physicalEnclosureId, ServiceHelper.BuildGuidsFromResources(costCenter));
		}

		public void RemoveCostCenterForPhysicalEnclosure(CostCenter[] costCenter , PhysicalEnclosure physicalEnclosure, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// BuildGuidsFromResources turns the given cost centers into the id array that the ById
			// overload sends.
			this.RemoveCostCenterForPhysicalEnclosureById(ServiceHelper.BuildGuidsFromResources(costCenter), physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed ids against this enclosure. Other linked cost centers stay, and
		/// no read is made first.
		/// </summary>
		public void RemoveCostCenterForPhysicalEnclosureById(global::System.Guid[] costCenterIds, global::System.Guid physicalEnclosureId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps); 
			// For example, with [C1, C2] linked, removing [C2] leaves C1. An empty list sends
			// nothing.
			if(costCenterIds != null && 0 < costCenterIds.Length)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForPhysicalEnclosure"), physicalEnclosureId, costCenterIds);
		}

		public void SetCostCenterForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, CostCenter costCenter, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.SetCostCenterForPhysicalEnclosureById(physicalEnclosure.Id, costCenter.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces every linked cost center with childId alone. For example, with [C1, C2] linked,
		/// setting C3 leaves [C3].
		/// </summary>
		public void SetCostCenterForPhysicalEnclosureById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps); 
			// Clear runs its own read and break before the form. The two writes are separate, so a
			// failing FormAssociation leaves no cost center linked.
			this.ClearCostCenterForPhysicalEnclosureById(parentId, nsName, token, useHttps); 
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForPhysicalEnclosure"), parentId, new global::System.Guid[]{childId});
		}

		public FixedAssetCatalogItem GetAssociatedCatalogItemForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Delegates with the enclosure's Id and returns a single catalog item, or null.
			return this.GetAssociatedCatalogItemForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		public FixedAssetCatalogItem GetAssociatedCatalogItemForPhysicalEnclosureById(global::System.Guid physicalEnclosureId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// First-or-null under the AssociatedCatalogItemForPhysicalEnclosure string. This
			// getter feeds the clear below.
			FixedAssetCatalogItem[] relatedResources = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(physicalEnclosureId, "AssociatedCatalogItemForPhysicalEnclosure", typeof(PhysicalEnclosure), typeof(FixedAssetCatalogItem), nsName, token, useHttps);
			// For example, an empty array gives null, and a one-element array gives that item.
			if(relatedResources.Length > 0)
				return relatedResources[0];
			else
				return null;
		}

		public void ClearAssociatedCatalogItemForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.ClearAssociatedCatalogItemForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks the catalog item the getter reports. With none linked, this is one read and no
		/// write.
		/// </summary>
		public void ClearAssociatedCatalogItemForPhysicalEnclosureById(global::System.Guid physicalEnclosureId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps); 
			// Only the first returned item's id is used for the break.
			FixedAssetCatalogItem associatedCatalogItem = this.GetAssociatedCatalogItemForPhysicalEnclosureById(physicalEnclosureId, nsName, token, useHttps);

			if(associatedCatalogItem != null)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForPhysicalEnclosure"), physicalEnclosureId, new global::System.Guid[]{associatedCatalogItem.Id});
		}

		public void SetAssociatedCatalogItemForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, FixedAssetCatalogItem associatedCatalogItem, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Reads Id from both the enclosure and the catalog item, so neither may be null.
			this.SetAssociatedCatalogItemForPhysicalEnclosureById(physicalEnclosure.Id, associatedCatalogItem.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears and then links childId, so re-linking a different catalog item drops the previous
		/// one first.
		/// </summary>
		public void SetAssociatedCatalogItemForPhysicalEnclosureById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps); 
			// For example, with K1 linked, setting K2 breaks [K1] here and then forms [K2].
			this.ClearAssociatedCatalogItemForPhysicalEnclosureById(parentId, nsName, token, useHttps); 
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForPhysicalEnclosure"), parentId, new global::System.Guid[]{childId});
		}

		public FixedAssetStatusResourceType GetStatusForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Delegates with the enclosure's Id, so the result is the same as the ById overload.
			return this.GetStatusForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		public FixedAssetStatusResourceType GetStatusForPhysicalEnclosureById(global::System.Guid physicalEnclosureId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Status is read as a single FixedAssetStatusResourceType. The first element is
			// returned, or null if none is linked.
			FixedAssetStatusResourceType[] relatedResources = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(physicalEnclosureId, "StatusForPhysicalEnclosure", typeof(PhysicalEnclosure), typeof(FixedAssetStatusResourceType), nsName, token, useHttps);
			if(relatedResources.Length > 0)
				return relatedResources[0];
			else
				return null;
		}

		public void ClearStatusForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.ClearStatusForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks the current status so the enclosure ends up with no status association, as the
		/// getter sees it.
		/// </summary>
		public void ClearStatusForPhysicalEnclosureById(global::System.Guid physicalEnclosureId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps); 
			// A null result means no status is linked, and then no write is made.
			FixedAssetStatusResourceType status = this.GetStatusForPhysicalEnclosureById(physicalEnclosureId, nsName, token, useHttps);

			if(status != null)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForPhysicalEnclosure"), physicalEnclosureId, new global::System.Guid[]{status.Id});
		}

		public void SetStatusForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, FixedAssetStatusResourceType status, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Both the enclosure and the status must be non-null, because their Ids are read here.
			this.SetStatusForPhysicalEnclosureById(physicalEnclosure.Id, status.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Changes the status by clearing the old link and then linking childId.
		/// </summary>
		public void SetStatusForPhysicalEnclosureById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps); 
			// For example, from status A to status B, this breaks [A] before the form links [B].
			// Reversing the order would break B.
			this.ClearStatusForPhysicalEnclosureById(parentId, nsName, token, useHttps); 
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("StatusForPhysicalEnclosure"), parentId, new global::System.Guid[]{childId});
		}

		public PhysicalBay[] GetEnclosureBayForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Delegates with the enclosure's Id and returns every linked bay.
			return this.GetEnclosureBayForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		public PhysicalBay[] GetEnclosureBayForPhysicalEnclosureById(global::System.Guid physicalEnclosureId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Returns all bays as an array. Empty means none are linked, and there is no
			// first-element reduction.
			return (PhysicalBay[])ServiceHelper.GetAssociatedResourcesForParent(physicalEnclosureId, "EnclosureBayForPhysicalEnclosure", typeof(PhysicalEnclosure), typeof(PhysicalBay), nsName, token, useHttps);
		}

		public void ClearEnclosureBayForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.ClearEnclosureBayForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks every linked bay in one write, after a read that supplies their ids.
		/// </summary>
		public void ClearEnclosureBayForPhysicalEnclosureById(global::System.Guid physicalEnclosureId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps); 
			PhysicalBay[] enclosureBay = this.GetEnclosureBayForPhysicalEnclosureById(physicalEnclosureId, nsName, token, useHttps);

			// For example, bays [B1, B2, B3] are sent as three ids. Null or empty sends nothing.
			if(enclosureBay != null && 0 < enclosureBay.Length)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("EnclosureBayForPhysicalEnclosure"), physicalEnclosureId, ServiceHelper.BuildGuidsFromResources(enclosureBay));
		}

		public void RemoveEnclosureBayForPhysicalEnclosure(PhysicalBay[] enclosureBay , PhysicalEnclosure physicalEnclosure, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Converts the bays to ids and delegates, breaking only those bays.
			this.RemoveEnclosureBayForPhysicalEnclosureById(ServiceHelper.BuildGuidsFromResources(enclosureBay), physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed bay ids. For example, with [B1, B2] linked, removing [B1] leaves
		/// B2.
		/// </summary>
		public void RemoveEnclosureBayForPhysicalEnclosureById(global::System.Guid[] enclosureBayIds, global::System.Guid physicalEnclosureId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps); 
			// With a null or empty id array, the service fetched above goes unused.
			if(enclosureBayIds != null && 0 < enclosureBayIds.Length)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("EnclosureBayForPhysicalEnclosure"), physicalEnclosureId, enclosureBayIds);
		}

		public void SetEnclosureBayForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, PhysicalBay enclosureBay, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.SetEnclosureBayForPhysicalEnclosureById(physicalEnclosure.Id, enclosureBay.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces all bays with one. Every current bay is unlinked before childId is linked.
		/// </summary>
		public void SetEnclosureBayForPhysicalEnclosureById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps); 
			// For example, with [B1, B2] linked, setting B3 breaks [B1, B2], and the form below
			// leaves [B3].
			this.ClearEnclosureBayForPhysicalEnclosureById(parentId, nsName, token, useHttps); 
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("EnclosureBayForPhysicalEnclosure"), parentId, new global::System.Guid[]{childId});
		}

		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Delegates with the enclosure's Id. This association has only a getter and a clear
			// here.
			return this.GetServiceDeskChangesAffectingResourceForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPhysicalEnclosureById(global::System.Guid physicalEnclosureId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Returns all service desk changes linked under the
			// ServiceDeskChangesAffectingResourceForPhysicalEnclosure string, as an array.
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(physicalEnclosureId, "ServiceDeskChangesAffectingResourceForPhysicalEnclosure", typeof(PhysicalEnclosure), typeof(ServiceDeskChange), nsName, token, useHttps);
		}

		public void ClearServiceDeskChangesAffectingResourceForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskChangesAffectingResourceForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks every linked change from the enclosure in a single BreakAssociation call.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForPhysicalEnclosureById(global::System.Guid physicalEnclosureId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps); 
			ServiceDeskChange[] affectingResource = this.GetServiceDeskChangesAffectingResourceForPhysicalEnclosureById(physicalEnclosureId, nsName, token, useHttps);

			// Skips the write when the read returns null or empty. For example, changes [X1, X2]
			// are sent as [X1.Id, X2.Id].
			if(affectingResource != null && 0 < affectingResource.Length)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPhysicalEnclosure"), physicalEnclosureId, ServiceHelper.BuildGuidsFromResources(affectingResource));
		}

    }
}
