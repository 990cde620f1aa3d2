using System;

namespace LorveTra
{
    /// <summary>
    /// Provides a number of methods used to return a copy of the 
    /// resources passed in as arguments.  This means that the 
    /// data that is returned is copied data and not associated with 
    /// any resource model within the framework.
    /// 
    /// This is expected usage.
    /// 
    /// If these methods are used within a resource model (whether you are 
    /// running within a task or form driven solution), then the data 
    /// passed in will not get the changes persisted.
    /// </summary>
    public partial class ResourceService
    {

        /// <summary>
        /// Gets the IsInstalledForNetworkBackupDevice based on the NetworkBackupDevice.
        /// </summary>
        /// <param name="networkBackupDeviceId">id of the NetworkBackupDevice.</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
        /// <returns>IsInstalledForNetworkBackupDevice</returns>
		public InventoryRule GetIsInstalledForNetworkBackupDeviceById(global::System.Guid networkBackupDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Type.GetType with a bare type name resolves only against the calling assembly and
			// mscorlib. Both LorveTra types must therefore live in the assembly that holds this
			// class, or a null type is passed on.
			LorveTra.InventoryRule[] resourceSet = (LorveTra.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkBackupDeviceId, "IsInstalledForNetworkBackupDevice", Type.GetType("LorveTra.NetworkBackupDevice"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// Only the first associated rule is returned, even if the model holds several. An
			// empty set yields null rather than an exception.
			if (resourceSet.Length > 0)
				return resourceSet[0];
			return null;
		}

        /// <summary>
        /// Clears IsInstalledForNetworkBackupDevice association
        /// </summary>
        /// <param name="networkBackupDevice">instance of the NetworkBackupDevice.</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
		public void ClearIsInstalledForNetworkBackupDevice(global::LorveTra.NetworkBackupDevice networkBackupDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The device object only supplies its Id. A null device throws before any service call
			// is made.
			ClearIsInstalledForNetworkBackupDeviceById(networkBackupDevice.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Clears IsInstalledForNetworkBackupDevice association based on the network Id
        /// </summary>
        /// <param name="networkBackupDeviceId">Id of the NetworkBackupDevice.</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
		public void ClearIsInstalledForNetworkBackupDeviceById(global::System.Guid networkBackupDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The current link is read first because BreakAssociation needs the child id. The
			// extra round trip uses the same namespace, token and scheme as the break call.
			LorveTra.InventoryRule generatedAssociation = GetIsInstalledForNetworkBackupDeviceById(networkBackupDeviceId, nsName, token, useHttps);
			// When nothing is linked, no break call is sent, so clearing an unset relation is a
			// no-op.
			if (generatedAssociation != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNetworkBackupDevice"), networkBackupDeviceId, new global::System.Guid[] { generatedAssociation.Id });
		}

        /// <summary>
        /// Sets the association between the specified NetworkBackupDevice and IsInstalledForNetworkBackupDevice
        /// 
        /// </summary>
        /// <param name="networkBackupDevice">The networkBackupDevice that needs to have its IsInstalledForNetworkBackupDevice set to the specified IsInstalledForNetworkBackupDevice instance</param>
        /// <param name="isInstalled">The instance of IsInstalledForNetworkBackupDevice that the NetworkBackupDevice's IsInstalledForNetworkBackupDevice is to be set to</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>

		public void SetIsInstalledForNetworkBackupDevice(global::LorveTra.NetworkBackupDevice networkBackupDevice, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Both objects are reduced to ids. A null rule throws before the existing link is
			// cleared, so the model is left unchanged.
			SetIsInstalledForNetworkBackupDeviceById(networkBackupDevice.Id, isInstalled.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Sets the association between the specified NetworkBackupDevice and IsInstalledForNetworkBackupDevice
        /// 
        /// </summary>
        /// <param name="parentId">The id to the network backupdevice model used in correspondence with the is installed id</param>
        /// <param name="childId">The is installed id to update the network backup device model</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>

		public void SetIsInstalledForNetworkBackupDeviceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Any existing link is cleared before the new one is formed, so afterwards this device
			// has at most the one installed rule given here. Without the clear, the model could
			// hold several rules for a relation that the getter reads as single-valued.
			ClearIsInstalledForNetworkBackupDeviceById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNetworkBackupDevice"), parentId, new global::System.Guid[] { childId });
		}
        /// <summary>
        /// Gets the IsApplicableForNetworkBackupDevice based on the NetworkBackupDevice.
        /// </summary>
        /// <param name="networkBackupDevice">instance of the NetworkBackupDevice.</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
        /// <returns>IsApplicableForNetworkBackupDevice</returns>
		public InventoryRule GetIsApplicableForNetworkBackupDevice(global::LorveTra.NetworkBackupDevice networkBackupDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForNetworkBackupDeviceById(networkBackupDevice.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Gets the IsApplicableForNetworkBackupDevice based on the NetworkBackupDevice.
        /// </summary>
        /// <param name="networkBackupDeviceId">id of the NetworkBackupDevice.</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
        /// <returns>IsApplicableForNetworkBackupDevice</returns>
		public InventoryRule GetIsApplicableForNetworkBackupDeviceById(global::System.Guid networkBackupDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The relation is read as single-valued. With two or more linked rules, the rest are
			// ignored here, and Clear removes only this first one.
			LorveTra.InventoryRule[] resourceSet = (LorveTra.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkBackupDeviceId, "IsApplicableForNetworkBackupDevice", Type.GetType("LorveTra.NetworkBackupDevice"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (resourceSet.Length > 0)
				return resourceSet[0];
			return null;
		}

        /// <summary>
        /// Clears IsApplicableForNetworkBackupDevice association
        /// </summary>
        /// <param name="networkBackupDevice">instance of the NetworkBackupDevice.</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
		public void ClearIsApplicableForNetworkBackupDevice(global::LorveTra.NetworkBackupDevice networkBackupDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForNetworkBackupDeviceById(networkBackupDevice.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Clears IsApplicableForNetworkBackupDevice association based on the network Id
        /// </summary>
        /// <param name="networkBackupDeviceId">Id of the NetworkBackupDevice.</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
		public void ClearIsApplicableForNetworkBackupDeviceById(global::System.Guid networkBackupDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the rule returned by the getter is broken, which is the first one. Any further
			// links of this name survive a Clear.
			LorveTra.InventoryRule generatedAssociation = GetIsApplicableForNetworkBackupDeviceById(networkBackupDeviceId, nsName, token, useHttps);
			if (generatedAssociation != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNetworkBackupDevice"), networkBackupDeviceId, new global::System.Guid[] { generatedAssociation.Id });
		}

        /// <summary>
        /// Sets the association between the specified NetworkBackupDevice and IsApplicableForNetworkBackupDevice
        /// 
        /// </summary>
        /// <param name="networkBackupDevice">The networkBackupDevice that needs to have its IsApplicableForNetworkBackupDevice set to the specified IsApplicableForNetworkBackupDevice instance</param>
        /// <param name="isApplicable">The instance of IsApplicableForNetworkBackupDevice that the NetworkBackupDevice's IsApplicableForNetworkBackupDevice is to be set to</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
		public void SetIsApplicableForNetworkBackupDevice(global::LorveTra.NetworkBackupDevice networkBackupDevice, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Neither argument is checked for null. Dereferencing Id on a null argument fails
			// before anything is sent.
			SetIsApplicableForNetworkBackupDeviceById(networkBackupDevice.Id, isApplicable.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Sets the association between the specified NetworkBackupDevice and IsApplicableForNetworkBackupDevice
        /// 
        /// </summary>
        /// <param name="parentId">The id to the network backupdevice model used in correspondence with the is applicable id</param>
        /// <param name="childId">The is applicable id to update the network backup device model</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
		public void SetIsApplicableForNetworkBackupDeviceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first keeps this relation at one applicable rule per device. The getter
			// only ever returns the first element, so any extra links would go unseen.
			ClearIsApplicableForNetworkBackupDeviceById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNetworkBackupDevice"), parentId, new global::System.Guid[] { childId });
		}
        /// <summary>
        /// Gets the ServiceDeskIncidentsForNetworkBackupDevice based on the NetworkBackupDevice.
        /// </summary>
        /// <param name="networkBackupDevice">instance of the NetworkBackupDevice.</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
        /// <returns>ServiceDeskIncidentsForNetworkBackupDevice</returns>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForNetworkBackupDevice(global::LorveTra.NetworkBackupDevice networkBackupDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForNetworkBackupDeviceById(networkBackupDevice.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Gets the ServiceDeskIncidentsForNetworkBackupDevice based on the NetworkBackupDevice.
        /// </summary>
        /// <param name="networkBackupDeviceId">id of the NetworkBackupDevice.</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
        /// <returns>ServiceDeskIncidentsForNetworkBackupDevice</returns>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForNetworkBackupDeviceById(global::System.Guid networkBackupDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The whole associated set is returned as-is, with no first-element reduction.
			return (LorveTra.ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(networkBackupDeviceId, "ServiceDeskIncidentsForNetworkBackupDevice", Type.GetType("LorveTra.NetworkBackupDevice"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}

        /// <summary>
        /// Clears ServiceDeskIncidentsForNetworkBackupDevice association
        /// </summary>
        /// <param name="networkBackupDevice">instance of the NetworkBackupDevice.</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
		public void ClearServiceDeskIncidentsForNetworkBackupDevice(global::LorveTra.NetworkBackupDevice networkBackupDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForNetworkBackupDeviceById(networkBackupDevice.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Clears ServiceDeskIncidentsForNetworkBackupDevice association based on the network Id
        /// </summary>
        /// <param name="networkBackupDeviceId">Id of the NetworkBackupDevice.</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
		public void ClearServiceDeskIncidentsForNetworkBackupDeviceById(global::System.Guid networkBackupDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// All linked incidents are fetched so they can be broken in one call.
			LorveTra.ServiceDeskIncident[] generatedAssociations = GetServiceDeskIncidentsForNetworkBackupDeviceById(networkBackupDeviceId, nsName, token, useHttps);
			// The null and length checks skip the service call when there is nothing to break.
			if (generatedAssociations != null && generatedAssociations.Length > 0)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForNetworkBackupDevice"), networkBackupDeviceId, ServiceHelper.BuildGuidsFromResources(generatedAssociations));
		}

        /// <summary>
        /// Breaks the association between the specified ServiceDeskIncidentsForNetworkBackupDevice and NetworkBackupDevice
        /// 
        /// </summary>
        /// <param name="serviceDeskIncidents">ServiceDeskIncidentsForNetworkBackupDevice to break the association for</param>
        /// <param name="networkBackupDevice">networkBackupDevice involved in the association to break</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>

		public void RemoveServiceDeskIncidentsForNetworkBackupDevice(global::LorveTra.ServiceDeskIncident[] serviceDeskIncidents, global::LorveTra.NetworkBackupDevice networkBackupDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The incident objects are reduced to their ids here, so the by-id overload's
			// empty-array guard applies to them too.
			RemoveServiceDeskIncidentsForNetworkBackupDeviceById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), networkBackupDevice.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Breaks the association between the specified ServiceDeskIncidentsForNetworkBackupDevice and NetworkBackupDevice
        /// 
        /// </summary>
        /// <param name="serviceDeskIncidentsIds">Array of Guids representing the ServiceDeskIncidentss to break the association for</param>
        /// <param name="networkBackupDeviceId">Guid representing the networkBackupDevice involved in the association to break</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>

		public void RemoveServiceDeskIncidentsForNetworkBackupDeviceById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid networkBackupDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id array sends nothing to the service. The service object has
			// already been created by then.
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				// Only the listed incident links are broken. Incidents not in the array stay
				// linked to the device.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForNetworkBackupDevice"), networkBackupDeviceId, serviceDeskIncidentsIds);
			}
		}

        /// <summary>
        /// Sets the association between the specified NetworkBackupDevice and ServiceDeskIncidentsForNetworkBackupDevice
        /// 
        /// </summary>
        /// <param name="networkBackupDevice">The networkBackupDevice that needs to have its ServiceDeskIncidentsForNetworkBackupDevice set to the specified ServiceDeskIncidentsForNetworkBackupDevice instance</param>
        /// <param name="serviceDeskIncidents">The instance of ServiceDeskIncidentsForNetworkBackupDevice that the NetworkBackupDevice's ServiceDeskIncidentsForNetworkBackupDevice is to be set to</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>

		public void SetServiceDeskIncidentsForNetworkBackupDevice(global::LorveTra.NetworkBackupDevice networkBackupDevice, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Despite the plural name, this takes one incident and replaces every current incident
			// link with it.
			SetServiceDeskIncidentsForNetworkBackupDeviceById(networkBackupDevice.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Sets the association between the specified NetworkBackupDevice and ServiceDeskIncidentsForNetworkBackupDevice
        /// 
        /// </summary>
        /// <param name="parentId">The id to the network backupdevice model used in correspondence with the service desk incidents id</param>
        /// <param name="childId">The service desk incidents id to update the network backup device model</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>

		public void SetServiceDeskIncidentsForNetworkBackupDeviceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// This clears every incident linked to the device, not just one, and then links the
			// single given child. Calling Set with incident B on a device linked to A and C leaves
			// only B. To add an incident without dropping the others, form the association
			// directly instead.
			ClearServiceDeskIncidentsForNetworkBackupDeviceById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForNetworkBackupDevice"), parentId, new global::System.Guid[] { childId });
		}
        /// <summary>
        /// Gets the IsUpgradableForNetworkBackupDevice based on the NetworkBackupDevice.
        /// </summary>
        /// <param name="networkBackupDevice">instance of the NetworkBackupDevice.</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
        /// <returns>IsUpgradableForNetworkBackupDevice</returns>
		public InventoryRule GetIsUpgradableForNetworkBackupDevice(global::LorveTra.NetworkBackupDevice networkBackupDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForNetworkBackupDeviceById(networkBackupDevice.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Gets the IsUpgradableForNetworkBackupDevice based on the NetworkBackupDevice.
        /// </summary>
        /// <param name="networkBackupDeviceId">id of the NetworkBackupDevice.</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
        /// <returns>IsUpgradableForNetworkBackupDevice</returns>
		public InventoryRule GetIsUpgradableForNetworkBackupDeviceById(global::System.Guid networkBackupDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The upgradable relation is read the same way as the installed one. The first element
			// wins, and an empty set gives null.
			LorveTra.InventoryRule[] resourceSet = (LorveTra.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkBackupDeviceId, "IsUpgradableForNetworkBackupDevice", Type.GetType("LorveTra.NetworkBackupDevice"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (resourceSet.Length > 0)
				return resourceSet[0];
			return null;
		}

        /// <summary>
        /// Clears IsUpgradableForNetworkBackupDevice association
        /// </summary>
        /// <param name="networkBackupDevice">instance of the NetworkBackupDevice.</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
		public void ClearIsUpgradableForNetworkBackupDevice(global::LorveTra.NetworkBackupDevice networkBackupDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForNetworkBackupDeviceById(networkBackupDevice.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Clears IsUpgradableForNetworkBackupDevice association based on the network Id
        /// </summary>
        /// <param name="networkBackupDeviceId">Id of the NetworkBackupDevice.</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
		public void ClearIsUpgradableForNetworkBackupDeviceById(global::System.Guid networkBackupDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear depends on this getter, so it breaks at most one link per call.
			LorveTra.InventoryRule generatedAssociation = GetIsUpgradableForNetworkBackupDeviceById(networkBackupDeviceId, nsName, token, useHttps);
			if (generatedAssociation != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForNetworkBackupDevice"), networkBackupDeviceId, new global::System.Guid[] { generatedAssociation.Id });
		}

        /// <summary>
        /// Sets the association between the specified NetworkBackupDevice and IsUpgradableForNetworkBackupDevice
        /// 
        /// </summary>
        /// <param name="networkBackupDevice">The networkBackupDevice that needs to have its IsUpgradableForNetworkBackupDevice set to the specified IsUpgradableForNetworkBackupDevice instance</param>
        /// <param name="isUpgradable">The instance of IsUpgradableForNetworkBackupDevice that the NetworkBackupDevice's IsUpgradableForNetworkBackupDevice is to be set to</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
		public void SetIsUpgradableForNetworkBackupDevice(global::LorveTra.NetworkBackupDevice networkBackupDevice, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForNetworkBackupDeviceById(networkBackupDevice.Id, isUpgradable.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Sets the association between the specified NetworkBackupDevice and IsUpgradableForNetworkBackupDevice
        /// 
        /// </summary>
        /// <param name="parentId">The id to the network backupdevice model used in correspondence with the is upgradable id</param>
        /// <param name="childId">The is upgradable id to update the network backup device model</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
		public void SetIsUpgradableForNetworkBackupDeviceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The clear does a lookup and a break as separate calls before the form call. A
			// failure between them leaves the device with no upgradable rule at all.
			ClearIsUpgradableForNetworkBackupDeviceById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForNetworkBackupDevice"), parentId, new global::System.Guid[] { childId });
		}
        /// <summary>
        /// Gets the DefaultPackagePolicyForNetworkBackupDevice based on the NetworkBackupDevice.
        /// </summary>
        /// <param name="networkBackupDevice">instance of the NetworkBackupDevice.</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
        /// <returns>DefaultPackagePolicyForNetworkBackupDevice</returns>
		public InventoryRule[] GetDefaultPackagePolicyForNetworkBackupDevice(global::LorveTra.NetworkBackupDevice networkBackupDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForNetworkBackupDeviceById(networkBackupDevice.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Gets the DefaultPackagePolicyForNetworkBackupDevice based on the NetworkBackupDevice.
        /// </summary>
        /// <param name="networkBackupDeviceId">id of the NetworkBackupDevice.</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
        /// <returns>DefaultPackagePolicyForNetworkBackupDevice</returns>
		public InventoryRule[] GetDefaultPackagePolicyForNetworkBackupDeviceById(global::System.Guid networkBackupDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The whole associated set is returned as-is, with no first-element reduction.
			return (LorveTra.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkBackupDeviceId, "DefaultPackagePolicyForNetworkBackupDevice", Type.GetType("LorveTra.NetworkBackupDevice"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}

        /// <summary>
        /// Clears DefaultPackagePolicyForNetworkBackupDevice association
        /// </summary>
        /// <param name="networkBackupDevice">instance of the NetworkBackupDevice.</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
		public void ClearDefaultPackagePolicyForNetworkBackupDevice(global::LorveTra.NetworkBackupDevice networkBackupDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForNetworkBackupDeviceById(networkBackupDevice.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Clears DefaultPackagePolicyForNetworkBackupDevice association based on the network Id
        /// </summary>
        /// <param name="networkBackupDeviceId">Id of the NetworkBackupDevice.</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
		public void ClearDefaultPackagePolicyForNetworkBackupDeviceById(global::System.Guid networkBackupDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Here every linked policy is gathered, unlike the single-valued relations, which
			// break only the first.
			LorveTra.InventoryRule[] generatedAssociations = GetDefaultPackagePolicyForNetworkBackupDeviceById(networkBackupDeviceId, nsName, token, useHttps);
			if (generatedAssociations != null && generatedAssociations.Length > 0)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForNetworkBackupDevice"), networkBackupDeviceId, ServiceHelper.BuildGuidsFromResources(generatedAssociations));
		}

        /// <summary>
        /// Breaks the association between the specified DefaultPackagePolicyForNetworkBackupDevice and NetworkBackupDevice
        /// 
        /// </summary>
        /// <param name="defaultPackagePolicy">DefaultPackagePolicyForNetworkBackupDevice to break the association for</param>
        /// <param name="networkBackupDevice">networkBackupDevice involved in the association to break</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>

		public void RemoveDefaultPackagePolicyForNetworkBackupDevice(global::LorveTra.InventoryRule[] defaultPackagePolicy, global::LorveTra.NetworkBackupDevice networkBackupDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Policies not listed in the array keep their link to the device.
			RemoveDefaultPackagePolicyForNetworkBackupDeviceById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), networkBackupDevice.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Breaks the association between the specified DefaultPackagePolicyForNetworkBackupDevice and NetworkBackupDevice
        /// 
        /// </summary>
        /// <param name="defaultPackagePolicyIds">Array of Guids representing the DefaultPackagePolicys to break the association for</param>
        /// <param name="networkBackupDeviceId">Guid representing the networkBackupDevice involved in the association to break</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>

		public void RemoveDefaultPackagePolicyForNetworkBackupDeviceById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid networkBackupDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty array skips the break call, so removing nothing never reaches the
			// service.
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForNetworkBackupDevice"), networkBackupDeviceId, defaultPackagePolicyIds);
			}
		}

        /// <summary>
        /// Sets the association between the specified NetworkBackupDevice and DefaultPackagePolicyForNetworkBackupDevice
        /// 
        /// </summary>
        /// <param name="networkBackupDevice">The networkBackupDevice that needs to have its DefaultPackagePolicyForNetworkBackupDevice set to the specified DefaultPackagePolicyForNetworkBackupDevice instance</param>
        /// <param name="defaultPackagePolicy">The instance of DefaultPackagePolicyForNetworkBackupDevice that the NetworkBackupDevice's DefaultPackagePolicyForNetworkBackupDevice is to be set to</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>

		public void SetDefaultPackagePolicyForNetworkBackupDevice(global::LorveTra.NetworkBackupDevice networkBackupDevice, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// This takes one policy and replaces all current policy links with it.
			SetDefaultPackagePolicyForNetworkBackupDeviceById(networkBackupDevice.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Sets the association between the specified NetworkBackupDevice and DefaultPackagePolicyForNetworkBackupDevice
        /// 
        /// </summary>
        /// <param name="parentId">The id to the network backupdevice model used in correspondence with the default package policy id</param>
        /// <param name="childId">The default package policy id to update the network backup device model</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>

		public void SetDefaultPackagePolicyForNetworkBackupDeviceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// As with incidents, every existing default package policy is broken before the one
			// child is linked. This turns a many-valued relation into a single link each time Set
			// is called.
			ClearDefaultPackagePolicyForNetworkBackupDeviceById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForNetworkBackupDevice"), parentId, new global::System.Guid[] { childId });
		}
        /// <summary>
        /// Gets the NetworkPrinter by the Guid.
        /// </summary>
        /// <param name="ids">Array of ids to look up.</param>
        /// <param name="fetchDataWith">Array of NetworkPrinterDataClasses to include in the query.</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
        /// <returns>Array of NetworkPrinter</returns>
		public NetworkPrinter[] GetNetworkPrinterByIds(global::System.Guid[] ids, NetworkPrinterDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The fetchDataWith list sets which data classes are filled on each returned printer.
			// Classes left out are not requested.
			return (NetworkPrinter[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.NetworkPrinter"), nsName, token, useHttps);
		}

        /// <summary>
        /// Gets all NetworkPrinters
        /// </summary>
        /// <param name="fetchDataWith">Array of NetworkPrinterDataClasses to include in the query.</param>
        /// <param name="nsName">namespace for this resource method.</param>
        /// <param name="token">logged in user to use when connecting to the resource model.</param>
        /// <param name="useHttps">true says to use https when connecting the the resource model service, false connects using http.</param>
        /// <returns>Array of NetworkPrinter</returns>
		public NetworkPrinter[] GetAllNetworkPrinters(NetworkPrinterDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// This reads every NetworkPrinter in the namespace in one call, so the result size
			// grows with the whole model.
			return (NetworkPrinter[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.NetworkPrinter"), fetchDataWith, nsName, token, useHttps);
		}
    }
}
