using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	// <summary>
	// ResourceService Class
	// This class represents a strongly typed service bean for Brareza Resources.
	// </summary>
	public partial class ResourceService
	{
		/// <summary>
		/// Set <see cref="Location "/> LocationForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="location">Location <see cref="Location"/> instance to be associated with target
		/// parent resource instance <see cref="KVMDevice"/> . The Assocation is defined by <paramref name="LocationForKVMDevice"/></param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void SetLocationForKVMDevice(KVMDevice kVMDevice, Location location, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Reading Id throws if either object is null, before any server call is made.
			SetLocationForKVMDeviceById(kVMDevice.Id, location.Id, nsName,
				token, useHttps);
		}

		/// <summary>
		/// Set <see cref="Location "/> LocationForKVMDevice of <see cref="KVMDevice"/> 
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="childId">instance id of the Location resource to be associated with KVMDevice resource. 
		/// The Assocation is defined by <c>LocationForKVMDevice</c></param>
		///<param name="parentId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void SetLocationForKVMDeviceById(Guid parentId, Guid childId, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The proxy is created before the clear, but the clear builds its own proxy from the
			// same nsName, token and useHttps, so both calls reach the same server.
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// handle 'to one' associations by clearing existing entries.
			ClearLocationForKVMDeviceById(parentId, nsName, token, useHttps);

			// FormAssociation runs only after the clear above, so the device ends with exactly one
			// location: the one passed in as childId.
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForKVMDevice"),
				parentId, new Guid[1] { childId });
		}
		/// <summary>
		/// Get <see cref="KVMDevice "/> VirtualManagerManagesVirtualHostsForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///<returns>array of KVMDevice KVMDeviceForVirtualManagerManagesVirtualHosts[]
		///on success. </returns>
		public Computer[] GetVirtualManagerManagesVirtualHostsForKVMDevice(KVMDevice kVMDevice,
			string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			return GetVirtualManagerManagesVirtualHostsForKVMDeviceById(kVMDevice.Id, nsName, token,
			                                                            useHttps);
		}
		/// <summary>
		/// Get <see cref="Computer "/> VirtualManagerManagesVirtualHostsForKVMDevice of <see cref="KVMDevice"/>
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="kVMDeviceId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		///<returns>array of KVMDevice KVMDeviceForVirtualManagerManagesVirtualHosts[]
		///on success.</returns>
		///
		public Computer[] GetVirtualManagerManagesVirtualHostsForKVMDeviceById(Guid kVMDeviceId,
			string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// The association is found by its name string, and both resource types are resolved by
			// full type name. Renaming the class or namespace makes Type.GetType return null.
			return (Computer[]) ServiceHelper.GetAssociatedResourcesForParent(kVMDeviceId,
				"VirtualManagerManagesVirtualHostsForKVMDevice",
				Type.GetType("LorveTra.KVMDevice"),
				Type.GetType("LorveTra.Computer"), nsName, token, useHttps);
		}
		/// <summary>
		/// Clear <see cref="KVMDevice "/> VirtualManagerManagesVirtualHostsForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void ClearVirtualManagerManagesVirtualHostsForKVMDevice(KVMDevice kVMDevice,
			string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			ClearVirtualManagerManagesVirtualHostsForKVMDeviceById(kVMDevice.Id, nsName, token,
			                                                       useHttps);
		}
		/// <summary>
		/// Clear <see cref="KVMDevice "/> VirtualManagerManagesVirtualHostsForKVMDevice of <see cref="KVMDevice"/> 
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="kVMDeviceId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void ClearVirtualManagerManagesVirtualHostsForKVMDeviceById(Guid kVMDeviceId,
			string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// This proxy is used only for the break call. The getter below opens its own proxy
			// with the same settings.
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// The current links are read first, so BreakAssociation receives exactly the ids now
			// linked. Clearing costs one read plus at most one write.
			Computer[] resources = GetVirtualManagerManagesVirtualHostsForKVMDeviceById(kVMDeviceId, nsName,
			                                                                            token, useHttps);
			// A null or empty result skips the server call, so clearing a device with no hosts
			// does nothing.
			if (resources != null && resources.Length > 0)
			{
				resourceModelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForKVMDevice"), kVMDeviceId,
					ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		
		
		/// <summary>
		/// Remove <see cref="Computer "/> VirtualManagerManagesVirtualHostsForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="virtualManagerManagesVirtualHosts">instance of Computer resources to be removed 
		/// as VirtualManagerManagesVirtualHostsForKVMDevice from KVMDevice resource. </param>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void RemoveVirtualManagerManagesVirtualHostsForKVMDevice(
			Computer[] virtualManagerManagesVirtualHosts, KVMDevice kVMDevice, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The resources are turned into their ids before removal, so only Id matters. Removal
			// here never reads the current links.
			RemoveVirtualManagerManagesVirtualHostsForKVMDeviceById(
				ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), kVMDevice.Id, nsName, token,
				useHttps);
		}
		/// <summary>
		/// Remove <see cref="Computer "/> VirtualManagerManagesVirtualHostsForKVMDevice of <see cref="KVMDevice"/> 
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="virtualManagerManagesVirtualHostsIds">ids of Computer resources to be removed 
		/// as VirtualManagerManagesVirtualHostsForKVMDevice from KVMDevice resource. </param>
		///<param name="kVMDeviceId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void RemoveVirtualManagerManagesVirtualHostsForKVMDeviceById(
			Guid[] virtualManagerManagesVirtualHostsIds, Guid kVMDeviceId, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The proxy is built even when the id array is empty and no call follows.
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id array is a no-op, so callers may pass an empty selection without
			// error. Ids that are not linked are passed to the server as given.
			if (virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0)
			{
				resourceModelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForKVMDevice"), kVMDeviceId,
					virtualManagerManagesVirtualHostsIds);
			}
		}
		/// <summary>
		/// Set <see cref="Computer "/> VirtualManagerManagesVirtualHostsForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="virtualManagerManagesVirtualHosts">Computer <see cref="Computer"/> instance to be associated with target
		/// parent resource instance <see cref="KVMDevice"/> . The Assocation is defined by <paramref name="VirtualManagerManagesVirtualHostsForKVMDevice"/></param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void SetVirtualManagerManagesVirtualHostsForKVMDevice(KVMDevice kVMDevice,
			Computer virtualManagerManagesVirtualHosts, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Reading Id throws on a null device or host, before any server call is made.
			SetVirtualManagerManagesVirtualHostsForKVMDeviceById(kVMDevice.Id,
				virtualManagerManagesVirtualHosts.Id, nsName, token,
				useHttps);
		}

		/// <summary>
		/// Set <see cref="Computer "/> VirtualManagerManagesVirtualHostsForKVMDevice of <see cref="KVMDevice"/> 
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="childId">instance id of the Computer resource to be associated with KVMDevice resource. 
		/// The Assocation is defined by <c>VirtualManagerManagesVirtualHostsForKVMDevice</c></param>
		///<param name="parentId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void SetVirtualManagerManagesVirtualHostsForKVMDeviceById(Guid parentId, Guid childId,
			string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// Set on this association replaces every existing host link, not just one. The clear
			// below breaks all current links, so a device linked to three hosts ends with only
			// childId.
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// handle 'to one' associations by clearing existing entries.
			ClearVirtualManagerManagesVirtualHostsForKVMDeviceById(parentId, nsName, token,
			                                                       useHttps);

			// A single-element array is passed, so each Set call links exactly one host. To link
			// several, use FormAssociation directly and skip Set, since Set first clears them all.
			resourceModelService.FormAssociation(
				EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForKVMDevice"), parentId,
				new Guid[1] {childId});
		}
		/// <summary>
		/// Get <see cref="DepreciationSchedule "/> TaxDepreciationForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///<returns>single instance of DepreciationSchedule
		///on success, null on failure.</returns>
		public DepreciationSchedule GetTaxDepreciationForKVMDevice(KVMDevice kVMDevice, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			return GetTaxDepreciationForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Get <see cref="DepreciationSchedule "/> TaxDepreciationForKVMDevice of <see cref="KVMDevice"/>
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="kVMDeviceId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		///<returns>single instance of DepreciationSchedule
		///on success, null on failure.</returns>
		///
		public DepreciationSchedule GetTaxDepreciationForKVMDeviceById(Guid kVMDeviceId,
			string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{


			// The helper returns a general array that is cast to the schedule array type. The cast
			// only holds if the helper builds an array of the child type passed here.
			DepreciationSchedule[] retVal = (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent
			                                                         	(kVMDeviceId, "TaxDepreciationForKVMDevice",
			                                                         	 Type.GetType("LorveTra.KVMDevice"),
			                                                         	 Type.GetType("LorveTra.DepreciationSchedule"),
			                                                         	 nsName, token, useHttps);
			// The association may hold more than one schedule, but only the first returned element
			// is used. Order is whatever the helper returns. An empty array yields null.
			if (retVal.Length > 0)
			{
				return retVal[0];
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Clear <see cref="KVMDevice "/> TaxDepreciationForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void ClearTaxDepreciationForKVMDevice(KVMDevice kVMDevice, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			ClearTaxDepreciationForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear <see cref="KVMDevice "/> TaxDepreciationForKVMDevice of <see cref="KVMDevice"/> 
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="kVMDeviceId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void ClearTaxDepreciationForKVMDeviceById(Guid kVMDeviceId, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule resource = GetTaxDepreciationForKVMDeviceById(kVMDeviceId, nsName, token,
			                                                                   useHttps);
			// A null result from the getter means nothing is linked, so no BreakAssociation call
			// is made. Clearing an already empty association does nothing.
			if (resource != null)
			{
				// Only the single id returned by the getter is unlinked. If the server held more
				// than one schedule, the others stay linked.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForKVMDevice"),
				                                      kVMDeviceId, new Guid[1] {resource.Id});
			}
		}
		
		
		
		/// <summary>
		/// Set <see cref="DepreciationSchedule "/> TaxDepreciationForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="taxDepreciation">DepreciationSchedule <see cref="DepreciationSchedule"/> instance to be associated with target
		/// parent resource instance <see cref="KVMDevice"/> . The Assocation is defined by <paramref name="TaxDepreciationForKVMDevice"/></param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void SetTaxDepreciationForKVMDevice(KVMDevice kVMDevice, DepreciationSchedule taxDepreciation,
			string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			SetTaxDepreciationForKVMDeviceById(kVMDevice.Id, taxDepreciation.Id, nsName,
				token, useHttps);
		}

		/// <summary>
		/// Set <see cref="DepreciationSchedule "/> TaxDepreciationForKVMDevice of <see cref="KVMDevice"/> 
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="childId">instance id of the DepreciationSchedule resource to be associated with KVMDevice resource. 
		/// The Assocation is defined by <c>TaxDepreciationForKVMDevice</c></param>
		///<param name="parentId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void SetTaxDepreciationForKVMDeviceById(Guid parentId, Guid childId, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// The clear below removes the current schedule, if any, so forming the new link leaves
			// exactly one tax depreciation schedule.
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// handle 'to one' associations by clearing existing entries.
			ClearTaxDepreciationForKVMDeviceById(parentId, nsName, token, useHttps);

			resourceModelService.FormAssociation(
				EnumHelper.GetGuidForEnum("TaxDepreciationForKVMDevice"), parentId,
				new Guid[1] {childId});
		}
		/// <summary>
		/// Get <see cref="CostCenter "/> CostCenterForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///<returns>array of KVMDevice KVMDeviceForCostCenter[]
		///on success. </returns>
		public CostCenter[] GetCostCenterForKVMDevice(KVMDevice kVMDevice, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			return GetCostCenterForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Get <see cref="CostCenter "/> CostCenterForKVMDevice of <see cref="KVMDevice"/>
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="kVMDeviceId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		///<returns>array of KVMDevice KVMDeviceForCostCenter[]
		///on success.</returns>
		///
		public CostCenter[] GetCostCenterForKVMDeviceById(Guid kVMDeviceId, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// The association name here must match the one passed to GetGuidForEnum in the clear,
			// remove and set methods, or reads and writes would target different associations.
			return (CostCenter[]) ServiceHelper.GetAssociatedResourcesForParent(kVMDeviceId,
				"CostCenterForKVMDevice", Type.GetType("LorveTra.KVMDevice"),
				Type.GetType("LorveTra.CostCenter"), nsName, token, useHttps);
		}
		/// <summary>
		/// Clear <see cref="KVMDevice "/> CostCenterForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void ClearCostCenterForKVMDevice(KVMDevice kVMDevice, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			ClearCostCenterForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear <see cref="KVMDevice "/> CostCenterForKVMDevice of <see cref="KVMDevice"/> 
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="kVMDeviceId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void ClearCostCenterForKVMDeviceById(Guid kVMDeviceId, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// The current cost centers are read first so that every linked id is broken in one
			// call.
			CostCenter[] resources = GetCostCenterForKVMDeviceById(kVMDeviceId, nsName, token,
			                                                       useHttps);
			// A null or empty result skips the break call.
			if (resources != null && resources.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForKVMDevice"), kVMDeviceId,
				                                      ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		
		
		/// <summary>
		/// Remove <see cref="CostCenter "/> CostCenterForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="costCenter">instance of CostCenter resources to be removed 
		/// as CostCenterForKVMDevice from KVMDevice resource. </param>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void RemoveCostCenterForKVMDevice(CostCenter[] costCenter, KVMDevice kVMDevice,
			string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// Only the ids of the given cost centers are used. Other links on the device stay in
			// place.
			RemoveCostCenterForKVMDeviceById(ServiceHelper.BuildGuidsFromResources(costCenter),
				kVMDevice.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Remove <see cref="CostCenter "/> CostCenterForKVMDevice of <see cref="KVMDevice"/> 
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="costCenterIds">ids of CostCenter resources to be removed 
		/// as CostCenterForKVMDevice from KVMDevice resource. </param>
		///<param name="kVMDeviceId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void RemoveCostCenterForKVMDeviceById(Guid[] costCenterIds, Guid kVMDeviceId,
			string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id array is a no-op.
			if (costCenterIds != null && costCenterIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForKVMDevice"), kVMDeviceId,
				                                      costCenterIds);
			}
		}
		/// <summary>
		/// Set <see cref="CostCenter "/> CostCenterForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="costCenter">CostCenter <see cref="CostCenter"/> instance to be associated with target
		/// parent resource instance <see cref="KVMDevice"/> . The Assocation is defined by <paramref name="CostCenterForKVMDevice"/></param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void SetCostCenterForKVMDevice(KVMDevice kVMDevice, CostCenter costCenter, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			SetCostCenterForKVMDeviceById(kVMDevice.Id, costCenter.Id, nsName, token,
				useHttps);
		}

		/// <summary>
		/// Set <see cref="CostCenter "/> CostCenterForKVMDevice of <see cref="KVMDevice"/> 
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="childId">instance id of the CostCenter resource to be associated with KVMDevice resource. 
		/// The Assocation is defined by <c>CostCenterForKVMDevice</c></param>
		///<param name="parentId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void SetCostCenterForKVMDeviceById(Guid parentId, Guid childId, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// Set replaces every cost center link. A device with two cost centers ends with only
			// childId.
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// handle 'to one' associations by clearing existing entries.
			ClearCostCenterForKVMDeviceById(parentId, nsName, token, useHttps);

			// Runs after the clear, so at most one cost center remains linked after this call.
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForKVMDevice"), parentId,
			                                     new Guid[1] {childId});
		}
		/// <summary>
		/// Get <see cref="FixedAssetCatalogItem "/> AssociatedCatalogItemForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///<returns>single instance of FixedAssetCatalogItem
		///on success, null on failure.</returns>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForKVMDevice(KVMDevice kVMDevice, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			return GetAssociatedCatalogItemForKVMDeviceById(kVMDevice.Id, nsName, token,
			                                                useHttps);
		}
		/// <summary>
		/// Get <see cref="FixedAssetCatalogItem "/> AssociatedCatalogItemForKVMDevice of <see cref="KVMDevice"/>
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="kVMDeviceId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		///<returns>single instance of FixedAssetCatalogItem
		///on success, null on failure.</returns>
		///
		public FixedAssetCatalogItem GetAssociatedCatalogItemForKVMDeviceById(Guid kVMDeviceId,
			string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// The type names are looked up at run time in this namespace, so they must match the
			// declared class names exactly.
			FixedAssetCatalogItem[] retVal =
				(FixedAssetCatalogItem[])
				ServiceHelper.GetAssociatedResourcesForParent(kVMDeviceId, "AssociatedCatalogItemForKVMDevice",
				                                              Type.GetType("LorveTra.KVMDevice"),
				                                              Type.GetType("LorveTra.FixedAssetCatalogItem"),
				                                              nsName, token, useHttps);
			// Only the first catalog item is returned. An empty result gives null, which callers
			// such as the clear method use to mean "nothing linked".
			if (retVal.Length > 0)
			{
				return retVal[0];
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Clear <see cref="KVMDevice "/> AssociatedCatalogItemForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void ClearAssociatedCatalogItemForKVMDevice(KVMDevice kVMDevice, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			ClearAssociatedCatalogItemForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear <see cref="KVMDevice "/> AssociatedCatalogItemForKVMDevice of <see cref="KVMDevice"/> 
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="kVMDeviceId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void ClearAssociatedCatalogItemForKVMDeviceById(Guid kVMDeviceId, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			FixedAssetCatalogItem resource = GetAssociatedCatalogItemForKVMDeviceById(kVMDeviceId,
			                                                                          nsName, token, useHttps);
			// Only the first catalog item found is unlinked. Nothing is sent when none is linked.
			if (resource != null)
			{
				resourceModelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("AssociatedCatalogItemForKVMDevice"), kVMDeviceId,
					new Guid[1] {resource.Id});
			}
		}
		
		
		
		/// <summary>
		/// Set <see cref="FixedAssetCatalogItem "/> AssociatedCatalogItemForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="associatedCatalogItem">FixedAssetCatalogItem <see cref="FixedAssetCatalogItem"/> instance to be associated with target
		/// parent resource instance <see cref="KVMDevice"/> . The Assocation is defined by <paramref name="AssociatedCatalogItemForKVMDevice"/></param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void SetAssociatedCatalogItemForKVMDevice(KVMDevice kVMDevice,
			FixedAssetCatalogItem associatedCatalogItem, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Reading Id throws on a null argument, before any server call is made.
			SetAssociatedCatalogItemForKVMDeviceById(kVMDevice.Id, associatedCatalogItem.Id,
				nsName, token, useHttps);
		}

		/// <summary>
		/// Set <see cref="FixedAssetCatalogItem "/> AssociatedCatalogItemForKVMDevice of <see cref="KVMDevice"/> 
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="childId">instance id of the FixedAssetCatalogItem resource to be associated with KVMDevice resource. 
		/// The Assocation is defined by <c>AssociatedCatalogItemForKVMDevice</c></param>
		///<param name="parentId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void SetAssociatedCatalogItemForKVMDeviceById(Guid parentId, Guid childId,
			string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// The clear below removes the current catalog item, if any, so the device keeps a
			// single catalog item.
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// handle 'to one' associations by clearing existing entries.
			ClearAssociatedCatalogItemForKVMDeviceById(parentId, nsName, token, useHttps);

			resourceModelService.FormAssociation(
				EnumHelper.GetGuidForEnum("AssociatedCatalogItemForKVMDevice"), parentId,
				new Guid[1] {childId});
		}
		/// <summary>
		/// Get <see cref="FixedAssetStatusResourceType "/> StatusForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///<returns>single instance of FixedAssetStatusResourceType
		///on success, null on failure.</returns>
		public FixedAssetStatusResourceType GetStatusForKVMDevice(KVMDevice kVMDevice, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			return GetStatusForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Get <see cref="FixedAssetStatusResourceType "/> StatusForKVMDevice of <see cref="KVMDevice"/>
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="kVMDeviceId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		///<returns>single instance of FixedAssetStatusResourceType
		///on success, null on failure.</returns>
		///
		public FixedAssetStatusResourceType GetStatusForKVMDeviceById(Guid kVMDeviceId,
			string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// The type name string must match the status class name in this namespace.
			FixedAssetStatusResourceType[] retVal =
				(FixedAssetStatusResourceType[])
				ServiceHelper.GetAssociatedResourcesForParent(kVMDeviceId, "StatusForKVMDevice",
				                                              Type.GetType("LorveTra.KVMDevice"),
				                                              Type.GetType(
				                                              	"LorveTra.FixedAssetStatusResourceType"), nsName, token,
				                                              useHttps);
			// Only the first status is returned. An empty result gives null.
			if (retVal.Length > 0)
			{
				return retVal[0];
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Clear <see cref="KVMDevice "/> StatusForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void ClearStatusForKVMDevice(KVMDevice kVMDevice, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			ClearStatusForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear <see cref="KVMDevice "/> StatusForKVMDevice of <see cref="KVMDevice"/> 
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="kVMDeviceId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void ClearStatusForKVMDeviceById(Guid kVMDeviceId, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			FixedAssetStatusResourceType resource = GetStatusForKVMDeviceById(kVMDeviceId,
			                                                                  nsName, token, useHttps);
			// Only the first status found is unlinked. Nothing is sent when none is linked.
			if (resource != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForKVMDevice"),
				                                      kVMDeviceId, new Guid[1] {resource.Id});
			}
		}
		
		
		
		/// <summary>
		/// Set <see cref="FixedAssetStatusResourceType "/> StatusForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="status">FixedAssetStatusResourceType <see cref="FixedAssetStatusResourceType"/> instance to be associated with target
		/// parent resource instance <see cref="KVMDevice"/> . The Assocation is defined by <paramref name="StatusForKVMDevice"/></param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void SetStatusForKVMDevice(KVMDevice kVMDevice, FixedAssetStatusResourceType status,
			string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			SetStatusForKVMDeviceById(kVMDevice.Id, status.Id, nsName, token,
				useHttps);
		}

		/// <summary>
		/// Set <see cref="FixedAssetStatusResourceType "/> StatusForKVMDevice of <see cref="KVMDevice"/> 
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="childId">instance id of the FixedAssetStatusResourceType resource to be associated with KVMDevice resource. 
		/// The Assocation is defined by <c>StatusForKVMDevice</c></param>
		///<param name="parentId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void SetStatusForKVMDeviceById(Guid parentId, Guid childId, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// The clear below removes the current status, if any, so the device never holds two
			// statuses after this call.
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// handle 'to one' associations by clearing existing entries.
			ClearStatusForKVMDeviceById(parentId, nsName, token, useHttps);

			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("StatusForKVMDevice"), parentId,
			                                     new Guid[1] {childId});
		}
		/// <summary>
		/// Get <see cref="ServiceDeskChange "/> ServiceDeskChangesAffectingResourceForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///<returns>array of KVMDevice KVMDeviceForServiceDeskChangesAffectingResource[]
		///on success. </returns>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForKVMDevice(KVMDevice kVMDevice,
			string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForKVMDeviceById(kVMDevice.Id, nsName, token,
			                                                              useHttps);
		}
		/// <summary>
		/// Get <see cref="ServiceDeskChange "/> ServiceDeskChangesAffectingResourceForKVMDevice of <see cref="KVMDevice"/>
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="kVMDeviceId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		///<returns>array of KVMDevice KVMDeviceForServiceDeskChangesAffectingResource[]
		///on success.</returns>
		///
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForKVMDeviceById(
			Guid kVMDeviceId, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// The association name must stay identical to the one used in the break and form calls
			// for this association.
			return (ServiceDeskChange[]) ServiceHelper.GetAssociatedResourcesForParent(kVMDeviceId,
				"ServiceDeskChangesAffectingResourceForKVMDevice",
				Type.GetType("LorveTra.KVMDevice"), Type.GetType("LorveTra.ServiceDeskChange"),
				nsName, token, useHttps);
		}
		/// <summary>
		/// Clear <see cref="KVMDevice "/> ServiceDeskChangesAffectingResourceForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void ClearServiceDeskChangesAffectingResourceForKVMDevice(KVMDevice kVMDevice,
			string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForKVMDeviceById(kVMDevice.Id, nsName, token,
			                                                         useHttps);
		}
		/// <summary>
		/// Clear <see cref="KVMDevice "/> ServiceDeskChangesAffectingResourceForKVMDevice of <see cref="KVMDevice"/> 
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="kVMDeviceId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void ClearServiceDeskChangesAffectingResourceForKVMDeviceById(Guid kVMDeviceId,
			string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// All linked change tickets are read and then broken in one call.
			ServiceDeskChange[] resources = GetServiceDeskChangesAffectingResourceForKVMDeviceById(kVMDeviceId,
			                                                                                       nsName, token, useHttps);
			// A null or empty result skips the break call.
			if (resources != null && resources.Length > 0)
			{
				resourceModelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForKVMDevice"), kVMDeviceId,
					ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		
		
		/// <summary>
		/// Remove <see cref="ServiceDeskChange "/> ServiceDeskChangesAffectingResourceForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="serviceDeskChangesAffectingResource">instance of ServiceDeskChange resources to be removed 
		/// as ServiceDeskChangesAffectingResourceForKVMDevice from KVMDevice resource. </param>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void RemoveServiceDeskChangesAffectingResourceForKVMDevice(
			ServiceDeskChange[] serviceDeskChangesAffectingResource, KVMDevice kVMDevice, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Only the ids of the given change tickets are unlinked. The other links stay.
			RemoveServiceDeskChangesAffectingResourceForKVMDeviceById(
				ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), kVMDevice.Id, nsName, token,
				useHttps);
		}
		/// <summary>
		/// Remove <see cref="ServiceDeskChange "/> ServiceDeskChangesAffectingResourceForKVMDevice of <see cref="KVMDevice"/> 
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="serviceDeskChangesAffectingResourceIds">ids of ServiceDeskChange resources to be removed 
		/// as ServiceDeskChangesAffectingResourceForKVMDevice from KVMDevice resource. </param>
		///<param name="kVMDeviceId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void RemoveServiceDeskChangesAffectingResourceForKVMDeviceById(
			Guid[] serviceDeskChangesAffectingResourceIds, Guid kVMDeviceId, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id array is a no-op.
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				resourceModelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForKVMDevice"), kVMDeviceId,
					serviceDeskChangesAffectingResourceIds);
			}
		}
		/// <summary>
		/// Set <see cref="ServiceDeskChange "/> ServiceDeskChangesAffectingResourceForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="serviceDeskChangesAffectingResource">ServiceDeskChange <see cref="ServiceDeskChange"/> instance to be associated with target
		/// parent resource instance <see cref="KVMDevice"/> . The Assocation is defined by <paramref name="ServiceDeskChangesAffectingResourceForKVMDevice"/></param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void SetServiceDeskChangesAffectingResourceForKVMDevice(KVMDevice kVMDevice,
			ServiceDeskChange serviceDeskChangesAffectingResource, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForKVMDeviceById(kVMDevice.Id,
				serviceDeskChangesAffectingResource.Id, nsName, token,
				useHttps);
		}

		/// <summary>
		/// Set <see cref="ServiceDeskChange "/> ServiceDeskChangesAffectingResourceForKVMDevice of <see cref="KVMDevice"/> 
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="childId">instance id of the ServiceDeskChange resource to be associated with KVMDevice resource. 
		/// The Assocation is defined by <c>ServiceDeskChangesAffectingResourceForKVMDevice</c></param>
		///<param name="parentId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void SetServiceDeskChangesAffectingResourceForKVMDeviceById(Guid parentId, Guid childId,
			string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// Set replaces the whole collection. Every change ticket currently linked is unlinked
			// by the clear below, and only childId is linked afterwards.
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// handle 'to one' associations by clearing existing entries.
			ClearServiceDeskChangesAffectingResourceForKVMDeviceById(parentId, nsName, token,
			                                                         useHttps);

			// Runs after the clear, so the device ends with exactly one linked change ticket.
			resourceModelService.FormAssociation(
				EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForKVMDevice"), parentId,
				new Guid[1] {childId});
		}
		/// <summary>
		/// Get <see cref="ServiceDeskProblem "/> ServiceDeskProblemsForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///<returns>array of KVMDevice KVMDeviceForServiceDeskProblems[]
		///on success. </returns>
		public ServiceDeskProblem[] GetServiceDeskProblemsForKVMDevice(KVMDevice kVMDevice, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			return GetServiceDeskProblemsForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Get <see cref="ServiceDeskProblem "/> ServiceDeskProblemsForKVMDevice of <see cref="KVMDevice"/>
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="kVMDeviceId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		///<returns>array of KVMDevice KVMDeviceForServiceDeskProblems[]
		///on success.</returns>
		///
		public ServiceDeskProblem[] GetServiceDeskProblemsForKVMDeviceById(Guid kVMDeviceId,
			string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// The association name must stay identical to the one used in the break and form calls
			// for this association.
			return (ServiceDeskProblem[]) ServiceHelper.GetAssociatedResourcesForParent(kVMDeviceId,
				"ServiceDeskProblemsForKVMDevice",
				Type.GetType("LorveTra.KVMDevice"),
				Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}
		/// <summary>
		/// Clear <see cref="KVMDevice "/> ServiceDeskProblemsForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void ClearServiceDeskProblemsForKVMDevice(KVMDevice kVMDevice, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			ClearServiceDeskProblemsForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear <see cref="KVMDevice "/> ServiceDeskProblemsForKVMDevice of <see cref="KVMDevice"/> 
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="kVMDeviceId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void ClearServiceDeskProblemsForKVMDeviceById(Guid kVMDeviceId, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// All linked problem tickets are read and then broken in one call.
			ServiceDeskProblem[] resources = GetServiceDeskProblemsForKVMDeviceById(kVMDeviceId, nsName,
			                                                                        token, useHttps);
			// A null or empty result skips the break call.
			if (resources != null && resources.Length > 0)
			{
				resourceModelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("ServiceDeskProblemsForKVMDevice"), kVMDeviceId,
					ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		
		
		/// <summary>
		/// Remove <see cref="ServiceDeskProblem "/> ServiceDeskProblemsForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="serviceDeskProblems">instance of ServiceDeskProblem resources to be removed 
		/// as ServiceDeskProblemsForKVMDevice from KVMDevice resource. </param>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void RemoveServiceDeskProblemsForKVMDevice(ServiceDeskProblem[] serviceDeskProblems,
			KVMDevice kVMDevice, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Only the ids of the given problem tickets are unlinked. The other links stay.
			RemoveServiceDeskProblemsForKVMDeviceById(
				ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), kVMDevice.Id, nsName, token,
				useHttps);
		}
		/// <summary>
		/// Remove <see cref="ServiceDeskProblem "/> ServiceDeskProblemsForKVMDevice of <see cref="KVMDevice"/> 
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="serviceDeskProblemsIds">ids of ServiceDeskProblem resources to be removed 
		/// as ServiceDeskProblemsForKVMDevice from KVMDevice resource. </param>
		///<param name="kVMDeviceId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void RemoveServiceDeskProblemsForKVMDeviceById(Guid[] serviceDeskProblemsIds,
			Guid kVMDeviceId, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id array is a no-op.
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				resourceModelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("ServiceDeskProblemsForKVMDevice"), kVMDeviceId,
					serviceDeskProblemsIds);
			}
		}
		/// <summary>
		/// Set <see cref="ServiceDeskProblem "/> ServiceDeskProblemsForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="serviceDeskProblems">ServiceDeskProblem <see cref="ServiceDeskProblem"/> instance to be associated with target
		/// parent resource instance <see cref="KVMDevice"/> . The Assocation is defined by <paramref name="ServiceDeskProblemsForKVMDevice"/></param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void SetServiceDeskProblemsForKVMDevice(KVMDevice kVMDevice,
			ServiceDeskProblem serviceDeskProblems, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskProblemsForKVMDeviceById(kVMDevice.Id, serviceDeskProblems.Id,
				nsName, token, useHttps);
		}

		/// <summary>
		/// Set <see cref="ServiceDeskProblem "/> ServiceDeskProblemsForKVMDevice of <see cref="KVMDevice"/> 
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="childId">instance id of the ServiceDeskProblem resource to be associated with KVMDevice resource. 
		/// The Assocation is defined by <c>ServiceDeskProblemsForKVMDevice</c></param>
		///<param name="parentId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void SetServiceDeskProblemsForKVMDeviceById(Guid parentId, Guid childId,
			string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// Set replaces the whole collection. Every problem ticket currently linked is unlinked
			// first, and only childId remains.
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// handle 'to one' associations by clearing existing entries.
			ClearServiceDeskProblemsForKVMDeviceById(parentId, nsName, token, useHttps);

			// Runs after the clear, so the device ends with exactly one linked problem ticket.
			resourceModelService.FormAssociation(
				EnumHelper.GetGuidForEnum("ServiceDeskProblemsForKVMDevice"), parentId,
				new Guid[1] {childId});
		}
		/// <summary>
		/// Get <see cref="InventoryRule "/> IsInstalledForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///<returns>single instance of InventoryRule
		///on success, null on failure.</returns>
		public InventoryRule GetIsInstalledForKVMDevice(KVMDevice kVMDevice, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			return GetIsInstalledForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Get <see cref="InventoryRule "/> IsInstalledForKVMDevice of <see cref="KVMDevice"/>
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="kVMDeviceId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		///<returns>single instance of InventoryRule
		///on success, null on failure.</returns>
		///
		public InventoryRule GetIsInstalledForKVMDeviceById(Guid kVMDeviceId, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// IsInstalled and IsApplicable share the child type InventoryRule and differ only by
			// association name.
			InventoryRule[] retVal =
				(InventoryRule[])
				ServiceHelper.GetAssociatedResourcesForParent(kVMDeviceId, "IsInstalledForKVMDevice",
				                                              Type.GetType("LorveTra.KVMDevice"),
				                                              Type.GetType("LorveTra.InventoryRule"), nsName, token,
				                                              useHttps);
			// Only the first rule is returned. An empty result gives null.
			if (retVal.Length > 0)
			{
				return retVal[0];
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Clear <see cref="KVMDevice "/> IsInstalledForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void ClearIsInstalledForKVMDevice(KVMDevice kVMDevice, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			ClearIsInstalledForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear <see cref="KVMDevice "/> IsInstalledForKVMDevice of <see cref="KVMDevice"/> 
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="kVMDeviceId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void ClearIsInstalledForKVMDeviceById(Guid kVMDeviceId, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule resource = GetIsInstalledForKVMDeviceById(kVMDeviceId, nsName, token,
			                                                        useHttps);
			// Only the first rule found is unlinked. Nothing is sent when none is linked.
			if (resource != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForKVMDevice"),
				                                      kVMDeviceId, new Guid[1] {resource.Id});
			}
		}
		
		
		
		/// <summary>
		/// Set <see cref="InventoryRule "/> IsInstalledForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="isInstalled">InventoryRule <see cref="InventoryRule"/> instance to be associated with target
		/// parent resource instance <see cref="KVMDevice"/> . The Assocation is defined by <paramref name="IsInstalledForKVMDevice"/></param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void SetIsInstalledForKVMDevice(KVMDevice kVMDevice, InventoryRule isInstalled,
			string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			SetIsInstalledForKVMDeviceById(kVMDevice.Id, isInstalled.Id, nsName, token,
				useHttps);
		}

		/// <summary>
		/// Set <see cref="InventoryRule "/> IsInstalledForKVMDevice of <see cref="KVMDevice"/> 
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="childId">instance id of the InventoryRule resource to be associated with KVMDevice resource. 
		/// The Assocation is defined by <c>IsInstalledForKVMDevice</c></param>
		///<param name="parentId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		public void SetIsInstalledForKVMDeviceById(Guid parentId, Guid childId, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// The clear below removes the current inventory rule, if any, so this association
			// keeps at most one rule.
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// handle 'to one' associations by clearing existing entries.
			ClearIsInstalledForKVMDeviceById(parentId, nsName, token, useHttps);

			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForKVMDevice"),
			                                     parentId, new Guid[1] {childId});
		}
		/// <summary>
		/// Get <see cref="InventoryRule "/> IsApplicableForKVMDevice of <see cref="KVMDevice"/>
		/// </summary>
		///<param name="kVMDevice">Parent resource <see cref="KVMDevice"/> instance </param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///<returns>single instance of InventoryRule
		///on success, null on failure.</returns>
		public InventoryRule GetIsApplicableForKVMDevice(KVMDevice kVMDevice, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			return GetIsApplicableForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Get <see cref="InventoryRule "/> IsApplicableForKVMDevice of <see cref="KVMDevice"/>
		/// by specifying the unique identifiers. 
		/// </summary>
		///<param name="kVMDeviceId">KVMDevice instance id</param>
		///<param name="nsName">Specify the name of the Notification
		///Server application against which the operation should be performed.
		///a value of <c>null</c> Uses configuration value in Item Editor</param>
		///<param name="token">Specify the security token ProxySecurityToken that holds user.
		///name, password and domain. </param>
		///<param name="useHttps">specifies whether we should use create the proxy
		///based on HTTPS or not</param>
		///
		///<returns>single instance of InventoryRule
		///on success, null on failure.</returns>
		///
		public InventoryRule GetIsApplicableForKVMDeviceById(Guid kVMDeviceId, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// Same child type as IsInstalled, but a different association name, so the two links
			// are independent.
			InventoryRule[] retVal =
				(InventoryRule[])
				ServiceHelper.GetAssociatedResourcesForParent(kVMDeviceId, "IsApplicableForKVMDevice",
				                                              Type.GetType("LorveTra.KVMDevice"),
				                                              Type.GetType("LorveTra.InventoryRule"), nsName, token,
				                                              useHttps);
			// Only the first rule is returned. An empty result gives null. This association has no
			// Set or Clear methods in this class.
			if (retVal.Length > 0)
			{
				return retVal[0];
			}
			else
			{
				return null;
			}
		}
	}
}
