/*
 * Reads, replaces and removes links between Site or SiteService resources and related resources
 * through the remote ResourceModelService, and saves or deletes SiteService resources. Each call
 * passes the namespace name, security token and HTTPS flag on to ServiceHelper, so nothing is kept
 * between calls. Each link is named by a string that EnumHelper turns into a Guid, and reading,
 * breaking and forming a link must use the same string. Each Set runs the matching Clear, which
 * reads the current children and breaks them, before it forms the new link. Overloads that take
 * objects only pass their Id on to the ById forms.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra {
	public partial class ResourceService {

        /// <summary>
        /// Detaches the inventory rule linked to the site under IsInstalledForSite. It first reads
        /// the link through GetIsInstalledForSiteById, so it costs a lookup and then at most one
        /// break call. Only the first rule that the lookup gives is detached, so if more rules are
        /// linked the others stay linked.
        /// </summary>
        public void ClearIsInstalledForSiteById(Guid siteId, string nsName,
            ProxySecurityToken token, bool useHttps) {
            // The proxy is fetched before the lookup but used only for the break call below.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isInstalled = GetIsInstalledForSiteById(siteId,
                nsName, token, useHttps);

            // Null means the site has no rule under this link, so BreakAssociation is not called
            // at all.
            if (isInstalled != null) {                
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSite"), siteId, new Guid[] { isInstalled.Id });
            }
        }

        /// <summary>
        /// Both Ids are read before any remote call, so a null site or isInstalled throws
        /// NullReferenceException here.
        /// </summary>
        public void SetIsInstalledForSite(Site site, InventoryRule isInstalled,
            string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetIsInstalledForSiteById(site.Id, isInstalled.Id, nsName, token, useHttps);            
        }

        /// <summary>
        /// Replaces the site's IsInstalledForSite rule with childId by breaking the old link first
        /// and then forming the new one. Example: a site linked to rule R1 and called with R2 loses
        /// R1 and gains R2. Called again with R2, it breaks R2 and forms it again.
        /// </summary>
        public void SetIsInstalledForSiteById(Guid parentId, Guid childId, string nsName,
            ProxySecurityToken token, bool useHttps) {

            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The Clear must run before FormAssociation. In the reverse order, the Clear lookup
            // could find the link just formed and break it.
            this.ClearIsInstalledForSiteById(parentId, nsName, token, useHttps);								

            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSite"), 
                parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Returns the one inventory rule linked to the site under IsApplicableForSite, or null if
        /// none is linked.
        /// </summary>
        public InventoryRule GetIsApplicableForSite(Site site, string nsName,
            ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsApplicableForSiteById(site.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the children of siteId under IsApplicableForSite and keeps only the first. The
        /// cast to InventoryRule[] works only if the array that ServiceHelper returns was created
        /// with an element type of InventoryRule or a subclass. An array typed BaseResource[]
        /// throws InvalidCastException here, even if every element is a rule.
        /// </summary>
        public InventoryRule GetIsApplicableForSiteById(Guid siteId, string nsName,
            ProxySecurityToken token, bool useHttps )
        {
            // The type names are resolved by Type.GetType from this assembly, which returns null
            // if a class is renamed or moved out of the LorveTra namespace. The association name
            // must match the enum name known to EnumHelper.
            InventoryRule[] retval = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
                siteId,
                "IsApplicableForSite",
                Type.GetType( "LorveTra.Site"),
                Type.GetType( "LorveTra.InventoryRule"),
                nsName, token, useHttps );

            // If several rules are linked, the first in the returned order is used. If none are
            // linked, the method returns null rather than an empty array.
            if (retval.Length > 0)
            {
                return retval[0];
            } else { return null; }
                  
        }

        /// <summary>
        /// Passes site.Id on, so a null site throws before any service call.
        /// </summary>
        public void ClearIsApplicableForSite( Site site, string nsName,
            ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsApplicableForSiteById( site.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Detaches the first IsApplicableForSite rule of the site. It does nothing when
        /// GetIsApplicableForSiteById returns null.
        /// </summary>
        public void ClearIsApplicableForSiteById( Guid siteId, string nsName,
            ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isApplicable = this.GetIsApplicableForSiteById( siteId, 
                nsName, token, useHttps);

            if (isApplicable != null)
            {                
                // new Guid(siteId.ToString()) parses the default string form back again, which
                // gives a Guid equal to siteId.
                service.BreakAssociation( EnumHelper.GetGuidForEnum("IsApplicableForSite"), 
                    new Guid(siteId.ToString()), new Guid[] { isApplicable.Id } );    
            }           
        }

        /// <summary>
        /// Passes both Ids on unchanged. The rule must already exist, since only its Id is used and
        /// it is not saved here.
        /// </summary>
        public void SetIsApplicableForSite( Site site, InventoryRule isApplicable,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForSiteById(site.Id, isApplicable.Id, nsName, token, useHttps);            
        }

        /// <summary>
        /// Makes childId the single IsApplicableForSite rule of parentId.
        /// </summary>
        public void SetIsApplicableForSiteById( Guid parentId, Guid childId, string nsName, 
            ProxySecurityToken token, bool useHttps )
        {

            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The Clear makes its own GetService call and lookup. A Set therefore runs a lookup, a
            // possible break and then the form call, in that order.
            this.ClearIsApplicableForSiteById( parentId, nsName, token, useHttps);								
					
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSite"), 
                new Guid(parentId.ToString()), new Guid[] { childId } );								
        }

        /// <summary>
        /// Returns every incident linked to the site under ServiceDeskIncidentsForSite.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForSite(Site site, string nsName, 
            ProxySecurityToken token, bool useHttps )
        {
            return this.GetServiceDeskIncidentsForSiteById(site.Id,
                nsName, token, useHttps );
        }

        /// <summary>
        /// This link can hold many children, so the whole array from ServiceHelper is returned as
        /// it is, not just its first element.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForSiteById(Guid siteId, string nsName,
            ProxySecurityToken token, bool useHttps )
        {
                        
            BaseResource[] resources = ServiceHelper.GetAssociatedResourcesForParent(
                siteId,
                "ServiceDeskIncidentsForSite",
                Type.GetType("LorveTra.Site"),
                Type.GetType("LorveTra.ServiceDeskIncident"),
                nsName, token, useHttps );
            
            // The cast does not convert each element. It throws InvalidCastException unless the
            // runtime array type is ServiceDeskIncident[] or an array of a subclass.
            return (ServiceDeskIncident[]) resources;

        }
		
        /// <summary>
        /// Passes site.Id on to the ById form, which detaches all of the site's incidents.
        /// </summary>
        public void ClearServiceDeskIncidentsForSite(Site site, string nsName, 
            ProxySecurityToken token, bool useHttps )
        {
            this.ClearServiceDeskIncidentsForSiteById(site.Id,
                nsName, token, useHttps );
        }

        /// <summary>
        /// Detaches every incident linked to the site in one BreakAssociation call. The Guids are
        /// collected from the fetched array by BuildGuidsFromResources.
        /// </summary>
        public void ClearServiceDeskIncidentsForSiteById(Guid siteId, string nsName,
            ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );
            ServiceDeskIncident[] serviceDeskIncidents = this.GetServiceDeskIncidentsForSiteById(
                siteId, nsName, token, useHttps );

            // A null result and an empty result are both treated as nothing to break, so no
            // service call is made for them.
            if (serviceDeskIncidents != null && serviceDeskIncidents.Length > 0)
            {
                service.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSite"),
                    siteId, ServiceHelper.BuildGuidsFromResources( serviceDeskIncidents ) );

            }
        }

        /// <summary>
        /// Unlike Clear, this detaches only the incidents it is given and leaves any other linked
        /// incidents in place.
        /// </summary>
        public void RemoveServiceDeskIncidentsForSite( ServiceDeskIncident[] serviceDeskIncidents, 
            Site site, string nsName, ProxySecurityToken token, bool useHttps )
        {
            this.RemoveServiceDeskIncidentsForSiteById(
                ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), site.Id, 
                nsName, token, useHttps );

        }

        /// <summary>
        /// No lookup is made here. The ids are handed to BreakAssociation as given, whether or not
        /// they are linked now.
        /// </summary>
        public void RemoveServiceDeskIncidentsForSiteById( Guid[] serviceDeskIncidentsIds, 
            Guid siteId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty ids array returns without calling the service.
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                service.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSite"),
                    siteId, serviceDeskIncidentsIds );  
            }

        }

		    /// <summary>
		    /// Takes a single incident and passes its Id on, together with site.Id.
		    /// </summary>
		    public void SetServiceDeskIncidentsForSite( Site site, 
                    ServiceDeskIncident serviceDeskIncidents, string nsName, 
                    ProxySecurityToken token, bool useHttps )
		    {
											
			    this.SetServiceDeskIncidentsForSiteById( site.Id, 
				    serviceDeskIncidents.Id, nsName, token, useHttps );
											
		    }

		    /// <summary>
		    /// Clear breaks every linked incident first, so this leaves the site with childId as
		    /// its only incident. It does not add one more. Example: a site with incidents A and B,
		    /// called with C, ends up with C alone.
		    /// </summary>
		    public void SetServiceDeskIncidentsForSiteById( Guid parentId, 
                    Guid childId, string nsName, ProxySecurityToken token, bool useHttps )
		    {
							
			    ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );

			    // Clear runs before the form call. In the reverse order, the new link would be
			    // among those that Clear reads and breaks.
			    this.ClearServiceDeskIncidentsForSiteById( parentId, nsName, token, useHttps );								
					
			    service.FormAssociation( EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSite"), 
				    parentId, new Guid[] {childId} );
											
		    }

        /// <summary>
        /// Returns the first inventory rule linked to the site under IsUpgradableForSite, or null.
        /// </summary>
        public InventoryRule GetIsUpgradableForSite(Site site, string nsName,
            ProxySecurityToken token, bool useHttps) {
            return GetIsUpgradableForSiteById(site.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Works the same way as GetIsApplicableForSiteById, but for IsUpgradableForSite: it casts
        /// the array, takes the first element, or returns null if the array is empty.
        /// </summary>
        public InventoryRule GetIsUpgradableForSiteById(Guid siteId, string nsName,
            ProxySecurityToken token, bool useHttps) {
            InventoryRule[] retval = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
                siteId,
                "IsUpgradableForSite",
                Type.GetType("LorveTra.Site"),
                Type.GetType("LorveTra.InventoryRule"),
                nsName, token, useHttps);

            if (retval.Length > 0) {
                return retval[0];
            } else { return null; }            
        }

        /// <summary>
        /// Passes site.Id on to the ById form.
        /// </summary>
        public void ClearIsUpgradableForSite(Site site, string nsName,
            ProxySecurityToken token, bool useHttps) {
            this.ClearIsUpgradableForSiteById(site.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Detaches only the first IsUpgradableForSite rule that the lookup gives, and only if
        /// there is one.
        /// </summary>
        public void ClearIsUpgradableForSiteById(Guid siteId, string nsName,
            ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isUpgradable = GetIsUpgradableForSiteById(siteId,
                nsName, token, useHttps);

            if (isUpgradable != null) {                
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSite"), siteId, new Guid[] { isUpgradable.Id });
            }
        }

        /// <summary>
        /// Passes both Ids on, so a null site or isUpgradable throws NullReferenceException.
        /// </summary>
        public void SetIsUpgradableForSite(Site site, InventoryRule isUpgradable,
            string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetIsUpgradableForSiteById(site.Id, isUpgradable.Id, nsName, token, useHttps);            
        }

        /// <summary>
        /// Makes childId the single IsUpgradableForSite rule of parentId. Any earlier rule is
        /// broken first.
        /// </summary>
        public void SetIsUpgradableForSiteById(Guid parentId, Guid childId, string nsName,
            ProxySecurityToken token, bool useHttps) {

            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The Clear must come first, so that its lookup does not see the link formed below.
            this.ClearIsUpgradableForSiteById(parentId, nsName, token, useHttps);								

            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSite"), 
                parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Returns all rules linked to the site under DefaultPackagePolicyForSite.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForSite(Site site, string nsName, 
            ProxySecurityToken token, bool useHttps )
        {
            return this.GetDefaultPackagePolicyForSiteById(site.Id,
                nsName, token, useHttps );
        }

        /// <summary>
        /// This link can hold many rules, and all of them are returned. The cast works only if the
        /// runtime array type is InventoryRule[] or an array of a subclass.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForSiteById(Guid siteId, string nsName,
            ProxySecurityToken token, bool useHttps )
        {
                        
            BaseResource[] resources = ServiceHelper.GetAssociatedResourcesForParent(
                siteId,
                "DefaultPackagePolicyForSite",
                Type.GetType("LorveTra.Site"),
                Type.GetType("LorveTra.InventoryRule"),
                nsName, token, useHttps );
            
            return (InventoryRule[]) resources;

        }
		
        /// <summary>
        /// Passes site.Id on to the ById form.
        /// </summary>
        public void ClearDefaultPackagePolicyForSite(Site site, string nsName, 
            ProxySecurityToken token, bool useHttps )
        {
            this.ClearDefaultPackagePolicyForSiteById(site.Id,
                nsName, token, useHttps );
        }

        /// <summary>
        /// Detaches all rules under DefaultPackagePolicyForSite in one break call. It does nothing
        /// when the lookup gives null or an empty array.
        /// </summary>
        public void ClearDefaultPackagePolicyForSiteById(Guid siteId, string nsName,
            ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );
            InventoryRule[] defaultPackagePolicy = this.GetDefaultPackagePolicyForSiteById(
                siteId, nsName, token, useHttps );

            if (defaultPackagePolicy != null && defaultPackagePolicy.Length > 0)
            {
                service.BreakAssociation( EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSite"),
                    siteId, ServiceHelper.BuildGuidsFromResources( defaultPackagePolicy ) );

            }
        }

        /// <summary>
        /// Detaches only the given rules and keeps any others linked.
        /// </summary>
        public void RemoveDefaultPackagePolicyForSite( InventoryRule[] defaultPackagePolicy, 
            Site site, string nsName, ProxySecurityToken token, bool useHttps )
        {
            this.RemoveDefaultPackagePolicyForSiteById(
                ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), site.Id, 
                nsName, token, useHttps );

        }

        /// <summary>
        /// The ids are sent without a lookup. A null or empty array skips the call.
        /// </summary>
        public void RemoveDefaultPackagePolicyForSiteById( Guid[] defaultPackagePolicyIds, 
            Guid siteId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                service.BreakAssociation( EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSite"),
                    siteId, defaultPackagePolicyIds );  
            }

        }

		    /// <summary>
		    /// Passes one rule's Id on as the new default package policy.
		    /// </summary>
		    public void SetDefaultPackagePolicyForSite( Site site, 
                    InventoryRule defaultPackagePolicy, string nsName, 
                    ProxySecurityToken token, bool useHttps )
		    {
											
			    this.SetDefaultPackagePolicyForSiteById( site.Id, 
				    defaultPackagePolicy.Id, nsName, token, useHttps );
											
		    }

		    /// <summary>
		    /// Breaks every current DefaultPackagePolicyForSite rule and then links childId.
		    /// Example: rules P1 and P2 linked, called with P3, leaves P3 only.
		    /// </summary>
		    public void SetDefaultPackagePolicyForSiteById( Guid parentId, 
                    Guid childId, string nsName, ProxySecurityToken token, bool useHttps )
		    {
							
			    ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );

			    this.ClearDefaultPackagePolicyForSiteById( parentId, nsName, token, useHttps );								
					
			    service.FormAssociation( EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSite"), 
				    parentId, new Guid[] {childId} );
											
		    }

        /// <summary>
        /// Loads the SiteService resources with the given Ids. fetchDataWith tells ServiceHelper
        /// which data classes to load with them.
        /// </summary>
        public SiteService[] GetSiteServiceByIds(Guid[] ids, SiteServiceDataClasses[] fetchDataWith,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (SiteService []) ServiceHelper.GetResourcesById(ids, fetchDataWith,
                Type.GetType( "LorveTra.SiteService"), nsName, token, useHttps);
        }

        /// <summary>
        /// Loads every SiteService resource that ServiceHelper finds for the namespace, with the
        /// data classes named in fetchDataWith.
        /// </summary>
        public SiteService[] GetAllSiteServices( SiteServiceDataClasses[] fetchDataWith,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (SiteService[]) ServiceHelper.GetAllResourcesOfType(
                Type.GetType("LorveTra.SiteService"), fetchDataWith, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Saves siteService and returns the ResourceGUID of the saved data. If the object has
        /// never been saved, it first creates the resource on the server from its Name and
        /// Description.
        /// </summary>
        public Guid SaveSiteService(SiteService siteService,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(
                nsName, token, useHttps);

            // Guid.Empty marks an object that has never been saved. Any other Id is taken as an
            // existing resource, and no check is made that it exists.
            if (siteService.Id.Equals(Guid.Empty))
            {
                SiteService resource = (SiteService) ServiceHelper.CreateResource(
                    siteService.Name,
                    siteService.Description,
                    Type.GetType("LorveTra.SiteService"),
                    nsName, token, useHttps);
                // The server-assigned Id is written through SetProtectedInfo under "_id" before
                // the ResourceData is built from siteService.
                siteService.SetProtectedInfo("_id", resource.Id);
                // The owner namespace Guid, creation date and creator are also copied from the
                // created resource onto siteService.
                siteService.OwnerNSGUID = resource.OwnerNSGUID;
                siteService.CreateDate = resource.CreateDate;
                siteService.CreatedBy = resource.CreatedBy;
            }

            // Builds the data to send from siteService's current state.
            ResourceData data = ServiceHelper.CreateResourceDataFromResource(siteService);

            // Nothing is added to list, so ClassData below becomes a zero-length DataClassData
            // array. This replaces whatever class data the helper put there.
            ArrayList list = new ArrayList();

            data.ClassData = (DataClassData[])list.ToArray(typeof(DataClassData));

            try 
            {
                // SaveResource is one remote call. Every exception it throws is caught and wrapped
                // in the catch below.
                service.SaveResource( data );
            }
            catch (Exception err) 
            {
                // The new exception's message gives the type name and the Id, and its
                // InnerException holds the original error. For a new object the resource made by
                // CreateResource stays on the server, because nothing here deletes it.
                throw new Exception( string.Format( "Error saving resource: {0} - {1}", "SiteService", siteService.Id ), err );
            }

            // Dirty attributes are cleared only after SaveResource succeeds. After an exception
            // they stay set.
            siteService.ClearDirtyAttributes();

            return data.ResourceGUID;
        }

        /// <summary>
        /// Passes siteService.Id on, so a null siteService throws before any service call.
        /// </summary>
        public void DeleteSiteService(SiteService siteService, string nsName,
            ProxySecurityToken token, bool useHttps)
        {
            this.DeleteSiteServiceById(siteService.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes the resource with one DeleteResource call. No links are cleared here first.
        /// </summary>
        public void DeleteSiteServiceById( Guid siteServiceId, string nsName,
            ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(
                nsName, token, useHttps);
            service.DeleteResource(siteServiceId);
        }

        /// <summary>
        /// Returns the computer linked to the site service, or null.
        /// </summary>
        public Computer GetComputerForSiteService(SiteService siteService,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetComputerForSiteServiceById(siteService.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the children of siteServiceId under ComputerForSiteService. It returns the first
        /// one, or null if there are none. The cast works only if the runtime array type is
        /// Computer[] or an array of a subclass.
        /// </summary>
        public Computer GetComputerForSiteServiceById(Guid siteServiceId, string nsName,
            ProxySecurityToken token, bool useHttps)
        {
            Computer[] retval = (Computer[]) ServiceHelper.GetAssociatedResourcesForParent(
                siteServiceId,
                "ComputerForSiteService",
                Type.GetType("LorveTra.SiteService"),
                Type.GetType("LorveTra.Computer"),
                nsName, token, useHttps);

            if (retval.Length > 0) {
                return retval[0];
            } else { return null; }            
        }

        /// <summary>
        /// Passes siteService.Id on to the ById form.
        /// </summary>
        public void ClearComputerForSiteService(SiteService siteService, string nsName,
            ProxySecurityToken token, bool useHttps) {
            this.ClearComputerForSiteServiceById(siteService.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Detaches the first computer that the lookup gives. If there is no computer, the service
        /// is not called.
        /// </summary>
        public void ClearComputerForSiteServiceById(Guid siteServiceId, string nsName,
            ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Computer computerForSiteService = GetComputerForSiteServiceById(siteServiceId,
                nsName, token, useHttps);

            if (computerForSiteService != null) {                
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ComputerForSiteService"), siteServiceId, new Guid[] { computerForSiteService.Id });
            }
        }

        /// <summary>
        /// Passes both Ids on. The computer is linked by Id only and is not saved.
        /// </summary>
        public void SetComputerForSiteService(SiteService siteService, Computer computer,
            string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetComputerForSiteServiceById(siteService.Id, computer.Id, nsName, token, useHttps);            
        }

        /// <summary>
        /// Makes childId the single computer of the site service. A computer linked before is
        /// broken first.
        /// </summary>
        public void SetComputerForSiteServiceById(Guid parentId, Guid childId, string nsName,
            ProxySecurityToken token, bool useHttps) {

            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The Clear must come before FormAssociation, or its lookup could find the new link
            // and break it.
            this.ClearComputerForSiteServiceById(parentId, nsName, token, useHttps);								

            service.FormAssociation(EnumHelper.GetGuidForEnum("ComputerForSiteService"), 
                parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Returns all service desk changes linked to the site service under
        /// ServiceDeskChangesAffectingResourceForSiteService.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSiteService(SiteService siteService, string nsName, 
            ProxySecurityToken token, bool useHttps )
        {
            return this.GetServiceDeskChangesAffectingResourceForSiteServiceById(siteService.Id,
                nsName, token, useHttps );
        }

        /// <summary>
        /// This link can hold many changes, and all of them are returned as one array. The cast
        /// works only if the runtime array type is ServiceDeskChange[] or an array of a subclass.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSiteServiceById(Guid siteServiceId, string nsName,
            ProxySecurityToken token, bool useHttps )
        {
                        
            BaseResource[] resources = ServiceHelper.GetAssociatedResourcesForParent(
                siteServiceId,
                "ServiceDeskChangesAffectingResourceForSiteService",
                Type.GetType("LorveTra.SiteService"),
                Type.GetType("LorveTra.ServiceDeskChange"),
                nsName, token, useHttps );
            
            return (ServiceDeskChange[]) resources;

        }
		
        /// <summary>
        /// Passes siteService.Id on to the ById form.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForSiteService(SiteService siteService, string nsName, 
            ProxySecurityToken token, bool useHttps )
        {
            this.ClearServiceDeskChangesAffectingResourceForSiteServiceById(siteService.Id,
                nsName, token, useHttps );
        }

        /// <summary>
        /// Detaches all linked changes in one break call. It skips the call when the lookup gives
        /// null or an empty array.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForSiteServiceById(Guid siteServiceId, string nsName,
            ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );
            ServiceDeskChange[] serviceDeskChangesAffectingResource = this.GetServiceDeskChangesAffectingResourceForSiteServiceById(
                siteServiceId, nsName, token, useHttps );

            if (serviceDeskChangesAffectingResource != null && serviceDeskChangesAffectingResource.Length > 0)
            {
                service.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSiteService"),
                    siteServiceId, ServiceHelper.BuildGuidsFromResources( serviceDeskChangesAffectingResource ) );

            }
        }

        /// <summary>
        /// Turns the given changes into Guids and detaches only those, so other changes stay
        /// linked.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForSiteService( ServiceDeskChange[] serviceDeskChangesAffectingResource, 
            SiteService siteService, string nsName, ProxySecurityToken token, bool useHttps )
        {
            this.RemoveServiceDeskChangesAffectingResourceForSiteServiceById(
                ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), siteService.Id, 
                nsName, token, useHttps );

        }

        /// <summary>
        /// No lookup is made here. A null or empty array of ids returns without calling the
        /// service.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForSiteServiceById( Guid[] serviceDeskChangesAffectingResourceIds, 
            Guid siteServiceId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                service.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSiteService"),
                    siteServiceId, serviceDeskChangesAffectingResourceIds );  
            }

        }

		    /// <summary>
		    /// Passes one change's Id on, together with siteService.Id.
		    /// </summary>
		    public void SetServiceDeskChangesAffectingResourceForSiteService( SiteService siteService, 
                    ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, 
                    ProxySecurityToken token, bool useHttps )
		    {
											
			    this.SetServiceDeskChangesAffectingResourceForSiteServiceById( siteService.Id, 
				    serviceDeskChangesAffectingResource.Id, nsName, token, useHttps );
											
		    }

		    /// <summary>
		    /// Clears every linked change and then links childId, so the site service ends up with
		    /// that one change. Example: changes X and Y linked, called with Z, leaves only Z.
		    /// </summary>
		    public void SetServiceDeskChangesAffectingResourceForSiteServiceById( Guid parentId, 
                    Guid childId, string nsName, ProxySecurityToken token, bool useHttps )
		    {
							
			    ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );

			    this.ClearServiceDeskChangesAffectingResourceForSiteServiceById( parentId, nsName, token, useHttps );								
					
			    service.FormAssociation( EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSiteService"), 
				    parentId, new Guid[] {childId} );
											
		    }

        /// <summary>
        /// Returns all service desk problems linked to the site service.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForSiteService(SiteService siteService, string nsName, 
            ProxySecurityToken token, bool useHttps )
        {
            return this.GetServiceDeskProblemsForSiteServiceById(siteService.Id,
                nsName, token, useHttps );
        }

        /// <summary>
        /// Reads the ServiceDeskProblemsForSiteService children and returns the whole array, cast
        /// to ServiceDeskProblem[].
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForSiteServiceById(Guid siteServiceId, string nsName,
            ProxySecurityToken token, bool useHttps )
        {
                        
            BaseResource[] resources = ServiceHelper.GetAssociatedResourcesForParent(
                siteServiceId,
                "ServiceDeskProblemsForSiteService",
                Type.GetType("LorveTra.SiteService"),
                Type.GetType("LorveTra.ServiceDeskProblem"),
                nsName, token, useHttps );
            
            return (ServiceDeskProblem[]) resources;

        }
		
        /// <summary>
        /// Passes siteService.Id on to the ById form.
        /// </summary>
        public void ClearServiceDeskProblemsForSiteService(SiteService siteService, string nsName, 
            ProxySecurityToken token, bool useHttps )
        {
            this.ClearServiceDeskProblemsForSiteServiceById(siteService.Id,
                nsName, token, useHttps );
        }

        /// <summary>
        /// Detaches every linked problem in one call. Null and empty results both make no call.
        /// </summary>
        public void ClearServiceDeskProblemsForSiteServiceById(Guid siteServiceId, string nsName,
            ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );
            ServiceDeskProblem[] serviceDeskProblems = this.GetServiceDeskProblemsForSiteServiceById(
                siteServiceId, nsName, token, useHttps );

            if (serviceDeskProblems != null && serviceDeskProblems.Length > 0)
            {
                service.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSiteService"),
                    siteServiceId, ServiceHelper.BuildGuidsFromResources( serviceDeskProblems ) );

            }
        }

        /// <summary>
        /// Detaches only the given problems. Other linked problems stay in place.
        /// </summary>
        public void RemoveServiceDeskProblemsForSiteService( ServiceDeskProblem[] serviceDeskProblems, 
            SiteService siteService, string nsName, ProxySecurityToken token, bool useHttps )
        {
            this.RemoveServiceDeskProblemsForSiteServiceById(
                ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), siteService.Id, 
                nsName, token, useHttps );

        }

        /// <summary>
        /// The ids are sent as given. A null or empty array skips the service call.
        /// </summary>
        public void RemoveServiceDeskProblemsForSiteServiceById( Guid[] serviceDeskProblemsIds, 
            Guid siteServiceId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                service.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSiteService"),
                    siteServiceId, serviceDeskProblemsIds );  
            }

        }

		    /// <summary>
		    /// Passes one problem's Id on.
		    /// </summary>
		    public void SetServiceDeskProblemsForSiteService( SiteService siteService, 
                    ServiceDeskProblem serviceDeskProblems, string nsName, 
                    ProxySecurityToken token, bool useHttps )
		    {
											
			    this.SetServiceDeskProblemsForSiteServiceById( siteService.Id, 
				    serviceDeskProblems.Id, nsName, token, useHttps );
											
		    }

		    /// <summary>
		    /// Breaks every current problem link and then forms one to childId, so earlier problems
		    /// are replaced, not kept.
		    /// </summary>
		    public void SetServiceDeskProblemsForSiteServiceById( Guid parentId, 
                    Guid childId, string nsName, ProxySecurityToken token, bool useHttps )
		    {
							
			    ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );

			    this.ClearServiceDeskProblemsForSiteServiceById( parentId, nsName, token, useHttps );								
					
			    service.FormAssociation( EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSiteService"), 
				    parentId, new Guid[] {childId} );
											
		    }

        /// <summary>
        /// Returns the inventory rule linked to the site service under IsInstalledForSiteService,
        /// or null.
        /// </summary>
        public InventoryRule GetIsInstalledForSiteService(SiteService siteService, string nsName,
            ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForSiteServiceById(siteService.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Takes the first child under IsInstalledForSiteService, or returns null if there are
        /// none. The cast works only if the runtime array type is InventoryRule[] or an array of a
        /// subclass.
        /// </summary>
        public InventoryRule GetIsInstalledForSiteServiceById(Guid siteServiceId, string nsName,
            ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] retval = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
                siteServiceId,
                "IsInstalledForSiteService",
                Type.GetType("LorveTra.SiteService"),
                Type.GetType("LorveTra.InventoryRule"),
                nsName, token, useHttps);

            if (retval.Length > 0) {
                return retval[0];
            } else { return null; }            
        }

        /// <summary>
        /// Passes siteService.Id on to the ById form.
        /// </summary>
        public void ClearIsInstalledForSiteService(SiteService siteService, string nsName,
            ProxySecurityToken token, bool useHttps) {
            this.ClearIsInstalledForSiteServiceById(siteService.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Detaches only the first rule that the lookup gives. If there is no rule, nothing is
        /// sent.
        /// </summary>
        public void ClearIsInstalledForSiteServiceById(Guid siteServiceId, string nsName,
            ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isInstalled = GetIsInstalledForSiteServiceById(siteServiceId,
                nsName, token, useHttps);

            if (isInstalled != null) {                
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSiteService"), siteServiceId, new Guid[] { isInstalled.Id });
            }
        }

        /// <summary>
        /// Passes both Ids on to the ById form, so a null siteService or isInstalled throws
        /// NullReferenceException.
        /// </summary>
        public void SetIsInstalledForSiteService(SiteService siteService, InventoryRule isInstalled,
            string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetIsInstalledForSiteServiceById(siteService.Id, isInstalled.Id, nsName, token, useHttps);            
        }
	}
}
