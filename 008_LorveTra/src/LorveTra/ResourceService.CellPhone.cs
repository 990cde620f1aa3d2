/*
 * Reads and changes the links between a cell phone resource and its related resources, which are
 * held by a remote resource model service. The single-valued links are location, tax depreciation,
 * catalog item, status and install rule; the many-valued links are virtual hosts, cost centers,
 * service desk changes and problems. Reads go through
 * ServiceHelper.GetAssociatedResourcesForParent with an association name and the parent and child
 * types. Writes get a ResourceModelService from ServiceHelper.GetService and call BreakAssociation
 * or FormAssociation with the Guid that EnumHelper returns for that same name. Every Set method
 * runs its Clear first, and every Clear method runs its getter first, so one Set makes several
 * remote calls in a fixed order. The nsName, token and useHttps arguments pass unchanged through
 * every call in that chain.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Runtime.Remoting;
    using global::System.Web.Services;
    using global::System.Web.Services.Protocols;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;         
    using Alvovio.Workflow.Core.ResourceModelService7;
    using global::JalteZa.Components.Default.Security;
    using LorveTra;

    public partial class ResourceService
    {
        /// <remarks/>
        public Location GetLocationForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The name "LocationForCellPhone" is the lookup key here and also the key that Clear
            // and Set give to EnumHelper, so all three must match exactly. The cast to Location[]
            // only succeeds when the array returned at run time has an element type that fits
            // Location.
            Location[] valueTypeResources = (Location[])ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "LocationForCellPhone", Type.GetType("LorveTra.CellPhone"), Type.GetType("LorveTra.Location"), nsName, token, useHttps);
            // Location is treated as single-valued: an empty array means no location is linked.
            if(valueTypeResources.Length > 0)
            {
                // Any other entries are ignored. For example, with two linked locations only index
                // 0 comes back, and ClearLocationForCellPhoneById will then break only that one.
                return valueTypeResources[0];
            }
            // Null means "no location", and ClearLocationForCellPhoneById tests for it before
            // breaking anything.
            return null;
        }
        /// <remarks/>
        public void ClearLocationForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is forwarded. A null cellPhone throws NullReferenceException here,
            // before any service call.
            ClearLocationForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void ClearLocationForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The proxy is obtained before the lookup, but it is only used if a location turns out
            // to be linked.
            ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
            // The getter is reused so that the break targets the Guid that is linked right now,
            // not one supplied by the caller.
            Location existingResource = GetLocationForCellPhoneById(cellPhoneId, nsName, token, useHttps);
            if (existingResource != null)
            {
                // BreakAssociation takes a set of child ids, so the one Guid found is wrapped in a
                // one-element array.
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForCellPhone"), cellPhoneId, new Guid[]{existingResource.Id});
            }
        }
        /// <remarks/>
        public void SetLocationForCellPhone(CellPhone cellPhone, Location location, string nsName, ProxySecurityToken token, bool useHttps)       
        {  
            // Both objects are reduced to their Ids. Either one being null throws here, before the
            // service is touched.
            SetLocationForCellPhoneById(cellPhone.Id, location.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void SetLocationForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first breaks the old link before the new one is formed. For example, a
            // phone linked to location A and set to B has A broken, then B linked.
            ClearLocationForCellPhoneById(parentId, nsName, token, useHttps);
            // The clear and this call are separate service calls. If this one fails after the
            // clear succeeded, the phone is left with no location.
            rs.FormAssociation(EnumHelper.GetGuidForEnum("LocationForCellPhone"), parentId, new Guid[]{childId});
        }
        /// <remarks/>
        public Computer[] GetVirtualManagerManagesVirtualHostsForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This overload only passes cellPhone.Id on to the Guid-based getter below.
            return GetVirtualManagerManagesVirtualHostsForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public Computer[] GetVirtualManagerManagesVirtualHostsForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This is the many-valued getter: the helper's array is returned as it stands, without
            // the first-element reduction the single-valued getters apply.
            return (Computer[])ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "VirtualManagerManagesVirtualHostsForCellPhone", Type.GetType("LorveTra.CellPhone"), Type.GetType("LorveTra.Computer"), nsName, token, useHttps);
        }
        /// <remarks/>
        public void ClearVirtualManagerManagesVirtualHostsForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The work happens in the Guid-based Clear below; this overload only supplies
            // cellPhone.Id.
            ClearVirtualManagerManagesVirtualHostsForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void ClearVirtualManagerManagesVirtualHostsForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
            // The current hosts are read first, so the break names exactly what is linked at this
            // moment.
            Computer[] existingResources = GetVirtualManagerManagesVirtualHostsForCellPhoneById(cellPhoneId, nsName, token, useHttps);
            // Both null and empty skip the break. Clearing a phone with no linked virtual hosts
            // therefore makes no BreakAssociation call.
            if (existingResources != null && existingResources.Length > 0)
            {
                // All current host ids are broken in one call. BuildGuidsFromResources turns the
                // Computer array into the Guid array that BreakAssociation takes.
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForCellPhone"), cellPhoneId, ServiceHelper.BuildGuidsFromResources(existingResources));
            }
        }
        /// <remarks/>
        public void RemoveVirtualManagerManagesVirtualHostsForCellPhone(Computer[] virtualManagerManagesVirtualHosts, CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Unlike Clear, this removes only the hosts the caller passes. For example, given two
            // of three linked hosts, the third stays linked.
            RemoveVirtualManagerManagesVirtualHostsForCellPhoneById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), cellPhone.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void RemoveVirtualManagerManagesVirtualHostsForCellPhoneById(Guid[] virtualManagerManagesVirtualHostsIds, Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id list does nothing beyond obtaining the proxy above.
            if (virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0)
            {
                // The ids are passed on as given; this method does not check that they are
                // currently linked to this phone.
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForCellPhone"), cellPhoneId, virtualManagerManagesVirtualHostsIds);
            }
        }
        /// <remarks/>
        public void SetVirtualManagerManagesVirtualHostsForCellPhone(CellPhone cellPhone, Computer virtualManagerManagesVirtualHosts, string nsName, ProxySecurityToken token, bool useHttps)       
        {  
            // Reduces both objects to their Ids; a null host or phone throws before any remote
            // call.
            SetVirtualManagerManagesVirtualHostsForCellPhoneById(cellPhone.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void SetVirtualManagerManagesVirtualHostsForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
            // Although this association can hold many hosts, Set clears all of them first, so it
            // replaces the whole list with one host. For example, with H1 and H2 linked, Set with
            // H3 leaves only H3.
            ClearVirtualManagerManagesVirtualHostsForCellPhoneById(parentId, nsName, token, useHttps);
            // The clear above means this method cannot add one host to the existing ones. The new
            // link is formed from a one-element array holding childId.
            rs.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForCellPhone"), parentId, new Guid[]{childId});
        }
        /// <remarks/>
        public DepreciationSchedule GetTaxDepreciationForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards the phone's Id to the Guid-based getter, which performs the lookup.
            return GetTaxDepreciationForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public DepreciationSchedule GetTaxDepreciationForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association name and the DepreciationSchedule type must agree with what the
            // service stores. The same name is reused below for breaking and forming the link.
            DepreciationSchedule[] valueTypeResources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "TaxDepreciationForCellPhone", Type.GetType("LorveTra.CellPhone"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
            // An empty result means no schedule is linked, so null is returned. With several
            // linked, only the first is returned.
            if(valueTypeResources.Length > 0)
            {
                return valueTypeResources[0];
            }
            return null;
        }
        /// <remarks/>
        public void ClearTaxDepreciationForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This overload only supplies cellPhone.Id to the Guid-based Clear.
            ClearTaxDepreciationForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void ClearTaxDepreciationForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads the currently linked schedule so that the break uses its Id; nothing is broken
            // when the getter returns null.
            DepreciationSchedule existingResource = GetTaxDepreciationForCellPhoneById(cellPhoneId, nsName, token, useHttps);
            if (existingResource != null)
            {
                // Only the one schedule found is unlinked, inside a one-element Guid array.
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForCellPhone"), cellPhoneId, new Guid[]{existingResource.Id});
            }
        }
        /// <remarks/>
        public void SetTaxDepreciationForCellPhone(CellPhone cellPhone, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps)       
        {  
            // Takes the Ids from the phone and the schedule, so both must be non-null.
            SetTaxDepreciationForCellPhoneById(cellPhone.Id, taxDepreciation.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void SetTaxDepreciationForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
            // Breaks any existing tax depreciation link first, keeping this association to one
            // schedule after the form below.
            ClearTaxDepreciationForCellPhoneById(parentId, nsName, token, useHttps);
            // Forms the new link only after the clear has finished. A failure here leaves the
            // phone with no schedule linked.
            rs.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForCellPhone"), parentId, new Guid[]{childId});
        }
        /// <remarks/>
        public CostCenter[] GetCostCenterForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Delegates to the Guid-based getter with the phone's Id.
            return GetCostCenterForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public CostCenter[] GetCostCenterForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Returns every linked cost center as an array, with no reduction to a single item.
            return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "CostCenterForCellPhone", Type.GetType("LorveTra.CellPhone"), Type.GetType("LorveTra.CostCenter"), nsName, token, useHttps);
        }
        /// <remarks/>
        public void ClearCostCenterForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This overload only forwards cellPhone.Id.
            ClearCostCenterForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void ClearCostCenterForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
            // The Clear breaks every cost center the getter reports, not a list chosen by the
            // caller.
            CostCenter[] existingResources = GetCostCenterForCellPhoneById(cellPhoneId, nsName, token, useHttps);
            // A null or empty result means there is nothing to break, so no BreakAssociation call
            // is made.
            if (existingResources != null && existingResources.Length > 0)
            {
                // All linked cost centers are unlinked in one call, using ids built from the
                // fetched resources.
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForCellPhone"), cellPhoneId, ServiceHelper.BuildGuidsFromResources(existingResources));
            }
        }
        /// <remarks/>
        public void RemoveCostCenterForCellPhone(CostCenter[] costCenter, CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Converts the caller's CostCenter array to ids, then removes just those links.
            RemoveCostCenterForCellPhoneById(ServiceHelper.BuildGuidsFromResources(costCenter), cellPhone.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void RemoveCostCenterForCellPhoneById(Guid[] costCenterIds, Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array skips the service call entirely.
            if (costCenterIds != null && costCenterIds.Length > 0)
            {
                // Only the given cost center ids are broken; any other cost centers stay linked.
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForCellPhone"), cellPhoneId, costCenterIds);
            }
        }
        /// <remarks/>
        public void SetCostCenterForCellPhone(CellPhone cellPhone, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)       
        {  
            // Takes the Ids from both objects; a null argument throws before any remote work.
            SetCostCenterForCellPhoneById(cellPhone.Id, costCenter.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void SetCostCenterForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first means Set replaces all cost centers with the single one given. Use
            // Remove to drop selected cost centers without replacing the rest.
            ClearCostCenterForCellPhoneById(parentId, nsName, token, useHttps);
            // Links the one cost center passed as childId.
            rs.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForCellPhone"), parentId, new Guid[]{childId});
        }
        /// <remarks/>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards cellPhone.Id to the Guid-based getter.
            return GetAssociatedCatalogItemForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Looks up the FixedAssetCatalogItem through the "AssociatedCatalogItemForCellPhone"
            // association.
            FixedAssetCatalogItem[] valueTypeResources = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "AssociatedCatalogItemForCellPhone", Type.GetType("LorveTra.CellPhone"), Type.GetType("LorveTra.FixedAssetCatalogItem"), nsName, token, useHttps);
            // With no catalog item linked the result is null; otherwise the first element is
            // returned.
            if(valueTypeResources.Length > 0)
            {
                return valueTypeResources[0];
            }
            return null;
        }
        /// <remarks/>
        public void ClearAssociatedCatalogItemForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This overload only passes the phone's Id on.
            ClearAssociatedCatalogItemForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void ClearAssociatedCatalogItemForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
            // The break uses whichever catalog item the getter reports as linked.
            FixedAssetCatalogItem existingResource = GetAssociatedCatalogItemForCellPhoneById(cellPhoneId, nsName, token, useHttps);
            if (existingResource != null)
            {
                // Breaks that one item's link; with none linked, this line is not reached.
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForCellPhone"), cellPhoneId, new Guid[]{existingResource.Id});
            }
        }
        /// <remarks/>
        public void SetAssociatedCatalogItemForCellPhone(CellPhone cellPhone, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)       
        {  
            // Reduces the phone and the catalog item to their Ids before delegating.
            SetAssociatedCatalogItemForCellPhoneById(cellPhone.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void SetAssociatedCatalogItemForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
            // Runs the clear before forming the link, so the previous catalog item is detached
            // first.
            ClearAssociatedCatalogItemForCellPhoneById(parentId, nsName, token, useHttps);
            // Attaches the new catalog item by its Guid.
            rs.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForCellPhone"), parentId, new Guid[]{childId});
        }
        /// <remarks/>
        public FixedAssetStatusResourceType GetStatusForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Delegates to the Guid-based status getter.
            return GetStatusForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public FixedAssetStatusResourceType GetStatusForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The status is read as a FixedAssetStatusResourceType through the
            // "StatusForCellPhone" association.
            FixedAssetStatusResourceType[] valueTypeResources = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "StatusForCellPhone", Type.GetType("LorveTra.CellPhone"), Type.GetType("LorveTra.FixedAssetStatusResourceType"), nsName, token, useHttps);
            // No linked status gives null; several give the first one.
            if(valueTypeResources.Length > 0)
            {
                return valueTypeResources[0];
            }
            return null;
        }
        /// <remarks/>
        public void ClearStatusForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This overload only forwards cellPhone.Id.
            ClearStatusForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void ClearStatusForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
            // Finds the current status so that only its link is broken.
            FixedAssetStatusResourceType existingResource = GetStatusForCellPhoneById(cellPhoneId, nsName, token, useHttps);
            if (existingResource != null)
            {
                // Unlinks the single status found.
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForCellPhone"), cellPhoneId, new Guid[]{existingResource.Id});
            }
        }
        /// <remarks/>
        public void SetStatusForCellPhone(CellPhone cellPhone, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps)       
        {  
            // Takes the Ids from both objects; a null status throws here.
            SetStatusForCellPhoneById(cellPhone.Id, status.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void SetStatusForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
            // Breaking the old status before forming the new one means a failure between the two
            // calls leaves the phone with no status.
            ClearStatusForCellPhoneById(parentId, nsName, token, useHttps);
            // Links the new status Guid.
            rs.FormAssociation(EnumHelper.GetGuidForEnum("StatusForCellPhone"), parentId, new Guid[]{childId});
        }
        /// <remarks/>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Delegates to the Guid-based getter for service desk changes.
            return GetServiceDeskChangesAffectingResourceForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Many-valued: every linked ServiceDeskChange is returned in the array.
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "ServiceDeskChangesAffectingResourceForCellPhone", Type.GetType("LorveTra.CellPhone"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }
        /// <remarks/>
        public void ClearServiceDeskChangesAffectingResourceForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This overload only supplies the phone's Id.
            ClearServiceDeskChangesAffectingResourceForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void ClearServiceDeskChangesAffectingResourceForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
            // Fetches all linked changes so that the clear can break each one.
            ServiceDeskChange[] existingResources = GetServiceDeskChangesAffectingResourceForCellPhoneById(cellPhoneId, nsName, token, useHttps);
            // Null or empty means no changes are linked, and no call is made.
            if (existingResources != null && existingResources.Length > 0)
            {
                // Breaks every linked change in one call, with ids built from the fetched array.
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCellPhone"), cellPhoneId, ServiceHelper.BuildGuidsFromResources(existingResources));
            }
        }
        /// <remarks/>
        public void RemoveServiceDeskChangesAffectingResourceForCellPhone(ServiceDeskChange[] serviceDeskChangesAffectingResource, CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Removes only the changes the caller passes, after converting them to ids.
            RemoveServiceDeskChangesAffectingResourceForCellPhoneById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), cellPhone.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void RemoveServiceDeskChangesAffectingResourceForCellPhoneById(Guid[] serviceDeskChangesAffectingResourceIds, Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array does nothing further.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                // Other linked changes stay untouched.
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCellPhone"), cellPhoneId, serviceDeskChangesAffectingResourceIds);
            }
        }
        /// <remarks/>
        public void SetServiceDeskChangesAffectingResourceForCellPhone(CellPhone cellPhone, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)       
        {  
            // Takes the Ids from the phone and the change before delegating.
            SetServiceDeskChangesAffectingResourceForCellPhoneById(cellPhone.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void SetServiceDeskChangesAffectingResourceForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
            // Because of this clear, Set leaves the one change given as the only change this
            // method has linked, replacing any earlier ones.
            ClearServiceDeskChangesAffectingResourceForCellPhoneById(parentId, nsName, token, useHttps);
            // Forms the link for that single change.
            rs.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCellPhone"), parentId, new Guid[]{childId});
        }
        /// <remarks/>
        public ServiceDeskProblem[] GetServiceDeskProblemsForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Delegates to the Guid-based getter for problems.
            return GetServiceDeskProblemsForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public ServiceDeskProblem[] GetServiceDeskProblemsForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Returns all linked ServiceDeskProblem resources as an array.
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "ServiceDeskProblemsForCellPhone", Type.GetType("LorveTra.CellPhone"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }
        /// <remarks/>
        public void ClearServiceDeskProblemsForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This overload only forwards cellPhone.Id.
            ClearServiceDeskProblemsForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void ClearServiceDeskProblemsForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads the linked problems so that all of them can be unlinked.
            ServiceDeskProblem[] existingResources = GetServiceDeskProblemsForCellPhoneById(cellPhoneId, nsName, token, useHttps);
            // Nothing to break when the result is null or empty.
            if (existingResources != null && existingResources.Length > 0)
            {
                // Unlinks every current problem in one BreakAssociation call.
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCellPhone"), cellPhoneId, ServiceHelper.BuildGuidsFromResources(existingResources));
            }
        }
        /// <remarks/>
        public void RemoveServiceDeskProblemsForCellPhone(ServiceDeskProblem[] serviceDeskProblems, CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Converts the given problems to ids and removes just those.
            RemoveServiceDeskProblemsForCellPhoneById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), cellPhone.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void RemoveServiceDeskProblemsForCellPhoneById(Guid[] serviceDeskProblemsIds, Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty list skips the service call.
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                // Breaks only the listed problem ids, whether or not they are currently linked.
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCellPhone"), cellPhoneId, serviceDeskProblemsIds);
            }
        }
        /// <remarks/>
        public void SetServiceDeskProblemsForCellPhone(CellPhone cellPhone, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)       
        {  
            // Reduces both objects to their Ids; null arguments throw here.
            SetServiceDeskProblemsForCellPhoneById(cellPhone.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void SetServiceDeskProblemsForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear makes Set replace every linked problem with the one given.
            ClearServiceDeskProblemsForCellPhoneById(parentId, nsName, token, useHttps);
            // Links that single problem.
            rs.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCellPhone"), parentId, new Guid[]{childId});
        }
        /// <remarks/>
        public InventoryRule GetIsInstalledForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Delegates to the Guid-based getter with the phone's Id.
            return GetIsInstalledForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public InventoryRule GetIsInstalledForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Reads the InventoryRule linked through "IsInstalledForCellPhone".
            InventoryRule[] valueTypeResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "IsInstalledForCellPhone", Type.GetType("LorveTra.CellPhone"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // Returns null when no rule is linked, otherwise the first one.
            if(valueTypeResources.Length > 0)
            {
                return valueTypeResources[0];
            }
            return null;
        }
        /// <remarks/>
        public void ClearIsInstalledForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This overload only forwards cellPhone.Id.
            ClearIsInstalledForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void ClearIsInstalledForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
            // The current rule is looked up so that its Id can be used for the break.
            InventoryRule existingResource = GetIsInstalledForCellPhoneById(cellPhoneId, nsName, token, useHttps);
            if (existingResource != null)
            {
                // Unlinks the single rule found.
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCellPhone"), cellPhoneId, new Guid[]{existingResource.Id});
            }
        }
        /// <remarks/>
        public void SetIsInstalledForCellPhone(CellPhone cellPhone, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)       
        {  
            // Takes the Ids from the phone and the rule before delegating.
            SetIsInstalledForCellPhoneById(cellPhone.Id, isInstalled.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void SetIsInstalledForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
            // The old rule is cleared first, so afterwards this association points only at
            // childId.
            ClearIsInstalledForCellPhoneById(parentId, nsName, token, useHttps);
            // Forms the new install-rule link, the last of the three remote steps in this Set.
            rs.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCellPhone"), parentId, new Guid[]{childId});
        }
    }
}
