/*
 * Reads and changes the links between an out-of-band management device and its related records:
 * assets, depreciation schedules, department, location, virtual hosts, cost centers and catalog
 * item. Each link kind is named by a relationship string, and EnumHelper.GetGuidForEnum turns that
 * string into the Guid the ResourceModelService expects; the Get methods pass the same string to
 * ServiceHelper.GetAssociatedResourcesForParent. The overloads that take a device object read its
 * Id and call the ById version. Clear finds what is linked now and breaks those links. Set calls
 * Clear before FormAssociation, so the new child replaces every earlier one.
 */
using System;
using System.Web.Services;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;
using JalteZa.Components.Default.Resource;
using JalteZa.Components.Default.Event;
using Alvovio.Workflow.Core.Exceptions.UserException;
using JalteZa.Components.Default.Exceptions;

namespace LorveTra 
{
	public partial class ResourceService
	{
        #region AssociatedAssetsForOOBManagementDevice



        /// <summary>
        /// Removes every asset now linked to the device with a single BreakAssociation call. It
        /// first lists the current assets, then turns them into an id array with
        /// ServiceHelper.BuildGuidsFromResources. If the list is null or empty, no remote break is
        /// sent. The service proxy is still built first.
        /// </summary>
        public void ClearAssociatedAssetsForOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The list is fetched now, at call time, so an asset linked by another caller after
            // this lookup stays linked.
            Asset[] aList = this.GetAssociatedAssetsForOOBManagementDeviceById(oOBManagementDeviceId, nsName, token, useHttps);
            if (aList != null && aList.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForOOBManagementDevice"), oOBManagementDeviceId, ServiceHelper.BuildGuidsFromResources(aList));
        }
        
