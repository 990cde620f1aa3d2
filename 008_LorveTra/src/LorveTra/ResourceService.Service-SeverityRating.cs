using System;
using System.Xml.XPath;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;
using DCData = Alvovio.Workflow.Core.ResourceModelService7.DataClassData;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
  public partial class ResourceService
	{
		#region ISINSTALLEDFORSERVICE

        /// <summary>
        /// Clears the service's is installed for service relationship.
        /// </summary>
        /// <param name="serviceId">Id of the service for which the is installed for service relationship should be cleared</param>
        /// <param name="nsName">NS Path that contains the Service Object with Supplied Service Id</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
      	public void ClearIsInstalledForServiceById(Guid serviceId, string nsName, 
			ProxySecurityToken token, bool useHttps) {
			// The service client is obtained before the lookup. The lookup itself goes through
			// ServiceHelper with the same namespace, token and HTTPS flag, so both calls target
			// the same server.
			ResourceModelService modelService = 
				ServiceHelper.GetService(nsName, token, useHttps);

			// The current link is read first because BreakAssociation needs the exact child id to
			// remove.
			InventoryRule isInstalled = 
				GetIsInstalledForServiceById(serviceId, nsName, token, useHttps);
			// The break call is skipped when no rule is linked, so clearing an already clear
			// service makes only the lookup round trip.
			if(isInstalled != null)
			{
				// Only the one rule found by the lookup is unlinked. Any further rules linked
				// under the same relationship stay in place.
				modelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsInstalledForService"), 
					serviceId, 
					new Guid[]{isInstalled.Id}
					);
			}
		}

		/// <summary>
		/// Sets the service's is installed for service relationship.
		/// </summary>
    /// <param name="service">Service for which the is installed for service relationship should be set</param>
    /// <param name="isInstalled">Inventory rule that describes if the service is installed</param>
    /// <param name="nsName">NS Path that contains the Service Object with Supplied Service Id</param>
    /// <param name="token">The SecurityToken of a user in the specified namespace</param>
    /// <param name="useHttps">True if HTTPS should be used</param>
    public void SetIsInstalledForService(Service service, InventoryRule isInstalled,
			string nsName, ProxySecurityToken token, bool useHttps) {
			// The service and the rule must be non-null, because their Id properties are read
			// here. Only the ids are passed on.
			SetIsInstalledForServiceById(service.Id, isInstalled.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Sets the service's is installed for service relationship.
        /// </summary>
        /// <param name="parentId">The service id</param>
        /// <param name="childId">The inverntory rule id</param>
        /// <param name="nsName">NS Path that contains the Service Object with Supplied Service Id</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        public void SetIsInstalledForServiceById(Guid parentId, Guid childId,
			string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService modelService = 
				ServiceHelper.GetService(nsName, token, useHttps);
            // The existing link is broken before the new one is formed, which makes this
            // relationship hold at most one rule per service. Reversing the order would remove the
            // link just created. If FormAssociation throws after the clear, the service is left
            // with no rule linked.
            ClearIsInstalledForServiceById(parentId, nsName, token, useHttps);
			modelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForService"),
				parentId, 
				new Guid[1] { childId });
		}
		#endregion // ISINSTALLEDFORSERVICE
		#region ISAPPLICABLEFORSERVICE        
        /// <summary>
        /// Gets the service's is applicable for service relationship.
        /// </summary>
        /// <param name="service">The service.</param><param name="nsName">The nsName of the specific NS Object to be queried.</param><param name="token">The SecurityToken of a user in the specified namespace</param><param name="useHttps">True if HTTPS should be used</param>
		public InventoryRule GetIsApplicableForService(Service service, 
			string nsName, ProxySecurityToken token, bool useHttps) {
			return GetIsApplicableForServiceById(service.Id, nsName, token, useHttps);
		}
        
       	/// <summary>
       	/// Looks up the rule linked through "IsApplicableForService" and returns at most one.
       	/// </summary>
       	public InventoryRule GetIsApplicableForServiceById(Guid serviceId, 
			string nsName, ProxySecurityToken token, bool useHttps) {
			InventoryRule[] rules = (InventoryRule[])
				ServiceHelper.GetAssociatedResourcesForParent(serviceId, 
				"IsApplicableForService", typeof(Service), 
				typeof(InventoryRule), nsName, token, useHttps);
			// Only the first linked rule is returned, even when the server reports several. Null
			// means no rule is linked, and callers such as the clear method depend on that null.
			if (rules.Length > 0) {
				return rules[0];
			}
			return null;
		}
        
           
        /// <summary>
        /// Clears the service's is applicable for service relationship.
        /// </summary>
        /// <param name="service">Service for which the is applicable for service relationship should be cleared</param><param name="nsName">The nsName of the specific NS Object to be queried.</param><param name="token">The SecurityToken of a user in the specified namespace</param><param name="useHttps">True if HTTPS should be used</param>
		public void ClearIsApplicableForService(Service service, string nsName,
			ProxySecurityToken token, bool useHttps) {
			ClearIsApplicableForServiceById(service.Id, nsName, token, useHttps);
		}
        
       	/// <summary>
       	/// Removes the single applicable-rule link, if any. Calling it when nothing is linked is
       	/// harmless.
       	/// </summary>
       	public void ClearIsApplicableForServiceById(Guid serviceId,
			string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService modelService = 
				ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isApplicable = 
				GetIsApplicableForServiceById(serviceId, nsName, token, useHttps);
			// When no rule is linked there is nothing to break, and the method returns without
			// calling the server again.
			if(isApplicable != null) {
					modelService.BreakAssociation(
						EnumHelper.GetGuidForEnum("IsApplicableForService"),
						serviceId,
						new Guid[] { isApplicable.Id });
			}
		}
        
           
        /// <summary>
        /// Sets the service's is applicable for service relationship.
        /// </summary>
        /// <param name="service">Service for which the is applicable for service relationship should be set</param><param name="isApplicable">Inventory rule that describes if the service is applicable</param><param name="nsName">The nsName of the specific NS Object to be queried.</param><param name="token">The SecurityToken of a user in the specified namespace</param><param name="useHttps">True if HTTPS should be used</param>
		public void SetIsApplicableForService(Service service, 
			InventoryRule isApplicable, string nsName, ProxySecurityToken token, 
			bool useHttps) {
			// Both objects must be non-null. Only their Id values reach the server.
			SetIsApplicableForServiceById(service.Id, isApplicable.Id, 
				nsName, token, useHttps);
		}
        
       	/// <summary>
       	/// Replaces the applicable rule of the service with the rule whose id is given.
       	/// </summary>
       	public void SetIsApplicableForServiceById(Guid parentId,  Guid childId,
			string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService modelService = 
				ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first keeps the relationship single-valued. Forming before clearing would
			// break the new link again, because the clear removes whatever the lookup returns. A
			// failure in FormAssociation after this point leaves the service with no applicable
			// rule.
			ClearIsApplicableForServiceById(parentId, nsName, token, useHttps);
			modelService.FormAssociation(
				EnumHelper.GetGuidForEnum("IsApplicableForService"),
				parentId,
				new Guid[] { childId }
				);
		}
		#endregion // ISAPPLICABLEFORSERVICE

		#region SERVICEDESKINCIDENTSFORSERVICE
        
        /// <summary>
        /// Gets the service's service desk incidents for service relationship.
        /// </summary>
        /// <param name="service">The service.</param><param name="nsName">The nsName of the specific NS Object to be queried.</param><param name="token">The SecurityToken of a user in the specified namespace</param><param name="useHttps">True if HTTPS should be used</param>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForService(Service service, 
			string nsName, ProxySecurityToken token, bool useHttps) {
			return GetServiceDeskIncidentsForServiceById(service.Id, nsName, token, useHttps);
		}
        
       	/// <summary>
       	/// Returns every incident linked to the service. The result is cast straight to the
       	/// incident array type.
       	/// </summary>
       	public ServiceDeskIncident[] GetServiceDeskIncidentsForServiceById(Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps) {
			return (ServiceDeskIncident[])
				ServiceHelper.GetAssociatedResourcesForParent(serviceId, 
				"ServiceDeskIncidentsForService", typeof(Service), 
				typeof(ServiceDeskIncident), nsName, token, useHttps);
		}
        	    
		/// <summary>
		/// Clears the service desk incidents for the given service.
		/// </summary>
		/// <param name="service">Service whose service desk incidents should be cleared</param>
		public void ClearServiceDeskIncidentsForService(Service service,
			string nsName, ProxySecurityToken token, bool useHttps) {
			ClearServiceDeskIncidentsForServiceById(service.Id, nsName,
				token, useHttps);
		}

        /// <summary>
        /// Clears the service desk incidents for the given service.
        /// </summary>
        /// <param name="serviceId">Id of the service.</param> 
        /// <param name="nsName">NS Path that contains the Service Object with Supplied Service Id</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        public void ClearServiceDeskIncidentsForServiceById(Guid serviceId, string nsName,
			ProxySecurityToken token, bool useHttps) {
			ResourceModelService modelService = 
				ServiceHelper.GetService(nsName, token, useHttps);
			// Every incident currently linked is fetched so that they can all be unlinked in a
			// single call.
			ServiceDeskIncident[] serviceDeskIncidents = 
				GetServiceDeskIncidentsForServiceById(serviceId, nsName, token, useHttps);
			// BreakAssociation is called only when at least one incident is linked. A null or
			// empty lookup result makes this a no-op.
			if(serviceDeskIncidents != null && serviceDeskIncidents.Length > 0) {
				// The incident ids are gathered into one array so all links are broken in a single
				// request.
				modelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForService"), 
					serviceId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents)); 
			}
		}
		
		/// <summary>
		/// Removes the service desk incidents from the service.
		/// </summary>
		/// <param name="serviceDeskIncidents">Array of service desk incidents that are to be removed</param>
		/// <param name="service">Service to remove the service desk incidents from</param>
		public void RemoveServiceDeskIncidentsForService(ServiceDeskIncident[] serviceDeskIncidents,
			Service service, string nsName, ProxySecurityToken token, bool useHttps) {
			// The resource array is turned into ids before delegating, so the by-id overload
			// applies the null and empty checks to the resulting id array.
			RemoveServiceDeskIncidentsForServiceById(
				ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents),
				service.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Removes the service desk incidents from the service.
        /// </summary>
        /// <param name="serviceDeskIncidentsIds">Array of service desk incident identifiers that should be removed</param>
        /// <param name="serviceId">Identifier of the service to remove the service desk incidents from</param>
        public void RemoveServiceDeskIncidentsForServiceById(Guid[] serviceDeskIncidentsIds,
			Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService modelService = 
				ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list is treated as nothing to remove, and no request is sent. Ids
			// that are not linked are passed to the server as given.
			if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) {
				modelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForService"), 
					serviceId, serviceDeskIncidentsIds); 
			}
		}

		/// <summary>
		/// Sets the service desk incidents for the given service.
		/// </summary>
		/// <param name="serviceDeskIncidents">Service desk incident to set</param>
		/// <param name="service">Service to set the service desk incidents on</param>
		public void SetServiceDeskIncidentsForService(Service service, 
			ServiceDeskIncident serviceDeskIncidents, string nsName, 
			ProxySecurityToken token, bool useHttps) {
			// Both the service and the incident must be non-null. The incident replaces all
			// incidents currently linked.
			SetServiceDeskIncidentsForServiceById(service.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Sets the service desk incidents for the given service.
        /// </summary>
        /// <param name="parentId">Identifier of the service to set the service desk incidents on</param>
        /// <param name="childId">Service desk incident identifier</param>
        public void SetServiceDeskIncidentsForServiceById(Guid parentId, Guid childId,
			string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService modelService = 
				ServiceHelper.GetService(nsName, token, useHttps);
            // This relationship can hold many incidents, but setting it removes all existing
            // incidents and links only the given one. To add an incident without dropping the
            // others, form the association directly instead.
            ClearServiceDeskIncidentsForServiceById(parentId, nsName, token, useHttps);
			modelService.FormAssociation(
				EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForService"), 
				parentId,  new Guid[1] { childId });
		}
		#endregion // SERVICEDESKINCIDENTSFORSERVICE

		#region ISUPGRADABLEFORSERVICE
        
        /// <summary>
        /// Gets the service's is upgradable for service relationship.
        /// </summary>
        /// <param name="service">The service.</param><param name="nsName">The nsName of the specific NS Object to be queried.</param><param name="token">The SecurityToken of a user in the specified namespace</param><param name="useHttps">True if HTTPS should be used</param>
		public InventoryRule GetIsUpgradableForService(Service service, 
			string nsName, ProxySecurityToken token, bool useHttps) {
			return GetIsUpgradableForServiceById(service.Id, nsName, token, useHttps);
		}
        
       	/// <summary>
       	/// Looks up the rule linked through "IsUpgradableForService" and returns at most one.
       	/// </summary>
       	public InventoryRule GetIsUpgradableForServiceById(Guid serviceId, 
			string nsName, ProxySecurityToken token, bool useHttps) {
			InventoryRule[] rules = (InventoryRule[])
				ServiceHelper.GetAssociatedResourcesForParent(serviceId, 
				"IsUpgradableForService", typeof(Service), 
				typeof(InventoryRule), nsName, token, useHttps);
			// Only the first linked rule is returned. Null signals that no upgrade rule is linked.
			if (rules.Length > 0) {
				return rules[0];
			}
			return null;
		}
        
           
        /// <summary>
        /// Clears the service's is upgradable for service relationship.
        /// </summary>
        /// <param name="service">Service for which the is upgradable for service relationship should be cleared</param><param name="nsName">The nsName of the specific NS Object to be queried.</param><param name="token">The SecurityToken of a user in the specified namespace</param><param name="useHttps">True if HTTPS should be used</param>
		public void ClearIsUpgradableForService(Service service, string nsName,
			ProxySecurityToken token, bool useHttps) {
			ClearIsUpgradableForServiceById(service.Id, nsName, token, useHttps);
		}
        
       	/// <summary>
       	/// Removes the single upgrade-rule link, if any. Calling it when nothing is linked is
       	/// harmless.
       	/// </summary>
       	public void ClearIsUpgradableForServiceById(Guid serviceId,
			string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService modelService = 
				ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isUpgradable = 
				GetIsUpgradableForServiceById(serviceId, nsName, token, useHttps);
			// When no rule is linked, nothing is sent and the method ends quietly.
			if(isUpgradable != null) {
					modelService.BreakAssociation(
						EnumHelper.GetGuidForEnum("IsUpgradableForService"),
						serviceId,
						new Guid[] { isUpgradable.Id });
			}
		}
        
           
        /// <summary>
        /// Sets the service's is upgradable for service relationship.
        /// </summary>
        /// <param name="service">Service for which the is upgradable for service relationship should be set</param><param name="isUpgradable">Inventory rule that describes if the service is upgradable</param><param name="nsName">The nsName of the specific NS Object to be queried.</param><param name="token">The SecurityToken of a user in the specified namespace</param><param name="useHttps">True if HTTPS should be used</param>
		public void SetIsUpgradableForService(Service service, 
			InventoryRule isUpgradable, string nsName, ProxySecurityToken token, 
			bool useHttps) {
			// Both objects must be non-null, because their Ids are read here.
			SetIsUpgradableForServiceById(service.Id, isUpgradable.Id, 
				nsName, token, useHttps);
		}
        
       	/// <summary>
       	/// Replaces the upgrade rule of the service with the rule whose id is given.
       	/// </summary>
       	public void SetIsUpgradableForServiceById(Guid parentId,  Guid childId,
			string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService modelService = 
				ServiceHelper.GetService(nsName, token, useHttps);
			// Same clear-then-form order as the other single-rule setters. Without the clear, a
			// second rule could be linked and the getter would return only the first one.
			ClearIsUpgradableForServiceById(parentId, nsName, token, useHttps);
			modelService.FormAssociation(
				EnumHelper.GetGuidForEnum("IsUpgradableForService"),
				parentId,
				new Guid[] { childId }
				);
		}
		#endregion // ISUPGRADABLEFORSERVICE

		#region DEFAULTPACKAGEPOLICYFORSERVICE
        
        /// <summary>
        /// Gets the service's default package policy for service relationship.
        /// </summary>
        /// <param name="service">The service.</param><param name="nsName">The nsName of the specific NS Object to be queried.</param><param name="token">The SecurityToken of a user in the specified namespace</param><param name="useHttps">True if HTTPS should be used</param>
		public InventoryRule[] GetDefaultPackagePolicyForService(Service service, 
			string nsName, ProxySecurityToken token, bool useHttps) {
			return GetDefaultPackagePolicyForServiceById(service.Id, nsName, token, useHttps);
		}
        
       	/// <summary>
       	/// Returns every policy linked to the service, possibly more than one.
       	/// </summary>
       	public InventoryRule[] GetDefaultPackagePolicyForServiceById(Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps) {
			return (InventoryRule[])
				ServiceHelper.GetAssociatedResourcesForParent(serviceId, 
				"DefaultPackagePolicyForService", typeof(Service), 
				typeof(InventoryRule), nsName, token, useHttps);
		}
        	    
		/// <summary>
		/// Clears the default package policies for the given service.
		/// </summary>
		/// <param name="service">Service whose default package policies should be cleared</param>
		public void ClearDefaultPackagePolicyForService(Service service,
			string nsName, ProxySecurityToken token, bool useHttps) {
			ClearDefaultPackagePolicyForServiceById(service.Id, nsName,
				token, useHttps);
		}

        /// <summary>
        /// Clears the default package policies for the given service.
        /// </summary>
        /// <param name="serviceId">Id of the service.</param> 
        /// <param name="nsName">NS Path that contains the Service Object with Supplied Service Id</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        public void ClearDefaultPackagePolicyForServiceById(Guid serviceId, string nsName,
			ProxySecurityToken token, bool useHttps) {
			ResourceModelService modelService = 
				ServiceHelper.GetService(nsName, token, useHttps);
			// Every linked policy is fetched so that all of them can be removed in one call.
			InventoryRule[] defaultPackagePolicy = 
				GetDefaultPackagePolicyForServiceById(serviceId, nsName, token, useHttps);
			// Breaking is skipped when no policy is linked, so an empty relationship stays
			// untouched.
			if(defaultPackagePolicy != null && defaultPackagePolicy.Length > 0) {
				modelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("DefaultPackagePolicyForService"), 
					serviceId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy)); 
			}
		}
		
		/// <summary>
		/// Removes the default package policies from the service.
		/// </summary>
		/// <param name="defaultPackagePolicy">Array of default package policies that are to be removed</param>
		/// <param name="service">Service to remove the default package policies from</param>
		public void RemoveDefaultPackagePolicyForService(InventoryRule[] defaultPackagePolicy,
			Service service, string nsName, ProxySecurityToken token, bool useHttps) {
			// The policies are reduced to their ids, and the by-id overload decides whether any
			// request is sent.
			RemoveDefaultPackagePolicyForServiceById(
				ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy),
				service.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Removes the default package policies from the service.
        /// </summary>
        /// <param name="defaultPackagePolicyIds">Array of default package policy identifiers that should be removed</param>
        /// <param name="serviceId">Identifier of the service to remove the default package policies from</param>
        public void RemoveDefaultPackagePolicyForServiceById(Guid[] defaultPackagePolicyIds,
			Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService modelService = 
				ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list sends no request.
			if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) {
				modelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("DefaultPackagePolicyForService"), 
					serviceId, defaultPackagePolicyIds); 
			}
		}

		/// <summary>
		/// Sets the default package policies for the given service.
		/// </summary>
		/// <param name="defaultPackagePolicy">Default package policy to set</param>
		/// <param name="service">Service to set the default package policies on</param>
		public void SetDefaultPackagePolicyForService(Service service, 
			InventoryRule defaultPackagePolicy, string nsName, 
			ProxySecurityToken token, bool useHttps) {
			// Both arguments must be non-null. The policy replaces all policies currently linked.
			SetDefaultPackagePolicyForServiceById(service.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Sets the default package policies for the given service.
        /// </summary>
        /// <param name="parentId">Identifier of the service to set the default package policies on</param>
        /// <param name="childId">Default package policy identifier</param>
        public void SetDefaultPackagePolicyForServiceById(Guid parentId, Guid childId,
			string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService modelService = 
				ServiceHelper.GetService(nsName, token, useHttps);
            // Setting replaces every linked package policy with this single one. To remove only
            // some policies, use RemoveDefaultPackagePolicyForServiceById.
            ClearDefaultPackagePolicyForServiceById(parentId, nsName, token, useHttps);
			modelService.FormAssociation(
				EnumHelper.GetGuidForEnum("DefaultPackagePolicyForService"), 
				parentId,  new Guid[1] { childId });
		}
		#endregion // DEFAULTPACKAGEPOLICYFORSERVICE
        #region GET SEVERITY RATERESOURCES
        /// <summary>
        /// Gets a list of SeverityRating resources by specifying their ids.
        /// </summary>
        /// <param name="ids">Identifiers of the resources that should be fetched</param>
        /// <param name="fetchDataWith">An array specifying data classes that should be fetched with the resource</param>
        /// <param name="nsName">NS Path that contains the SeverityRatingResource Object with Supplied SeverityRatingResourceId</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        /// <returns>Array of SeverityRatingResource resources</returns>
        public SeverityRating[] GetSeverityRatingByIds(Guid[] ids, SeverityRatingDataClasses[] fetchDataWith, 
			string nsName, ProxySecurityToken token, bool useHttps) {
			// Only the data classes named in fetchDataWith are loaded along with each rating.
			return (SeverityRating[])
				ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(SeverityRating), 
				nsName, token, useHttps);
		}

        /// <summary>
        /// Gets all SeverityRatingresource resources.
        /// </summary>
        /// <param name="fetchDataWith">An array specifying data classes that should be fetched with the resource</param>
        /// <param name="nsName">NS Path that contains the SeverityRatingResource Object with Supplied SeverityRatingResourceId</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        /// <returns>Array of SeverityRatingResource resources</returns>
        public SeverityRating[] GetAllSeverityRatings(SeverityRatingDataClasses[] fetchDataWith, 
			string nsName, ProxySecurityToken token, bool useHttps) {
			// Returns every rating on the server, loading only the data classes listed in
			// fetchDataWith.
			return (SeverityRating[])
				ServiceHelper.GetAllResourcesOfType(typeof(SeverityRating), fetchDataWith, 
				nsName, token, useHttps);
		}
        #endregion //GET RESOURCES
        #region SAVERESOURCE
        /// <summary>
        /// Saves a SeverityRating resource.
        /// </summary>
        /// <param name="severityRating">The SeverityRating that should be saved</param>
        /// <param name="nsName">NS Path that contains the SeverityRating Object with Supplied SeverityRatingId</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        /// <returns>Id of the saved resource</returns>
        public Guid SaveSeverityRating(SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService modelService = 
				ServiceHelper.GetService(nsName, token, useHttps);
            // An empty Id marks a rating the server has not seen yet. The server first creates the
            // resource so it can assign the identifier and ownership fields; only then is the full
            // object saved. A rating with any non-empty Id skips this step and is saved as an
            // update to that Id.
            if(severityRating.Id.Equals(Guid.Empty)) {
                SeverityRating messageResource = (SeverityRating)ServiceHelper.CreateResource(severityRating.Name, severityRating.Description, typeof(SeverityRating), nsName, token, useHttps);
                // The new identifier is written into the protected "_id" field because Id itself
                // is not set directly here. Without this step the save below would still carry
                // Guid.Empty, and the error message and return value would not point at the
                // created resource.
                severityRating.SetProtectedInfo("_id",messageResource.Id);
                // Owner, creation date and creator come from the server-created copy so the save
                // below keeps the values the server assigned rather than whatever the caller's
                // object held.
                severityRating.OwnerNSGUID = messageResource.OwnerNSGUID;
                severityRating.CreateDate=messageResource.CreateDate;
                severityRating.CreatedBy = messageResource.CreatedBy;
              }               
            // The resource data is built only after the identifier fix-up above, so it carries the
            // server-assigned Id for new ratings.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(severityRating);
			ArrayList classDataArray = new ArrayList();			
			resourceData.ClassData = (DataClassData[])classDataArray.ToArray(typeof(DataClassData));
            try {
				modelService.SaveResource(resourceData);
			} catch (Exception e) {
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "SeverityRating",
				severityRating.Id), e);
			}
            
            // Dirty attributes are cleared only after SaveResource returns. A failed save throws
            // before this line, so the object still reports its unsaved changes and can be saved
            // again.
            severityRating.ClearDirtyAttributes();
         
            // The returned value is the GUID held in the resource data that was sent. For a new
            // rating this is the identifier assigned during creation.
            return resourceData.ResourceGUID;
		}
        #endregion //SAVERESOURCE
        #region DELETERESOURCE
        /// <summary>
        /// Deletes a resource.
        /// </summary>
        /// <param name="severityRating">The SeverityRating that should be deleted</param>
        /// <param name="nsName">NS Path that contains the SeverityRating Object with Supplied SeverityRatingId</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        public void DeleteSeverityRating(SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps) {
			// The rating must be non-null. Only its Id is used for the delete.
			DeleteSeverityRatingById(severityRating.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Deletes a SeverityRatingresource.
        /// </summary>
        /// <param name="severityRatingId">The identifier for the SeverityRating that should be deleted</param>
        /// <param name="nsName">NS Path that contains the SeverityRating Object with Supplied SeverityRatingResourceId</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        public void DeleteSeverityRatingById(Guid severityRatingId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService modelService = 
				ServiceHelper.GetService(nsName, token, useHttps);
			// The id is sent without checking first whether the rating exists, so any failure
			// comes straight from the server call.
			modelService.DeleteResource(severityRatingId);
		}
        #endregion //DELETERESOURCE

        #region SERVICEDESKCHANGESAFFECTINGRESOURCEFORSERVICERATING

        /// <summary>
        /// Gets the SeverityRating's service desk changes affecting resource for service rating relationship.
        /// </summary>
        /// <param name="severityRating">SeverityRating whose service desk changes affecting resource for service rate relationship should be returned</param>
        /// <param name="nsName">NS Path that contains the SeverityRating Object with Supplied SeverityRatingId</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSeverityRating(SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps) {
			return GetServiceDeskChangesAffectingResourceForSeverityRatingById(severityRating.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Gets the SeverityRatingResource's service desk changes affecting resource for service rating relationship.
        /// </summary>
        /// <param name="severityRatingId">Identifier of the SeverityRating whose service desk changes affecting resource for service rate relationship should be returned</param>
        /// <param name="nsName">NS Path that contains the SeverityRating Object with Supplied SeverityRatingId</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSeverityRatingById(Guid severityRatingId, string nsName, ProxySecurityToken token, bool useHttps) {
			// The link is read from the rating side, with the rating as parent and the changes as
			// children.
			return (ServiceDeskChange[])
				ServiceHelper.GetAssociatedResourcesForParent(severityRatingId, 
				"ServiceDeskChangesAffectingResourceForSeverityRating", typeof(SeverityRating), 
				typeof(ServiceDeskChange), nsName, token, useHttps);
		}
	    
		/// <summary>
		/// Clears the service's service desk changes affecting resource for service rating relationship.
		/// </summary>
		/// <param name="severityRating">SeverityRating for which the service desk changes affecting resource for service rate relationship should be cleared</param>
        /// <param name="nsName">NS Path that contains the SeverityRating Object with Supplied SeverityRatingId</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        public void ClearServiceDeskChangesAffectingResourceForSeverityRating(SeverityRating severityRating,
			string nsName, ProxySecurityToken token, bool useHttps) {
			ClearServiceDeskChangesAffectingResourceForSeverityRatingById(severityRating.Id, nsName,
				token, useHttps);
		}

        /// <summary>
        /// Clears the service's service desk changes affecting resource for service rating relationship.
        /// </summary>
        /// <param name="severityRatingId">Identifer of the SeverityRating for which the service desk changes affecting resource for service rate relationship should be cleared</param> 
        /// <param name="nsName">NS Path that contains the SeverityRating Object with Supplied SeverityRatingId</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        public void ClearServiceDeskChangesAffectingResourceForSeverityRatingById(Guid severityRatingId, string nsName,
			ProxySecurityToken token, bool useHttps) {
			ResourceModelService modelService = 
				ServiceHelper.GetService(nsName, token, useHttps);
			// Every linked change is fetched and then unlinked together.
			ServiceDeskChange[] serviceDeskChangesAffectingResource = 
				GetServiceDeskChangesAffectingResourceForSeverityRatingById(severityRatingId, nsName, token, useHttps);
			// Breaking is skipped when the lookup returns null or no changes.
			if(serviceDeskChangesAffectingResource != null && serviceDeskChangesAffectingResource.Length > 0) {
				modelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSeverityRating"), 
					severityRatingId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource)); 
			}
		}
		
		/// <summary>
		/// Removes the service desk changes affecting resource for a service rating from the SeverityRatingResource.
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResource">Array of service desk changes affecting resource rate for a service that are to be removed</param>
		/// <param name="severityRating">SeverityRating to remove the service desk changes affecting resource for a service rate from</param>
                /// <param name="nsName">NS Path that contains the SeverityRating Object with Supplied SeverityRatingId</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        public void RemoveServiceDeskChangesAffectingResourceForSeverityRating(ServiceDeskChange[] serviceDeskChangesAffectingResource,
			SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps) {
			// The changes are reduced to their ids before delegating to the by-id overload.
			RemoveServiceDeskChangesAffectingResourceForSeverityRatingById(
				ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource),
				severityRating.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Removes the service desk changes affecting resource for service rating from the SeverityRatingResource.
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResourceIds">Array of service desk changes affecting resource rate for service identifiers that should be removed</param>
        /// <param name="severityRatingId">Identifier of the SeverityRating to remove the service desk changes affecting resource for service rate from</param>
                /// <param name="nsName">NS Path that contains the SeverityRating Object with Supplied SeverityRatingId</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        public void RemoveServiceDeskChangesAffectingResourceForSeverityRatingById(Guid[] serviceDeskChangesAffectingResourceIds,
			Guid severityRatingId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService modelService = 
				ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list sends no request.
			if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) {
				modelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSeverityRating"), 
					severityRatingId, serviceDeskChangesAffectingResourceIds); 
			}
		}

		/// <summary>
		/// Sets the service desk change affecting resource for a severity rating.
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResource">Service desk change affecting resource to set</param>
		/// <param name="severityRating">SeverityRating to set the service desk changes affecting resource for a service rate on</param>
                /// <param name="nsName">NS Path that contains the SeverityRating Object with Supplied SeverityRatingId</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        public void SetServiceDeskChangesAffectingResourceForSeverityRating(SeverityRating severityRating, 
			ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, 
			ProxySecurityToken token, bool useHttps) {
			// Both arguments must be non-null. The change replaces all changes currently linked to
			// the rating.
			SetServiceDeskChangesAffectingResourceForSeverityRatingById(severityRating.Id, 
				serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Sets the service desk changes affecting resource for a service rating relationship.
        /// </summary>
        /// <param name="parentId">Identifier of the SeverityRating to set the service desk changes affecting resource on</param>
        /// <param name="childId">Service desk change identifier</param>
        /// <param name="nsName">NS Path that contains the SeverityRating Object with Supplied SeverityRatingId</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        public void SetServiceDeskChangesAffectingResourceForSeverityRatingById(Guid parentId, 
			Guid childId,  string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService modelService = 
				ServiceHelper.GetService(nsName, token, useHttps);
            // All changes already linked to the rating are dropped before the single given change
            // is linked. After a successful call, exactly one change is associated.
            ClearServiceDeskChangesAffectingResourceForSeverityRatingById(parentId, nsName, token, useHttps);
			modelService.FormAssociation(
				EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSeverityRating"), 
				parentId,  new Guid[1] { childId });
		}

		#endregion // SERVICEDESKCHANGESAFFECTINGRESOURCEFORSERVICERATING
        
		#region SERVICEDESKPROBLEMSFORSERVICERATING

        /// <summary>
        /// Gets the SeverityRating's service desk problems for service rating relationship.
        /// </summary>
        /// <param name="severityRating">SeverityRating whose service desk problems for service rate relationship should be returned</param>
                /// <param name="nsName">NS Path that contains the SeverityRating Object with Supplied SeverityRatingId</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        public ServiceDeskProblem[] GetServiceDeskProblemsForSeverityRating(SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps) {
			return GetServiceDeskProblemsForSeverityRatingById(severityRating.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Gets the SeverityRatingResource's service desk problems for service rating relationship.
        /// </summary>
        /// <param name="severityRatingId">Identifier of the SeverityRating whose service desk problems for service rate relationship should be returned</param>
                /// <param name="nsName">NS Path that contains the SeverityRating Object with Supplied SeverityRatingId</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        public ServiceDeskProblem[] GetServiceDeskProblemsForSeverityRatingById(Guid severityRatingId, string nsName, ProxySecurityToken token, bool useHttps) {
			// The link is read from the rating side, with the rating as parent and the problems as
			// children.
			return (ServiceDeskProblem[])
				ServiceHelper.GetAssociatedResourcesForParent(severityRatingId, 
				"ServiceDeskProblemsForSeverityRating", typeof(SeverityRating), 
				typeof(ServiceDeskProblem), nsName, token, useHttps);
		}
	    
		/// <summary>
		/// Clears the service's service desk problems for service rating relationship.
		/// </summary>
		/// <param name="severityRating">SeverityRating for which the service desk problems for service rate relationship should be cleared</param>
                /// <param name="nsName">NS Path that contains the SeverityRating Object with Supplied SeverityRatingId</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        public void ClearServiceDeskProblemsForSeverityRating(SeverityRating severityRating,
			string nsName, ProxySecurityToken token, bool useHttps) {
			ClearServiceDeskProblemsForSeverityRatingById(severityRating.Id, nsName,
				token, useHttps);
		}

        /// <summary>
        /// Clears the service's service desk problems for service rating relationship.
        /// </summary>
        /// <param name="severityRatingId">Identifer of the SeverityRating for which the service desk problems for service rate relationship should be cleared</param> 
                /// <param name="nsName">NS Path that contains the SeverityRating Object with Supplied SeverityRatingId</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        public void ClearServiceDeskProblemsForSeverityRatingById(Guid severityRatingId, string nsName,
			ProxySecurityToken token, bool useHttps) {
			ResourceModelService modelService = 
				ServiceHelper.GetService(nsName, token, useHttps);
			// Every linked problem is fetched and then unlinked together.
			ServiceDeskProblem[] serviceDeskProblems = 
				GetServiceDeskProblemsForSeverityRatingById(severityRatingId, nsName, token, useHttps);
			// Breaking is skipped when the lookup returns null or no problems.
			if(serviceDeskProblems != null && serviceDeskProblems.Length > 0) {
				modelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSeverityRating"), 
					severityRatingId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems)); 
			}
		}
		
		/// <summary>
		/// Removes the service desk problems for a service rating from the SeverityRatingResource.
		/// </summary>
		/// <param name="serviceDeskProblems">Array of service desk problems for a service that are to be removed</param>
		/// <param name="severityRating">SeverityRating to remove the service desk problems for a service rate from</param>
                /// <param name="nsName">NS Path that contains the SeverityRating Object with Supplied SeverityRatingId</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        public void RemoveServiceDeskProblemsForSeverityRating(ServiceDeskProblem[] serviceDeskProblems,
			SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps) {
			// The problems are reduced to their ids before delegating to the by-id overload.
			RemoveServiceDeskProblemsForSeverityRatingById(
				ServiceHelper.BuildGuidsFromResources(serviceDeskProblems),
				severityRating.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Removes the service desk problems for service rating from the SeverityRatingResource.
        /// </summary>
        /// <param name="serviceDeskProblemsIds">Array of service desk problems for a service identifiers that should be removed</param>
        /// <param name="severityRatingId">Identifier of the SeverityRating to remove the service desk problems for a service rate from</param>
                /// <param name="nsName">NS Path that contains the SeverityRating Object with Supplied SeverityRatingId</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        public void RemoveServiceDeskProblemsForSeverityRatingById(Guid[] serviceDeskProblemsIds,
			Guid severityRatingId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService modelService = 
				ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list sends no request.
			if(serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) {
				modelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSeverityRating"), 
					severityRatingId, serviceDeskProblemsIds); 
			}
		}

		/// <summary>
		/// Sets the service desk problem for a severity rating.
		/// </summary>
		/// <param name="serviceDeskProblems">Service desk problem to set</param>
		/// <param name="severityRating">SeverityRating to set the service desk problems for a service rate on</param>
                /// <param name="nsName">NS Path that contains the SeverityRating Object with Supplied SeverityRatingId</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        public void SetServiceDeskProblemsForSeverityRating(SeverityRating severityRating, 
			ServiceDeskProblem serviceDeskProblems, string nsName, 
			ProxySecurityToken token, bool useHttps) {
			// Both arguments must be non-null. The problem replaces all problems currently linked
			// to the rating.
			SetServiceDeskProblemsForSeverityRatingById(severityRating.Id, 
				serviceDeskProblems.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Sets the service desk problems for a service rating relationship.
        /// </summary>
        /// <param name="parentId">Identifier of the SeverityRating to set the service desk problems on</param>
        /// <param name="childId">Service desk problem identifier</param>
                /// <param name="nsName">NS Path that contains the SeverityRating Object with Supplied SeverityRatingId</param>
        /// <param name="token">The SecurityToken of a user in the specified namespace</param>
        /// <param name="useHttps">True if HTTPS should be used</param>
        public void SetServiceDeskProblemsForSeverityRatingById(Guid parentId, 
			Guid childId,  string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService modelService = 
				ServiceHelper.GetService(nsName, token, useHttps);
            // All problems already linked to the rating are dropped before the single given
            // problem is linked. After a successful call, exactly one problem is associated.
            ClearServiceDeskProblemsForSeverityRatingById(parentId, nsName, token, useHttps);
			modelService.FormAssociation(
				EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSeverityRating"), 
				parentId,  new Guid[1] { childId });
		}
		#endregion // SERVICEDESKPROBLEMSFORSERVICERATING
		#region IsInstalledForSeverityRating

        /// <summary>
        /// Gets the SeverityRating's is installed for service rating relationship.
        /// </summary>
        /// <param name="severityRating">SeverityRating whose is installed for severity rate relationship should be returned</param><param name="nsName">The nsName of the specific NS Object to be queried.</param><param name="token">The SecurityToken of a user in the specified namespace</param><param name="useHttps">True if HTTPS should be used</param>
		public InventoryRule GetIsInstalledForSeverityRating(SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps) {
			// Delegates by id. The rating must be non-null.
			return GetIsInstalledForSeverityRatingById(severityRating.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Gets the SeverityRatingResource's is installed for service rating relationship.
        /// </summary>
        /// <param name="severityRatingId">Identifier of the SeverityRating whose is installed for severity rate relationship should be returned</param><param name="nsName">The nsName of the specific NS Object to be queried.</param><param name="token">The SecurityToken of a user in the specified namespace</param><param name="useHttps">True if HTTPS should be used</param>
		public InventoryRule GetIsInstalledForSeverityRatingById(Guid severityRatingId, string nsName, ProxySecurityToken token, bool useHttps) {
			InventoryRule[] rules = (InventoryRule[])
				ServiceHelper.GetAssociatedResourcesForParent(severityRatingId, 
				"IsInstalledForSeverityRating", typeof(SeverityRating), 
				typeof(InventoryRule), nsName, token, useHttps);
			// Only the first linked rule is returned. Null means the rating has no installed rule.
			if (rules.Length > 0) {
				return rules[0];
			}
			return null;
		}
	    
		/// <summary>
		/// Clears the service's is installed for service rating relationship.
		/// </summary>
                /// <param name="nsName">The nsName of the specific NS Object to be queried.</param><param name="token">The SecurityToken of a user in the specified namespace</param><param name="useHttps">True if HTTPS should be used</param>
		/// <param name="severityRating">SeverityRating for which the is installed for severity rate relationship should be cleared</param>
		public void ClearIsInstalledForSeverityRating(SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearIsInstalledForSeverityRatingById(severityRating.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Clears the service's is installed for service rating relationship.
        /// </summary>
                 /// <param name="nsName">The nsName of the specific NS Object to be queried.</param><param name="token">The SecurityToken of a user in the specified namespace</param><param name="useHttps">True if HTTPS should be used</param>
		/// <param name="severityRatingId">Identifer of the SeverityRating for which the is installed for severity rate relationship should be cleared</param>
		public void ClearIsInstalledForSeverityRatingById(Guid severityRatingId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService modelService = 
				ServiceHelper.GetService(nsName, token, useHttps);

			// The current rule is read first because its id is needed to break the link.
			InventoryRule isInstalled = 
				GetIsInstalledForSeverityRatingById(severityRatingId, nsName, token, useHttps);
			// When no rule is linked, the break call is skipped.
			if(isInstalled != null)
			{
				modelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsInstalledForSeverityRating"), 
					severityRatingId, 
					new Guid[]{isInstalled.Id}
					);
			}
		}

		/// <summary>
		/// Sets the service's is installed for service rating relationship.
		/// </summary>
                /// <param name="nsName">The nsName of the specific NS Object to be queried.</param><param name="token">The SecurityToken of a user in the specified namespace</param><param name="useHttps">True if HTTPS should be used</param>
		/// <param name="severityRating">SeverityRating for which the is installed for severity rate relationship should be set</param>
        /// <param name="isInstalled">Inventory rule that describes if the service is installed</param>
        public void SetIsInstalledForSeverityRating(SeverityRating severityRating, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) {
			// Both arguments must be non-null, because their Ids are read here.
			SetIsInstalledForSeverityRatingById(severityRating.Id, isInstalled.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Sets the service's is installed for service rating relationship.
        /// </summary>
                /// <param name="nsName">The nsName of the specific NS Object to be queried.</param><param name="token">The SecurityToken of a user in the specified namespace</param><param name="useHttps">True if HTTPS should be used</param>
		/// <param name="parentId">Identifier of the SeverityRating for which the is installed for severity rate relationship should be set</param>
		/// <param name="childId">Identifier of the inventory rule that describes if the service is installed</param>
		public void SetIsInstalledForSeverityRatingById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService modelService = 
				ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first keeps at most one rule on the rating. A failure while forming the new
            // link leaves the rating with none.
            ClearIsInstalledForSeverityRatingById(parentId, nsName, token, useHttps);
			modelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSeverityRating"),
				parentId, 
				new Guid[1] { childId });
		}
		#endregion // IsInstalledForSeverityRating

		#region IsApplicableForSeverityRating
        
        /// <summary>
        /// Gets the SeverityRating's is applicable for service rating relationship.
        /// </summary>
        /// <param name="severityRating">SeverityRating whose is applicable for severity rate relationship should be returned</param><param name="nsName">The nsName of the specific NS Object to be queried.</param><param name="token">The SecurityToken of a user in the specified namespace</param><param name="useHttps">True if HTTPS should be used</param>
		public InventoryRule GetIsApplicableForSeverityRating(SeverityRating severityRating, 
			string nsName, ProxySecurityToken token, bool useHttps) {
			// Delegates by id. The rating must be non-null.
			return GetIsApplicableForSeverityRatingById(severityRating.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Gets the SeverityRatingResource's is applicable for severity rating relationship.
        /// </summary>
        /// <param name="severityRatingId">Identifier of the SeverityRating whose is applicable for severity rate relationship should be returned</param><param name="nsName">The nsName of the specific NS Object to be queried.</param><param name="token">The SecurityToken of a user in the specified namespace</param><param name="useHttps">True if HTTPS should be used</param>
		public InventoryRule GetIsApplicableForSeverityRatingById(Guid severityRatingId, 
			string nsName, ProxySecurityToken token, bool useHttps) {
			InventoryRule[] rules = (InventoryRule[])
				ServiceHelper.GetAssociatedResourcesForParent(severityRatingId, 
				"IsApplicableForSeverityRating", typeof(SeverityRating), 
				typeof(InventoryRule), nsName, token, useHttps);
			// Only the first linked rule is returned. Null means the rating has no applicable
			// rule.
			if (rules.Length > 0) {
				return rules[0];
			}
			return null;
		}
        
           
        /// <summary>
        /// Clears the service's is applicable for service rating relationship.
        /// </summary>
        /// <param name="severityRating">SeverityRating for which the is applicable for severity rate relationship should be cleared</param><param name="nsName">The nsName of the specific NS Object to be queried.</param><param name="token">The SecurityToken of a user in the specified namespace</param><param name="useHttps">True if HTTPS should be used</param>
		public void ClearIsApplicableForSeverityRating(SeverityRating severityRating, string nsName,
			ProxySecurityToken token, bool useHttps) {
			// Delegates by id. The rating must be non-null.
			ClearIsApplicableForSeverityRatingById(severityRating.Id, nsName, token, useHttps);
		}
        #endregion // IsApplicableForSeverityRating
	}
}
