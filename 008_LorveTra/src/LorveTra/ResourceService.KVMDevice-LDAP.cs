namespace LorveTra
{
	using global::System.Web.Services.Protocols;
	using global::System;
	using global::System.Web.Services;
	using global::System.Xml.Serialization;
	using global::System.ComponentModel;
	using Alvovio.Workflow.Core.ResourceModelService7;
	using JalteZa.Components.Default.Security;
	using global::System.Collections;
	using ResourceModelService7 = Alvovio.Workflow.Core.ResourceModelService7;
	using Alvovio.Workflow.Core;

	/// <summary>
	/// <para>Implements a utility for accessing resource objects.</para>
	/// </summary>
	public partial class ResourceService
	{
		#region KVMDevice Methods

		/// <summary>
		/// <para>Removes an association between a KVMDevice and one of its IsApplicableForKVMDevice.</para>
		/// </summary>
		/// <param name="kVMDevice">The KVMDevice whose IsApplicableForKVMDevice property will be cleared.</param>
		public void ClearIsApplicableForKVMDevice(KVMDevice kVMDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Needs a non-null device. Only its Id is used, so unsaved field values on the object
			// have no effect.
			this.ClearIsApplicableForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Removes an association between a KVMDevice and one of its IsApplicableForKVMDevice.</para>
		/// </summary>
		/// <param name="kVMDeviceId">The Id of a KVMDevice whose IsApplicableForKVMDevice property will be cleared.</param>
		public void ClearIsApplicableForKVMDeviceById(Guid kVMDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the rule returned first by GetIsApplicableForKVMDeviceById is unlinked. When no
			// rule is linked, no call to the server is made.
			InventoryRule isApplicable = this.GetIsApplicableForKVMDeviceById(kVMDeviceId, nsName, token, useHttps);
			if ((isApplicable != null))
			{
				// The association guid is looked up from the same key string that the getter uses,
				// so the link broken here is the one the getter found.
				_service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForKVMDevice"), kVMDeviceId, new Guid[] {
                            isApplicable.Id});
			}
		}

		public void SetIsApplicableForKVMDevice(KVMDevice kVMDevice, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both objects must be non-null. Only their Ids are used, and the rule must already
			// exist on the server to be linked.
			this.SetIsApplicableForKVMDeviceById(kVMDevice.Id, isApplicable.Id, nsName, token, useHttps);
		}

		public void SetIsApplicableForKVMDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			// Setting replaces rather than adds. Any existing IsApplicableForKVMDevice link is
			// broken first, so the device keeps at most one rule for this association. If
			// FormAssociation then fails, the device is left with no link at all.
			this.ClearIsApplicableForKVMDeviceById(parentId, nsName, token, useHttps);
			_service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForKVMDevice"), parentId, new Guid[] {
                        childId});
		}

		/// <summary>
		/// <para>Gets the collection of ServiceDeskIncident resources associated with
		/// the specified KVMDevice resource.</para>
		/// </summary>
		/// <param name="kVMDevice">The KVMDevice resource from which to obtain ServiceDeskIncident resources.</param>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForKVMDevice(KVMDevice kVMDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Gets the collection of ServiceDeskIncident resources associated with a KVMDevice
		/// resource.</para>
		/// </summary>
		/// <param name="kVMDeviceId">The ID of the KVMDevice resource from which to obtain ServiceDeskIncident resources.</param>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForKVMDeviceById(Guid kVMDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The association is named by its string key, and the parent and child types are
			// resolved by name. These must match the classes in the LorveTra namespace, or the
			// typed cast to ServiceDeskIncident[] cannot hold.
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(kVMDeviceId, "ServiceDeskIncidentsForKVMDevice", Type.GetType("LorveTra.KVMDevice"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Removes associations between a KVMDevice and its associated ServiceDeskIncident resources.</para>
		/// </summary>
		/// <param name="kVMDevice">The KVMDevice resource from which to break associations.</param>
		public void ClearServiceDeskIncidentsForKVMDevice(KVMDevice kVMDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskIncidentsForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Removes associations between a KVMDevice and its associated ServiceDeskIncident resources.</para>
		/// </summary>
		/// <param name="kVMDeviceId">The ID of the KVMDevice resource from which to break associations.</param>
		public void ClearServiceDeskIncidentsForKVMDeviceById(Guid kVMDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] serviceDeskIncidents = this.GetServiceDeskIncidentsForKVMDeviceById(kVMDeviceId, nsName, token, useHttps);
			// Breaking is skipped for a null or empty result, so clearing a device that has no
			// incidents makes no BreakAssociation call.
			if (((serviceDeskIncidents != null)
						&& (serviceDeskIncidents.Length > 0)))
			{
				// Breaks all currently linked incidents in one call, using the Ids gathered from
				// the fetched resources.
				_service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForKVMDevice"), kVMDeviceId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
			}
		}

		/// <summary>
		/// <para>Removes associations between a KVMDevice and some of its
		/// associated ServiceDeskIncident resources.</para>
		/// </summary>
		/// <param name="serviceDeskIncidents">The ServiceDeskIncident resources to remove associations for.</param>
		/// <param name="kVMDevice">The KVMDevice resource from which to break the association.</param>
		public void RemoveServiceDeskIncidentsForKVMDevice(ServiceDeskIncident[] serviceDeskIncidents, KVMDevice kVMDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Converts the resources to their Ids before delegating. The null and empty check
			// happens on the resulting id array.
			this.RemoveServiceDeskIncidentsForKVMDeviceById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), kVMDevice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Removes associations between a KVMDevice and some of its
		/// associated ServiceDeskIncident resources.</para>
		/// </summary>
		/// <param name="serviceDeskIncidentsIds">The Ids of the ServiceDeskIncident objects to remove associations for.</param>
		/// <param name="kVMDeviceId">The ID of the KVMDevice resource from which to break the association.</param>
		public void RemoveServiceDeskIncidentsForKVMDeviceById(Guid[] serviceDeskIncidentsIds, Guid kVMDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list is a no-op rather than an error, so callers may pass an
			// unfiltered, possibly empty selection.
			if (((serviceDeskIncidentsIds != null)
						&& (serviceDeskIncidentsIds.Length > 0)))
			{
				_service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForKVMDevice"), kVMDeviceId, serviceDeskIncidentsIds);
			}
		}

		/// <summary>
		/// <para>Fosters a new association between a KVMDevice and a <see cref="ServiceDeskIncident">ServiceDeskIncident</see>.</para>
		/// </summary>
		/// <param name="kVMDevice">The KVMDevice with which to form a new association.</param>
		/// <param name="serviceDeskIncidents">The <see cref="ServiceDeskIncident">ServiceDeskIncident</see> to associate to this KVMDevice.</param>
		/// <seealso cref="SetServiceDeskIncidentsForKVMDeviceById">SetServiceDeskIncidentsForKVMDeviceById</seealso>
		public void SetServiceDeskIncidentsForKVMDevice(KVMDevice kVMDevice, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Despite the plural parameter name, this takes one incident, and it replaces all
			// existing incident links.
			this.SetServiceDeskIncidentsForKVMDeviceById(kVMDevice.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Fosters a new association between a KVMDevice and a <see cref="ServiceDeskIncident">ServiceDeskIncident</see>.</para>
		/// </summary>
		/// <param name="parentId">The ID of the KVMDevice with which to form a new association.</param>
		/// <param name="childId">The ID of the <see cref="ServiceDeskIncident">ServiceDeskIncident</see> to associate to this KVMDevice.</param>
		/// <seealso cref="SetServiceDeskIncidentsForKVMDevice">SetServiceDeskIncidentsForKVMDevice</seealso>
		public void SetServiceDeskIncidentsForKVMDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			// Although this association holds many incidents, setting one clears every existing
			// incident link first. Afterwards childId is the only linked incident. To add an
			// incident without removing the others, FormAssociation has to be called without the
			// clear.
			this.ClearServiceDeskIncidentsForKVMDeviceById(parentId, nsName, token, useHttps);
			_service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForKVMDevice"), parentId, new Guid[] {
                        childId});
		}

		/// <summary>
		/// <para>Gets the associated resource for a KVMDevice.</para>
		/// </summary>
		/// <param name="kVMDevice">The KVMDevice resource from which to obtain an associated resource.</param>
		public InventoryRule GetIsUpgradableForKVMDevice(KVMDevice kVMDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Gets the associated resource for a KVMDevice.</para>
		/// </summary>
		/// <param name="kVMDeviceId">The ID of the KVMDevice resource from which to obtain an associated resource.</param>
		public InventoryRule GetIsUpgradableForKVMDeviceById(Guid kVMDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The cast assumes the helper builds an InventoryRule[] for the child type given here.
			InventoryRule[] items = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(kVMDeviceId, "IsUpgradableForKVMDevice", Type.GetType("LorveTra.KVMDevice"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// The association is treated as single-valued. If the server returns several rules,
			// only the first in the returned order is used, and the rest are ignored here and by
			// ClearIsUpgradableForKVMDeviceById.
			if ((items.Length > 0))
			{
				return items[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// <para>Removes an association between a KVMDevice and one of its IsUpgradableForKVMDevice.</para>
		/// </summary>
		/// <param name="kVMDevice">The KVMDevice whose IsUpgradableForKVMDevice property will be cleared.</param>
		public void ClearIsUpgradableForKVMDevice(KVMDevice kVMDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsUpgradableForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Removes an association between a KVMDevice and one of its IsUpgradableForKVMDevice.</para>
		/// </summary>
		/// <param name="kVMDeviceId">The Id of a KVMDevice whose IsUpgradableForKVMDevice property will be cleared.</param>
		public void ClearIsUpgradableForKVMDeviceById(Guid kVMDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isUpgradable = this.GetIsUpgradableForKVMDeviceById(kVMDeviceId, nsName, token, useHttps);
			if ((isUpgradable != null))
			{
				// Only the first linked rule, the one the getter returned, is unlinked here.
				_service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForKVMDevice"), kVMDeviceId, new Guid[] {
                            isUpgradable.Id});
			}
		}

		public void SetIsUpgradableForKVMDevice(KVMDevice kVMDevice, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsUpgradableForKVMDeviceById(kVMDevice.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		public void SetIsUpgradableForKVMDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			// Replaces the current IsUpgradableForKVMDevice rule. The previous link is broken
			// before the new one is formed.
			this.ClearIsUpgradableForKVMDeviceById(parentId, nsName, token, useHttps);
			_service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForKVMDevice"), parentId, new Guid[] {
                        childId});
		}

		/// <summary>
		/// <para>Gets the collection of InventoryRule resources associated with
		/// the specified KVMDevice resource.</para>
		/// </summary>
		/// <param name="kVMDevice">The KVMDevice resource from which to obtain InventoryRule resources.</param>
		public InventoryRule[] GetDefaultPackagePolicyForKVMDevice(KVMDevice kVMDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Gets the collection of InventoryRule resources associated with a KVMDevice
		/// resource.</para>
		/// </summary>
		/// <param name="kVMDeviceId">The ID of the KVMDevice resource from which to obtain InventoryRule resources.</param>
		public InventoryRule[] GetDefaultPackagePolicyForKVMDeviceById(Guid kVMDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns every rule linked through DefaultPackagePolicyForKVMDevice. This association
			// may hold many rules, unlike IsUpgradableForKVMDevice.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(kVMDeviceId, "DefaultPackagePolicyForKVMDevice", Type.GetType("LorveTra.KVMDevice"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Removes associations between a KVMDevice and its associated InventoryRule resources.</para>
		/// </summary>
		/// <param name="kVMDevice">The KVMDevice resource from which to break associations.</param>
		public void ClearDefaultPackagePolicyForKVMDevice(KVMDevice kVMDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearDefaultPackagePolicyForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Removes associations between a KVMDevice and its associated InventoryRule resources.</para>
		/// </summary>
		/// <param name="kVMDeviceId">The ID of the KVMDevice resource from which to break associations.</param>
		public void ClearDefaultPackagePolicyForKVMDeviceById(Guid kVMDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] defaultPackagePolicy = this.GetDefaultPackagePolicyForKVMDeviceById(kVMDeviceId, nsName, token, useHttps);
			if (((defaultPackagePolicy != null)
						&& (defaultPackagePolicy.Length > 0)))
			{
				// Unlinks every rule the getter returned, in a single BreakAssociation call.
				_service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForKVMDevice"), kVMDeviceId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
			}
		}

		/// <summary>
		/// <para>Removes associations between a KVMDevice and some of its
		/// associated InventoryRule resources.</para>
		/// </summary>
		/// <param name="defaultPackagePolicy">The InventoryRule resources to remove associations for.</param>
		/// <param name="kVMDevice">The KVMDevice resource from which to break the association.</param>
		public void RemoveDefaultPackagePolicyForKVMDevice(InventoryRule[] defaultPackagePolicy, KVMDevice kVMDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Converts the rules to Ids and delegates. Only these links are broken; other default
			// package policy links stay in place.
			this.RemoveDefaultPackagePolicyForKVMDeviceById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), kVMDevice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Removes associations between a KVMDevice and some of its
		/// associated InventoryRule resources.</para>
		/// </summary>
		/// <param name="defaultPackagePolicyIds">The Ids of the InventoryRule objects to remove associations for.</param>
		/// <param name="kVMDeviceId">The ID of the KVMDevice resource from which to break the association.</param>
		public void RemoveDefaultPackagePolicyForKVMDeviceById(Guid[] defaultPackagePolicyIds, Guid kVMDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list sends nothing to the server.
			if (((defaultPackagePolicyIds != null)
						&& (defaultPackagePolicyIds.Length > 0)))
			{
				_service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForKVMDevice"), kVMDeviceId, defaultPackagePolicyIds);
			}
		}

		/// <summary>
		/// <para>Fosters a new association between a KVMDevice and a <see cref="InventoryRule">InventoryRule</see>.</para>
		/// </summary>
		/// <param name="kVMDevice">The KVMDevice with which to form a new association.</param>
		/// <param name="defaultPackagePolicy">The <see cref="InventoryRule">InventoryRule</see> to associate to this KVMDevice.</param>
		/// <seealso cref="SetDefaultPackagePolicyForKVMDeviceById">SetDefaultPackagePolicyForKVMDeviceById</seealso>
		public void SetDefaultPackagePolicyForKVMDevice(KVMDevice kVMDevice, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Replaces all default package policy links with this single rule.
			this.SetDefaultPackagePolicyForKVMDeviceById(kVMDevice.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Fosters a new association between a KVMDevice and a <see cref="InventoryRule">InventoryRule</see>.</para>
		/// </summary>
		/// <param name="parentId">The ID of the KVMDevice with which to form a new association.</param>
		/// <param name="childId">The ID of the <see cref="InventoryRule">InventoryRule</see> to associate to this KVMDevice.</param>
		/// <seealso cref="SetDefaultPackagePolicyForKVMDevice">SetDefaultPackagePolicyForKVMDevice</seealso>
		public void SetDefaultPackagePolicyForKVMDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clears all default package policy links before forming the new one, so after this
			// call the device has exactly one linked InventoryRule, childId.
			this.ClearDefaultPackagePolicyForKVMDeviceById(parentId, nsName, token, useHttps);
			_service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForKVMDevice"), parentId, new Guid[] {
                        childId});
		}
		#endregion

		#region LDAP Methods

		/// <summary>
		/// <para>Gets LDAP resources from their unique identifiers.</para>
		/// </summary>
		/// <param name="ids">An <see cref="Array">array</see> of unique identifiers for resources to return.</param>
		/// <param name="fetchDataWith">An optional list of data classes to pull back with created instances.</param>
		/// <returns>An <see cref="Array">array</see> of LDAP resources.</returns>
		public LDAP[] GetLDAPByIds(Guid[] ids, LDAPDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The data classes listed in fetchDataWith are loaded along with each resource.
			// Classes not listed are left unpopulated on the returned objects.
			return (LDAP[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.LDAP"), nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Gets all LDAP resources.</para>
		/// </summary>
		/// <param name="fetchDataWith">An optional list of data classes to pull back with created instances.</param>
		/// <returns>An <see cref="Array">array</see> of all LDAP resources.</returns>
		public LDAP[] GetAllLDAPs(LDAPDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns every LDAP resource on the server named by nsName, not a filtered subset.
			return (LDAP[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.LDAP"), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Saves a LDAP resource.</para>
		/// </summary>
		/// <param name="lDAP">The LDAP resource to save.</param>
		/// <returns>The unique identifier of the saved LDAP resource.</returns>
		public Guid SaveLDAP(LDAP lDAP, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			bool isNew = false;
			// An empty Guid is the only sign that the resource has never been saved. Any other Id,
			// whether or not it exists on the server, goes straight to SaveResource as an update.
			if (lDAP.Id.Equals(Guid.Empty))
			{
				isNew = true;
				// Creation sends only Name and Description. Every other value, including the data
				// class below, reaches the server through the SaveResource call that follows, so a
				// failure there leaves a created but bare resource with this Id.
				LDAP resourceCreated = (LDAP)ServiceHelper.CreateResource(lDAP.Name, lDAP.Description, Type.GetType("LorveTra.LDAP"), nsName, token, useHttps);
				// A new LDAP takes the identifier the server assigned during creation. Setting it
				// through SetProtectedInfo rather than a property means the ResourceData built
				// below carries the server's id, so the save updates the created record instead of
				// attempting a second create.
				lDAP.SetProtectedInfo("_id", resourceCreated.Id);
				// The owner and creation fields are copied back from the created resource so that
				// the saved record and this in-memory object agree on values the server sets.
				lDAP.OwnerNSGUID = resourceCreated.OwnerNSGUID;
				lDAP.CreateDate = resourceCreated.CreateDate;
				lDAP.CreatedBy = resourceCreated.CreatedBy;
			}
			ResourceData _data = ServiceHelper.CreateResourceDataFromResource(lDAP);
			ArrayList dataClassTable = new ArrayList();
			// A null LDAPAuthenticationServerDetails is never sent, even for a new resource, so
			// saving cannot blank out data already stored on the server.
			if ((lDAP.LDAPAuthenticationServerDetails != null))
			{
				// A new resource always sends its data class, because nothing has been stored for
				// it yet. An existing one sends it only when it is marked dirty, so unchanged rows
				// are not rewritten. Clearing the dirty flags without saving would make later
				// edits to unrelated fields skip this class.
				if ((isNew || lDAP.IsDirty("LDAPAuthenticationServerDetails")))
				{
					LDAPAuthenticationServerDetails classInstance = lDAP.LDAPAuthenticationServerDetails;
					ResourceModelService7.DataClassData instances = new ResourceModelService7.DataClassData();
					instances.DataClassName = "LDAPAuthenticationServerDetails";
					instances.DataClassGUID = EnumHelper.GetGuidForEnum("LDAPAuthenticationServerDetails");
					// Exactly one row is sent for this data class: the instance's current
					// MyDataRow.
					instances.DataRows = new ResourceModelService7.DataClassRowData[] {
                                classInstance.MyDataRow};
					dataClassTable.Add(instances);
				}
			}
			// When no data class qualifies, ClassData becomes an empty array, not null, so the
			// save always sends a defined, possibly empty, class list.
			_data.ClassData = ((ResourceModelService7.DataClassData[])(dataClassTable.ToArray(typeof(ResourceModelService7.DataClassData))));
			try
			{
				_service.SaveResource(_data);
			}
			catch (Exception ex)
			{
				// The original failure is kept as the inner exception, and the message records the
				// resource type and Id. For a new resource that Id is already the server-assigned
				// one, because creation succeeded before this point.
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "LDAP", lDAP.Id), ex);
			}
			// Dirty flags are cleared only after SaveResource returns. A failed save throws before
			// this line, so the pending changes stay marked and a retry resends them.
			lDAP.ClearDirtyAttributes();
			// This returns the id held in the ResourceData built from lDAP after any creation, so
			// for a new resource it is the id the server assigned.
			return _data.ResourceGUID;
		}

		/// <summary>
		/// <para>Deletes a LDAP resource.</para>
		/// </summary>
		/// <param name="lDAP">The LDAP resource to delete.</param>
		public void DeleteLDAP(LDAP lDAP, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the Id is used. An unsaved LDAP whose Id is empty is passed to the server
			// unchanged.
			this.DeleteLDAPById(lDAP.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Deletes a LDAP resource given its unique identifier.</para>
		/// </summary>
		/// <param name="lDAPId">The unique identifier of the LDAP resource to delete.</param>
		public void DeleteLDAPById(Guid lDAPId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			// Deletion is by Id only. The object passed to DeleteLDAP is not changed and keeps its
			// old Id.
			_service.DeleteResource(lDAPId);
		}

		/// <summary>
		/// <para>Gets the collection of ServiceDeskChange resources associated with
		/// the specified LDAP resource.</para>
		/// </summary>
		/// <param name="lDAP">The LDAP resource from which to obtain ServiceDeskChange resources.</param>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForLDAP(LDAP lDAP, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForLDAPById(lDAP.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Gets the collection of ServiceDeskChange resources associated with a LDAP
		/// resource.</para>
		/// </summary>
		/// <param name="lDAPId">The ID of the LDAP resource from which to obtain ServiceDeskChange resources.</param>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForLDAPById(Guid lDAPId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The association key string also selects the EnumHelper guid used by the clear,
			// remove and set methods. All four must use the same key.
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(lDAPId, "ServiceDeskChangesAffectingResourceForLDAP", Type.GetType("LorveTra.LDAP"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Removes associations between a LDAP and its associated ServiceDeskChange resources.</para>
		/// </summary>
		/// <param name="lDAP">The LDAP resource from which to break associations.</param>
		public void ClearServiceDeskChangesAffectingResourceForLDAP(LDAP lDAP, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskChangesAffectingResourceForLDAPById(lDAP.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Removes associations between a LDAP and its associated ServiceDeskChange resources.</para>
		/// </summary>
		/// <param name="lDAPId">The ID of the LDAP resource from which to break associations.</param>
		public void ClearServiceDeskChangesAffectingResourceForLDAPById(Guid lDAPId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] serviceDeskChangesAffectingResource = this.GetServiceDeskChangesAffectingResourceForLDAPById(lDAPId, nsName, token, useHttps);
			if (((serviceDeskChangesAffectingResource != null)
						&& (serviceDeskChangesAffectingResource.Length > 0)))
			{
				// Unlinks every change the getter returned, in a single call.
				_service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForLDAP"), lDAPId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
			}
		}

		/// <summary>
		/// <para>Removes associations between a LDAP and some of its
		/// associated ServiceDeskChange resources.</para>
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResource">The ServiceDeskChange resources to remove associations for.</param>
		/// <param name="lDAP">The LDAP resource from which to break the association.</param>
		public void RemoveServiceDeskChangesAffectingResourceForLDAP(ServiceDeskChange[] serviceDeskChangesAffectingResource, LDAP lDAP, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Converts the changes to Ids. Change links not in this list stay in place.
			this.RemoveServiceDeskChangesAffectingResourceForLDAPById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), lDAP.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Removes associations between a LDAP and some of its
		/// associated ServiceDeskChange resources.</para>
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResourceIds">The Ids of the ServiceDeskChange objects to remove associations for.</param>
		/// <param name="lDAPId">The ID of the LDAP resource from which to break the association.</param>
		public void RemoveServiceDeskChangesAffectingResourceForLDAPById(Guid[] serviceDeskChangesAffectingResourceIds, Guid lDAPId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list sends nothing to the server.
			if (((serviceDeskChangesAffectingResourceIds != null)
						&& (serviceDeskChangesAffectingResourceIds.Length > 0)))
			{
				_service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForLDAP"), lDAPId, serviceDeskChangesAffectingResourceIds);
			}
		}

		/// <summary>
		/// <para>Fosters a new association between a LDAP and a <see cref="ServiceDeskChange">ServiceDeskChange</see>.</para>
		/// </summary>
		/// <param name="lDAP">The LDAP with which to form a new association.</param>
		/// <param name="serviceDeskChangesAffectingResource">The <see cref="ServiceDeskChange">ServiceDeskChange</see> to associate to this LDAP.</param>
		/// <seealso cref="SetServiceDeskChangesAffectingResourceForLDAPById">SetServiceDeskChangesAffectingResourceForLDAPById</seealso>
		public void SetServiceDeskChangesAffectingResourceForLDAP(LDAP lDAP, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Replaces all change links with this single change.
			this.SetServiceDeskChangesAffectingResourceForLDAPById(lDAP.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Fosters a new association between a LDAP and a <see cref="ServiceDeskChange">ServiceDeskChange</see>.</para>
		/// </summary>
		/// <param name="parentId">The ID of the LDAP with which to form a new association.</param>
		/// <param name="childId">The ID of the <see cref="ServiceDeskChange">ServiceDeskChange</see> to associate to this LDAP.</param>
		/// <seealso cref="SetServiceDeskChangesAffectingResourceForLDAP">SetServiceDeskChangesAffectingResourceForLDAP</seealso>
		public void SetServiceDeskChangesAffectingResourceForLDAPById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			// Every change currently linked to this LDAP is unlinked first, so childId becomes the
			// only linked change rather than an addition to the list.
			this.ClearServiceDeskChangesAffectingResourceForLDAPById(parentId, nsName, token, useHttps);
			_service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForLDAP"), parentId, new Guid[] {
                        childId});
		}

		/// <summary>
		/// <para>Gets the collection of ServiceDeskProblem resources associated with
		/// the specified LDAP resource.</para>
		/// </summary>
		/// <param name="lDAP">The LDAP resource from which to obtain ServiceDeskProblem resources.</param>
		public ServiceDeskProblem[] GetServiceDeskProblemsForLDAP(LDAP lDAP, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForLDAPById(lDAP.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Gets the collection of ServiceDeskProblem resources associated with a LDAP
		/// resource.</para>
		/// </summary>
		/// <param name="lDAPId">The ID of the LDAP resource from which to obtain ServiceDeskProblem resources.</param>
		public ServiceDeskProblem[] GetServiceDeskProblemsForLDAPById(Guid lDAPId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(lDAPId, "ServiceDeskProblemsForLDAP", Type.GetType("LorveTra.LDAP"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Removes associations between a LDAP and its associated ServiceDeskProblem resources.</para>
		/// </summary>
		/// <param name="lDAP">The LDAP resource from which to break associations.</param>
		public void ClearServiceDeskProblemsForLDAP(LDAP lDAP, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskProblemsForLDAPById(lDAP.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Removes associations between a LDAP and its associated ServiceDeskProblem resources.</para>
		/// </summary>
		/// <param name="lDAPId">The ID of the LDAP resource from which to break associations.</param>
		public void ClearServiceDeskProblemsForLDAPById(Guid lDAPId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] serviceDeskProblems = this.GetServiceDeskProblemsForLDAPById(lDAPId, nsName, token, useHttps);
			if (((serviceDeskProblems != null)
						&& (serviceDeskProblems.Length > 0)))
			{
				// Unlinks every problem the getter returned, in a single call.
				_service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForLDAP"), lDAPId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
			}
		}

		/// <summary>
		/// <para>Removes associations between a LDAP and some of its
		/// associated ServiceDeskProblem resources.</para>
		/// </summary>
		/// <param name="serviceDeskProblems">The ServiceDeskProblem resources to remove associations for.</param>
		/// <param name="lDAP">The LDAP resource from which to break the association.</param>
		public void RemoveServiceDeskProblemsForLDAP(ServiceDeskProblem[] serviceDeskProblems, LDAP lDAP, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Converts the problems to Ids. Problem links not in this list stay in place.
			this.RemoveServiceDeskProblemsForLDAPById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), lDAP.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Removes associations between a LDAP and some of its
		/// associated ServiceDeskProblem resources.</para>
		/// </summary>
		/// <param name="serviceDeskProblemsIds">The Ids of the ServiceDeskProblem objects to remove associations for.</param>
		/// <param name="lDAPId">The ID of the LDAP resource from which to break the association.</param>
		public void RemoveServiceDeskProblemsForLDAPById(Guid[] serviceDeskProblemsIds, Guid lDAPId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list sends nothing to the server.
			if (((serviceDeskProblemsIds != null)
						&& (serviceDeskProblemsIds.Length > 0)))
			{
				_service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForLDAP"), lDAPId, serviceDeskProblemsIds);
			}
		}

		/// <summary>
		/// <para>Fosters a new association between a LDAP and a <see cref="ServiceDeskProblem">ServiceDeskProblem</see>.</para>
		/// </summary>
		/// <param name="lDAP">The LDAP with which to form a new association.</param>
		/// <param name="serviceDeskProblems">The <see cref="ServiceDeskProblem">ServiceDeskProblem</see> to associate to this LDAP.</param>
		/// <seealso cref="SetServiceDeskProblemsForLDAPById">SetServiceDeskProblemsForLDAPById</seealso>
		public void SetServiceDeskProblemsForLDAP(LDAP lDAP, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Replaces all problem links with this single problem.
			this.SetServiceDeskProblemsForLDAPById(lDAP.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Fosters a new association between a LDAP and a <see cref="ServiceDeskProblem">ServiceDeskProblem</see>.</para>
		/// </summary>
		/// <param name="parentId">The ID of the LDAP with which to form a new association.</param>
		/// <param name="childId">The ID of the <see cref="ServiceDeskProblem">ServiceDeskProblem</see> to associate to this LDAP.</param>
		/// <seealso cref="SetServiceDeskProblemsForLDAP">SetServiceDeskProblemsForLDAP</seealso>
		public void SetServiceDeskProblemsForLDAPById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			// Every problem currently linked is unlinked first, leaving childId as the only linked
			// problem after the call.
			this.ClearServiceDeskProblemsForLDAPById(parentId, nsName, token, useHttps);
			_service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForLDAP"), parentId, new Guid[] {
                        childId});
		}

		/// <summary>
		/// <para>Gets the associated resource for a LDAP.</para>
		/// </summary>
		/// <param name="lDAP">The LDAP resource from which to obtain an associated resource.</param>
		public InventoryRule GetIsInstalledForLDAP(LDAP lDAP, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForLDAPById(lDAP.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Gets the associated resource for a LDAP.</para>
		/// </summary>
		/// <param name="lDAPId">The ID of the LDAP resource from which to obtain an associated resource.</param>
		public InventoryRule GetIsInstalledForLDAPById(Guid lDAPId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] items = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(lDAPId, "IsInstalledForLDAP", Type.GetType("LorveTra.LDAP"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// When several rules are linked, only the first is returned, and clearing breaks only
			// that one link.
			if ((items.Length > 0))
			{
				return items[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// <para>Removes an association between a LDAP and one of its IsInstalledForLDAP.</para>
		/// </summary>
		/// <param name="lDAP">The LDAP whose IsInstalledForLDAP property will be cleared.</param>
		public void ClearIsInstalledForLDAP(LDAP lDAP, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsInstalledForLDAPById(lDAP.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Removes an association between a LDAP and one of its IsInstalledForLDAP.</para>
		/// </summary>
		/// <param name="lDAPId">The Id of a LDAP whose IsInstalledForLDAP property will be cleared.</param>
		public void ClearIsInstalledForLDAPById(Guid lDAPId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isInstalled = this.GetIsInstalledForLDAPById(lDAPId, nsName, token, useHttps);
			if ((isInstalled != null))
			{
				// Only the first linked rule is unlinked. The others are left in place.
				_service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForLDAP"), lDAPId, new Guid[] {
                            isInstalled.Id});
			}
		}

		public void SetIsInstalledForLDAP(LDAP lDAP, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the Ids are used. A rule that has not been saved still has an empty Id at this
			// point.
			this.SetIsInstalledForLDAPById(lDAP.Id, isInstalled.Id, nsName, token, useHttps);
		}

		public void SetIsInstalledForLDAPById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			// Replaces any existing IsInstalledForLDAP rule. The clear and the form are separate
			// server calls, so a failure between them leaves no rule linked.
			this.ClearIsInstalledForLDAPById(parentId, nsName, token, useHttps);
			_service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForLDAP"), parentId, new Guid[] {
                        childId});
		}

		/// <summary>
		/// <para>Gets the associated resource for a LDAP.</para>
		/// </summary>
		/// <param name="lDAP">The LDAP resource from which to obtain an associated resource.</param>
		public InventoryRule GetIsApplicableForLDAP(LDAP lDAP, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForLDAPById(lDAP.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Gets the associated resource for a LDAP.</para>
		/// </summary>
		/// <param name="lDAPId">The ID of the LDAP resource from which to obtain an associated resource.</param>
		public InventoryRule GetIsApplicableForLDAPById(Guid lDAPId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] items = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(lDAPId, "IsApplicableForLDAP", Type.GetType("LorveTra.LDAP"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// When several rules are linked, only the first is returned. An empty result gives
			// null, which callers such as ClearIsApplicableForLDAPById treat as having no link.
			if ((items.Length > 0))
			{
				return items[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// <para>Removes an association between a LDAP and one of its IsApplicableForLDAP.</para>
		/// </summary>
		/// <param name="lDAP">The LDAP whose IsApplicableForLDAP property will be cleared.</param>
		public void ClearIsApplicableForLDAP(LDAP lDAP, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsApplicableForLDAPById(lDAP.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// <para>Removes an association between a LDAP and one of its IsApplicableForLDAP.</para>
		/// </summary>
		/// <param name="lDAPId">The Id of a LDAP whose IsApplicableForLDAP property will be cleared.</param>
		public void ClearIsApplicableForLDAPById(Guid lDAPId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isApplicable = this.GetIsApplicableForLDAPById(lDAPId, nsName, token, useHttps);
			if ((isApplicable != null))
			{
				// Only the first linked rule is unlinked. The others are left in place.
				_service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForLDAP"), lDAPId, new Guid[] {
                            isApplicable.Id});
			}
		}

		public void SetIsApplicableForLDAP(LDAP lDAP, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Delegates by Id. Any rule currently linked through IsApplicableForLDAP is replaced.
			this.SetIsApplicableForLDAPById(lDAP.Id, isApplicable.Id, nsName, token, useHttps);
		}
		#endregion
	}
}