		/// <summary>
		/// Breaks the associated assets.
		/// </summary>
        public void RemoveAssociatedAssetsForOOBManagementDevice(Asset[] associatedAssets, OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The device must not be null, because its Id is read here. The Asset array is turned
            // into ids before the call, so only the Id of each asset matters.
            this.RemoveAssociatedAssetsForOOBManagementDeviceById(ServiceHelper.BuildGuidsFromResources(associatedAssets), oOBManagementDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the ids given and leaves any other linked assets in place. A null or empty
        /// id array makes no remote call, though the service is still built.
        /// </summary>
        public void RemoveAssociatedAssetsForOOBManagementDeviceById(Guid[] associatedAssetsIds, Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            if(associatedAssetsIds != null && associatedAssetsIds.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForOOBManagementDevice"), oOBManagementDeviceId, associatedAssetsIds);
        }

        /// <summary>
        /// Sets the associated assets.
        /// </summary>
        public void SetAssociatedAssetsForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, Asset associatedAssets, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, because only their Id values are passed on. Despite
            // the plural name, one Asset is linked.
            this.SetAssociatedAssetsForOOBManagementDeviceById(oOBManagementDevice.Id, associatedAssets.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces whatever assets are linked with the one childId, using two steps that each
        /// reach the service. Example: a device linked to assets A and B, then Set with C, ends up
        /// with A and B broken and only C formed. The steps are not atomic, so if FormAssociation
        /// fails after the clear, the device has no asset link at all.
        /// </summary>
        public void SetAssociatedAssetsForOOBManagementDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            //only support one-to-one relationship
            this.ClearAssociatedAssetsForOOBManagementDeviceById(parentId, nsName, token, useHttps);

            // This must come after the clear. If the order were swapped, the clear would list the
            // new child and break it too.
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForOOBManagementDevice"), parentId, new Guid[]{ childId });
        }

        #endregion

        #region BookDepreciationForOOBManagementDevice



        /// <returns>The book depreciation</returns>
        public DepreciationSchedule GetBookDepreciationForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Delegates with the device's Id, so a null device throws before any lookup.
            return this.GetBookDepreciationForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <returns>The book depreciation</returns>
        public DepreciationSchedule GetBookDepreciationForOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Asks for every DepreciationSchedule linked under the book depreciation relationship
            // and keeps the first. Example: if the service returns two schedules, X then Y, X is
            // returned and Y is ignored. An empty array gives null. The cast assumes the helper
            // returns an array of the requested child type.
            DepreciationSchedule[] dsList = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(oOBManagementDeviceId, "BookDepreciationForOOBManagementDevice", typeof(OOBManagementDevice), typeof(DepreciationSchedule), nsName, token, useHttps);
            if(dsList.Length> 0)
                return dsList[0];
            return null;
        }
        
        public void ClearBookDepreciationForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearBookDepreciationForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the book depreciation link by looking up the current schedule and passing its Id.
        /// If none is linked, no break is sent.
        /// </summary>
        public void ClearBookDepreciationForOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		    
		    // The schedule comes from the single-item getter, so only the first returned schedule
		    // is unlinked. Any further schedules under the same relationship stay.
		    DepreciationSchedule ds = GetBookDepreciationForOOBManagementDeviceById(oOBManagementDeviceId, nsName, token, useHttps);
            
            if(ds != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForOOBManagementDevice"), oOBManagementDeviceId, new Guid[]{ds.Id});
        }

        public void SetBookDepreciationForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id of each object is used. Both must be non-null.
            this.SetBookDepreciationForOOBManagementDeviceById(oOBManagementDevice.Id, bookDepreciation.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Clear runs before Form so the device keeps one book depreciation schedule. Example: a
        /// device on schedule S1, set to S2, gets S1 broken and then S2 formed. Passing the Id
        /// already linked breaks it and then forms it again.
        /// </summary>
        public void SetBookDepreciationForOOBManagementDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            //only support one-to-one relationship
            this.ClearBookDepreciationForOOBManagementDeviceById(parentId, nsName, token, useHttps);

            // The relationship string must match the one used in the getter and Clear. If they
            // differ, later reads and clears would not see this link.
            service.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForOOBManagementDevice"), parentId, new Guid[]{ childId });
        }

        #endregion

        #region DepartmentOwnersForOOBManagementDevice



        /// <returns>The department owners</returns>
        public Department GetDepartmentOwnersForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetDepartmentOwnersForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <returns>The department owners</returns>
        public Department GetDepartmentOwnersForOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The relationship name says owners, but only the first linked Department is returned.
            // An empty result gives null.
            Department[] dList = (Department[])ServiceHelper.GetAssociatedResourcesForParent(oOBManagementDeviceId, "DepartmentOwnersForOOBManagementDevice", typeof(OOBManagementDevice), typeof(Department), nsName, token, useHttps);
            if(dList.Length> 0)
                return dList[0];
            return null;
        }
        
        public void ClearDepartmentOwnersForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearDepartmentOwnersForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks the one department the getter returns. When nothing is linked, no remote call is
        /// made.
        /// </summary>
        public void ClearDepartmentOwnersForOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		    
		    Department d = GetDepartmentOwnersForOOBManagementDeviceById(oOBManagementDeviceId, nsName, token, useHttps);
            
            if(d != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForOOBManagementDevice"), oOBManagementDeviceId, new Guid[]{d.Id});
        }

        public void SetDepartmentOwnersForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, Department departmentOwners, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Delegates using the Id of each object, so neither may be null.
            this.SetDepartmentOwnersForOOBManagementDeviceById(oOBManagementDevice.Id, departmentOwners.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Clears the current department before linking childId, so at most the newly formed
        /// department remains from this path.
        /// </summary>
        public void SetDepartmentOwnersForOOBManagementDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            //only support one-to-one relationship
            this.ClearDepartmentOwnersForOOBManagementDeviceById(parentId, nsName, token, useHttps);

            service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForOOBManagementDevice"), parentId, new Guid[]{ childId });
        }

        #endregion

        #region CustomDepreciationForOOBManagementDevice



        /// <returns>The custom depreciation</returns>
        public DepreciationSchedule GetCustomDepreciationForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetCustomDepreciationForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <returns>The custom depreciation</returns>
        public DepreciationSchedule GetCustomDepreciationForOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Same first-or-null rule as the book schedule, but under the custom depreciation
            // relationship. So the same DepreciationSchedule type can sit in several independent
            // slots on one device.
            DepreciationSchedule[] dsList = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(oOBManagementDeviceId, "CustomDepreciationForOOBManagementDevice", typeof(OOBManagementDevice), typeof(DepreciationSchedule), nsName, token, useHttps);
            if(dsList.Length> 0)
                return dsList[0];
            return null;
        }
        
