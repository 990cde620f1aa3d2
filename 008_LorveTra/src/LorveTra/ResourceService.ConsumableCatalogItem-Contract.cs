namespace LorveTra
{
	using global::System;
	using global::System.Data.SqlClient;
	using global::System.Collections;
	using global::System.ComponentModel;
	using global::System.Web.Services;
	using global::System.Web.Services.Protocols;
	using global::System.Web.Services.Description;
	using global::System.Xml.Serialization;
	using JalteZa.Components.Default.Security;
	using JalteZa.Framework;
	using JalteZa.Core.Value;
	using Alvovio.Workflow.Core.ResourceModelService7;

	/// <summary>
	/// Represents a Brareza Service based service.
	/// </summary>
    public partial class ResourceService
    {
		#region Methods for ConsumableCatalogItem

		/// <summary>
		///     Removes the isApplicable association from the passed ConsumableCatalogItem.
		/// </summary>
		/// <param name="consumableCatalogItem">The consumableCatalogItem.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void ClearIsApplicableForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The wrapper passes only the id, so a null item throws here before any service call.
			ClearIsApplicableForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		///     Removes the isApplicable association from the passed ConsumableCatalogItem.
		/// </summary>
		/// <param name="consumableCatalogItemId">The consumableCatalogItem identifier.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void ClearIsApplicableForConsumableCatalogItemById(Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			// The current rule is read first because breaking the association needs the child id;
			// when there is none nothing is sent.
			InventoryRule currentIsApplicable = this.GetIsApplicableForConsumableCatalogItemById(consumableCatalogItemId, nsName, token, useHttps);
			if (currentIsApplicable != null)
			{
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForConsumableCatalogItem"), consumableCatalogItemId, new Guid[] {currentIsApplicable.Id});
			}
		}
		
		/// <summary>
		///     Sets the isApplicable association for the passed ConsumableCatalogItem.
		/// </summary>
		/// <sumary>Required association within IT Management Suite</sumary>
		/// <param name="consumableCatalogItem">The consumableCatalogItem.</param>
		/// <param name="isApplicable">The object to set the association to.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void SetIsApplicableForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both objects must be non-null because only their ids are passed on.
			SetIsApplicableForConsumableCatalogItemById(consumableCatalogItem.Id, isApplicable.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		///     Sets IsApplicable For The ConsumableCatalogItem.
		/// </summary>
		/// <sumary>Required association within IT Management Suite</sumary>
		/// <param name="parentId">The consumableCatalogItem identifier.</param>
		/// <param name="childId">The isApplicable identifier.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void SetIsApplicableForConsumableCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Setting clears any existing link first, so the item holds at most one IsApplicable
			// rule afterwards. The clear and the form are two separate calls, so a failure between
			// them leaves the item with no rule.
			this.ClearIsApplicableForConsumableCatalogItemById(parentId,nsName, token, useHttps);
			proxy.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForConsumableCatalogItem"), parentId, new Guid[] {childId});
		}		

		/// <summary>Returns the serviceDeskIncidents association for the passed ConsumableCatalogItem.</summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskIncidentsForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
		}
		
		/// <summary>Returns the serviceDeskIncidents association for the passed ConsumableCatalogItem.</summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForConsumableCatalogItemById(Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(consumableCatalogItemId, "ServiceDeskIncidentsForConsumableCatalogItem", typeof(ConsumableCatalogItem), typeof(ServiceDeskIncident), nsName, token, useHttps);
		}

		/// <summary>
		///     Clears the serviceDeskIncidents association for the ConsumableCatalogItem.
		/// </summary>
		/// <param name="consumableCatalogItem">The consumableCatalogItem.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void ClearServiceDeskIncidentsForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		///     Clears the serviceDeskIncidents association for the ConsumableCatalogItem.
		/// </summary>
		/// <param name="consumableCatalogItemId">The consumableCatalogItem identifier.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void ClearServiceDeskIncidentsForConsumableCatalogItemById(Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			ServiceDeskIncident[] currentServiceDeskIncidents = this.GetServiceDeskIncidentsForConsumableCatalogItemById(consumableCatalogItemId, nsName, token, useHttps);
			// A null or empty result sends no break call, so clearing an item with no incidents is
			// a no-op.
			if (currentServiceDeskIncidents != null && currentServiceDeskIncidents.Length > 0)
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForConsumableCatalogItem"), consumableCatalogItemId, ServiceHelper.BuildGuidsFromResources(currentServiceDeskIncidents));
		}
		
				/// <summary>
		///     Removes the specified serviceDeskIncidents for the ConsumableCatalogItem.
		/// </summary>
		/// <param name="serviceDeskIncidents">The children to remove.</param>
		/// <param name="consumableCatalogItem">The consumableCatalogItem.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void RemoveServiceDeskIncidentsForConsumableCatalogItem(ServiceDeskIncident[] serviceDeskIncidents, ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The id array is built from the resources and an empty result makes the by-id method
			// do nothing.
			RemoveServiceDeskIncidentsForConsumableCatalogItemById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), consumableCatalogItem.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		///     Removes the iDs of the specified serviceDeskIncidents for the ConsumableCatalogItem.
		/// </summary>
		/// <param name="serviceDeskIncidentsIds">The identifiers of the serviceDeskIncidents to remove.</param>
		/// <param name="consumableCatalogItemId">The consumableCatalogItem identifier.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void RemoveServiceDeskIncidentsForConsumableCatalogItemById(Guid[] serviceDeskIncidentsIds, Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Passing null or an empty id array does nothing rather than calling the service.
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForConsumableCatalogItem"), consumableCatalogItemId, serviceDeskIncidentsIds);
		}
			
				/// <summary>
		///     Sets the serviceDeskIncidents association for the passed ConsumableCatalogItem.
		/// </summary>
		/// <sumary>Required association within IT Management Suite</sumary>
		/// <param name="consumableCatalogItem">The consumableCatalogItem.</param>
		/// <param name="serviceDeskIncidents">The object to set the association to.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void SetServiceDeskIncidentsForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForConsumableCatalogItemById(consumableCatalogItem.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		///     Sets serviceDeskIncidents For The ConsumableCatalogItem.
		/// </summary>
		/// <sumary>Required association within IT Management Suite</sumary>
		/// <param name="parentId">The consumableCatalogItem identifier.</param>
		/// <param name="childId">The serviceDeskIncidents identifier.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void SetServiceDeskIncidentsForConsumableCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Although the incident association holds many entries, setting replaces all of them
			// with the single child passed in.
			this.ClearServiceDeskIncidentsForConsumableCatalogItemById(parentId,nsName, token, useHttps);
			proxy.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForConsumableCatalogItem"), parentId, new Guid[] {childId});
		}		

		/// <summary>
		///     Returns the isUpgradable association for the passed ConsumableCatalogItem.
		/// </summary>
		/// <param name="consumableCatalogItem">The consumableCatalogItem.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
		public InventoryRule GetIsUpgradableForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsUpgradableForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		///     Returns the isUpgradable association for the passed ConsumableCatalogItem.
		/// </summary>
		/// <param name="consumableCatalogItemId">The consumableCatalogItem identifier.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
		public InventoryRule GetIsUpgradableForConsumableCatalogItemById(Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			// The association is read as an array and only the first entry is returned; any
			// further entries are ignored, and an empty result gives null.
			InventoryRule[] toReturn = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(consumableCatalogItemId, "IsUpgradableForConsumableCatalogItem", typeof(ConsumableCatalogItem), typeof(InventoryRule), nsName, token, useHttps);
			// The result is used without a null check, so this relies on the helper returning an
			// empty array rather than null when nothing is linked.
			if (toReturn.Length > 0)
				return toReturn[0];
			
			return null;
		}

		/// <summary>
		///     Removes the isUpgradable association from the passed ConsumableCatalogItem.
		/// </summary>
		/// <param name="consumableCatalogItem">The consumableCatalogItem.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void ClearIsUpgradableForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		///     Removes the isUpgradable association from the passed ConsumableCatalogItem.
		/// </summary>
		/// <param name="consumableCatalogItemId">The consumableCatalogItem identifier.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void ClearIsUpgradableForConsumableCatalogItemById(Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			InventoryRule currentIsUpgradable = this.GetIsUpgradableForConsumableCatalogItemById(consumableCatalogItemId, nsName, token, useHttps);
			if (currentIsUpgradable != null)
			{
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForConsumableCatalogItem"), consumableCatalogItemId, new Guid[] {currentIsUpgradable.Id});
			}
		}
		
		/// <summary>
		///     Sets the isUpgradable association for the passed ConsumableCatalogItem.
		/// </summary>
		/// <sumary>Required association within IT Management Suite</sumary>
		/// <param name="consumableCatalogItem">The consumableCatalogItem.</param>
		/// <param name="isUpgradable">The object to set the association to.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void SetIsUpgradableForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForConsumableCatalogItemById(consumableCatalogItem.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		///     Sets IsUpgradable For The ConsumableCatalogItem.
		/// </summary>
		/// <sumary>Required association within IT Management Suite</sumary>
		/// <param name="parentId">The consumableCatalogItem identifier.</param>
		/// <param name="childId">The isUpgradable identifier.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void SetIsUpgradableForConsumableCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Existing upgrade rules are cleared first so only the new child remains linked.
			this.ClearIsUpgradableForConsumableCatalogItemById(parentId,nsName, token, useHttps);
			proxy.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForConsumableCatalogItem"), parentId, new Guid[] {childId});
		}		

		/// <summary>
		///     Returns the defaultPackagePolicy association for the passed ConsumableCatalogItem.
		/// </summary>
		/// <param name="consumableCatalogItem">The consumableCatalogItem.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
		public InventoryRule[] GetDefaultPackagePolicyForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetDefaultPackagePolicyForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		///     Returns the defaultPackagePolicy association for the passed ConsumableCatalogItem.
		/// </summary>
		/// <param name="consumableCatalogItemId">The consumableCatalogItem identifier.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
		public InventoryRule[] GetDefaultPackagePolicyForConsumableCatalogItemById(Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(consumableCatalogItemId, "DefaultPackagePolicyForConsumableCatalogItem", typeof(ConsumableCatalogItem), typeof(InventoryRule), nsName, token, useHttps);
		}

		/// <summary>
		///     Clears the defaultPackagePolicy association for the ConsumableCatalogItem.
		/// </summary>
		/// <param name="consumableCatalogItem">The consumableCatalogItem.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void ClearDefaultPackagePolicyForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		///     Clears the defaultPackagePolicy association for the ConsumableCatalogItem.
		/// </summary>
		/// <param name="consumableCatalogItemId">The consumableCatalogItem identifier.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void ClearDefaultPackagePolicyForConsumableCatalogItemById(Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			InventoryRule[] currentDefaultPackagePolicy = this.GetDefaultPackagePolicyForConsumableCatalogItemById(consumableCatalogItemId, nsName, token, useHttps);
			// Every currently linked policy is broken in one call using the ids built from the
			// resources.
			if (currentDefaultPackagePolicy != null && currentDefaultPackagePolicy.Length > 0)
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForConsumableCatalogItem"), consumableCatalogItemId, ServiceHelper.BuildGuidsFromResources(currentDefaultPackagePolicy));
		}
		
				/// <summary>
		///     Removes the specified defaultPackagePolicy for the ConsumableCatalogItem.
		/// </summary>
		/// <param name="defaultPackagePolicy">The children to remove.</param>
		/// <param name="consumableCatalogItem">The consumableCatalogItem.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void RemoveDefaultPackagePolicyForConsumableCatalogItem(InventoryRule[] defaultPackagePolicy, ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackagePolicyForConsumableCatalogItemById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), consumableCatalogItem.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		///     Removes the iDs of the specified defaultPackagePolicy for the ConsumableCatalogItem.
		/// </summary>
		/// <param name="defaultPackagePolicyIds">The identifiers of the defaultPackagePolicy to remove.</param>
		/// <param name="consumableCatalogItemId">The consumableCatalogItem identifier.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void RemoveDefaultPackagePolicyForConsumableCatalogItemById(Guid[] defaultPackagePolicyIds, Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForConsumableCatalogItem"), consumableCatalogItemId, defaultPackagePolicyIds);
		}
			
				/// <summary>
		///     Sets the defaultPackagePolicy association for the passed ConsumableCatalogItem.
		/// </summary>
		/// <sumary>Required association within IT Management Suite</sumary>
		/// <param name="consumableCatalogItem">The consumableCatalogItem.</param>
		/// <param name="defaultPackagePolicy">The object to set the association to.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void SetDefaultPackagePolicyForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForConsumableCatalogItemById(consumableCatalogItem.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		///     Sets defaultPackagePolicy For The ConsumableCatalogItem.
		/// </summary>
		/// <sumary>Required association within IT Management Suite</sumary>
		/// <param name="parentId">The consumableCatalogItem identifier.</param>
		/// <param name="childId">The defaultPackagePolicy identifier.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void SetDefaultPackagePolicyForConsumableCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Setting replaces all existing default package policies with the one child passed in.
			this.ClearDefaultPackagePolicyForConsumableCatalogItemById(parentId,nsName, token, useHttps);
			proxy.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForConsumableCatalogItem"), parentId, new Guid[] {childId});
		}		

		/// <summary>
		///     Returns the catalogforCatalogEntry association for the passed ConsumableCatalogItem.
		/// </summary>
		/// <param name="consumableCatalogItem">The consumableCatalogItem.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
		public Catalog GetCatalogforCatalogEntryForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetCatalogforCatalogEntryForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		///     Returns the catalogforCatalogEntry association for the passed ConsumableCatalogItem.
		/// </summary>
		/// <param name="consumableCatalogItemId">The consumableCatalogItem identifier.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
		public Catalog GetCatalogforCatalogEntryForConsumableCatalogItemById(Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			Catalog[] toReturn = (Catalog[])ServiceHelper.GetAssociatedResourcesForParent(consumableCatalogItemId, "CatalogforCatalogEntryForConsumableCatalogItem", typeof(ConsumableCatalogItem), typeof(Catalog), nsName, token, useHttps);
			// Only the first linked catalog is returned; null means the item is in no catalog.
			if (toReturn.Length > 0)
				return toReturn[0];
			
			return null;
		}

		/// <summary>
		///     Removes the catalogforCatalogEntry association from the passed ConsumableCatalogItem.
		/// </summary>
		/// <param name="consumableCatalogItem">The consumableCatalogItem.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void ClearCatalogforCatalogEntryForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearCatalogforCatalogEntryForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		///     Removes the catalogforCatalogEntry association from the passed ConsumableCatalogItem.
		/// </summary>
		/// <param name="consumableCatalogItemId">The consumableCatalogItem identifier.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void ClearCatalogforCatalogEntryForConsumableCatalogItemById(Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			Catalog currentCatalogforCatalogEntry = this.GetCatalogforCatalogEntryForConsumableCatalogItemById(consumableCatalogItemId, nsName, token, useHttps);
			if (currentCatalogforCatalogEntry != null)
			{
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogEntryForConsumableCatalogItem"), consumableCatalogItemId, new Guid[] {currentCatalogforCatalogEntry.Id});
			}
		}
		
		/// <summary>
		///     Sets the catalogforCatalogEntry association for the passed ConsumableCatalogItem.
		/// </summary>
		/// <sumary>Required association within IT Management Suite</sumary>
		/// <param name="consumableCatalogItem">The consumableCatalogItem.</param>
		/// <param name="catalogforCatalogEntry">The object to set the association to.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void SetCatalogforCatalogEntryForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, Catalog catalogforCatalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetCatalogforCatalogEntryForConsumableCatalogItemById(consumableCatalogItem.Id, catalogforCatalogEntry.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		///     Sets catalogforCatalogEntry For The ConsumableCatalogItem.
		/// </summary>
		/// <sumary>Required association within IT Management Suite</sumary>
		/// <param name="parentId">The consumableCatalogItem identifier.</param>
		/// <param name="childId">The catalogforCatalogEntry identifier.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void SetCatalogforCatalogEntryForConsumableCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			// The old catalog link is removed before the new one is formed, so the item ends up in
			// exactly the catalog passed in.
			this.ClearCatalogforCatalogEntryForConsumableCatalogItemById(parentId,nsName, token, useHttps);
			proxy.FormAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogEntryForConsumableCatalogItem"), parentId, new Guid[] {childId});
		}		
	
		#endregion

		#region Methods for Contract

		/// <summary>
		///     Retrieves Contract resources with the requested identifiers.
		/// </summary>
		/// <param name="ids">An array of resource identifiers.</param>
		/// <param name="fetchDataWith">Labels of the data classes and/or any related resources which should be act as the fetch plan for this query. If null the default fetch plan (for all fields only direct attributes and label data) is utilized.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
		public Contract[] GetContractByIds(Guid[] ids, ContractDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// A null fetch plan uses the default plan of direct attributes and label data only, so
			// data sections such as ContractDetails are not loaded unless requested.
			return (Contract[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(Contract), nsName, token, useHttps);	 
		}

		/// <summary>
		///     Retrieves all Contract resources.
		/// </summary>
		/// <param name="fetchDataWith">Labels of the data classes and/or any related resources which should be act as the fetch plan for this query. If null the default fetch plan (for all fields only direct attributes and label data) is utilized.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
		public Contract[] GetAllContracts(ContractDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This loads every contract in the target system in one call, with the same fetch-plan
			// rules as by-id retrieval.
			return (Contract[])ServiceHelper.GetAllResourcesOfType(typeof(Contract), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		///     Saves the current state of the passed Contract.
		/// </summary>
		/// <param name="contract">The contract.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public Guid SaveContract(Contract contract, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// For a new contract the resource is created first with only name and description, so
			// the id, owner namespace, create date and creator come from the server record before
			// any data sections are written.
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			bool isNew = false;

			// An empty Guid is the only signal that the contract has never been saved; any other
			// id, even one the server does not know, is treated as an existing resource and only
			// its dirty sections are sent.
			if ( contract.Id.Equals(Guid.Empty) )
			{
				isNew = true;
				
				Contract tempResource = (Contract)ServiceHelper.CreateResource(contract.Name, contract.Description, typeof(Contract), nsName, token, useHttps);
				// The id is written through SetProtectedInfo because it is not settable from
				// outside; without copying it here the later data save would target an empty id
				// and the dirty-tracking clear at the end would apply to a record the server never
				// stored.
				contract.SetProtectedInfo("_id", tempResource.Id);
				contract.OwnerNSGUID = tempResource.OwnerNSGUID;
				contract.CreateDate = tempResource.CreateDate;
				contract.CreatedBy = tempResource.CreatedBy;
			}

			// The resource data is built after the id is fixed, so its ResourceGUID is the
			// server-assigned one; this is the value the method returns.
			ResourceData contract_MyResourceData = ServiceHelper.CreateResourceDataFromResource(contract);
			
			ArrayList tempContainerDataClasses = new ArrayList();
			ArrayList tempDataRows = new ArrayList();

			// Setup Data: AssociatedDocuments
			if (contract.AssociatedDocuments != null)
			{
				// A new contract sends every non-null section, while an existing one sends only
				// sections flagged dirty; a section left null is never sent, so a null value
				// cannot be used to erase stored data.
				if (isNew || contract.IsDirty("AssociatedDocuments"))
				{
					AssociatedDocuments[] associatedDocuments_children = contract.AssociatedDocuments;
					DataClassData associatedDocuments_dataClassData = new DataClassData();
					associatedDocuments_dataClassData.DataClassName = "AssociatedDocuments";
					associatedDocuments_dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
					
					// The shared row list is cleared before each use so rows from one section
					// cannot leak into another; only AssociatedDocuments uses it here.
					tempDataRows.Clear();
					// Null entries in the array are skipped, so an array of only nulls produces a
					// section with no rows rather than an error.
					foreach (AssociatedDocuments child in associatedDocuments_children)
						if (child != null)
							tempDataRows.Add(child.MyDataRow);

					// An empty array, not a null one, is the way to remove all associated
					// documents: the data class is deleted on the server straight away, before
					// SaveResource runs. For a new contract this call goes to the resource just
					// created.
					if (associatedDocuments_children.Length == 0)
					{
						proxy.RemoveDataClassFromResource(contract.Id, associatedDocuments_dataClassData.DataClassGUID);
					}
					else
					{
						associatedDocuments_dataClassData.DataRows = (DataClassRowData[])tempDataRows.ToArray(typeof(DataClassRowData));
					}

					// The section is still added to the save even when emptied, carrying no rows,
					// so the removal and the save both name the same data class.
					tempContainerDataClasses.Add(associatedDocuments_dataClassData);
				}
			}
		
			// Setup Data: Comment
			if (contract.Comment != null)
			{
				if (isNew || contract.IsDirty("Comment"))
				{
					Comment comment_child = contract.Comment;
					DataClassData comment_dataClassData = new DataClassData();
					comment_dataClassData.DataClassName = "Comment";
					comment_dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
					
					// Single-valued sections always carry exactly one row taken from the child's
					// own data row.
					comment_dataClassData.DataRows = new DataClassRowData[] {comment_child.MyDataRow};

					tempContainerDataClasses.Add(comment_dataClassData);
				}
			}
		
			// Setup Data: ContractDetails
			if (contract.ContractDetails != null)
			{
				if (isNew || contract.IsDirty("ContractDetails"))
				{
					ContractDetails contractDetails_child = contract.ContractDetails;
					DataClassData contractDetails_dataClassData = new DataClassData();
					contractDetails_dataClassData.DataClassName = "ContractDetails";
					contractDetails_dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
					
					contractDetails_dataClassData.DataRows = new DataClassRowData[] {contractDetails_child.MyDataRow};

					tempContainerDataClasses.Add(contractDetails_dataClassData);
				}
			}
		
			// Setup Data: InternalReference
			if (contract.InternalReference != null)
			{
				if (isNew || contract.IsDirty("InternalReference"))
				{
					InternalReference internalReference_child = contract.InternalReference;
					DataClassData internalReference_dataClassData = new DataClassData();
					internalReference_dataClassData.DataClassName = "InternalReference";
					internalReference_dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
					
					internalReference_dataClassData.DataRows = new DataClassRowData[] {internalReference_child.MyDataRow};

					tempContainerDataClasses.Add(internalReference_dataClassData);
				}
			}
		
			// Setup Data: StandardContractInformation
			if (contract.StandardContractInformation != null)
			{
				if (isNew || contract.IsDirty("StandardContractInformation"))
				{
					StandardContractInformation standardContractInformation_child = contract.StandardContractInformation;
					DataClassData standardContractInformation_dataClassData = new DataClassData();
					standardContractInformation_dataClassData.DataClassName = "StandardContractInformation";
					standardContractInformation_dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
					
					standardContractInformation_dataClassData.DataRows = new DataClassRowData[] {standardContractInformation_child.MyDataRow};

					tempContainerDataClasses.Add(standardContractInformation_dataClassData);
				}
			}
		
			// Only the sections collected above are saved; sections not listed are left as the
			// server holds them.
			contract_MyResourceData.ClassData = (DataClassData[])tempContainerDataClasses.ToArray(typeof(DataClassData));

			// Any failure from the service is wrapped with the resource type and id so the caller
			// can tell which contract failed; the original exception is kept as the inner
			// exception.
			try
			{
				proxy.SaveResource(contract_MyResourceData);
			}
			catch (Exception e)
			{
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "Contract", contract.Id), e);
			}

			// Dirty flags are cleared only after a successful save, so a failed save leaves them
			// set and a retry sends the same sections again. For a new contract the server record
			// already exists at this point even if the save threw.
			contract.ClearDirtyAttributes();
			
			return contract_MyResourceData.ResourceGUID;
		}

		/// <summary>
		///     Deletes the specified contract.
		/// </summary>
		/// <param name="contract">The contract.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void DeleteContract(Contract contract, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DeleteContractById(contract.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		///     Deletes the specified contract.
		/// </summary>
		/// <param name="contractId">The contract identifier.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void DeleteContractById(Guid contractId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			// Deletion goes straight to the service with no check that the id exists or is not
			// empty.
			proxy.DeleteResource(contractId);
		}

		/// <summary>
		///     Returns the locationForContract association for the passed Contract.
		/// </summary>
		/// <param name="contract">The contract.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
		public Location GetLocationForContract(Contract contract, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetLocationForContractById(contract.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		///     Returns the locationForContract association for the passed Contract.
		/// </summary>
		/// <param name="contractId">The contract identifier.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
		public Location GetLocationForContractById(Guid contractId, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			// Only the first linked location is returned, and null when none is linked.
			Location[] toReturn = (Location[])ServiceHelper.GetAssociatedResourcesForParent(contractId, "LocationForContract", typeof(Contract), typeof(Location), nsName, token, useHttps);
			if (toReturn.Length > 0)
				return toReturn[0];
			
			return null;
		}

		/// <summary>
		///     Removes the locationForContract association from the passed Contract.
		/// </summary>
		/// <param name="contract">The contract.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void ClearLocationForContract(Contract contract, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearLocationForContractById(contract.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		///     Removes the locationForContract association from the passed Contract.
		/// </summary>
		/// <param name="contractId">The contract identifier.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void ClearLocationForContractById(Guid contractId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			// The location is looked up first because the break call needs its id; with no
			// location nothing is sent.
			Location currentLocation = this.GetLocationForContractById(contractId, nsName, token, useHttps);
			if (currentLocation != null)
			{
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForContract"), contractId, new Guid[] {currentLocation.Id});
			}
		}
		
		/// <summary>
		///     Sets the locationForContract association for the passed Contract.
		/// </summary>
		/// <sumary>Required association within IT Management Suite</sumary>
		/// <param name="contract">The contract.</param>
		/// <param name="location">The object to set the association to.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void SetLocationForContract(Contract contract, Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetLocationForContractById(contract.Id, location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		///     Sets LocationForContract For The Contract.
		/// </summary>
		/// <sumary>Required association within IT Management Suite</sumary>
		/// <param name="parentId">The contract identifier.</param>
		/// <param name="childId">The location identifier.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void SetLocationForContractById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			// The contract's current location is cleared before forming the new link so a contract
			// keeps a single location.
			this.ClearLocationForContractById(parentId,nsName, token, useHttps);
			proxy.FormAssociation(EnumHelper.GetGuidForEnum("LocationForContract"), parentId, new Guid[] {childId});
		}		

		/// <summary>
		///     Returns the assignedUserForContract association for the passed Contract.
		/// </summary>
		/// <param name="contract">The contract.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
		public User GetAssignedUserForContract(Contract contract, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetAssignedUserForContractById(contract.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		///     Returns the assignedUserForContract association for the passed Contract.
		/// </summary>
		/// <param name="contractId">The contract identifier.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
		public User GetAssignedUserForContractById(Guid contractId, string nsName, ProxySecurityToken token, bool useHttps)
		{			
			// Only the first assigned user is returned; null means no user is assigned.
			User[] toReturn = (User[])ServiceHelper.GetAssociatedResourcesForParent(contractId, "AssignedUserForContract", typeof(Contract), typeof(User), nsName, token, useHttps);
			if (toReturn.Length > 0)
				return toReturn[0];
			
			return null;
		}

		/// <summary>
		///     Removes the assignedUserForContract association from the passed Contract.
		/// </summary>
		/// <param name="contract">The contract.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void ClearAssignedUserForContract(Contract contract, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearAssignedUserForContractById(contract.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		///     Removes the assignedUserForContract association from the passed Contract.
		/// </summary>
		/// <param name="contractId">The contract identifier.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void ClearAssignedUserForContractById(Guid contractId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			User currentAssignedUser = this.GetAssignedUserForContractById(contractId, nsName, token, useHttps);
			if (currentAssignedUser != null)
			{
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForContract"), contractId, new Guid[] {currentAssignedUser.Id});
			}
		}
		
		/// <summary>
		///     Sets the assignedUserForContract association for the passed Contract.
		/// </summary>
		/// <sumary>Required association within IT Management Suite</sumary>
		/// <param name="contract">The contract.</param>
		/// <param name="assignedUser">The object to set the association to.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void SetAssignedUserForContract(Contract contract, User assignedUser, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetAssignedUserForContractById(contract.Id, assignedUser.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		///     Sets AssignedUserForContract For The Contract.
		/// </summary>
		/// <sumary>Required association within IT Management Suite</sumary>
		/// <param name="parentId">The contract identifier.</param>
		/// <param name="childId">The assignedUser identifier.</param>
		/// <param name="nsName">Name of the namespace for this system connection which defines the target system.</param>
		/// <param name="token">Identity of the caller. If null and the connection is using integrated windows security, the caller's identity will be used.</param>
		/// <param name="useHttps">If true use a secured channel.</param>
        public void SetAssignedUserForContractById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Any existing assigned user is removed first, so the contract ends with only the user
			// passed in.
			this.ClearAssignedUserForContractById(parentId,nsName, token, useHttps);
			proxy.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForContract"), parentId, new Guid[] {childId});
		}		

		/// <summary>Returns the serviceDeskChangesAffectingResourceForContract association for the passed Contract.</summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForContract(Contract contract, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskChangesAffectingResourceForContractById(contract.Id, nsName, token, useHttps);
		}
		
		/// <summary>Returns the serviceDeskChangesAffectingResourceForContract association for the passed Contract.</summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForContractById(Guid contractId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Changes are only read here; this region offers no set or clear for them.
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(contractId, "ServiceDeskChangesAffectingResourceForContract", typeof(Contract), typeof(ServiceDeskChange), nsName, token, useHttps);
		}

		#endregion
	}
}
