/*
 * Reads and rewrites the links between one Scanner resource and its related resources through the
 * ResourceModelService proxy that ServiceHelper.GetService returns for a given nsName, token and
 * useHttps flag. Each association is identified by a name string and has Get, Clear and Set
 * methods, and those whose Get returns an array also have Remove. Each overload that takes
 * resource objects only forwards their Id values to the matching ById method. Get reads children
 * through ServiceHelper.GetAssociatedResourcesForParent, Clear calls Get and then breaks those
 * links, and Set calls Clear before forming one new link, so Set replaces rather than appends. The
 * methods share no state and each one fetches its own proxy, so a single Set makes several remote
 * calls in a fixed order.
 */
using System;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
    public partial class ResourceService
    {
        // DepartmentOwnersForScanner(Parent:Scanner, Child:Department) 
        //Add DepartmentOwnersForScanner association to the given two resources.
        public void SetDepartmentOwnersForScanner(LorveTra.Scanner scanner, LorveTra.Department departmentOwners, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // Both Id values are read before any remote call, so a null scanner or department
            // throws NullReferenceException here and the service is never contacted.
            this.SetDepartmentOwnersForScannerById(scanner.Id, departmentOwners.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Writes a DepartmentOwnersForScanner link in the same clear-then-form order that every
        /// Set method in this class uses, and links exactly one department id per call.
        /// </summary>
        public void SetDepartmentOwnersForScannerById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // This proxy is used only for the FormAssociation call below, because the clear method
            // is given the connection arguments rather than this proxy.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear runs before FormAssociation, the same ordering the other Set methods here
            // depend on so that the new link is not read back and broken.
            this.ClearDepartmentOwnersForScannerById(parentId, nsName, token, useHttps);
            // FormAssociation takes an array of child ids, so the single department is wrapped in
            // a one-element array.
            service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForScanner"), parentId, new global::System.Guid[] { childId });
        }

        // Returns the strongly type LorveTra.CustomDepreciationForScanner association
        // CustomDepreciationForScanner(Parent:Scanner, Child:DepreciationSchedule) 
        public DepreciationSchedule GetCustomDepreciationForScanner(LorveTra.Scanner scanner, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // Forwards to the ById form; a null scanner throws NullReferenceException when its Id
            // is read.
            return this.GetCustomDepreciationForScannerById(scanner.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns the DepreciationSchedule linked to scannerId under CustomDepreciationForScanner,
        /// or null when there is none.
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForScannerById(global::System.Guid scannerId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // The helper's result is cast directly to DepreciationSchedule[], so it must be an
            // array whose element type is DepreciationSchedule or a type derived from it,
            // otherwise the cast throws InvalidCastException.
            LorveTra.DepreciationSchedule[] resources = (LorveTra.DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(scannerId, "CustomDepreciationForScanner", typeof(LorveTra.Scanner), typeof(LorveTra.DepreciationSchedule), nsName, token, useHttps);
            // Only the first element is used: if the service returned [S1, S2], this method
            // returns S1, and S2 cannot be reached through this method.
            if (resources.Length > 0)
            {
                return resources[0];
            }
            // Null, not an exception, means no custom depreciation is linked;
            // ClearCustomDepreciationForScannerById tests for this null to decide whether to break
            // anything.
            return null;
        }
        // Clears LorveTra.CustomDepreciationForScanner association(s) for the given Scanner instance.
        // Clears DepreciationSchedule destination association(s).
        public void ClearCustomDepreciationForScanner(LorveTra.Scanner scanner, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            this.ClearCustomDepreciationForScannerById(scanner.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Looks up the current child with GetCustomDepreciationForScannerById and breaks only that
        /// link, so one call removes at most one link.
        /// </summary>
        public void ClearCustomDepreciationForScannerById(global::System.Guid scannerId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            //Retrieve comm proxy
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            //Removes the association.
            DepreciationSchedule resource = this.GetCustomDepreciationForScannerById(scannerId, nsName, token, useHttps);
            // With no linked schedule the method ends after the lookup, so clearing an association
            // that is already empty makes no BreakAssociation call.
            if (resource != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForScanner"), scannerId, new global::System.Guid[] { resource.Id });
        }
        //Add CustomDepreciationForScanner association to the given two resources.
        public void SetCustomDepreciationForScanner(LorveTra.Scanner scanner, LorveTra.DepreciationSchedule customDepreciation, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // Both Id values are read before any remote call, so a null scanner or schedule throws
            // here and the association stays as it was.
            this.SetCustomDepreciationForScannerById(scanner.Id, customDepreciation.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces rather than adds: if scanner P is linked to schedule S1 and this is called with
        /// S2, the clear breaks P to S1 and then P to S2 is formed, leaving only S2.
        /// </summary>
        public void SetCustomDepreciationForScannerById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear must run before FormAssociation; with the order swapped, the clear's Get
            // could read back the link just formed and break it.
            this.ClearCustomDepreciationForScannerById(parentId, nsName, token, useHttps);
            // The name given to GetGuidForEnum must stay identical to the name
            // GetCustomDepreciationForScannerById passes to the helper, or writes and reads would
            // target different associations.
            service.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForScanner"), parentId, new global::System.Guid[] { childId });
        }

        // Returns the strongly type LorveTra.LocationForScanner association
        // LocationForScanner(Parent:Scanner, Child:Location) 
        public Location GetLocationForScanner(LorveTra.Scanner scanner, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // Forwards scanner.Id to the ById form, which makes the remote query.
            return this.GetLocationForScannerById(scanner.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Same single-child read as the depreciation lookups: the first linked Location, or null
        /// when the scanner has none.
        /// </summary>
        public Location GetLocationForScannerById(global::System.Guid scannerId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // Asks for children of type Location under the LocationForScanner name, with Scanner
            // as the parent type; the cast needs the returned array's element type to be Location
            // or derived from it.
            LorveTra.Location[] resources = (LorveTra.Location[])ServiceHelper.GetAssociatedResourcesForParent(scannerId, "LocationForScanner", typeof(LorveTra.Scanner), typeof(LorveTra.Location), nsName, token, useHttps);
            // An empty array falls through to return null; a non-empty one yields only its first
            // element.
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }
        // Clears LorveTra.LocationForScanner association(s) for the given Scanner instance.
        // Clears Location destination association(s).
        public void ClearLocationForScanner(LorveTra.Scanner scanner, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            this.ClearLocationForScannerById(scanner.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the link to the Location that GetLocationForScannerById returns, which costs one
        /// query plus at most one BreakAssociation call.
        /// </summary>
        public void ClearLocationForScannerById(global::System.Guid scannerId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            //Retrieve comm proxy
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            //Removes the association.
            Location resource = this.GetLocationForScannerById(scannerId, nsName, token, useHttps);
            // Skips BreakAssociation when the lookup returned null, so clearing a scanner with no
            // location only performs the query.
            if (resource != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForScanner"), scannerId, new global::System.Guid[] { resource.Id });
        }
        //Add LocationForScanner association to the given two resources.
        public void SetLocationForScanner(LorveTra.Scanner scanner, LorveTra.Location location, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // A null scanner or location throws NullReferenceException here, before the service is
            // contacted.
            this.SetLocationForScannerById(scanner.Id, location.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Moves the scanner to childId: with location L1 linked, setting L2 breaks the L1 link
        /// first and then forms the L2 link.
        /// </summary>
        public void SetLocationForScannerById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear uses parentId, the scanner, not childId, so it removes whatever location
            // the scanner currently has regardless of the new one.
            this.ClearLocationForScannerById(parentId, nsName, token, useHttps);
            // The association name here must match the one used by GetLocationForScannerById so
            // the form and the later reads agree.
            service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForScanner"), parentId, new global::System.Guid[] { childId });
        }

        // Returns strongly type LorveTra.VirtualManagerManagesVirtualHostsForScanner associations.
        // VirtualManagerManagesVirtualHostsForScanner(Parent:Scanner, Child:Computer) 
        public Computer[] GetVirtualManagerManagesVirtualHostsForScanner(LorveTra.Scanner scanner, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // Forwards scanner.Id; the result is the full array of linked computers rather than a
            // single item.
            return this.GetVirtualManagerManagesVirtualHostsForScannerById(scanner.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Multi-valued association: every linked Computer is returned, with no first-element pick
        /// or null conversion.
        /// </summary>
        public Computer[] GetVirtualManagerManagesVirtualHostsForScannerById(global::System.Guid scannerId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // The helper's result is cast straight to Computer[], so its element type must be
            // Computer or derived from it.
            return (LorveTra.Computer[])ServiceHelper.GetAssociatedResourcesForParent(scannerId, "VirtualManagerManagesVirtualHostsForScanner", typeof(LorveTra.Scanner), typeof(LorveTra.Computer), nsName, token, useHttps);
        }
        //Clears the VirtualManagerManagesVirtualHostsForScanner assocaiations for the instance of Scanner. 
        public void ClearVirtualManagerManagesVirtualHostsForScanner(LorveTra.Scanner scanner, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            this.ClearVirtualManagerManagesVirtualHostsForScannerById(scanner.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads every linked computer and breaks all of those links in a single BreakAssociation
        /// call.
        /// </summary>
        public void ClearVirtualManagerManagesVirtualHostsForScannerById(global::System.Guid scannerId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The read happens before the break so the exact set of current child ids is known to
            // the service call.
            LorveTra.Computer[] resources = this.GetVirtualManagerManagesVirtualHostsForScannerById(scannerId, nsName, token, useHttps);
            // A null or empty result means nothing is linked, and BreakAssociation is not called.
            if (resources != null && resources.Length > 0)
            {
                // ServiceHelper.BuildGuidsFromResources turns the linked computers into the child
                // id array, so with three linked computers all three links go in this one call.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForScanner"), scannerId, ServiceHelper.BuildGuidsFromResources(resources));
            }
        }
        //Removes a instance of VirtualManagerManagesVirtualHostsForScanner from the given Scanner. 
        public void RemoveVirtualManagerManagesVirtualHostsForScanner(LorveTra.Computer[] virtualManagerManagesVirtualHosts, LorveTra.Scanner scanner, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // The child array comes first and the scanner second, the reverse of the Set methods'
            // argument order.
            this.RemoveVirtualManagerManagesVirtualHostsForScannerById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), scanner.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the given child links and leaves any others in place; the ids are passed
        /// through without checking that they are currently linked to scannerId.
        /// </summary>
        public void RemoveVirtualManagerManagesVirtualHostsForScannerById(global::System.Guid[] virtualManagerManagesVirtualHostsIds, global::System.Guid scannerId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // The proxy is fetched even when the id array turns out to be null or empty and no
            // call follows.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty array means nothing to remove, so BreakAssociation is never called
            // with zero ids.
            if (virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForScanner"), scannerId, virtualManagerManagesVirtualHostsIds);
            }
        }
        //Add VirtualManagerManagesVirtualHostsForScanner association to the given two resources.
        public void SetVirtualManagerManagesVirtualHostsForScanner(LorveTra.Scanner scanner, LorveTra.Computer virtualManagerManagesVirtualHosts, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // A null scanner or computer throws NullReferenceException here, before any remote
            // call.
            this.SetVirtualManagerManagesVirtualHostsForScannerById(scanner.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Although this association holds many computers, Set first clears all of them: with H1
        /// and H2 linked, setting H3 leaves H3 as the only linked computer.
        /// </summary>
        public void SetVirtualManagerManagesVirtualHostsForScannerById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear breaks every current link for parentId in one call, and must finish before
            // the form so the new link is not among those broken.
            this.ClearVirtualManagerManagesVirtualHostsForScannerById(parentId, nsName, token, useHttps);
            // Forms exactly one link per call, so rebuilding a set of several computers would take
            // this Set for the first one and some other way to add the rest, since each Set clears
            // again.
            service.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForScanner"), parentId, new global::System.Guid[] { childId });
        }

        // Returns the strongly type LorveTra.TaxDepreciationForScanner association
        // TaxDepreciationForScanner(Parent:Scanner, Child:DepreciationSchedule) 
        public DepreciationSchedule GetTaxDepreciationForScanner(LorveTra.Scanner scanner, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // Forwards scanner.Id to the ById form.
            return this.GetTaxDepreciationForScannerById(scanner.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads TaxDepreciationForScanner, which also links to DepreciationSchedule, so the same
        /// schedule type is reached through two different association names in this class.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForScannerById(global::System.Guid scannerId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // The name string decides which association is read; passing
            // CustomDepreciationForScanner here instead would return the custom schedule rather
            // than the tax one.
            LorveTra.DepreciationSchedule[] resources = (LorveTra.DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(scannerId, "TaxDepreciationForScanner", typeof(LorveTra.Scanner), typeof(LorveTra.DepreciationSchedule), nsName, token, useHttps);
            // Returns the first schedule when several come back and null when none do.
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }
        // Clears LorveTra.TaxDepreciationForScanner association(s) for the given Scanner instance.
        // Clears DepreciationSchedule destination association(s).
        public void ClearTaxDepreciationForScanner(LorveTra.Scanner scanner, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            this.ClearTaxDepreciationForScannerById(scanner.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks at most the one tax schedule link that GetTaxDepreciationForScannerById returns.
        /// </summary>
        public void ClearTaxDepreciationForScannerById(global::System.Guid scannerId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            //Retrieve comm proxy
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            //Removes the association.
            DepreciationSchedule resource = this.GetTaxDepreciationForScannerById(scannerId, nsName, token, useHttps);
            // When no tax schedule is linked, the method returns after the lookup without any
            // BreakAssociation call.
            if (resource != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForScanner"), scannerId, new global::System.Guid[] { resource.Id });
        }
        //Add TaxDepreciationForScanner association to the given two resources.
        public void SetTaxDepreciationForScanner(LorveTra.Scanner scanner, LorveTra.DepreciationSchedule taxDepreciation, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // Reads both Id values before any remote call, so a null argument throws with nothing
            // changed.
            this.SetTaxDepreciationForScannerById(scanner.Id, taxDepreciation.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the tax schedule link; the custom depreciation link of the same scanner is
        /// untouched because it uses a different association name.
        /// </summary>
        public void SetTaxDepreciationForScannerById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Must precede the form call, or the clear could find and break the new link.
            this.ClearTaxDepreciationForScannerById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForScanner"), parentId, new global::System.Guid[] { childId });
        }

        // Returns strongly type LorveTra.CostCenterForScanner associations.
        // CostCenterForScanner(Parent:Scanner, Child:CostCenter) 
        public CostCenter[] GetCostCenterForScanner(LorveTra.Scanner scanner, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // Forwards scanner.Id; the result lists every linked cost center.
            return this.GetCostCenterForScannerById(scanner.Id, nsName, token, useHttps);
        }
        public CostCenter[] GetCostCenterForScannerById(global::System.Guid scannerId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // The helper's result is cast to CostCenter[], so its element type must be CostCenter
            // or derived from it.
            return (LorveTra.CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(scannerId, "CostCenterForScanner", typeof(LorveTra.Scanner), typeof(LorveTra.CostCenter), nsName, token, useHttps);
        }
        //Clears the CostCenterForScanner assocaiations for the instance of Scanner. 
        public void ClearCostCenterForScanner(LorveTra.Scanner scanner, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            this.ClearCostCenterForScannerById(scanner.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Removes every cost center link of the scanner in one BreakAssociation call, after
        /// reading the current set.
        /// </summary>
        public void ClearCostCenterForScannerById(global::System.Guid scannerId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.CostCenter[] resources = this.GetCostCenterForScannerById(scannerId, nsName, token, useHttps);
            // Null or empty means no cost centers are linked, so no break is sent.
            if (resources != null && resources.Length > 0)
            {
                // ServiceHelper.BuildGuidsFromResources supplies the ids of all linked cost
                // centers to the single break call.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForScanner"), scannerId, ServiceHelper.BuildGuidsFromResources(resources));
            }
        }
        //Removes a instance of CostCenterForScanner from the given Scanner. 
        public void RemoveCostCenterForScanner(LorveTra.CostCenter[] costCenter, LorveTra.Scanner scanner, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // Takes the cost centers to unlink before the scanner, unlike Set, where the scanner
            // comes first.
            this.RemoveCostCenterForScannerById(ServiceHelper.BuildGuidsFromResources(costCenter), scanner.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Only the listed cost center links are broken; other links of the scanner remain, and no
        /// check is made that the ids are actually linked.
        /// </summary>
        public void RemoveCostCenterForScannerById(global::System.Guid[] costCenterIds, global::System.Guid scannerId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array ends the method without calling BreakAssociation.
            if (costCenterIds != null && costCenterIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForScanner"), scannerId, costCenterIds);
            }
        }
        //Add CostCenterForScanner association to the given two resources.
        public void SetCostCenterForScanner(LorveTra.Scanner scanner, LorveTra.CostCenter costCenter, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // A null scanner or cost center throws NullReferenceException here.
            this.SetCostCenterForScannerById(scanner.Id, costCenter.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the whole cost center set with one: with C1 and C2 linked, setting C3 leaves
        /// only C3.
        /// </summary>
        public void SetCostCenterForScannerById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing all current cost centers first is what turns this Set into a replace
            // instead of an add.
            this.ClearCostCenterForScannerById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForScanner"), parentId, new global::System.Guid[] { childId });
        }

        // Returns the strongly type LorveTra.AssociatedCatalogItemForScanner association
        // AssociatedCatalogItemForScanner(Parent:Scanner, Child:FixedAssetCatalogItem) 
        public FixedAssetCatalogItem GetAssociatedCatalogItemForScanner(LorveTra.Scanner scanner, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // Forwards scanner.Id to the ById form.
            return this.GetAssociatedCatalogItemForScannerById(scanner.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns the first linked FixedAssetCatalogItem, or null when the scanner has none.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForScannerById(global::System.Guid scannerId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // The cast requires the helper to return an array whose element type is
            // FixedAssetCatalogItem or derived from it.
            LorveTra.FixedAssetCatalogItem[] resources = (LorveTra.FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(scannerId, "AssociatedCatalogItemForScanner", typeof(LorveTra.Scanner), typeof(LorveTra.FixedAssetCatalogItem), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }
        // Clears LorveTra.AssociatedCatalogItemForScanner association(s) for the given Scanner instance.
        // Clears FixedAssetCatalogItem destination association(s).
        public void ClearAssociatedCatalogItemForScanner(LorveTra.Scanner scanner, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            this.ClearAssociatedCatalogItemForScannerById(scanner.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the link to the catalog item that GetAssociatedCatalogItemForScannerById returns,
        /// and to no other item.
        /// </summary>
        public void ClearAssociatedCatalogItemForScannerById(global::System.Guid scannerId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            //Retrieve comm proxy
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            //Removes the association.
            FixedAssetCatalogItem resource = this.GetAssociatedCatalogItemForScannerById(scannerId, nsName, token, useHttps);
            // A null lookup result means no catalog item is linked, so the break is skipped.
            if (resource != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForScanner"), scannerId, new global::System.Guid[] { resource.Id });
        }
        //Add AssociatedCatalogItemForScanner association to the given two resources.
        public void SetAssociatedCatalogItemForScanner(LorveTra.Scanner scanner, LorveTra.FixedAssetCatalogItem associatedCatalogItem, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            this.SetAssociatedCatalogItemForScannerById(scanner.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the catalog item: the existing link, if any, is broken before the link to
        /// childId is formed.
        /// </summary>
        public void SetAssociatedCatalogItemForScannerById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear before form keeps the new link from being read back by the clear's lookup and
            // broken.
            this.ClearAssociatedCatalogItemForScannerById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForScanner"), parentId, new global::System.Guid[] { childId });
        }

        // Returns the strongly type LorveTra.StatusForScanner association
        // StatusForScanner(Parent:Scanner, Child:FixedAssetStatusResourceType) 
        public FixedAssetStatusResourceType GetStatusForScanner(LorveTra.Scanner scanner, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // Forwards scanner.Id to the ById form.
            return this.GetStatusForScannerById(scanner.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns the linked FixedAssetStatusResourceType, the first one if several are returned,
        /// or null if none is.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForScannerById(global::System.Guid scannerId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // The cast requires the returned array's element type to be
            // FixedAssetStatusResourceType or derived from it.
            LorveTra.FixedAssetStatusResourceType[] resources = (LorveTra.FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(scannerId, "StatusForScanner", typeof(LorveTra.Scanner), typeof(LorveTra.FixedAssetStatusResourceType), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }
        // Clears LorveTra.StatusForScanner association(s) for the given Scanner instance.
        // Clears FixedAssetStatusResourceType destination association(s).
        public void ClearStatusForScanner(LorveTra.Scanner scanner, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            this.ClearStatusForScannerById(scanner.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the status link that GetStatusForScannerById reports, so a single call
        /// removes at most one status.
        /// </summary>
        public void ClearStatusForScannerById(global::System.Guid scannerId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            //Retrieve comm proxy
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            //Removes the association.
            FixedAssetStatusResourceType resource = this.GetStatusForScannerById(scannerId, nsName, token, useHttps);
            // No status linked means only the lookup runs and BreakAssociation is not called.
            if (resource != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForScanner"), scannerId, new global::System.Guid[] { resource.Id });
        }
        //Add StatusForScanner association to the given two resources.
        public void SetStatusForScanner(LorveTra.Scanner scanner, LorveTra.FixedAssetStatusResourceType status, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            this.SetStatusForScannerById(scanner.Id, status.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Changing status from S1 to S2 breaks the S1 link, then forms the S2 link, as two
        /// separate remote calls.
        /// </summary>
        public void SetStatusForScannerById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // This clear must finish before the form so the scanner ends with exactly the new
            // status link.
            this.ClearStatusForScannerById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("StatusForScanner"), parentId, new global::System.Guid[] { childId });
        }

        // Returns strongly type LorveTra.ServiceDeskChangesAffectingResourceForScanner associations.
        // ServiceDeskChangesAffectingResourceForScanner(Parent:Scanner, Child:ServiceDeskChange) 
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForScanner(LorveTra.Scanner scanner, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // Forwards scanner.Id; the result lists every linked ServiceDeskChange.
            return this.GetServiceDeskChangesAffectingResourceForScannerById(scanner.Id, nsName, token, useHttps);
        }
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForScannerById(global::System.Guid scannerId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // The cast to ServiceDeskChange[] needs the helper's array to have that element type
            // or a derived one.
            return (LorveTra.ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(scannerId, "ServiceDeskChangesAffectingResourceForScanner", typeof(LorveTra.Scanner), typeof(LorveTra.ServiceDeskChange), nsName, token, useHttps);
        }
        //Clears the ServiceDeskChangesAffectingResourceForScanner assocaiations for the instance of Scanner. 
        public void ClearServiceDeskChangesAffectingResourceForScanner(LorveTra.Scanner scanner, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            this.ClearServiceDeskChangesAffectingResourceForScannerById(scanner.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads all linked changes and breaks every one of those links in one call.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForScannerById(global::System.Guid scannerId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.ServiceDeskChange[] resources = this.GetServiceDeskChangesAffectingResourceForScannerById(scannerId, nsName, token, useHttps);
            // Null or empty means nothing is linked, and no break is sent.
            if (resources != null && resources.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForScanner"), scannerId, ServiceHelper.BuildGuidsFromResources(resources));
            }
        }
        //Removes a instance of ServiceDeskChangesAffectingResourceForScanner from the given Scanner. 
        public void RemoveServiceDeskChangesAffectingResourceForScanner(LorveTra.ServiceDeskChange[] serviceDeskChangesAffectingResource, LorveTra.Scanner scanner, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // The changes to unlink come first and the scanner second, the reverse of Set.
            this.RemoveServiceDeskChangesAffectingResourceForScannerById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), scanner.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the listed change links and keeps the rest; the ids are not checked against
        /// the current links.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForScannerById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid scannerId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty array ends the method with no BreakAssociation call.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForScanner"), scannerId, serviceDeskChangesAffectingResourceIds);
            }
        }
        //Add ServiceDeskChangesAffectingResourceForScanner association to the given two resources.
        public void SetServiceDeskChangesAffectingResourceForScanner(LorveTra.Scanner scanner, LorveTra.ServiceDeskChange serviceDeskChangesAffectingResource, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            this.SetServiceDeskChangesAffectingResourceForScannerById(scanner.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Setting one change drops all others first: with changes K1 and K2 linked, setting K3
        /// leaves only K3.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForScannerById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clears every linked change for parentId before forming the new link.
            this.ClearServiceDeskChangesAffectingResourceForScannerById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForScanner"), parentId, new global::System.Guid[] { childId });
        }

        // Returns strongly type LorveTra.ServiceDeskProblemsForScanner associations.
        // ServiceDeskProblemsForScanner(Parent:Scanner, Child:ServiceDeskProblem) 
        public ServiceDeskProblem[] GetServiceDeskProblemsForScanner(LorveTra.Scanner scanner, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            return this.GetServiceDeskProblemsForScannerById(scanner.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns every ServiceDeskProblem linked to the scanner, with no first-element pick.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForScannerById(global::System.Guid scannerId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // The cast to ServiceDeskProblem[] needs the helper's array to have that element type
            // or a derived one.
            return (LorveTra.ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(scannerId, "ServiceDeskProblemsForScanner", typeof(LorveTra.Scanner), typeof(LorveTra.ServiceDeskProblem), nsName, token, useHttps);
        }
        //Clears the ServiceDeskProblemsForScanner assocaiations for the instance of Scanner. 
        public void ClearServiceDeskProblemsForScanner(LorveTra.Scanner scanner, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            this.ClearServiceDeskProblemsForScannerById(scanner.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads all linked problems and breaks each of those links in a single call.
        /// </summary>
        public void ClearServiceDeskProblemsForScannerById(global::System.Guid scannerId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.ServiceDeskProblem[] resources = this.GetServiceDeskProblemsForScannerById(scannerId, nsName, token, useHttps);
            // Null or empty means nothing is linked, so the break is skipped.
            if (resources != null && resources.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForScanner"), scannerId, ServiceHelper.BuildGuidsFromResources(resources));
            }
        }
        //Removes a instance of ServiceDeskProblemsForScanner from the given Scanner. 
        public void RemoveServiceDeskProblemsForScanner(LorveTra.ServiceDeskProblem[] serviceDeskProblems, LorveTra.Scanner scanner, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            // Problem objects come first and the scanner second, matching the ById form's argument
            // order.
            this.RemoveServiceDeskProblemsForScannerById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), scanner.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the listed problem links and leaves others linked; the ids are passed
        /// through unchecked.
        /// </summary>
        public void RemoveServiceDeskProblemsForScannerById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid scannerId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty array means nothing to remove, so BreakAssociation is not called.
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForScanner"), scannerId, serviceDeskProblemsIds);
            }
        }
        //Add ServiceDeskProblemsForScanner association to the given two resources.
        public void SetServiceDeskProblemsForScanner(LorveTra.Scanner scanner, LorveTra.ServiceDeskProblem serviceDeskProblems, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            this.SetServiceDeskProblemsForScannerById(scanner.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces every linked problem with one: with P1 and P2 linked, setting P3 leaves only
        /// P3.
        /// </summary>
        public void SetServiceDeskProblemsForScannerById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear must run first; with the order reversed, it would find the new problem
            // link and break it together with the old ones.
            this.ClearServiceDeskProblemsForScannerById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForScanner"), parentId, new global::System.Guid[] { childId });
        }
    }
}