        public void ClearCustomDepreciationForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearCustomDepreciationForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Only the custom slot is cleared. Book and tax depreciation links on the same device are
        /// untouched because each uses its own relationship Guid.
        /// </summary>
        public void ClearCustomDepreciationForOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		    
		    DepreciationSchedule ds = GetCustomDepreciationForOOBManagementDeviceById(oOBManagementDeviceId, nsName, token, useHttps);
            
            if(ds != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForOOBManagementDevice"), oOBManagementDeviceId, new Guid[]{ds.Id});
        }

        public void SetCustomDepreciationForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Passes the Id values only, so both objects must be non-null.
            this.SetCustomDepreciationForOOBManagementDeviceById(oOBManagementDevice.Id, customDepreciation.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Clear and then form, as with the other single-valued links. A failure between the two
        /// calls leaves the custom slot empty.
        /// </summary>
        public void SetCustomDepreciationForOOBManagementDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            //only support one-to-one relationship
            this.ClearCustomDepreciationForOOBManagementDeviceById(parentId, nsName, token, useHttps);

            service.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForOOBManagementDevice"), parentId, new Guid[]{ childId });
        }

        #endregion

        #region LocationForOOBManagementDevice



        /// <returns>The location</returns>
        public Location GetLocationForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetLocationForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <returns>The location</returns>
        public Location GetLocationForOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Returns the first linked Location, or null when the service returns an empty array.
            Location[] lList = (Location[])ServiceHelper.GetAssociatedResourcesForParent(oOBManagementDeviceId, "LocationForOOBManagementDevice", typeof(OOBManagementDevice), typeof(Location), nsName, token, useHttps);
            if(lList.Length> 0)
                return lList[0];
            return null;
        }
        
        public void ClearLocationForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearLocationForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Finds the current location and, if there is one, breaks just that link by its Id.
        /// </summary>
        public void ClearLocationForOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		    
		    Location l = GetLocationForOOBManagementDeviceById(oOBManagementDeviceId, nsName, token, useHttps);
            
            if(l != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForOOBManagementDevice"), oOBManagementDeviceId, new Guid[]{l.Id});
        }

        public void SetLocationForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, Location location, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Delegates with the two Id values, so a null device or location throws here.
            this.SetLocationForOOBManagementDeviceById(oOBManagementDevice.Id, location.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Moving a device: the old location link is broken before the new one is formed. If the
        /// form call fails, the device is left with no location.
        /// </summary>
        public void SetLocationForOOBManagementDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            //only support one-to-one relationship
            this.ClearLocationForOOBManagementDeviceById(parentId, nsName, token, useHttps);

            service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForOOBManagementDevice"), parentId, new Guid[]{ childId });
        }

        #endregion

        #region VirtualManagerManagesVirtualHostsForOOBManagementDevice


