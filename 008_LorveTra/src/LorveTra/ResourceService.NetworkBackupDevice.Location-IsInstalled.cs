using JalteZa.Components.Default.Security;
using System;
using System.Web.Services;
using Alvovio.Workflow.Core;
namespace LorveTra
{
   /// <summary>
   /// <p>A library of methods for Resource data management.</p>
   /// <p>The methods in this service provide relationship management for Brareza server resources.</p>
   /// </summary>
   public partial class ResourceService
   {

      #region Relationships

      #region LocationForNetworkBackupDevice

      #region GetLocationForNetworkBackupDevice

      /// <summary>Gets the Location for the provided 'networkBackupDeviceId' object.</summary>
      ///
      /// <param name="networkBackupDeviceId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      /// <returns>the Location for the provided 'networkBackupDeviceId' object</returns>
      public Location GetLocationForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         // The cast requires the helper to hand back an array of Location. Length is read with no
         // null check, so an empty array, not null, is what yields the null result below.
         Location[] associatedResources = (Location[])(ServiceHelper.GetAssociatedResourcesForParent(networkBackupDeviceId,"LocationForNetworkBackupDevice", typeof(NetworkBackupDevice), typeof(Location), nsName, token, useHttps));
         if (associatedResources.Length > 0)
         {
            // This is a single-valued link, so only element 0 is used. If several are linked, the
            // server's order decides which one is returned.
            return associatedResources[0];
         }

         // A null result means no Location is linked. The clear method relies on this to skip the
         // server call.
         return null;
      }

      #endregion

      #region ClearLocationForNetworkBackupDevice

      /// <summary>
      /// Clears the Location for the provided 'networkBackupDevice' object.
      /// </summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void ClearLocationForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
      {
         // networkBackupDevice must be non-null, because its Id is read here.
         ClearLocationForNetworkBackupDeviceById (networkBackupDevice.Id, nsName, token, useHttps);
      }

      /// <summary>
      /// Clears the Location for the provided 'networkBackupDeviceId' object.
      /// </summary>
      ///
      /// <param name="networkBackupDeviceId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void ClearLocationForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

         // The lookup opens its own service, so two service objects are obtained per clear.
         Location associatedResource = GetLocationForNetworkBackupDeviceById (networkBackupDeviceId, nsName, token, useHttps);

