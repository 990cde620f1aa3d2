using LorveTra;

namespace LorveTra
{
    using global::System;
    using global::System.Collections;
    using global::System.Web.Services;
    using JalteZa.Components.Default.Security;

    using Alvovio.Workflow.Core.ResourceModelService7;


    /// <summary>
    /// This class provides a service for managing resources.
    /// It provides methods to create, read, write and delete managed resources of this type, 
    /// and also has methods associated with its related resource.
    /// </summary>
    public partial class ResourceService
    {
		#region Site
        /// <summary>
        /// This method returns an array of Site resources based on an ID list.  
        /// Optionally specify any data classes to also retrieve when returning resource objects.
        /// If all resources don't exist or exist and are the wrong type, an exception is thrown.
        /// </summary>
        /// <param name="ids">Array of Ids of the resources to retrieve.</param>
        /// <param name="fetchDataWith">List of data classes that will also be retrieved. Please note that the names in the list must exactly match the class names defined in RIM.</param>
		/// <param name="nsName">The unique DNS name for your server.</param>
		/// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        /// <returns>Returns an array of resources meeting the ID search criteria.</returns>
        public Site[] GetSiteByIds(Guid[] ids, SiteDataClasses[] fetchDataWith,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
        {
            // The requested data classes are fetched with each site; passing null fetches only the
            // base resource fields.
            return (Site[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.Site"), nsName, token, useHttps);
        }


        /// <summary>
        /// This method returns an array of all Site resources currently in the data store.
        /// Optionally specify any data classes to also retrieve when returning resource objects.
        /// </summary>
        /// <param name="fetchDataWith">List of data classes that will also be retrieved. Please note that the names in the list must exactly match the class names defined in RIM.</param>
		/// <param name="nsName">The unique DNS name for your server.</param>
		/// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        /// <returns>Returns an array of all resources of this type.</returns>
        public Site[] GetAllSites(SiteDataClasses[] fetchDataWith,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
        {
            // Every site is loaded in one call, along with any data classes requested.
            return (Site[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.Site"), fetchDataWith, nsName, token, useHttps);
        }


        /// <summary>
        /// This method saves a single Site resource to the server. The same method is used regardless of 
        /// whether the resource ID is set or not.  If the ID has not been set a new resource will be created and the pass-by-reference object will be updated with the new ID before returning.
        /// If the Id was already set, the resource specified will be updated on the repository.
        /// </summary>
        /// <param name="site">Object to be saved.</param> 
		/// <param name="nsName">The unique DNS name for your server.</param>
		/// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        /// <returns>Returns the Id of the newly created or saved resource.</returns>
        public Guid SaveSite(Site site, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The proxy is fetched before the create, so connection errors stop the save before
            // any resource is made.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // create a new resource if the ID hasn't been set, and also set properties
            // on this resource's instance to match what was stored in the repo.
            if (site.Id.Equals(Guid.Empty))
            {
                // An empty Id means the site is unsaved; the server creates it first, and its id,
                // owner and creation fields are then copied back onto the caller's object so later
                // saves update it instead of creating another.
                Site newSite = (Site)ServiceHelper.CreateResource(site.Name, site.Description, Type.GetType("LorveTra.Site"), nsName, token, useHttps);
                // Because the id is written before the save below, a failed save still leaves the
                // object with the new server id.
                site.SetProtectedInfo("_id",newSite.Id);
                site.OwnerNSGUID = newSite.OwnerNSGUID;
                site.CreateDate = newSite.CreateDate;
                site.CreatedBy = newSite.CreatedBy;
            }

            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(site);

            // No data classes are added, so the save writes only the base site fields, not subnet
            // or other class data.
            ArrayList classDataList = new ArrayList();

            resourceData.ClassData = (DataClassData[])classDataList.ToArray(typeof(DataClassData));

            try
            {
                resourceModelService.SaveResource(resourceData);
            }
            catch (Exception e)
            {
                // The server error is kept as the inner exception, and the type name and id are
                // added to the message.
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "Site", site.Id), e);
            }

            // Dirty flags are reset only when the save succeeds.
            site.ClearDirtyAttributes();

            // This id equals the one now held on the object, whether the site was created above or
            // already existed.
            return resourceData.ResourceGUID;

        }


        /// <summary>
        /// Delete the resource specified by the passed object instance.
        /// </summary>
        /// <param name="site"> Object to be deleted.</param>
		/// <param name="nsName">The unique DNS name for your server.</param>
		/// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void DeleteSite(Site site, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null site throws a NullReferenceException here.
            DeleteSiteById(site.Id, nsName, token, useHttps);
        }


        /// <summary>
        /// Deletes the resource specified by the passed ID.
        /// </summary>
        /// <param name="siteId">GUID of the object to be deleted</param>
		/// <param name="nsName">The unique DNS name for your server.</param>
		/// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void DeleteSiteById(Guid siteId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Deleting the site resource is left to the server; no links are cleared by this code
            // first.
            resourceModelService.DeleteResource(siteId);
        }
        #endregion
        #region SubnetList

		/// <summary>
        /// This method gets all Subnet resources that have the specified Site as an SubnetForSite.
        /// </summary>
        /// <param name="site"> Site object that owns this subnetList.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public Subnet[] GetSubnetForSite(Site site, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null site throws a NullReferenceException before the lookup.
            return GetSubnetForSiteById(site.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method gets all Subnet resources that have the specified Site as an SubnetForSite.
        /// </summary>
        /// <param name="siteId">The id of the parent object that owns this subnetList</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public Subnet[] GetSubnetForSiteById(Guid siteId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The relationship name must match the server's exactly; the result is cast directly
            // to a subnet array.
            return (Subnet[])ServiceHelper.GetAssociatedResourcesForParent(siteId, "SubnetForSite", Type.GetType("LorveTra.Site"), Type.GetType("LorveTra.Subnet"), nsName, token, useHttps);
        }


        /// <summary>
        /// This method removes all SubnetForSite association with the specified Site.
        /// but DOES NOT delete the actual Subnet resources themselves.
        /// </summary>
        /// <param name="site"> Site object that owns this subnetList.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void ClearSubnetForSite(Site site, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null site throws before any server call.
            ClearSubnetForSiteById(site.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method removes all SubnetForSite association with the specified Site, 
        /// but DOES NOT delete the actual Subnet resources themselves.
        /// </summary>
        /// <param name="siteId">The Id of the object that owns the subnetList</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void ClearSubnetForSiteById(Guid siteId, string nsName, ProxySecurityToken token, bool useHttps)
        { 
            // The proxy is obtained first, so connection errors appear even when the site has no
            // subnets.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // The linked subnets are read first because the break call needs each child id.
            Subnet[] subnet = GetSubnetForSiteById(siteId, nsName, token, useHttps);
            // A null or empty list skips the break call, so clearing an empty site does nothing.
            if (subnet != null && subnet.Length > 0)
            {
                // All subnets found are unlinked in one call; the subnet resources remain.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SubnetForSite"), siteId, ServiceHelper.BuildGuidsFromResources(subnet));
            } 
        }

        /// <summary>
        /// This method removes the specified Subnet resources as an SubnetForSite from the specified Site. 
        /// The resource itself is NOT deleted, it's just the Site relationship to the Subnet objects which is affected.
        /// </summary>
        /// <param name="subnet"> Subnet resources that the RemoveSubnetForSite method will operate on.  If one or more resources are not Subnets, or the resources don't already have the 'SubnetForSite' relationship with the specified Site, an exception will be thrown. </param>
        /// <param name="site"> Site that has the SubnetForSite relationship with the specified Subnet.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void RemoveSubnetForSite(Subnet[] subnet, Site site, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The subnets are converted to ids, and the ids overload handles the null and empty
            // checks.
            RemoveSubnetForSiteById(ServiceHelper.BuildGuidsFromResources(subnet), site.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method removes the specified Subnet resources as an SubnetForSite from the specified Site. 
        /// The resource itself is NOT deleted, it's just the Site relationship to the Subnet objects which is affected.
        /// </summary>
        /// <param name="subnetIds"> Array of IDs of the Subnets that are associated with the object identified by the siteId parameter. If one or more resources are not Subnets, or the resources don't already have the 'SubnetForSite' relationship with the specified Site object, an exception will be thrown. </param>
        /// <param name="siteId">Id of the object associated with the subnetIds parameter</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void RemoveSubnetForSiteById(Guid[] subnetIds, Guid siteId, string nsName, ProxySecurityToken token, bool useHttps)
        { 
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id list is ignored, so nothing is sent.
            if (subnetIds != null && subnetIds.Length > 0) 
            {
                // The ids are sent as given, with no check that they are linked to this site.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SubnetForSite"), siteId, subnetIds);
            }
        }


        /// <summary>
        /// This method create an SubnetForSite association between the parent object, Site, and a child object, Subnet. Many  objects may have an association on the Site object.
        /// </summary>
        /// <param name="site">Site that is the 'source' of the SubnetForSite relationship.</param>
        /// <param name="subnet">Subnet that is the 'target' of the SubnetForSite relationship.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void SetSubnetForSite(Site site, Subnet subnet, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Despite the many-subnet relationship, this call leaves the site linked to this one
            // subnet only.
            SetSubnetForSiteById(site.Id, subnet.Id, nsName, token, useHttps);
        }


        /// <summary>
        /// This method create an SubnetForSite association between the parent object, Site, and a child object, Subnet. Many  objects may have an association on the Site object.
        /// </summary>
        /// <param name="parentId">Id of the Site that is the 'source' of the SubnetForSite relationship.</param>
        /// <param name="childId">Id of the Subnet that is the 'target' of the SubnetForSite relationship.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void SetSubnetForSiteById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The clear and the form are separate calls; if the form fails, the site is left with
            // no subnets.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear exisiting definitions
            ClearSubnetForSiteById(parentId, nsName, token, useHttps);

            // Add new definitions
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("SubnetForSite"), parentId, new Guid[] { childId });
        }
		#endregion
		#region ServiceDeskChangesAffectingResource

		/// <summary>
        /// This method gets all ServiceDeskChange resources that have the specified Site as an ServiceDeskChangesAffectingResourceForSite.
        /// </summary>
        /// <param name="site"> Site object that owns this ChangesList.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSite(Site site, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null site throws a NullReferenceException here.
            return GetServiceDeskChangesAffectingResourceForSiteById(site.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method gets all ServiceDeskChange resources that have the specified Site as an ServiceDeskChangesAffectingResourceForSite.
        /// </summary>
        /// <param name="siteId">The id of the parent object that owns this ChangesList</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSiteById(Guid siteId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The relationship name must match the server's exactly; the result is cast to a
            // change array.
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(siteId, "ServiceDeskChangesAffectingResourceForSite", Type.GetType("LorveTra.Site"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }


        /// <summary>
        /// This method removes all ServiceDeskChangesAffectingResourceForSite association with the specified Site.
        /// but DOES NOT delete the actual ServiceDeskChange resources themselves.
        /// </summary>
        /// <param name="site"> Site object that owns this ChangesList.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void ClearServiceDeskChangesAffectingResourceForSite(Site site, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null site throws before the server is contacted.
            ClearServiceDeskChangesAffectingResourceForSiteById(site.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method removes all ServiceDeskChangesAffectingResourceForSite association with the specified Site, 
        /// but DOES NOT delete the actual ServiceDeskChange resources themselves.
        /// </summary>
        /// <param name="siteId">The Id of the object that owns the ChangesList</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void ClearServiceDeskChangesAffectingResourceForSiteById(Guid siteId, string nsName, ProxySecurityToken token, bool useHttps)
        { 
            // The proxy is fetched before the lookup, so errors surface even when no changes are
            // linked.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // The linked changes are read so that every child id can be passed to the break call.
            ServiceDeskChange[] serviceDeskChangesAffectingResource = GetServiceDeskChangesAffectingResourceForSiteById(siteId, nsName, token, useHttps);
            // When nothing is linked, no break call is made.
            if (serviceDeskChangesAffectingResource != null && serviceDeskChangesAffectingResource.Length > 0)
            {
                // All changes found are unlinked in one call; the change records are kept.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSite"), siteId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
            } 
        }

        /// <summary>
        /// This method removes the specified ServiceDeskChange resources as an ServiceDeskChangesAffectingResourceForSite from the specified Site. 
        /// The resource itself is NOT deleted, it's just the Site relationship to the ServiceDeskChange objects which is affected.
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResource"> ServiceDeskChange resources that the RemoveServiceDeskChangesAffectingResourceForSite method will operate on.  If one or more resources are not ServiceDeskChanges, or the resources don't already have the 'ServiceDeskChangesAffectingResourceForSite' relationship with the specified Site, an exception will be thrown. </param>
        /// <param name="site"> Site that has the ServiceDeskChangesAffectingResourceForSite relationship with the specified ServiceDeskChange.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void RemoveServiceDeskChangesAffectingResourceForSite(ServiceDeskChange[] serviceDeskChangesAffectingResource, Site site, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The ids built here go to the ids overload, which handles null and empty lists.
            RemoveServiceDeskChangesAffectingResourceForSiteById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), site.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method removes the specified ServiceDeskChange resources as an ServiceDeskChangesAffectingResourceForSite from the specified Site. 
        /// The resource itself is NOT deleted, it's just the Site relationship to the ServiceDeskChange objects which is affected.
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResourceIds"> Array of IDs of the ServiceDeskChanges that are associated with the object identified by the siteId parameter. If one or more resources are not ServiceDeskChanges, or the resources don't already have the 'ServiceDeskChangesAffectingResourceForSite' relationship with the specified Site object, an exception will be thrown. </param>
        /// <param name="siteId">Id of the object associated with the serviceDeskChangesAffectingResourceIds parameter</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void RemoveServiceDeskChangesAffectingResourceForSiteById(Guid[] serviceDeskChangesAffectingResourceIds, Guid siteId, string nsName, ProxySecurityToken token, bool useHttps)
        { 
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id list sends nothing to the server.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) 
            {
                // Ids are sent as given, without checking that they are linked to this site.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSite"), siteId, serviceDeskChangesAffectingResourceIds);
            }
        }


        /// <summary>
        /// This method create an ServiceDeskChangesAffectingResourceForSite association between the parent object, Site, and a child object, ServiceDeskChange. Many  objects may have an association on the Site object.
        /// </summary>
        /// <param name="site">Site that is the 'source' of the ServiceDeskChangesAffectingResourceForSite relationship.</param>
        /// <param name="serviceDeskChangesAffectingResource">ServiceDeskChange that is the 'target' of the ServiceDeskChangesAffectingResourceForSite relationship.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void SetServiceDeskChangesAffectingResourceForSite(Site site, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This replaces every change linked to the site with the single change passed.
            SetServiceDeskChangesAffectingResourceForSiteById(site.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }


        /// <summary>
        /// This method create an ServiceDeskChangesAffectingResourceForSite association between the parent object, Site, and a child object, ServiceDeskChange. Many  objects may have an association on the Site object.
        /// </summary>
        /// <param name="parentId">Id of the Site that is the 'source' of the ServiceDeskChangesAffectingResourceForSite relationship.</param>
        /// <param name="childId">Id of the ServiceDeskChange that is the 'target' of the ServiceDeskChangesAffectingResourceForSite relationship.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void SetServiceDeskChangesAffectingResourceForSiteById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The clear runs first, so exactly one change remains linked; a failed form call
            // leaves none.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear exisiting definitions
            ClearServiceDeskChangesAffectingResourceForSiteById(parentId, nsName, token, useHttps);

            // Add new definitions
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSite"), parentId, new Guid[] { childId });
        }
		#endregion
		#region ServiceDeskProblemList

		/// <summary>
        /// This method gets all ServiceDeskProblem resources that have the specified Site as an ServiceDeskProblemsForSite.
        /// </summary>
        /// <param name="site"> Site object that owns this problemList.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public ServiceDeskProblem[] GetServiceDeskProblemsForSite(Site site, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null site throws a NullReferenceException here.
            return GetServiceDeskProblemsForSiteById(site.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method gets all ServiceDeskProblem resources that have the specified Site as an ServiceDeskProblemsForSite.
        /// </summary>
        /// <param name="siteId">The id of the parent object that owns this problemList</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public ServiceDeskProblem[] GetServiceDeskProblemsForSiteById(Guid siteId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The relationship name must match the server's exactly; the result is cast to a
            // problem array.
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(siteId, "ServiceDeskProblemsForSite", Type.GetType("LorveTra.Site"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }


        /// <summary>
        /// This method removes all ServiceDeskProblemsForSite association with the specified Site.
        /// but DOES NOT delete the actual ServiceDeskProblem resources themselves.
        /// </summary>
        /// <param name="site"> Site object that owns this problemList.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void ClearServiceDeskProblemsForSite(Site site, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null site throws before any server call.
            ClearServiceDeskProblemsForSiteById(site.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method removes all ServiceDeskProblemsForSite association with the specified Site, 
        /// but DOES NOT delete the actual ServiceDeskProblem resources themselves.
        /// </summary>
        /// <param name="siteId">The Id of the object that owns the problemList</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void ClearServiceDeskProblemsForSiteById(Guid siteId, string nsName, ProxySecurityToken token, bool useHttps)
        { 
            // The proxy is obtained before the lookup, so errors appear even when nothing is
            // linked.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // The linked problems are read first because the break call needs their ids.
            ServiceDeskProblem[] serviceDeskProblems = GetServiceDeskProblemsForSiteById(siteId, nsName, token, useHttps);
            // A null or empty result means nothing to unlink, so the break call is skipped.
            if (serviceDeskProblems != null && serviceDeskProblems.Length > 0)
            {
                // Every problem found is unlinked in one call; the problem records remain.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSite"), siteId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
            } 
        }

        /// <summary>
        /// This method removes the specified ServiceDeskProblem resources as an ServiceDeskProblemsForSite from the specified Site. 
        /// The resource itself is NOT deleted, it's just the Site relationship to the ServiceDeskProblem objects which is affected.
        /// </summary>
        /// <param name="serviceDeskProblems"> ServiceDeskProblem resources that the RemoveServiceDeskProblemsForSite method will operate on.  If one or more resources are not ServiceDeskProblems, or the resources don't already have the 'ServiceDeskProblemsForSite' relationship with the specified Site, an exception will be thrown. </param>
        /// <param name="site"> Site that has the ServiceDeskProblemsForSite relationship with the specified ServiceDeskProblem.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void RemoveServiceDeskProblemsForSite(ServiceDeskProblem[] serviceDeskProblems, Site site, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The problems are converted to ids, and the ids overload handles null and empty
            // input.
            RemoveServiceDeskProblemsForSiteById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), site.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method removes the specified ServiceDeskProblem resources as an ServiceDeskProblemsForSite from the specified Site. 
        /// The resource itself is NOT deleted, it's just the Site relationship to the ServiceDeskProblem objects which is affected.
        /// </summary>
        /// <param name="serviceDeskProblemsIds"> Array of IDs of the ServiceDeskProblems that are associated with the object identified by the siteId parameter. If one or more resources are not ServiceDeskProblems, or the resources don't already have the 'ServiceDeskProblemsForSite' relationship with the specified Site object, an exception will be thrown. </param>
        /// <param name="siteId">Id of the object associated with the serviceDeskProblemsIds parameter</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void RemoveServiceDeskProblemsForSiteById(Guid[] serviceDeskProblemsIds, Guid siteId, string nsName, ProxySecurityToken token, bool useHttps)
        { 
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id list is skipped, so no request is sent.
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) 
            {
                // Ids are passed on unchanged, with no check that they are linked to this site.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSite"), siteId, serviceDeskProblemsIds);
            }
        }


        /// <summary>
        /// This method create an ServiceDeskProblemsForSite association between the parent object, Site, and a child object, ServiceDeskProblem. Many  objects may have an association on the Site object.
        /// </summary>
        /// <param name="site">Site that is the 'source' of the ServiceDeskProblemsForSite relationship.</param>
        /// <param name="serviceDeskProblems">ServiceDeskProblem that is the 'target' of the ServiceDeskProblemsForSite relationship.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void SetServiceDeskProblemsForSite(Site site, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This call replaces every problem link on the site with the one problem passed.
            SetServiceDeskProblemsForSiteById(site.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }


        /// <summary>
        /// This method create an ServiceDeskProblemsForSite association between the parent object, Site, and a child object, ServiceDeskProblem. Many  objects may have an association on the Site object.
        /// </summary>
        /// <param name="parentId">Id of the Site that is the 'source' of the ServiceDeskProblemsForSite relationship.</param>
        /// <param name="childId">Id of the ServiceDeskProblem that is the 'target' of the ServiceDeskProblemsForSite relationship.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void SetServiceDeskProblemsForSiteById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The clear comes before the form, leaving one linked problem; if the form fails, the
            // site has none.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear exisiting definitions
            ClearServiceDeskProblemsForSiteById(parentId, nsName, token, useHttps);

            // Add new definitions
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSite"), parentId, new Guid[] { childId });
        }
		#endregion
		#region IsInstalledForSite

		/// <summary>
        /// Gets the IsInstalledForSite for this site. 
        /// If the Id has not been set for this object, an IdNotSetException will be thrown.
        /// </summary>
		/// <param name="site">The Site for which to retrieve the associated isInstalledForSite.</param>
		/// <param name="nsName">The unique DNS name for your server.</param>
		/// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public InventoryRule GetIsInstalledForSite(
            Site site,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
        {
			// A null site throws a NullReferenceException before the lookup.
			return GetIsInstalledForSiteById(site.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Gets the isInstalledForSite for the Site object identified by the specified siteId.
		/// </summary>
		/// <param name="siteId">The ID of the object for which to retrieve.</param>
		/// <param name="nsName">The unique DNS name for your server.</param>
		/// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public InventoryRule GetIsInstalledForSiteById(
            Guid siteId, 
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
        {
            // Length is read without a null check, so this relies on the helper returning an
            // array, empty when nothing is linked.
            InventoryRule[] isInstalled = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(siteId, "IsInstalledForSite", Type.GetType("LorveTra.Site"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);

            // Only the first rule is returned, even if the server holds more than one for this
            // relationship.
            if (isInstalled.Length > 0)
            {
                return isInstalled[0] ;
            }

            // Null means no rule is installed for the site, and callers must handle it.
            return null;
        }

        /// <summary>
        /// Clears the IsInstalledForSite for the specified site. 
        /// If the Id has not been set for this object, nothing occurs and no exception is generated.
        /// </summary>
        /// <param name="site">The Site object for which to break the specified isInstalledForSite.</param>
        /// <param name="nsName">The unique DNS name for your server.</param>
        /// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void ClearIsInstalledForSite(Site site, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null site throws a NullReferenceException here.
            ClearIsInstalledForSiteById(site.Id, nsName, token, useHttps);
        }
		#endregion

	}
}