        /// <returns>The virtual manager manages virtual hosts</returns>
        public Computer[] GetVirtualManagerManagesVirtualHostsForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetVirtualManagerManagesVirtualHostsForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <returns>The virtual manager manages virtual hosts</returns>
        public Computer[] GetVirtualManagerManagesVirtualHostsForOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Unlike the single-valued getters, this returns the whole array as the helper gives
            // it, with no first-element pick and no null replacement.
            return (Computer[])ServiceHelper.GetAssociatedResourcesForParent(oOBManagementDeviceId, "VirtualManagerManagesVirtualHostsForOOBManagementDevice", typeof(OOBManagementDevice), typeof(Computer), nsName, token, useHttps);
        }

        public void ClearVirtualManagerManagesVirtualHostsForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearVirtualManagerManagesVirtualHostsForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        public void ClearVirtualManagerManagesVirtualHostsForOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Every linked computer is collected and broken in one call. A null or empty result
            // skips the break.
            Computer[] vmmvhList = GetVirtualManagerManagesVirtualHostsForOOBManagementDeviceById(oOBManagementDeviceId, nsName, token, useHttps);
            if (vmmvhList != null && vmmvhList.Length > 0) 
                service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForOOBManagementDevice"), oOBManagementDeviceId, ServiceHelper.BuildGuidsFromResources(vmmvhList));        
        }
        
        public void RemoveVirtualManagerManagesVirtualHostsForOOBManagementDevice(Computer[] virtualManagerManagesVirtualHosts, OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Converts the Computer array to ids, then removes only those links.
            this.RemoveVirtualManagerManagesVirtualHostsForOOBManagementDeviceById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), oOBManagementDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks links to the listed computers only. Others linked to the device stay. A null or
        /// empty array sends nothing.
        /// </summary>
        public void RemoveVirtualManagerManagesVirtualHostsForOOBManagementDeviceById(Guid[] virtualManagerManagesVirtualHostsIds, Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            if(virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForOOBManagementDevice"), oOBManagementDeviceId, virtualManagerManagesVirtualHostsIds);
        }

        public void SetVirtualManagerManagesVirtualHostsForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, Computer virtualManagerManagesVirtualHosts, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only a single Computer is taken. Its Id and the device's Id are passed on.
            this.SetVirtualManagerManagesVirtualHostsForOOBManagementDeviceById(oOBManagementDevice.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Although the getter returns many hosts, Set first clears them all. Example: hosts H1 and
        /// H2 linked, Set with H3, leaves H3 as the only one formed here.
        /// </summary>
        public void SetVirtualManagerManagesVirtualHostsForOOBManagementDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            //only support one-to-one relationship
            this.ClearVirtualManagerManagesVirtualHostsForOOBManagementDeviceById(parentId, nsName, token, useHttps);

            // Must follow the clear, or the clear would also unlink the host just formed.
            service.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForOOBManagementDevice"), parentId, new Guid[]{ childId });
        }

        #endregion

        #region TaxDepreciationForOOBManagementDevice



        /// <returns>The tax depreciation</returns>
        public DepreciationSchedule GetTaxDepreciationForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetTaxDepreciationForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <returns>The tax depreciation</returns>
        public DepreciationSchedule GetTaxDepreciationForOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // First-or-null pick from the schedules under the tax depreciation relationship. An
            // empty array gives null.
            DepreciationSchedule[] dsList = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(oOBManagementDeviceId, "TaxDepreciationForOOBManagementDevice", typeof(OOBManagementDevice), typeof(DepreciationSchedule), nsName, token, useHttps);
            if(dsList.Length> 0)
                return dsList[0];
            return null;
        }
        
        public void ClearTaxDepreciationForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearTaxDepreciationForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears only the tax slot, by the Id of the schedule the getter found. Nothing is sent
        /// when none is linked.
        /// </summary>
        public void ClearTaxDepreciationForOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		    
		    DepreciationSchedule ds = GetTaxDepreciationForOOBManagementDeviceById(oOBManagementDeviceId, nsName, token, useHttps);
            
            if(ds != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForOOBManagementDevice"), oOBManagementDeviceId, new Guid[]{ds.Id});
        }

        public void SetTaxDepreciationForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Passes the Id values through, so both arguments must be non-null.
            this.SetTaxDepreciationForOOBManagementDeviceById(oOBManagementDevice.Id, taxDepreciation.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Replaces the tax schedule by clearing before forming. Book and custom schedules are
        /// unaffected.
        /// </summary>
        public void SetTaxDepreciationForOOBManagementDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            //only support one-to-one relationship
            this.ClearTaxDepreciationForOOBManagementDeviceById(parentId, nsName, token, useHttps);

            service.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForOOBManagementDevice"), parentId, new Guid[]{ childId });
        }

        #endregion
        

        #region CostCenterForOOBManagementDevice



        /// <returns>The CostCenter</returns>
        public CostCenter[] GetCostCenterForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Delegates with the device Id. The result is the full array of linked cost centers.
            return this.GetCostCenterForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <returns>The CostCenter</returns>
        public CostCenter[] GetCostCenterForOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Returned as given by the helper, so callers must handle whatever empty or null
            // result it produces.
            return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(oOBManagementDeviceId, "CostCenterForOOBManagementDevice", typeof(OOBManagementDevice), typeof(CostCenter), nsName, token, useHttps);
        }

        public void ClearCostCenterForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearCostCenterForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks all current cost center links in one call. A null or empty lookup result makes no
        /// call.
        /// </summary>
        public void ClearCostCenterForOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The lookup happens now, so the set of links broken is whatever the service reports
            // at this moment.
            CostCenter[] m = GetCostCenterForOOBManagementDeviceById(oOBManagementDeviceId, nsName, token, useHttps);
            if (m != null && m.Length > 0) 
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForOOBManagementDevice"), oOBManagementDeviceId, ServiceHelper.BuildGuidsFromResources(m));        
        }
        
        public void RemoveCostCenterForOOBManagementDevice(CostCenter[] costCenter, OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Turns the CostCenter array into ids and removes only those links.
            this.RemoveCostCenterForOOBManagementDeviceById(ServiceHelper.BuildGuidsFromResources(costCenter), oOBManagementDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Other cost centers stay linked. A null or empty id array skips the remote call.
        /// </summary>
        public void RemoveCostCenterForOOBManagementDeviceById(Guid[] costCenterIds, Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            if(costCenterIds != null && costCenterIds.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForOOBManagementDevice"), oOBManagementDeviceId, costCenterIds);
        }

        public void SetCostCenterForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Takes one CostCenter. Only its Id is used.
            this.SetCostCenterForOOBManagementDeviceById(oOBManagementDevice.Id, costCenter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Set clears every existing cost center before linking childId. Example: a device with
        /// cost centers C1 and C2, set to C3, ends with only C3 formed by this path.
        /// </summary>
        public void SetCostCenterForOOBManagementDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            //only support one-to-one relationship
            this.ClearCostCenterForOOBManagementDeviceById(parentId, nsName, token, useHttps);

            // Runs after the clear so the new cost center is not caught by it.
            service.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForOOBManagementDevice"), parentId, new Guid[]{ childId });
        }

        #endregion

		#region AssociatedCatalogItemForOOBManagementDevice



        /// <returns>The CatalogItem</returns>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetAssociatedCatalogItemForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <returns>The CatalogItem</returns>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Returns the first linked FixedAssetCatalogItem, or null when the array is empty.
            FixedAssetCatalogItem[] lList = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(oOBManagementDeviceId, "AssociatedCatalogItemForOOBManagementDevice", typeof(OOBManagementDevice), typeof(FixedAssetCatalogItem), nsName, token, useHttps);
            if(lList.Length> 0)
                return lList[0];
            return null;
        }
        
        public void ClearAssociatedCatalogItemForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearAssociatedCatalogItemForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the link to the catalog item the getter returns, if any, using its Id.
        /// </summary>
        public void ClearAssociatedCatalogItemForOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		    
		    FixedAssetCatalogItem l = GetAssociatedCatalogItemForOOBManagementDeviceById(oOBManagementDeviceId, nsName, token, useHttps);
            
            if(l != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForOOBManagementDevice"), oOBManagementDeviceId, new Guid[]{l.Id});
        }

        public void SetAssociatedCatalogItemForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Passes both Id values on. A null device or catalog item throws before any remote
            // call.
            this.SetAssociatedCatalogItemForOOBManagementDeviceById(oOBManagementDevice.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }

        #endregion

    }
}