         // When nothing is linked, no BreakAssociation call is made, so clearing an unlinked
         // device costs one lookup and has no effect.
         if (associatedResource != null)
         {
            // Only the single Location that the getter returned is broken. If the server held more
            // than one Location link, the rest would stay in place.
            service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForNetworkBackupDevice"), networkBackupDeviceId, new Guid[]{associatedResource.Id});
         }
      }

      #endregion

      #region SetLocationForNetworkBackupDevice

      /// <summary>
      /// Sets the Location for the provided 'networkBackupDevice' object with the input 'location'.
      /// </summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="location">The location to set</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void SetLocationForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, Location location, string nsName, ProxySecurityToken token, bool useHttps)
      {
         // Both location and networkBackupDevice must be non-null, because Id is read from each. A
         // null argument throws before any server call.
         SetLocationForNetworkBackupDeviceById(networkBackupDevice.Id, location.Id, nsName, token, useHttps);
      }

      /// <summary>
      /// Sets the Location for the provided 'networkBackupDeviceId' object with the input 'locationId'.
      /// </summary>
      ///
      /// <param name="parentId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="childId">The ID of the 'location' parameter</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void SetLocationForNetworkBackupDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

         // This is the per-ID clear, which performs its own lookup. Every Set therefore costs a
         // read, possibly a break, and then a form.
         ClearLocationForNetworkBackupDeviceById (parentId, nsName, token, useHttps);

         // This runs only after the clear above, so the device ends with exactly this one
         // Location. Swapping the two steps would break the new link straight away. If this call
         // fails after the clear succeeded, the device is left with no Location at all.
         service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForNetworkBackupDevice"), parentId, new Guid[] { childId });
      }

      #endregion


      #endregion

      #region VirtualManagerManagesVirtualHostsForNetworkBackupDevice

      #region GetVirtualManagerManagesVirtualHostsForNetworkBackupDevice

      /// <summary>Gets the VirtualManagerManagesVirtualHosts for the provided 'networkBackupDevice' object.</summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names.</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      /// <returns>the VirtualManagerManagesVirtualHosts for the provided 'networkBackupDevice' object</returns>
      public Computer[] GetVirtualManagerManagesVirtualHostsForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
      {
         return GetVirtualManagerManagesVirtualHostsForNetworkBackupDeviceById (networkBackupDevice.Id, nsName, token, useHttps);
      }

      /// <summary>Gets the VirtualManagerManagesVirtualHosts for the provided 'networkBackupDeviceId' object.</summary>
      ///
      /// <param name="networkBackupDeviceId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      /// <returns>the VirtualManagerManagesVirtualHosts for the provided 'networkBackupDeviceId' object</returns>
      public Computer[] GetVirtualManagerManagesVirtualHostsForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         // This relation can hold many hosts, so the whole array is returned as is, possibly
         // empty.
         Computer[] associatedResources = (Computer[])(ServiceHelper.GetAssociatedResourcesForParent(networkBackupDeviceId,"VirtualManagerManagesVirtualHostsForNetworkBackupDevice", typeof(NetworkBackupDevice), typeof(Computer), nsName, token, useHttps));
         return associatedResources;
      }

      #endregion

      #region ClearVirtualManagerManagesVirtualHostsForNetworkBackupDevice

      /// <summary>
      /// Clears the VirtualManagerManagesVirtualHosts for the provided 'networkBackupDevice' object.
      /// </summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void ClearVirtualManagerManagesVirtualHostsForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
      {
         ClearVirtualManagerManagesVirtualHostsForNetworkBackupDeviceById (networkBackupDevice.Id, nsName, token, useHttps);
      }

      /// <summary>
      /// Clears the VirtualManagerManagesVirtualHosts for the provided 'networkBackupDeviceId' object.
      /// </summary>
      ///
      /// <param name="networkBackupDeviceId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void ClearVirtualManagerManagesVirtualHostsForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

         Computer[] associatedResources = GetVirtualManagerManagesVirtualHostsForNetworkBackupDeviceById (networkBackupDeviceId, nsName, token, useHttps);

         // An empty list is skipped, so a device with no hosts triggers no BreakAssociation call.
         // All returned hosts are unlinked in one call.
         if (associatedResources != null && associatedResources.Length > 0)
         {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForNetworkBackupDevice"), networkBackupDeviceId, ServiceHelper.BuildGuidsFromResources(associatedResources));
         }
      }

      #endregion

      #region RemoveVirtualManagerManagesVirtualHostsForNetworkBackupDevice

      /// <summary>
      /// Removes the association for the provided 'virtualManagerManagesVirtualHosts' with the provided 'networkBackupDevice'.
      /// </summary>
      ///
      /// <param name="virtualManagerManagesVirtualHosts">The VirtualManagerManagesVirtualHosts to remove</param>
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void RemoveVirtualManagerManagesVirtualHostsForNetworkBackupDevice(Computer[] virtualManagerManagesVirtualHosts, NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
      {
         // The array is turned into IDs before the per-ID overload applies its null and empty
         // check.
         RemoveVirtualManagerManagesVirtualHostsForNetworkBackupDeviceById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), networkBackupDevice.Id, nsName, token, useHttps);
      }

      /// <summary>
      /// Removes the association for the provided 'virtualManagerManagesVirtualHostsIds' with the provided 'networkBackupDevice'.
      /// </summary>
      ///
      /// <param name="virtualManagerManagesVirtualHostsIds">The IDs of the 'virtualManagerManagesVirtualHosts' objects to unassociate with the input {%networkBackupDevice variable%}</param>
      /// <param name="networkBackupDeviceId">The ID of the 'networkBackupDevice' parameter</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void RemoveVirtualManagerManagesVirtualHostsForNetworkBackupDeviceById(Guid[] virtualManagerManagesVirtualHostsIds, Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);
         // A null or empty ID array makes no server call, so removing nothing is a no-op. The
         // service is still obtained before this check.
         if (virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0)
         {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForNetworkBackupDevice"), networkBackupDeviceId, virtualManagerManagesVirtualHostsIds);
         }
      }

      #endregion

      #region SetVirtualManagerManagesVirtualHostsForNetworkBackupDevice

      /// <summary>
      /// Sets the VirtualManagerManagesVirtualHosts for the provided 'networkBackupDevice' object with the input 'virtualManagerManagesVirtualHosts'.
      /// </summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="virtualManagerManagesVirtualHosts">The virtualManagerManagesVirtualHosts to set</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void SetVirtualManagerManagesVirtualHostsForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, Computer virtualManagerManagesVirtualHosts, string nsName, ProxySecurityToken token, bool useHttps)
      {
         // Both arguments must be non-null. The Set replaces all existing virtual hosts with this
         // one.
         SetVirtualManagerManagesVirtualHostsForNetworkBackupDeviceById(networkBackupDevice.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
      }

      /// <summary>
      /// Sets the VirtualManagerManagesVirtualHosts for the provided 'networkBackupDeviceId' object with the input 'virtualManagerManagesVirtualHostsId'.
      /// </summary>
      ///
      /// <param name="parentId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="childId">The ID of the 'virtualManagerManagesVirtualHosts' parameter</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void SetVirtualManagerManagesVirtualHostsForNetworkBackupDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

         ClearVirtualManagerManagesVirtualHostsForNetworkBackupDeviceById (parentId, nsName, token, useHttps);

         // The clear above breaks every existing virtual host link first, so this Set replaces the
         // whole list with the single childId. To add a host while keeping the others, form the
         // association directly without clearing.
         service.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForNetworkBackupDevice"), parentId, new Guid[] { childId });
      }

      #endregion


      #endregion

      #region TaxDepreciationForNetworkBackupDevice

      #region GetTaxDepreciationForNetworkBackupDevice

      /// <summary>Gets the TaxDepreciation for the provided 'networkBackupDevice' object.</summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names.</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      /// <returns>the TaxDepreciation for the provided 'networkBackupDevice' object</returns>
      public DepreciationSchedule GetTaxDepreciationForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
      {
         return GetTaxDepreciationForNetworkBackupDeviceById (networkBackupDevice.Id, nsName, token, useHttps);
      }

      /// <summary>Gets the TaxDepreciation for the provided 'networkBackupDeviceId' object.</summary>
      ///
      /// <param name="networkBackupDeviceId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      /// <returns>the TaxDepreciation for the provided 'networkBackupDeviceId' object</returns>
      public DepreciationSchedule GetTaxDepreciationForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         // Length is read with no null check, so the helper must return an array. Only element 0
         // is returned; an empty array gives null.
         DepreciationSchedule[] associatedResources = (DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(networkBackupDeviceId,"TaxDepreciationForNetworkBackupDevice", typeof(NetworkBackupDevice), typeof(DepreciationSchedule), nsName, token, useHttps));
         if (associatedResources.Length > 0)
         {
            return associatedResources[0];
         }

         return null;
      }

      #endregion

      #region ClearTaxDepreciationForNetworkBackupDevice

      /// <summary>
      /// Clears the TaxDepreciation for the provided 'networkBackupDevice' object.
      /// </summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void ClearTaxDepreciationForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
      {
         ClearTaxDepreciationForNetworkBackupDeviceById (networkBackupDevice.Id, nsName, token, useHttps);
      }

      /// <summary>
      /// Clears the TaxDepreciation for the provided 'networkBackupDeviceId' object.
      /// </summary>
      ///
      /// <param name="networkBackupDeviceId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void ClearTaxDepreciationForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

         DepreciationSchedule associatedResource = GetTaxDepreciationForNetworkBackupDeviceById (networkBackupDeviceId, nsName, token, useHttps);

         if (associatedResource != null)
         {
            // Only the first schedule that the getter returned is unlinked. Any further links of
            // this kind stay in place.
            service.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForNetworkBackupDevice"), networkBackupDeviceId, new Guid[]{associatedResource.Id});
         }
      }

      #endregion

      #region SetTaxDepreciationForNetworkBackupDevice

      /// <summary>
      /// Sets the TaxDepreciation for the provided 'networkBackupDevice' object with the input 'taxDepreciation'.
      /// </summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="taxDepreciation">The taxDepreciation to set</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void SetTaxDepreciationForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
      {
         SetTaxDepreciationForNetworkBackupDeviceById(networkBackupDevice.Id, taxDepreciation.Id, nsName, token, useHttps);
      }

      /// <summary>
      /// Sets the TaxDepreciation for the provided 'networkBackupDeviceId' object with the input 'taxDepreciationId'.
      /// </summary>
      ///
      /// <param name="parentId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="childId">The ID of the 'taxDepreciation' parameter</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void SetTaxDepreciationForNetworkBackupDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

         ClearTaxDepreciationForNetworkBackupDeviceById (parentId, nsName, token, useHttps);

         // This must follow the clear so that only one tax depreciation schedule stays linked. If
         // this call fails, the old schedule is already gone.
         service.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForNetworkBackupDevice"), parentId, new Guid[] { childId });
      }

      #endregion


      #endregion

      #region CostCenterForNetworkBackupDevice

      #region GetCostCenterForNetworkBackupDevice

      /// <summary>Gets the CostCenter for the provided 'networkBackupDevice' object.</summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names.</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      /// <returns>the CostCenter for the provided 'networkBackupDevice' object</returns>
      public CostCenter[] GetCostCenterForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
      {
         return GetCostCenterForNetworkBackupDeviceById (networkBackupDevice.Id, nsName, token, useHttps);
      }

      /// <summary>Gets the CostCenter for the provided 'networkBackupDeviceId' object.</summary>
      ///
      /// <param name="networkBackupDeviceId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      /// <returns>the CostCenter for the provided 'networkBackupDeviceId' object</returns>
      public CostCenter[] GetCostCenterForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         // This relation can hold many cost centers, so the whole array is returned with no
         // first-element reduction.
         CostCenter[] associatedResources = (CostCenter[])(ServiceHelper.GetAssociatedResourcesForParent(networkBackupDeviceId,"CostCenterForNetworkBackupDevice", typeof(NetworkBackupDevice), typeof(CostCenter), nsName, token, useHttps));
         return associatedResources;
      }

      #endregion

      #region ClearCostCenterForNetworkBackupDevice

      /// <summary>
      /// Clears the CostCenter for the provided 'networkBackupDevice' object.
      /// </summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void ClearCostCenterForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
      {
         ClearCostCenterForNetworkBackupDeviceById (networkBackupDevice.Id, nsName, token, useHttps);
      }

      /// <summary>
      /// Clears the CostCenter for the provided 'networkBackupDeviceId' object.
      /// </summary>
      ///
      /// <param name="networkBackupDeviceId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void ClearCostCenterForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

         CostCenter[] associatedResources = GetCostCenterForNetworkBackupDeviceById (networkBackupDeviceId, nsName, token, useHttps);

         // All linked cost centers are unlinked together in one call. An empty or null list makes
         // no call.
         if (associatedResources != null && associatedResources.Length > 0)
         {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkBackupDevice"), networkBackupDeviceId, ServiceHelper.BuildGuidsFromResources(associatedResources));
         }
      }

      #endregion

      #region RemoveCostCenterForNetworkBackupDevice

      /// <summary>
      /// Removes the association for the provided 'costCenter' with the provided 'networkBackupDevice'.
      /// </summary>
      ///
      /// <param name="costCenter">The CostCenter to remove</param>
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void RemoveCostCenterForNetworkBackupDevice(CostCenter[] costCenter, NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
      {
         RemoveCostCenterForNetworkBackupDeviceById(ServiceHelper.BuildGuidsFromResources(costCenter), networkBackupDevice.Id, nsName, token, useHttps);
      }

      /// <summary>
      /// Removes the association for the provided 'costCenterIds' with the provided 'networkBackupDevice'.
      /// </summary>
      ///
      /// <param name="costCenterIds">The IDs of the 'costCenter' objects to unassociate with the input {%networkBackupDevice variable%}</param>
      /// <param name="networkBackupDeviceId">The ID of the 'networkBackupDevice' parameter</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void RemoveCostCenterForNetworkBackupDeviceById(Guid[] costCenterIds, Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);
         // A null or empty ID array makes no server call. IDs that are not currently linked are
         // passed to the server unchanged.
         if (costCenterIds != null && costCenterIds.Length > 0)
         {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkBackupDevice"), networkBackupDeviceId, costCenterIds);
         }
      }

      #endregion

      #region SetCostCenterForNetworkBackupDevice

      /// <summary>
      /// Sets the CostCenter for the provided 'networkBackupDevice' object with the input 'costCenter'.
      /// </summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="costCenter">The costCenter to set</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void SetCostCenterForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
      {
         // Both arguments must be non-null. The Set replaces all existing cost centers with this
         // one.
         SetCostCenterForNetworkBackupDeviceById(networkBackupDevice.Id, costCenter.Id, nsName, token, useHttps);
      }

      /// <summary>
      /// Sets the CostCenter for the provided 'networkBackupDeviceId' object with the input 'costCenterId'.
      /// </summary>
      ///
      /// <param name="parentId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="childId">The ID of the 'costCenter' parameter</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void SetCostCenterForNetworkBackupDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

         ClearCostCenterForNetworkBackupDeviceById (parentId, nsName, token, useHttps);

         // The clear above removes every cost center, so this leaves exactly one (childId) linked.
         // If this call fails, the device keeps none of its earlier cost centers.
         service.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkBackupDevice"), parentId, new Guid[] { childId });
      }

      #endregion


      #endregion

      #region AssociatedCatalogItemForNetworkBackupDevice

      #region GetAssociatedCatalogItemForNetworkBackupDevice

      /// <summary>Gets the AssociatedCatalogItem for the provided 'networkBackupDevice' object.</summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names.</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      /// <returns>the AssociatedCatalogItem for the provided 'networkBackupDevice' object</returns>
      public FixedAssetCatalogItem GetAssociatedCatalogItemForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
      {
         return GetAssociatedCatalogItemForNetworkBackupDeviceById (networkBackupDevice.Id, nsName, token, useHttps);
      }

      /// <summary>Gets the AssociatedCatalogItem for the provided 'networkBackupDeviceId' object.</summary>
      ///
      /// <param name="networkBackupDeviceId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      /// <returns>the AssociatedCatalogItem for the provided 'networkBackupDeviceId' object</returns>
      public FixedAssetCatalogItem GetAssociatedCatalogItemForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         // Same single-value pattern: element 0 if any, otherwise null.
         FixedAssetCatalogItem[] associatedResources = (FixedAssetCatalogItem[])(ServiceHelper.GetAssociatedResourcesForParent(networkBackupDeviceId,"AssociatedCatalogItemForNetworkBackupDevice", typeof(NetworkBackupDevice), typeof(FixedAssetCatalogItem), nsName, token, useHttps));
         if (associatedResources.Length > 0)
         {
            return associatedResources[0];
         }

         return null;
      }

      #endregion

      #region ClearAssociatedCatalogItemForNetworkBackupDevice

      /// <summary>
      /// Clears the AssociatedCatalogItem for the provided 'networkBackupDevice' object.
      /// </summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void ClearAssociatedCatalogItemForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
      {
         ClearAssociatedCatalogItemForNetworkBackupDeviceById (networkBackupDevice.Id, nsName, token, useHttps);
      }

      /// <summary>
      /// Clears the AssociatedCatalogItem for the provided 'networkBackupDeviceId' object.
      /// </summary>
      ///
      /// <param name="networkBackupDeviceId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void ClearAssociatedCatalogItemForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

         FixedAssetCatalogItem associatedResource = GetAssociatedCatalogItemForNetworkBackupDeviceById (networkBackupDeviceId, nsName, token, useHttps);

         if (associatedResource != null)
         {
            // Only the first catalog item that the getter returned is unlinked. Any further links
            // of this kind stay in place.
            service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForNetworkBackupDevice"), networkBackupDeviceId, new Guid[]{associatedResource.Id});
         }
      }

      #endregion

      #region SetAssociatedCatalogItemForNetworkBackupDevice

      /// <summary>
      /// Sets the AssociatedCatalogItem for the provided 'networkBackupDevice' object with the input 'associatedCatalogItem'.
      /// </summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="associatedCatalogItem">The associatedCatalogItem to set</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void SetAssociatedCatalogItemForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
      {
         SetAssociatedCatalogItemForNetworkBackupDeviceById(networkBackupDevice.Id, associatedCatalogItem.Id, nsName, token, useHttps);
      }

      /// <summary>
      /// Sets the AssociatedCatalogItem for the provided 'networkBackupDeviceId' object with the input 'associatedCatalogItemId'.
      /// </summary>
      ///
      /// <param name="parentId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="childId">The ID of the 'associatedCatalogItem' parameter</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void SetAssociatedCatalogItemForNetworkBackupDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

         ClearAssociatedCatalogItemForNetworkBackupDeviceById (parentId, nsName, token, useHttps);

         // This must follow the clear so that only one catalog item stays linked. If this call
         // fails, the old item is already gone.
         service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForNetworkBackupDevice"), parentId, new Guid[] { childId });
      }

      #endregion


      #endregion

      #region StatusForNetworkBackupDevice

      #region GetStatusForNetworkBackupDevice

      /// <summary>Gets the Status for the provided 'networkBackupDevice' object.</summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names.</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      /// <returns>the Status for the provided 'networkBackupDevice' object</returns>
      public FixedAssetStatusResourceType GetStatusForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
      {
         return GetStatusForNetworkBackupDeviceById (networkBackupDevice.Id, nsName, token, useHttps);
      }

      /// <summary>Gets the Status for the provided 'networkBackupDeviceId' object.</summary>
      ///
      /// <param name="networkBackupDeviceId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      /// <returns>the Status for the provided 'networkBackupDeviceId' object</returns>
      public FixedAssetStatusResourceType GetStatusForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         // Same single-value pattern: element 0 if any, otherwise null.
         FixedAssetStatusResourceType[] associatedResources = (FixedAssetStatusResourceType[])(ServiceHelper.GetAssociatedResourcesForParent(networkBackupDeviceId,"StatusForNetworkBackupDevice", typeof(NetworkBackupDevice), typeof(FixedAssetStatusResourceType), nsName, token, useHttps));
         if (associatedResources.Length > 0)
         {
            return associatedResources[0];
         }

         return null;
      }

      #endregion

      #region ClearStatusForNetworkBackupDevice

      /// <summary>
      /// Clears the Status for the provided 'networkBackupDevice' object.
      /// </summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void ClearStatusForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
      {
         ClearStatusForNetworkBackupDeviceById (networkBackupDevice.Id, nsName, token, useHttps);
      }

      /// <summary>
      /// Clears the Status for the provided 'networkBackupDeviceId' object.
      /// </summary>
      ///
      /// <param name="networkBackupDeviceId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void ClearStatusForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

         FixedAssetStatusResourceType associatedResource = GetStatusForNetworkBackupDeviceById (networkBackupDeviceId, nsName, token, useHttps);

         if (associatedResource != null)
         {
            // Only the first status that the getter returned is unlinked. Any further links of
            // this kind stay in place.
            service.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForNetworkBackupDevice"), networkBackupDeviceId, new Guid[]{associatedResource.Id});
         }
      }

      #endregion

      #region SetStatusForNetworkBackupDevice

      /// <summary>
      /// Sets the Status for the provided 'networkBackupDevice' object with the input 'status'.
      /// </summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="status">The status to set</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void SetStatusForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps)
      {
         SetStatusForNetworkBackupDeviceById(networkBackupDevice.Id, status.Id, nsName, token, useHttps);
      }

      /// <summary>
      /// Sets the Status for the provided 'networkBackupDeviceId' object with the input 'statusId'.
      /// </summary>
      ///
      /// <param name="parentId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="childId">The ID of the 'status' parameter</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void SetStatusForNetworkBackupDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

         ClearStatusForNetworkBackupDeviceById (parentId, nsName, token, useHttps);

         // This must follow the clear so that only one status stays linked. If this call fails,
         // the old status is already gone.
         service.FormAssociation(EnumHelper.GetGuidForEnum("StatusForNetworkBackupDevice"), parentId, new Guid[] { childId });
      }

      #endregion


      #endregion

      #region ServiceDeskChangesAffectingResourceForNetworkBackupDevice

      #region GetServiceDeskChangesAffectingResourceForNetworkBackupDevice

      /// <summary>Gets the ServiceDeskChangesAffectingResource for the provided 'networkBackupDevice' object.</summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names.</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      /// <returns>the ServiceDeskChangesAffectingResource for the provided 'networkBackupDevice' object</returns>
      public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
      {
         return GetServiceDeskChangesAffectingResourceForNetworkBackupDeviceById (networkBackupDevice.Id, nsName, token, useHttps);
      }

      /// <summary>Gets the ServiceDeskChangesAffectingResource for the provided 'networkBackupDeviceId' object.</summary>
      ///
      /// <param name="networkBackupDeviceId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      /// <returns>the ServiceDeskChangesAffectingResource for the provided 'networkBackupDeviceId' object</returns>
      public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         // This relation can hold many changes, so the whole array is returned.
         ServiceDeskChange[] associatedResources = (ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(networkBackupDeviceId,"ServiceDeskChangesAffectingResourceForNetworkBackupDevice", typeof(NetworkBackupDevice), typeof(ServiceDeskChange), nsName, token, useHttps));
         return associatedResources;
      }

      #endregion

      #region ClearServiceDeskChangesAffectingResourceForNetworkBackupDevice

      /// <summary>
      /// Clears the ServiceDeskChangesAffectingResource for the provided 'networkBackupDevice' object.
      /// </summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void ClearServiceDeskChangesAffectingResourceForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
      {
         ClearServiceDeskChangesAffectingResourceForNetworkBackupDeviceById (networkBackupDevice.Id, nsName, token, useHttps);
      }

      /// <summary>
      /// Clears the ServiceDeskChangesAffectingResource for the provided 'networkBackupDeviceId' object.
      /// </summary>
      ///
      /// <param name="networkBackupDeviceId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void ClearServiceDeskChangesAffectingResourceForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

         ServiceDeskChange[] associatedResources = GetServiceDeskChangesAffectingResourceForNetworkBackupDeviceById (networkBackupDeviceId, nsName, token, useHttps);

         // All linked changes are unlinked together in one call. An empty or null list makes no
         // call.
         if (associatedResources != null && associatedResources.Length > 0)
         {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForNetworkBackupDevice"), networkBackupDeviceId, ServiceHelper.BuildGuidsFromResources(associatedResources));
         }
      }

      #endregion

      #region RemoveServiceDeskChangesAffectingResourceForNetworkBackupDevice

      /// <summary>
      /// Removes the association for the provided 'serviceDeskChangesAffectingResource' with the provided 'networkBackupDevice'.
      /// </summary>
      ///
      /// <param name="serviceDeskChangesAffectingResource">The ServiceDeskChangesAffectingResource to remove</param>
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void RemoveServiceDeskChangesAffectingResourceForNetworkBackupDevice(ServiceDeskChange[] serviceDeskChangesAffectingResource, NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
      {
         RemoveServiceDeskChangesAffectingResourceForNetworkBackupDeviceById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), networkBackupDevice.Id, nsName, token, useHttps);
      }

      /// <summary>
      /// Removes the association for the provided 'serviceDeskChangesAffectingResourceIds' with the provided 'networkBackupDevice'.
      /// </summary>
      ///
      /// <param name="serviceDeskChangesAffectingResourceIds">The IDs of the 'serviceDeskChangesAffectingResource' objects to unassociate with the input {%networkBackupDevice variable%}</param>
      /// <param name="networkBackupDeviceId">The ID of the 'networkBackupDevice' parameter</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void RemoveServiceDeskChangesAffectingResourceForNetworkBackupDeviceById(Guid[] serviceDeskChangesAffectingResourceIds, Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);
         // A null or empty ID array makes no server call.
         if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
         {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForNetworkBackupDevice"), networkBackupDeviceId, serviceDeskChangesAffectingResourceIds);
         }
      }

      #endregion

      #region SetServiceDeskChangesAffectingResourceForNetworkBackupDevice

      /// <summary>
      /// Sets the ServiceDeskChangesAffectingResource for the provided 'networkBackupDevice' object with the input 'serviceDeskChangesAffectingResource'.
      /// </summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="serviceDeskChangesAffectingResource">The serviceDeskChangesAffectingResource to set</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void SetServiceDeskChangesAffectingResourceForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
      {
         // Both arguments must be non-null. The Set replaces all existing changes with this one.
         SetServiceDeskChangesAffectingResourceForNetworkBackupDeviceById(networkBackupDevice.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
      }

      /// <summary>
      /// Sets the ServiceDeskChangesAffectingResource for the provided 'networkBackupDeviceId' object with the input 'serviceDeskChangesAffectingResourceId'.
      /// </summary>
      ///
      /// <param name="parentId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="childId">The ID of the 'serviceDeskChangesAffectingResource' parameter</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void SetServiceDeskChangesAffectingResourceForNetworkBackupDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

         ClearServiceDeskChangesAffectingResourceForNetworkBackupDeviceById (parentId, nsName, token, useHttps);

         // The clear above removes every linked change, so the device ends with only childId. A
         // failure here leaves it with no changes linked.
         service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForNetworkBackupDevice"), parentId, new Guid[] { childId });
      }

      #endregion


      #endregion

      #region ServiceDeskProblemsForNetworkBackupDevice

      #region GetServiceDeskProblemsForNetworkBackupDevice

      /// <summary>Gets the ServiceDeskProblems for the provided 'networkBackupDevice' object.</summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names.</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      /// <returns>the ServiceDeskProblems for the provided 'networkBackupDevice' object</returns>
      public ServiceDeskProblem[] GetServiceDeskProblemsForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
      {
         return GetServiceDeskProblemsForNetworkBackupDeviceById (networkBackupDevice.Id, nsName, token, useHttps);
      }

      /// <summary>Gets the ServiceDeskProblems for the provided 'networkBackupDeviceId' object.</summary>
      ///
      /// <param name="networkBackupDeviceId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      /// <returns>the ServiceDeskProblems for the provided 'networkBackupDeviceId' object</returns>
      public ServiceDeskProblem[] GetServiceDeskProblemsForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         // This relation can hold many problems, so the whole array is returned.
         ServiceDeskProblem[] associatedResources = (ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(networkBackupDeviceId,"ServiceDeskProblemsForNetworkBackupDevice", typeof(NetworkBackupDevice), typeof(ServiceDeskProblem), nsName, token, useHttps));
         return associatedResources;
      }

      #endregion

      #region ClearServiceDeskProblemsForNetworkBackupDevice

      /// <summary>
      /// Clears the ServiceDeskProblems for the provided 'networkBackupDevice' object.
      /// </summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void ClearServiceDeskProblemsForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
      {
         ClearServiceDeskProblemsForNetworkBackupDeviceById (networkBackupDevice.Id, nsName, token, useHttps);
      }

      /// <summary>
      /// Clears the ServiceDeskProblems for the provided 'networkBackupDeviceId' object.
      /// </summary>
      ///
      /// <param name="networkBackupDeviceId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void ClearServiceDeskProblemsForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

         ServiceDeskProblem[] associatedResources = GetServiceDeskProblemsForNetworkBackupDeviceById (networkBackupDeviceId, nsName, token, useHttps);

         // All linked problems are unlinked together in one call. An empty or null list makes no
         // call.
         if (associatedResources != null && associatedResources.Length > 0)
         {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForNetworkBackupDevice"), networkBackupDeviceId, ServiceHelper.BuildGuidsFromResources(associatedResources));
         }
      }

      #endregion

      #region RemoveServiceDeskProblemsForNetworkBackupDevice

      /// <summary>
      /// Removes the association for the provided 'serviceDeskProblems' with the provided 'networkBackupDevice'.
      /// </summary>
      ///
      /// <param name="serviceDeskProblems">The ServiceDeskProblems to remove</param>
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void RemoveServiceDeskProblemsForNetworkBackupDevice(ServiceDeskProblem[] serviceDeskProblems, NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
      {
         RemoveServiceDeskProblemsForNetworkBackupDeviceById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), networkBackupDevice.Id, nsName, token, useHttps);
      }

      /// <summary>
      /// Removes the association for the provided 'serviceDeskProblemsIds' with the provided 'networkBackupDevice'.
      /// </summary>
      ///
      /// <param name="serviceDeskProblemsIds">The IDs of the 'serviceDeskProblems' objects to unassociate with the input {%networkBackupDevice variable%}</param>
      /// <param name="networkBackupDeviceId">The ID of the 'networkBackupDevice' parameter</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void RemoveServiceDeskProblemsForNetworkBackupDeviceById(Guid[] serviceDeskProblemsIds, Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);
         // A null or empty ID array makes no server call.
         if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
         {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForNetworkBackupDevice"), networkBackupDeviceId, serviceDeskProblemsIds);
         }
      }

      #endregion

      #region SetServiceDeskProblemsForNetworkBackupDevice

      /// <summary>
      /// Sets the ServiceDeskProblems for the provided 'networkBackupDevice' object with the input 'serviceDeskProblems'.
      /// </summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="serviceDeskProblems">The serviceDeskProblems to set</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void SetServiceDeskProblemsForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
      {
         // Both arguments must be non-null. The Set replaces all existing problems with this one.
         SetServiceDeskProblemsForNetworkBackupDeviceById(networkBackupDevice.Id, serviceDeskProblems.Id, nsName, token, useHttps);
      }

      /// <summary>
      /// Sets the ServiceDeskProblems for the provided 'networkBackupDeviceId' object with the input 'serviceDeskProblemsId'.
      /// </summary>
      ///
      /// <param name="parentId">The ID of the input {%networkBackupDevice variable%}</param>
      /// <param name="childId">The ID of the 'serviceDeskProblems' parameter</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      public void SetServiceDeskProblemsForNetworkBackupDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

         ClearServiceDeskProblemsForNetworkBackupDeviceById (parentId, nsName, token, useHttps);

         // The clear above removes every linked problem, so the device ends with only childId. A
         // failure here leaves it with no problems linked.
         service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForNetworkBackupDevice"), parentId, new Guid[] { childId });
      }

      #endregion


      #endregion

      #region IsInstalledForNetworkBackupDevice

      #region GetIsInstalledForNetworkBackupDevice

      /// <summary>Gets the IsInstalled for the provided 'networkBackupDevice' object.</summary>
      ///
      /// <param name="networkBackupDevice">the input {%networkBackupDevice variable%}</param>
      /// <param name="nsName">The logical name of the server to connect to. Call ServerService.GetServers() to retrieve available server names.</param>
      /// <param name="token">The security token to use to make the call.</param>
      /// <param name="useHttps">Whether to use a SSL encrypted connection to the server (HTTPS) or not ([HTTP]</param>
      /// <returns>the IsInstalled for the provided 'networkBackupDevice' object</returns>
      public InventoryRule GetIsInstalledForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
      {
         return GetIsInstalledForNetworkBackupDeviceById (networkBackupDevice.Id, nsName, token, useHttps);
      }

      #endregion

      #endregion

      #endregion
   }
}
