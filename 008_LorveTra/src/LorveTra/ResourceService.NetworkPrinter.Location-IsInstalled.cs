/*
 * Manages the links between one network printer and other resources through a remote resource
 * model service, reached with a namespace name, a security token and an HTTPS flag. Each relation
 * has a getter that reads the associated resources by relation name. A Clear method reads those
 * resources and breaks the association for their ids, and a Set method clears first and then forms
 * one new association. Many-valued relations also have a Remove that breaks only a caller-supplied
 * id list. The object-taking methods just pull out Id values and forward to their ById forms, and
 * none of these methods read or write instance fields.
 */
namespace LorveTra
{
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core;
    using ResourceModelService7 = Alvovio.Workflow.Core.ResourceModelService7;

    public partial class ResourceService
    {
        /// <summary>
        /// Forwards the printer's Id to the ById form. A null printer throws NullReferenceException
        /// here, before any service call is made.
        /// </summary>
        public void ClearLocationForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearLocationForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the single location link of the printer, if there is one. It uses a
        /// read-then-write sequence: the current location is looked up first, because
        /// BreakAssociation needs the child ids as well as the parent id.
        /// </summary>
        public void ClearLocationForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service object is fetched per call with the caller's namespace, token and HTTPS
            // choice. It is not cached on the instance, so every public method makes its own
            // connection request.
            ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Location location;
            // The getter resolves the current location. When nothing is linked it gives null, and
            // this method then does nothing, so clearing an unlinked printer is a no-op.
            location = this.GetLocationForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if (location != null)
            {
                // The relation type Guid is derived from the same name string the getter uses,
                // which keeps reads and writes on one relation. Only the one location found by the
                // getter is unlinked.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForNetworkPrinter"), networkPrinterId, new global::System.Guid[] {
                        location.Id});
            }
        }

        /// <summary>
        /// Both arguments are dereferenced for their Id, so neither may be null. The link work
        /// happens in the ById form.
        /// </summary>
        public void SetLocationForNetworkPrinter(NetworkPrinter networkPrinter, Location location, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetLocationForNetworkPrinterById(networkPrinter.Id, location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the printer's location rather than adding one: any existing link is cleared
        /// before the new one is formed. If the form call fails after the clear succeeded, the
        /// printer is left with no location.
        /// </summary>
        public void SetLocationForNetworkPrinterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing must come before FormAssociation. Otherwise the old location would stay
            // linked alongside the new one. This call fetches its own service object and does its
            // own lookup, so one Set makes several round trips.
            this.ClearLocationForNetworkPrinterById(parentId, nsName, token, useHttps);
            // The child id is wrapped in a one-element array because FormAssociation takes a list
            // of children under one parent.
            service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForNetworkPrinter"), parentId, new global::System.Guid[] {
                            childId});
        }

        /// <summary>
        /// Returns every computer linked to the printer through this relation as an array, not a
        /// single item. The result comes straight from the ById form.
        /// </summary>
        public Computer[] GetVirtualManagerManagesVirtualHostsForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetVirtualManagerManagesVirtualHostsForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Asks the helper for the resources linked under this relation name, passing the parent
        /// and child types. The returned object is cast to Computer[], and that cast throws if the
        /// helper hands back an array of another type. No null or empty check is made here, so
        /// callers see whatever the helper returns.
        /// </summary>
        public Computer[] GetVirtualManagerManagesVirtualHostsForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Computer[] result;
            result = ((Computer[])(ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "VirtualManagerManagesVirtualHostsForNetworkPrinter", typeof(NetworkPrinter), typeof(Computer), nsName, token, useHttps)));
            return result;
        }

        public void ClearVirtualManagerManagesVirtualHostsForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearVirtualManagerManagesVirtualHostsForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks every computer currently linked through this relation. The list is read first,
        /// and its ids are then passed to one BreakAssociation call.
        /// </summary>
        public void ClearVirtualManagerManagesVirtualHostsForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Computer[] virtualManagerManagesVirtualHosts;
            virtualManagerManagesVirtualHosts = this.GetVirtualManagerManagesVirtualHostsForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            // Both a null and an empty array skip the service call. For example, a printer with
            // zero linked computers makes only the lookup request and no break request.
            if ((virtualManagerManagesVirtualHosts != null)
                        && (virtualManagerManagesVirtualHosts.Length > 0))
            {
                // BuildGuidsFromResources turns the fetched computers into their ids, so all of
                // them are broken in one request.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForNetworkPrinter"), networkPrinterId, ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts));
            }
        }

        /// <summary>
        /// Converts the given computers to ids before forwarding. Unlike Clear, this removes only
        /// the listed ones and leaves other links in place.
        /// </summary>
        public void RemoveVirtualManagerManagesVirtualHostsForNetworkPrinter(Computer[] virtualManagerManagesVirtualHosts, NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveVirtualManagerManagesVirtualHostsForNetworkPrinterById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the ids supplied by the caller, without reading the current links first. So
        /// ids that are not linked are passed to the service unchecked.
        /// </summary>
        public void RemoveVirtualManagerManagesVirtualHostsForNetworkPrinterById(global::System.Guid[] virtualManagerManagesVirtualHostsIds, global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id list returns without any call to the service, though the service
            // object has already been obtained above.
            if ((virtualManagerManagesVirtualHostsIds != null)
                        && (virtualManagerManagesVirtualHostsIds.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForNetworkPrinter"), networkPrinterId, virtualManagerManagesVirtualHostsIds);
            }
        }

        /// <summary>
        /// Takes a single computer even though the relation is many-valued. The ById form then
        /// replaces all current links with this one.
        /// </summary>
        public void SetVirtualManagerManagesVirtualHostsForNetworkPrinter(NetworkPrinter networkPrinter, Computer virtualManagerManagesVirtualHosts, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetVirtualManagerManagesVirtualHostsForNetworkPrinterById(networkPrinter.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears every existing computer link and then forms one link to childId. After a
        /// successful call, the printer has just this one link in the relation as far as these
        /// methods are concerned. To add a computer without dropping the others, there is no method
        /// in this set; Remove only takes links away.
        /// </summary>
        public void SetVirtualManagerManagesVirtualHostsForNetworkPrinterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Skipping this clear would make Set behave as an add, leaving earlier computers
            // linked.
            this.ClearVirtualManagerManagesVirtualHostsForNetworkPrinterById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForNetworkPrinter"), parentId, new global::System.Guid[] {
                            childId});
        }

        /// <summary>
        /// Single-valued getter: gives back one schedule or null, not an array.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetTaxDepreciationForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the whole linked list but keeps only the first entry. For example, if two
        /// schedules are linked, results[0] is returned and the second is ignored. Zero results
        /// give null. The code reads results.Length directly, so it expects the helper to return an
        /// array.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DepreciationSchedule[] results = ((DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "TaxDepreciationForNetworkPrinter", typeof(NetworkPrinter), typeof(DepreciationSchedule), nsName, token, useHttps)));
            if ((results.Length > 0))
            {
                return results[0];
            }
            return null;
        }

        public void ClearTaxDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearTaxDepreciationForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks the schedule the getter reports. Because the getter returns at most the first
        /// entry, only that one is broken even when more are linked.
        /// </summary>
        public void ClearTaxDepreciationForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule taxDepreciation;
            taxDepreciation = this.GetTaxDepreciationForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if (taxDepreciation != null)
            {
                // The single found id is wrapped in an array to match the list-based
                // BreakAssociation signature.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForNetworkPrinter"), networkPrinterId, new global::System.Guid[] {
                        taxDepreciation.Id});
            }
        }

        public void SetTaxDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetTaxDepreciationForNetworkPrinterById(networkPrinter.Id, taxDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same clear-then-form sequence as the other single-valued Set methods, so an existing tax
        /// depreciation link is replaced, not duplicated.
        /// </summary>
        public void SetTaxDepreciationForNetworkPrinterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearTaxDepreciationForNetworkPrinterById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForNetworkPrinter"), parentId, new global::System.Guid[] {
                            childId});
        }

        public CostCenter[] GetCostCenterForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetCostCenterForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Many-valued getter for cost centers. The helper's result is cast to CostCenter[] and
        /// returned unchanged.
        /// </summary>
        public CostCenter[] GetCostCenterForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            CostCenter[] result;
            result = ((CostCenter[])(ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "CostCenterForNetworkPrinter", typeof(NetworkPrinter), typeof(CostCenter), nsName, token, useHttps)));
            return result;
        }

        public void ClearCostCenterForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearCostCenterForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads all linked cost centers and breaks them in one request. A null or empty list means
        /// no break call is made.
        /// </summary>
        public void ClearCostCenterForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            CostCenter[] costCenter;
            costCenter = this.GetCostCenterForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if ((costCenter != null)
                        && (costCenter.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkPrinter"), networkPrinterId, ServiceHelper.BuildGuidsFromResources(costCenter));
            }
        }

        /// <summary>
        /// Turns the given cost centers into ids and removes only those. Links not in the list stay
        /// intact.
        /// </summary>
        public void RemoveCostCenterForNetworkPrinter(CostCenter[] costCenter, NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveCostCenterForNetworkPrinterById(ServiceHelper.BuildGuidsFromResources(costCenter), networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Like the other Remove methods, it trusts the caller's ids and skips the service call for
        /// a null or zero-length array.
        /// </summary>
        public void RemoveCostCenterForNetworkPrinterById(global::System.Guid[] costCenterIds, global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if ((costCenterIds != null)
                        && (costCenterIds.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkPrinter"), networkPrinterId, costCenterIds);
            }
        }

        public void SetCostCenterForNetworkPrinter(NetworkPrinter networkPrinter, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetCostCenterForNetworkPrinterById(networkPrinter.Id, costCenter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Drops all linked cost centers before linking childId, so a printer that had three cost
        /// centers ends up with only the new one.
        /// </summary>
        public void SetCostCenterForNetworkPrinterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearCostCenterForNetworkPrinterById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkPrinter"), parentId, new global::System.Guid[] {
                            childId});
        }

        public FixedAssetCatalogItem GetAssociatedCatalogItemForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetAssociatedCatalogItemForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first linked catalog item, or null when the lookup yields an empty array.
        /// Any further entries are not returned.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            FixedAssetCatalogItem[] results = ((FixedAssetCatalogItem[])(ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "AssociatedCatalogItemForNetworkPrinter", typeof(NetworkPrinter), typeof(FixedAssetCatalogItem), nsName, token, useHttps)));
            if ((results.Length > 0))
            {
                return results[0];
            }
            return null;
        }

        public void ClearAssociatedCatalogItemForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearAssociatedCatalogItemForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks the catalog item found by the getter, if any. Nothing is sent when it returns
        /// null.
        /// </summary>
        public void ClearAssociatedCatalogItemForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            FixedAssetCatalogItem associatedCatalogItem;
            associatedCatalogItem = this.GetAssociatedCatalogItemForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if (associatedCatalogItem != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForNetworkPrinter"), networkPrinterId, new global::System.Guid[] {
                        associatedCatalogItem.Id});
            }
        }

        public void SetAssociatedCatalogItemForNetworkPrinter(NetworkPrinter networkPrinter, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetAssociatedCatalogItemForNetworkPrinterById(networkPrinter.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the catalog item link: the old one is cleared through the getter-based Clear,
        /// and then childId is linked.
        /// </summary>
        public void SetAssociatedCatalogItemForNetworkPrinterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearAssociatedCatalogItemForNetworkPrinterById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForNetworkPrinter"), parentId, new global::System.Guid[] {
                            childId});
        }

        public FixedAssetStatusResourceType GetStatusForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetStatusForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Status is treated as single-valued: only results[0] is used, and an empty result maps to
        /// null.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            FixedAssetStatusResourceType[] results = ((FixedAssetStatusResourceType[])(ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "StatusForNetworkPrinter", typeof(NetworkPrinter), typeof(FixedAssetStatusResourceType), nsName, token, useHttps)));
            if ((results.Length > 0))
            {
                return results[0];
            }
            return null;
        }

        public void ClearStatusForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearStatusForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the link to the current status, found through the getter. With no status linked,
        /// no request is made.
        /// </summary>
        public void ClearStatusForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            FixedAssetStatusResourceType status;
            status = this.GetStatusForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if (status != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForNetworkPrinter"), networkPrinterId, new global::System.Guid[] {
                        status.Id});
            }
        }

        public void SetStatusForNetworkPrinter(NetworkPrinter networkPrinter, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetStatusForNetworkPrinterById(networkPrinter.Id, status.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the status by clearing the current one first, so a printer moving from one status
        /// to another never keeps both links. If the form step fails, the status ends up empty.
        /// </summary>
        public void SetStatusForNetworkPrinterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearStatusForNetworkPrinterById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("StatusForNetworkPrinter"), parentId, new global::System.Guid[] {
                            childId});
        }

        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskChangesAffectingResourceForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Many-valued getter for service desk changes. The cast fixes the element type, and the
        /// array is returned as the helper gives it.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ServiceDeskChange[] result;
            result = ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "ServiceDeskChangesAffectingResourceForNetworkPrinter", typeof(NetworkPrinter), typeof(ServiceDeskChange), nsName, token, useHttps)));
            return result;
        }

        public void ClearServiceDeskChangesAffectingResourceForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskChangesAffectingResourceForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks every change returned by the getter in one BreakAssociation call. The null and
        /// empty guard avoids a call with nothing to break.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] serviceDeskChangesAffectingResource;
            serviceDeskChangesAffectingResource = this.GetServiceDeskChangesAffectingResourceForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if ((serviceDeskChangesAffectingResource != null)
                        && (serviceDeskChangesAffectingResource.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForNetworkPrinter"), networkPrinterId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
            }
        }

        /// <summary>
        /// Removes only the listed changes by their ids. A null array argument goes to
        /// BuildGuidsFromResources as is.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForNetworkPrinter(ServiceDeskChange[] serviceDeskChangesAffectingResource, NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskChangesAffectingResourceForNetworkPrinterById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Skips the service call when no ids are given, and otherwise breaks exactly the supplied
        /// ids.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForNetworkPrinterById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if ((serviceDeskChangesAffectingResourceIds != null)
                        && (serviceDeskChangesAffectingResourceIds.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForNetworkPrinter"), networkPrinterId, serviceDeskChangesAffectingResourceIds);
            }
        }

        public void SetServiceDeskChangesAffectingResourceForNetworkPrinter(NetworkPrinter networkPrinter, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskChangesAffectingResourceForNetworkPrinterById(networkPrinter.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the whole set of linked changes with the single change given, because Clear
        /// removes every current one before the new link is formed.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForNetworkPrinterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskChangesAffectingResourceForNetworkPrinterById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForNetworkPrinter"), parentId, new global::System.Guid[] {
                            childId});
        }

        public ServiceDeskProblem[] GetServiceDeskProblemsForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskProblemsForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Many-valued getter for service desk problems, cast to ServiceDeskProblem[] from the
        /// helper's general result.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ServiceDeskProblem[] result;
            result = ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "ServiceDeskProblemsForNetworkPrinter", typeof(NetworkPrinter), typeof(ServiceDeskProblem), nsName, token, useHttps)));
            return result;
        }

        public void ClearServiceDeskProblemsForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskProblemsForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the current problems and breaks all of them at once. A null or empty list means no
        /// break request.
        /// </summary>
        public void ClearServiceDeskProblemsForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] serviceDeskProblems;
            serviceDeskProblems = this.GetServiceDeskProblemsForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if ((serviceDeskProblems != null)
                        && (serviceDeskProblems.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForNetworkPrinter"), networkPrinterId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
            }
        }

        /// <summary>
        /// Removes just the listed problems by id and keeps any other linked problems.
        /// </summary>
        public void RemoveServiceDeskProblemsForNetworkPrinter(ServiceDeskProblem[] serviceDeskProblems, NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskProblemsForNetworkPrinterById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the caller's problem ids directly, with no lookup first. A null or empty array
        /// skips the call.
        /// </summary>
        public void RemoveServiceDeskProblemsForNetworkPrinterById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if ((serviceDeskProblemsIds != null)
                        && (serviceDeskProblemsIds.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForNetworkPrinter"), networkPrinterId, serviceDeskProblemsIds);
            }
        }

        public void SetServiceDeskProblemsForNetworkPrinter(NetworkPrinter networkPrinter, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskProblemsForNetworkPrinterById(networkPrinter.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clearing first means this Set leaves one linked problem, childId, in place of any
        /// earlier set.
        /// </summary>
        public void SetServiceDeskProblemsForNetworkPrinterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskProblemsForNetworkPrinterById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForNetworkPrinter"), parentId, new global::System.Guid[] {
                            childId});
        }

        public InventoryRule GetIsInstalledForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Single-valued getter for the inventory rule: returns results[0], or null when the lookup
        /// is empty.
        /// </summary>
        public InventoryRule GetIsInstalledForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] results = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "IsInstalledForNetworkPrinter", typeof(NetworkPrinter), typeof(InventoryRule), nsName, token, useHttps)));
            if ((results.Length > 0))
            {
                return results[0];
            }
            return null;
        }

        public void ClearIsInstalledForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsInstalledForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks the inventory rule the getter reports. Only that first rule is broken if more
        /// than one is linked.
        /// </summary>
        public void ClearIsInstalledForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isInstalled;
            isInstalled = this.GetIsInstalledForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if (isInstalled != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNetworkPrinter"), networkPrinterId, new global::System.Guid[] {
                        isInstalled.Id});
            }
        }

        /// <summary>
        /// Both arguments must be non-null for their Id to be read. The two ids are forwarded to
        /// the ById form, which does the linking.
        /// </summary>
        public void SetIsInstalledForNetworkPrinter(NetworkPrinter networkPrinter, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsInstalledForNetworkPrinterById(networkPrinter.Id, isInstalled.Id, nsName, token, useHttps);
        }
    }
}
