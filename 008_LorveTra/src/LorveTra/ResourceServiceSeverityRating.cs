namespace LorveTra
{
    using global::System;

    using Alvovio.Workflow.Core.ResourceModelService7;
    using JalteZa.Components.Default.Security;


    /// <summary>
    /// This class provides a service for managing resources.
    /// It provides methods to create, read, write and delete managed resources of this type, 
    /// and also has methods associated with its related resource.
    /// </summary>
    public partial class ResourceService
    {
		#region IsApplicableForSeverityRating

		/// <summary>
        /// Clears the IsApplicableForSeverityRating for this object. 
        /// If the Id has not been set for this object, nothing occurs and no exception is generated.
        /// </summary>
        /// <param name="severityRatingId">The ID of the object for which to break the specified isApplicableForSeverityRating.</param>
		/// <param name="nsName">The unique DNS name for your server.</param>
		/// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void ClearIsApplicableForSeverityRatingById(
            Guid severityRatingId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
        {
            // The proxy is fetched before the lookup, so a bad server name or token fails here
            // even when there is nothing to clear.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // At most one rule is expected, but the lookup this relies on returns only the first
            // associated rule, so any further links stay in place after this clear.
            InventoryRule existingIsApplicableForSeverityRating = GetIsApplicableForSeverityRatingById(severityRatingId, nsName, token, useHttps);
            // A null result means no rule is linked, so no break call is sent; clearing an
            // unlinked rating therefore does nothing and raises nothing.
            if (existingIsApplicableForSeverityRating != null)
            {
                // Only the single rule found above is unlinked; the rule resource itself is kept.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSeverityRating"), severityRatingId, new Guid[] { existingIsApplicableForSeverityRating.Id });
            }
        }

        /// <summary>
        /// This method sets the isApplicableForSeverityRating acording this severityRating information. In addition, it will break the existing association, if exists, between this inventoryRule object and another isApplicableForSeverityRating.
        /// </summary>
        /// <param name="severityRating">the object for which to break the specified isApplicableForSeverityRating.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void SetIsApplicableForSeverityRating(SeverityRating severityRating, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced for their Id, so a null rating or rule throws a
            // NullReferenceException before any server call is made.
            SetIsApplicableForSeverityRatingById(severityRating.Id, isApplicable.Id, nsName, token, useHttps);
        }


        /// <summary>
        /// This method sets the IsApplicableForSeverityRating association for the specified inventoryRule object. It will break the existing association between this inventoryRule object and another isApplicableForSeverityRating.
        /// To remove these permissions, clear using the clear method available at ClearIsApplicableForSeverityRating  
        /// </summary>
        /// <param name="parentId">The ID of the object for which to break the specified isApplicableForSeverityRating.</param>
        /// <param name="childId">The ID of the child object associated with the isApplicableForSeverityRating to set</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void SetIsApplicableForSeverityRatingById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The proxy is created here, but the clear below creates its own, so one set makes at
            // least two proxy requests and three server calls.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear
            ClearIsApplicableForSeverityRatingById(parentId, nsName, token, useHttps);
            // Add new definitions
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSeverityRating"), parentId, new Guid[] { childId });
        }
		#endregion
		#region ServiceDeskIncidentsForSeverityRating

		/// <summary>
        /// This method gets all ServiceDeskIncident resources that have the specified SeverityRating as an ServiceDeskIncidentsForSeverityRating.
        /// </summary>
        /// <param name="severityRating"> SeverityRating object that owns this incidentList.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForSeverityRating(SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskIncidentsForSeverityRatingById(severityRating.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method gets all ServiceDeskIncident resources that have the specified SeverityRating as an ServiceDeskIncidentsForSeverityRating.
        /// </summary>
        /// <param name="severityRatingId">The id of the parent object that owns this incidentList</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForSeverityRatingById(Guid severityRatingId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association name must match the server's relationship name exactly, and the
            // result is cast straight to an incident array, so a helper returning another element
            // type fails at the cast.
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(severityRatingId, "ServiceDeskIncidentsForSeverityRating", Type.GetType("LorveTra.SeverityRating"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }


        /// <summary>
        /// This method removes all ServiceDeskIncidentsForSeverityRating association with the specified SeverityRating.
        /// but DOES NOT delete the actual ServiceDeskIncident resources themselves.
        /// </summary>
        /// <param name="severityRating"> SeverityRating object that owns this incidentList.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void ClearServiceDeskIncidentsForSeverityRating(SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null rating throws a NullReferenceException here before the server is contacted.
            ClearServiceDeskIncidentsForSeverityRatingById(severityRating.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method removes all ServiceDeskIncidentsForSeverityRating association with the specified SeverityRating, 
        /// but DOES NOT delete the actual ServiceDeskIncident resources themselves.
        /// </summary>
        /// <param name="severityRatingId">The Id of the object that owns the incidentList</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void ClearServiceDeskIncidentsForSeverityRatingById(Guid severityRatingId, string nsName, ProxySecurityToken token, bool useHttps)
        { 
            // The proxy is obtained first, so connection or token errors surface even when the
            // rating has no incidents.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // The current incidents are read first so that the break call can name every linked
            // child; the break takes explicit child ids, not a whole relationship.
            ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForSeverityRatingById(severityRatingId, nsName, token, useHttps);
            // A null or empty list skips the break call, so clearing a rating with no incidents
            // sends nothing more to the server.
            if (serviceDeskIncidents != null && serviceDeskIncidents.Length > 0)
            {
                // Every incident found is unlinked in one call; the incident resources themselves
                // are not deleted.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSeverityRating"), severityRatingId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
            } 
        }

        /// <summary>
        /// This method removes the specified ServiceDeskIncident resources as an ServiceDeskIncidentsForSeverityRating from the specified SeverityRating. 
        /// The resource itself is NOT deleted, it's just the SeverityRating relationship to the ServiceDeskIncident objects which is affected.
        /// </summary>
        /// <param name="serviceDeskIncidents"> ServiceDeskIncident resources that the RemoveServiceDeskIncidentsForSeverityRating method will operate on.  If one or more resources are not ServiceDeskIncidents, or the resources don't already have the 'ServiceDeskIncidentsForSeverityRating' relationship with the specified SeverityRating, an exception will be thrown. </param>
        /// <param name="severityRating"> SeverityRating that has the ServiceDeskIncidentsForSeverityRating relationship with the specified ServiceDeskIncident.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void RemoveServiceDeskIncidentsForSeverityRating(ServiceDeskIncident[] serviceDeskIncidents, SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The resource array is turned into ids before delegating, so the ids overload holds
            // the null and empty checks.
            RemoveServiceDeskIncidentsForSeverityRatingById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), severityRating.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method removes the specified ServiceDeskIncident resources as an ServiceDeskIncidentsForSeverityRating from the specified SeverityRating. 
        /// The resource itself is NOT deleted, it's just the SeverityRating relationship to the ServiceDeskIncident objects which is affected.
        /// </summary>
        /// <param name="serviceDeskIncidentsIds"> Array of IDs of the ServiceDeskIncidents that are associated with the object identified by the severityRatingId parameter. If one or more resources are not ServiceDeskIncidents, or the resources don't already have the 'ServiceDeskIncidentsForSeverityRating' relationship with the specified SeverityRating object, an exception will be thrown. </param>
        /// <param name="severityRatingId">Id of the object associated with the serviceDeskIncidentsIds parameter</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void RemoveServiceDeskIncidentsForSeverityRatingById(Guid[] serviceDeskIncidentsIds, Guid severityRatingId, string nsName, ProxySecurityToken token, bool useHttps)
        { 
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id list is ignored rather than sent, so the server never receives an
            // empty break request.
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) 
            {
                // The server is given the ids as supplied; ids that are not linked to this rating
                // are passed through unchecked.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSeverityRating"), severityRatingId, serviceDeskIncidentsIds);
            }
        }


        /// <summary>
        /// This method create an ServiceDeskIncidentsForSeverityRating association between the parent object, SeverityRating, and a child object, ServiceDeskIncident. Many  objects may have an association on the SeverityRating object.
        /// </summary>
        /// <param name="severityRating">SeverityRating that is the 'source' of the ServiceDeskIncidentsForSeverityRating relationship.</param>
        /// <param name="serviceDeskIncidents">ServiceDeskIncident that is the 'target' of the ServiceDeskIncidentsForSeverityRating relationship.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void SetServiceDeskIncidentsForSeverityRating(SeverityRating severityRating, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only one incident is passed, and the call replaces every incident link the rating
            // had, not just adds to it.
            SetServiceDeskIncidentsForSeverityRatingById(severityRating.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }


        /// <summary>
        /// This method create an ServiceDeskIncidentsForSeverityRating association between the parent object, SeverityRating, and a child object, ServiceDeskIncident. Many  objects may have an association on the SeverityRating object.
        /// </summary>
        /// <param name="parentId">Id of the SeverityRating that is the 'source' of the ServiceDeskIncidentsForSeverityRating relationship.</param>
        /// <param name="childId">Id of the ServiceDeskIncident that is the 'target' of the ServiceDeskIncidentsForSeverityRating relationship.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void SetServiceDeskIncidentsForSeverityRatingById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The clear and the form are separate server calls; if the form fails after the clear,
            // the rating is left with no incidents at all.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear exisiting definitions
            ClearServiceDeskIncidentsForSeverityRatingById(parentId, nsName, token, useHttps);

            // Add new definitions
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSeverityRating"), parentId, new Guid[] { childId });
        }
		#endregion
		#region IsUpgradableForSeverityRating

		/// <summary>
        /// Gets the IsUpgradableForSeverityRating for this severityRating. 
        /// If the Id has not been set for this object, an IdNotSetException will be thrown.
        /// </summary>
		/// <param name="severityRating">The SeverityRatingobject for which to retrieve the associated isUpgradableForSeverityRating.</param>
		/// <param name="nsName">The unique DNS name for your server.</param>
		/// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public InventoryRule GetIsUpgradableForSeverityRating(
            SeverityRating severityRating,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
        {
			// A null rating throws a NullReferenceException here before any lookup.
			return GetIsUpgradableForSeverityRatingById(severityRating.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Gets the isUpgradableForSeverityRating for the SeverityRating object identified by the specified severityRatingId.
		/// </summary>
		/// <param name="severityRatingId">The ID of the object for which to retrieve.</param>
		/// <param name="nsName">The unique DNS name for your server.</param>
		/// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public InventoryRule GetIsUpgradableForSeverityRatingById(
            Guid severityRatingId, 
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
        {
            // The helper's result is cast to a rule array and its Length is read without a null
            // check, so this relies on the helper returning an array, empty when nothing is
            // linked.
            InventoryRule[] isUpgradable = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(severityRatingId, "IsUpgradableForSeverityRating", Type.GetType("LorveTra.SeverityRating"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);

            // Only the first rule is returned; any others linked through this relationship are not
            // reported, so the clear and set methods act on that one rule only.
            if (isUpgradable.Length > 0)
            {
                return isUpgradable[0] ;
            }

            // Null, not an exception, signals that no rule is linked; callers must check for it.
            return null;
        }

        /// <summary>
        /// Clears the IsUpgradableForSeverityRating for the specified severityRating. 
        /// If the Id has not been set for this object, nothing occurs and no exception is generated.
        /// </summary>
        /// <param name="severityRating">The SeverityRafing object for which to break the specified isUpgradableForSeverityRating.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void ClearIsUpgradableForSeverityRating(SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null rating throws a NullReferenceException before the server is contacted.
            ClearIsUpgradableForSeverityRatingById(severityRating.Id, nsName, token, useHttps);
        }


        /// <summary>
        /// Clears the IsUpgradableForSeverityRating for the SeverityRating object specified by the severityRatingId parameter. 
        /// If the Id has not been set for this object, nothing occurs and no exception is generated.
        /// </summary>
        /// <param name="severityRatingId">The ID of the object for which to break the specified isUpgradableForSeverityRating.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void ClearIsUpgradableForSeverityRatingById(
            Guid severityRatingId,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
            // The proxy is fetched before the lookup, so connection errors appear even when
            // nothing is linked.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Only the rule returned by the single-result lookup is found, so extra links, if any
            // exist, survive this clear.
            InventoryRule existingIsUpgradableForSeverityRating = GetIsUpgradableForSeverityRatingById(severityRatingId, nsName, token, useHttps);
            // When no rule is linked the break call is skipped, so clearing is safe to repeat.
            if (existingIsUpgradableForSeverityRating != null)
            {
                // Only the link is broken; the rule resource stays on the server.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSeverityRating"), severityRatingId, new Guid[] { existingIsUpgradableForSeverityRating.Id });
            }
        }

        /// <summary>
        /// This method sets the isUpgradableForSeverityRating acording this severityRating information. In addition, it will break the existing association, if exists, between this inventoryRule object and another isUpgradableForSeverityRating.
        /// </summary>
        /// <param name="severityRating">the object for which to break the specified isUpgradableForSeverityRating.</param>
        /// <param name="isUpgradable">The inventory rule that will be associted to this severity rating</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void SetIsUpgradableForSeverityRating(SeverityRating severityRating, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced for their Id, so either one being null throws before
            // any server call.
            SetIsUpgradableForSeverityRatingById(severityRating.Id, isUpgradable.Id, nsName, token, useHttps);
        }


        /// <summary>
        /// This method sets the isUpgradableForSeverityRating association for the specified inventoryRule object. It will break the existing association between this inventoryRule object and another isUpgradableForSeverityRating.
        /// To remove these permissions, clear using the clear method available at ClearIsUpgradableForSeverityRating  
        /// </summary>
        /// <param name="parentId">The ID of the object for which to break the specified isUpgradableForSeverityRating.</param>
        /// <param name="childId">The ID of the child object associated with the isUpgradableForSeverityRating to set</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void SetIsUpgradableForSeverityRatingById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The clear removes the current rule before the new one is linked, keeping the
            // relationship to a single rule; if the form call fails, the rating is left with none.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear
            ClearIsUpgradableForSeverityRatingById(parentId, nsName, token, useHttps);
            // Add new definitions
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSeverityRating"), parentId, new Guid[] { childId });
        }
		#endregion
		#region DefaultPackagePolicyForSeverityRating

		/// <summary>
        /// Gets the InventoryRule list of default packages to be associated with SeverityRating object.
        /// If the Id has not been set for this object, an IdNotSetException will be thrown.
        /// </summary>
		/// <param name="severityRating">The SeverityRating for which to retrieve the associated defaultPackagePolicy.</param>
		/// <param name="nsName">The unique DNS name for your server.</param>
		/// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public InventoryRule[] GetDefaultPackagePolicyForSeverityRating(
            SeverityRating severityRating,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
        {
			// A null rating throws a NullReferenceException here.
			return GetDefaultPackagePolicyForSeverityRatingById(severityRating.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Gets the defaultPackagePolicy for the SeverityRating object identified by the specified severityRatingId.
		/// </summary>
		/// <param name="severityRatingId">The ID of the object for which to retrieve.</param>
		/// <param name="nsName">The unique DNS name for your server.</param>
		/// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public InventoryRule[] GetDefaultPackagePolicyForSeverityRatingById(
            Guid severityRatingId, 
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
        {
            // Unlike the single-rule lookups, every associated rule is returned; the relationship
            // name must match the server's exactly.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(severityRatingId, "DefaultPackagePolicyForSeverityRating", Type.GetType("LorveTra.SeverityRating"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
        }


        /// <summary>
        /// This method removes all DefaultPackagePolicyForSeverityRating association with the specified SeverityRating.
        /// but DOES NOT delete the actual InventoryRule resources themselves.
        /// </summary>
        /// <param name="severityRating"> SeverityRating object that owns this defaultPackagePolicy.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void ClearDefaultPackagePolicyForSeverityRating(SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null rating throws a NullReferenceException before the server is contacted.
            ClearDefaultPackagePolicyForSeverityRatingById(severityRating.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method removes all DefaultPackagePolicyForSeverityRating association with the specified SeverityRating, 
        /// but DOES NOT delete the actual InventoryRule resources themselves.
        /// </summary>
        /// <param name="severityRatingId">The Id of the object that owns the defaultPackagePolicy</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void ClearDefaultPackagePolicyForSeverityRatingById(Guid severityRatingId, string nsName, ProxySecurityToken token, bool useHttps)
        { 
            // The proxy is obtained first, so errors surface even when there is nothing to clear.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // The existing rules are read so that the break call can list every linked child id.
            InventoryRule[] defaultPackagePolicy = GetDefaultPackagePolicyForSeverityRatingById(severityRatingId, nsName, token, useHttps);
            // A null or empty list means nothing to unlink, so no break call is made.
            if (defaultPackagePolicy != null && defaultPackagePolicy.Length > 0)
            {
                // All rules found are unlinked in one call; the rules themselves are kept.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSeverityRating"), severityRatingId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
            } 
        }

        /// <summary>
        /// This method removes the specified InventoryRule resources as an DefaultPackagePolicyForSeverityRating from the specified SeverityRating. 
        /// The resource itself is NOT deleted, it's just the SeverityRating relationship to the InventoryRule objects which is affected.
        /// </summary>
        /// <param name="defaultPackagePolicy"> InventoryRule resources that the RemoveDefaultPackagePolicyForSeverityRating method will operate on.  If one or more resources are not InventoryRules, or the resources don't already have the 'DefaultPackagePolicyForSeverityRating' relationship with the specified SeverityRating, an exception will be thrown. </param>
        /// <param name="severityRating"> SeverityRating that has the DefaultPackagePolicyForSeverityRating relationship with the specified InventoryRule.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void RemoveDefaultPackagePolicyForSeverityRating(InventoryRule[] defaultPackagePolicy, SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The rules are converted to ids here, and the ids overload then handles the null and
            // empty cases.
            RemoveDefaultPackagePolicyForSeverityRatingById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), severityRating.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method removes the specified InventoryRule resources as an DefaultPackagePolicyForSeverityRating from the specified SeverityRating. 
        /// The resource itself is NOT deleted, it's just the SeverityRating relationship to the InventoryRule objects which is affected.
        /// </summary>
        /// <param name="defaultPackagePolicyIds"> Array of IDs of the InventoryRules that are associated with the object identified by the severityRatingId parameter. If one or more resources are not InventoryRules, or the resources don't already have the 'DefaultPackagePolicyForSeverityRating' relationship with the specified SeverityRating object, an exception will be thrown. </param>
        /// <param name="severityRatingId">Id of the object associated with the defaultPackagePolicyIds parameter</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void RemoveDefaultPackagePolicyForSeverityRatingById(Guid[] defaultPackagePolicyIds, Guid severityRatingId, string nsName, ProxySecurityToken token, bool useHttps)
        { 
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id list is skipped, so nothing is sent to the server.
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) 
            {
                // Ids are passed on as given, with no check that they are linked to this rating.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSeverityRating"), severityRatingId, defaultPackagePolicyIds);
            }
        }

        /// <summary>
        /// This method create an DefaultPackagePolicyForSeverityRating association between the parent object, SeverityRating, and a child object, InventoryRule. Many  objects may have an association on the SeverityRating object.
        /// </summary>
        /// <param name="severityRating">SeverityRating that is the 'source' of the DefaultPackagePolicyForSeverityRating relationship.</param>
        /// <param name="defaultPackagePolicy">InventoryRule that is the 'target' of the DefaultPackagePolicyForSeverityRating relationship.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void SetDefaultPackagePolicyForSeverityRating(SeverityRating severityRating, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Although the policy can hold many rules, this set replaces them all with the single
            // rule passed.
            SetDefaultPackagePolicyForSeverityRatingById(severityRating.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }


        /// <summary>
        /// This method create an DefaultPackagePolicyForSeverityRating association between the parent object, SeverityRating, and a child object, InventoryRule. Many  objects may have an association on the SeverityRating object.
        /// </summary>
        /// <param name="parentId">Id of the SeverityRating that is the 'source' of the DefaultPackagePolicyForSeverityRating relationship.</param>
        /// <param name="childId">Id of the InventoryRule that is the 'target' of the DefaultPackagePolicyForSeverityRating relationship.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void SetDefaultPackagePolicyForSeverityRatingById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The clear runs first, so after this call exactly one rule is linked. If the form
            // call fails, the rating keeps no default rules.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear exisiting definitions
            ClearDefaultPackagePolicyForSeverityRatingById(parentId, nsName, token, useHttps);

            // Add new definitions
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSeverityRating"), parentId, new Guid[] { childId });
        }
		#endregion
	}
}
