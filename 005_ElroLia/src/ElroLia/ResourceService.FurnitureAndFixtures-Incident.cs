namespace ElroLia {
    #region Namespaces

    using global::System;
    using global::System.Web.Services;

    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System.Collections;

    #endregion

    /// <remarks>
    /// Table of Contents
    /// 
    /// - GetHashedResourceByIds
    /// - GetAllHashedResources
    /// - SaveHashedResource
    /// - DeleteHashedResource
    /// - DeleteHashedResourceById
    /// - GetIncidentByIds
    /// - GetAllIncidents
    /// - SaveIncident
    /// - DeleteIncident
    /// - DeleteIncidentById
    /// - GetUserForIncident
    /// - GetUserForIncidentById
    /// - ClearUserForIncident 
    /// - ClearUserForIncidentById 
    /// - SetUserForIncident
    /// - SetUserForIncidentById
    /// - GetResourceForIncident
    /// - GetResourceForIncidentById
    /// - ClearResourceForIncident 
    /// - ClearResourceForIncidentById 
    /// - SetResourceForIncident
    /// - SetResourceForIncidentById
    /// - GetIsInstalledForIncident
    /// - GetIsInstalledForIncidentById
    /// - ClearIsInstalledForIncident 
    /// - ClearIsInstalledForIncidentById 
    /// - SetIsInstalledForIncident
    /// - SetIsInstalledForIncidentById
    /// - GetIsApplicableForIncident
    /// - GetIsApplicableForIncidentById
    /// - ClearIsApplicableForIncident 
    /// - ClearIsApplicableForIncidentById 
    /// - SetIsApplicableForIncident
    /// - SetIsApplicableForIncidentById
    /// - GetDefaultPackageRuleForIncident
    /// - GetDefaultPackageRuleForIncidentById
    /// - ClearDefaultPackageRuleForIncident 
    /// - ClearDefaultPackageRuleForIncidentById 
    /// - RemoveDefaultPackageRuleForIncident 
    /// - RemoveDefaultPackageRuleForIncidentById 
    /// - SetDefaultPackageRuleForIncident
    /// - SetDefaultPackageRuleForIncidentById
    /// </remarks>
    public partial class ResourceService {
        #region Methods

        //
        // FurnitureAndFixtures accessors
        //
        

        //
        // Unary Association: IsInstalledForFurnitureAndFixtures
        //
        // Furniture and fixtures associated InventoryRule
        //
        
        /// <summary>
        /// Clear the association between the provided FurnitureAndFixtures and
        /// its IsInstalled InventoryRule.
        /// </summary>
        /// <param name="furnitureAndFixturesId">the parent id</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>   
        public void ClearIsInstalledForFurnitureAndFixturesById( Guid furnitureAndFixturesId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Each method obtains its own service for the namespace, token and https flag given.
            // The lookup below obtains its own as well.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current child is looked up so that only that id is passed to BreakAssociation.
            // When there is no child, no service call is made.
            InventoryRule isInstalled = this.GetIsInstalledForFurnitureAndFixturesById(furnitureAndFixturesId,nsName, token, useHttps);
            if( isInstalled != null )
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] { isInstalled.Id } );
            }
            
        }


        /// <summary>
        /// Sets the association between the provided FurnitureAndFixtures and
        /// its IsInstalled InventoryRule.
        /// </summary>
        /// <param name="furnitureAndFixtures">the parent</param>
        /// <param name="isInstalled">the child</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        public void SetIsInstalledForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The parent and child objects are reduced to their ids. A null argument throws at the
            // property access before any service call.
            SetIsInstalledForFurnitureAndFixturesById( furnitureAndFixtures.Id, isInstalled.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Sets the association between the provided FurnitureAndFixtures and
        /// its IsInstalled InventoryRule.
        /// </summary>
        /// <param name="parentId">The parent id</param>
        /// <param name="childId">The child id</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        public void SetIsInstalledForFurnitureAndFixturesById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The service is fetched before clearing, and the clear fetches its own.
            // FormAssociation runs only after the clear has returned.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // An existing IsInstalled rule is broken first, so the parent keeps at most one
            // IsInstalled rule. Without this step a second rule would be added, and the getter
            // would return only the first one found.
            ClearIsInstalledForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
            // form the new relationships
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForFurnitureAndFixtures"), parentId, new Guid[] { childId });
        }
        
        //
        // Unary Association: IsApplicableForFurnitureAndFixtures
        //
        // Furniture and fixtures associated InventoryRule
        //
        
        /// <summary>
        /// Clear the association between the provided FurnitureAndFixtures and
        /// its IsApplicable InventoryRule.
        /// </summary>
        /// <param name="furnitureAndFixtures">the parent</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>   
        public void ClearIsApplicableForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A null furnitureAndFixtures throws here, before any service call.
            ClearIsApplicableForFurnitureAndFixturesById( furnitureAndFixtures.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Clear the association between the provided FurnitureAndFixtures and
        /// its IsApplicable InventoryRule.
        /// </summary>
        /// <param name="furnitureAndFixturesId">the parent id</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>   
        public void ClearIsApplicableForFurnitureAndFixturesById( Guid furnitureAndFixturesId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The association has at most one child, so only the first one found is broken. When
            // none is linked, this is a no-op.
            InventoryRule isApplicable = this.GetIsApplicableForFurnitureAndFixturesById(furnitureAndFixturesId,nsName, token, useHttps);
            if( isApplicable != null )
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] { isApplicable.Id } );
            }
            
        }


        /// <summary>
        /// Sets the association between the provided FurnitureAndFixtures and
        /// its IsApplicable InventoryRule.
        /// </summary>
        /// <param name="furnitureAndFixtures">the parent</param>
        /// <param name="isApplicable">the child</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        public void SetIsApplicableForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, because only their Ids are passed on.
            SetIsApplicableForFurnitureAndFixturesById( furnitureAndFixtures.Id, isApplicable.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Sets the association between the provided FurnitureAndFixtures and
        /// its IsApplicable InventoryRule.
        /// </summary>
        /// <param name="parentId">The parent id</param>
        /// <param name="childId">The child id</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        public void SetIsApplicableForFurnitureAndFixturesById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current IsApplicable rule is cleared before the new one is formed, so this unary
            // association never holds two children. Calling this again with the same childId
            // breaks the link and then forms it anew.
            ClearIsApplicableForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
            // form the new relationships
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForFurnitureAndFixtures"), parentId, new Guid[] { childId });
        }
		
        /// <summary>
        /// Gets the associated IsApplicable InventoryRule for this FurnitureAndFixtures.
        /// </summary>
        /// <param name="furnitureAndFixtures">the parent</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        /// <returns>the child</returns>
        public InventoryRule GetIsApplicableForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This delegates by id, so the result is null when no rule is linked.
            return GetIsApplicableForFurnitureAndFixturesById( furnitureAndFixtures.Id, nsName, token,useHttps);
        }


        /// <summary>
        /// Gets the associated IsApplicable InventoryRule for a furnitureAndFixtures by id.
        /// </summary>
        /// <param name="furnitureAndFixturesId">The parent id</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        /// <returns>the child</returns>
        public InventoryRule GetIsApplicableForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] isApplicable;
            // get the related data
            isApplicable = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "IsApplicableForFurnitureAndFixtures", typeof(FurnitureAndFixtures), typeof(InventoryRule), nsName, token, useHttps);
            
            // The association is treated as unary: the first element is returned, and null is
            // returned when nothing is linked.
            if( isApplicable.Length > 0 )
            {
                return isApplicable[0];
            }
            
            return null;
        }
    

        //
        // Multitude Associations: DefaultPackageRuleForFurnitureAndFixtures
        //
        
        /// <summary>
        /// Gets the associated DefaultPackageRule InventoryRule for this furnitureandfixtures.
        /// </summary>
        /// <param name="furnitureAndFixtures">The furnitureandfixtures</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        /// <returns>the instances of InventoryRule associated with the furnitureandfixtures</returns>
        public InventoryRule[] GetDefaultPackageRuleForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        { 
            // This delegates by id. A null parent throws at the property access.
            return GetDefaultPackageRuleForFurnitureAndFixturesById(furnitureAndFixtures.Id,nsName, token, useHttps); 
        }
		
        /// <summary>
        /// Gets the associated DefaultPackageRule InventoryRule for this furnitureandfixtures by id.
        /// </summary>
        /// <param name="furnitureAndFixturesId">The parent instance id</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        /// <returns>Array of the instances of InventoryRule associated with the furnitureandfixtures</returns>
        public InventoryRule[] GetDefaultPackageRuleForFurnitureAndFixturesById(Guid furnitureAndFixturesId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] defaultPackageRule;
            // get the related data
            defaultPackageRule = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "DefaultPackageRuleForFurnitureAndFixtures", typeof(FurnitureAndFixtures), typeof(InventoryRule), nsName, token, useHttps);
            // The array is returned as the helper produced it, so callers receive every associated
            // rule, possibly none.
            return defaultPackageRule;
        }

        /// <summary>
        /// Removes all associations between the provided furnitureandfixtures 
        /// and defaultpackagerule instances.
        /// </summary>
        /// <param name="furnitureAndFixtures">the furnitureandfixtures instance to break all associations with</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>   
        public void ClearDefaultPackageRuleForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Only the Id of the parent is used. A null parent throws here.
            ClearDefaultPackageRuleForFurnitureAndFixturesById( furnitureAndFixtures.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Removes all associations for this furnitureandfixtures 
        /// and its defaultpackagerule instance ids.
        /// </summary>
        /// <param name="furnitureAndFixturesId">the furnitureandfixtures instance to break all associations with</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>   
        public void ClearDefaultPackageRuleForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // All current rules are fetched so they can be broken in a single call.
            InventoryRule[] defaultPackageRule = this.GetDefaultPackageRuleForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
            
            // BreakAssociation is skipped when there is nothing to remove, so clearing a parent
            // with no rules makes no call.
            if( defaultPackageRule != null && defaultPackageRule.Length > 0 )
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForFurnitureAndFixtures"), furnitureAndFixturesId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
            }
        }
        
        /// <summary>
        /// Removes the association between the provided furnitureandfixtures 
        /// and the provided defaultpackagerule instances.
        /// </summary>
        /// <param name="defaultPackageRule">the defaultpackagerule instances to break the relationship with</param>
        /// <param name="furnitureAndFixtures">the furnitureandfixtures instance whose association should be broke</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>   
        public void RemoveDefaultPackageRuleForFurnitureAndFixtures(InventoryRule[] defaultPackageRule, FurnitureAndFixtures furnitureAndFixtures, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The rule instances are reduced to their ids here. The by-id overload then decides
            // whether any call is needed.
            RemoveDefaultPackageRuleForFurnitureAndFixturesById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), furnitureAndFixtures.Id, nsName, token, useHttps );
        }
        
        /// <summary>
        /// Removes the association between the provided furnitureandfixtures 
        /// and the provided defaultpackagerule instance ids.
        /// </summary>
        /// <param name="furnitureAndFixturesId">the furnitureandfixtures instance id whose association should be broke</param>
        /// <param name="defaultPackageRuleIds">the defaultpackagerule instance ids whose relationships should be broke</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>   
        public void RemoveDefaultPackageRuleForFurnitureAndFixturesById(Guid[] defaultPackageRuleIds, Guid furnitureAndFixturesId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id list is treated as nothing to remove, not as an error.
            if( defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0 )
            {
                 service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForFurnitureAndFixtures"), furnitureAndFixturesId, defaultPackageRuleIds );
            }
        }

        /// <summary>
        /// Sets the association between the provided FurnitureAndFixtures and
        /// its DefaultPackageRule InventoryRule instances.
        /// </summary>
        /// <param name="furnitureAndFixtures">the parent</param>
        /// <param name="defaultPackageRule">the child</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        public void SetDefaultPackageRuleForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null. The by-id overload replaces every current
            // DefaultPackageRule with this one.
            SetDefaultPackageRuleForFurnitureAndFixturesById( furnitureAndFixtures.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Sets the association between the provided FurnitureAndFixtures and
        /// its DefaultPackageRule InventoryRule instances.
        /// </summary>
        /// <param name="parentId">The parent id</param>
        /// <param name="childId">The child id</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        public void SetDefaultPackageRuleForFurnitureAndFixturesById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // DefaultPackageRule may hold many rules, but Set first clears all of them. If three
            // rules are associated, one remains after this call: childId.
            ClearDefaultPackageRuleForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
            // form the new relationships
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForFurnitureAndFixtures"), parentId, new Guid[] { childId });
        }
    

        //
        // Resource Data accessors for HashedResource
        //

        
        /// <summary>
        /// Gets the HashedResource objects by Ids.
        /// </summary>
        /// <param name="ids">the HashedResource ids to fetch</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        /// <returns>Id based HashedResource instances</returns>
        public HashedResource[] GetHashedResourceByIds(Guid[] ids, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            HashedResource[] barcodeInstances;
            // get the related data
            barcodeInstances =(HashedResource[]) ServiceHelper.GetResourcesById(ids, null, (typeof(HashedResource)), nsName, token, useHttps );
            return barcodeInstances;
        }
        
        /// <summary>
        /// Gets all HashedResource objects.
        /// </summary>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        /// <returns>array of child instances</returns>
        public HashedResource[] GetAllHashedResources(string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Null data classes are passed, as in GetHashedResourceByIds.
            return (HashedResource[])ServiceHelper.GetAllResourcesOfType(typeof(HashedResource), null, nsName, token, useHttps );
        }
        
        /// <summary>
        /// Saves or updates changes made the provided HashedResource object
        /// </summary>
        /// <param name="hashedResource">the object to create or update</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        /// <returns>the guid for the saved instance</returns>
        public Guid SaveHashedResource(HashedResource hashedResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
           ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);			
			bool newResource = false;
			// An empty Id marks a new HashedResource. It is created on the server first so the
			// saved data has a real id.
			if( hashedResource.Id.Equals( Guid.Empty ) )
			{
			   newResource = true;
               // CreateResource receives only the name, description and parent folder. The
               // remaining attributes are written by SaveResource below.
               HashedResource resource = (HashedResource)ServiceHelper.CreateResource(hashedResource.Name,  hashedResource.Description,  hashedResource.ParentFolderGUID, typeof(HashedResource), nsName, token, useHttps);
			   
			   // set the ProtectedInfo		
			   hashedResource.SetProtectedInfo("_id", resource.Id );
			   // The owner and creation details are copied from the created resource so the
			   // following save keeps them.
			   hashedResource.OwnerNSGUID = resource.OwnerNSGUID;
			   hashedResource.CreateDate = resource.CreateDate;
			   hashedResource.CreatedBy = resource.CreatedBy;
            }

            // Create the DAP
			ResourceData resourceData= ServiceHelper.CreateResourceDataFromResource(hashedResource);
			
            ArrayList resourceDataClasses= new ArrayList();
            ArrayList resourceDataRows= new ArrayList();


            // No data classes are added for HashedResource, so ClassData is always an empty array
            // here.
            resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])resourceDataClasses.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
            // save the resource
            service.SaveResource(resourceData);

			// Dirty flags are reset only after a successful save.
			hashedResource.ClearDirtyAttributes();
            
      // This returns the created id for a new resource, otherwise the existing Id.
      return resourceData.ResourceGUID;
        }
        
        /// <summary>
        /// Deletes the provided HashedResource object
        /// </summary>
        /// <param name="hashedResource">the object to delete</param>
        public void DeleteHashedResource(HashedResource hashedResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is used. A null argument throws before the service is reached.
            DeleteHashedResourceById ( hashedResource.Id, nsName, token, useHttps );
        }
		
        public void DeleteHashedResourceById(Guid hashedResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
		   ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		   // The resource is deleted by id alone. Associations are not broken here first.
		   service.DeleteResource(hashedResourceId);			
        }

        //
        // Resource Data accessors for Incident
        //

        
        /// <summary>
        /// Gets the Incident objects by Ids.
        /// </summary>
        /// <param name="ids">the Incident ids to fetch</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        /// <returns>Id based Incident instances</returns>
        public Incident[] GetIncidentByIds(Guid[] ids, IncidentDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Incident[] incidentInstances;
            // get the related data
            incidentInstances =(Incident[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, (typeof(Incident)), nsName, token, useHttps );
            return incidentInstances;
        }
        
        /// <summary>
        /// Gets all Incident objects.
        /// </summary>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        /// <returns>array of child instances</returns>
        public Incident[] GetAllIncidents(IncidentDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // fetchDataWith chooses the data classes loaded for every incident returned.
            return (Incident[])ServiceHelper.GetAllResourcesOfType(typeof(Incident), fetchDataWith, nsName, token, useHttps );
        }
        
        /// <summary>
        /// Saves or updates changes made the provided Incident object
        /// </summary>
        /// <param name="incident">the object to create or update</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        /// <returns>the guid for the saved instance</returns>
        public Guid SaveIncident(Incident incident, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
           // The service instance is fetched for the namespace, token and transport given. It is
           // used both for removing the Audit data class and for the final save.
           ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);			
			bool newResource = false;
			// An empty Id marks an incident that has never been saved. The resource must be
			// created first so that it has a server-side id before its data is written.
			if( incident.Id.Equals( Guid.Empty ) )
			{
			   newResource = true;
               Incident resource = (Incident)ServiceHelper.CreateResource(incident.Name,  incident.Description,  incident.ParentFolderGUID, typeof(Incident), nsName, token, useHttps);
			   
			   // set the ProtectedInfo		
			   incident.SetProtectedInfo("_id", resource.Id );
			   // The owner and creation details come from the created resource, so the saved data
			   // does not overwrite them with the caller's unset values.
			   incident.OwnerNSGUID = resource.OwnerNSGUID;
			   incident.CreateDate = resource.CreateDate;
			   incident.CreatedBy = resource.CreatedBy;
            }

            // Create the DAP
			ResourceData resourceData= ServiceHelper.CreateResourceDataFromResource(incident);

            ArrayList resourceDataClasses= new ArrayList();
            ArrayList resourceDataRows= new ArrayList();

			// Store _AuditData
            if( !( incident.Audit == null || ( !newResource && !incident.IsDirty( "Audit" ) ) ) )
            {
	            Audit[] dataObjects = incident.Audit;
	            DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "Audit";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // The shared row list is emptied so that only Audit rows go into this data class.
                resourceDataRows.Clear();
                foreach( Audit a in dataObjects )
                {
                    // Null entries in the Audit array are skipped, so three entries with one null
                    // produce two rows. The empty-array check below uses the array length, not the
                    // row count.
                    if( a != null )resourceDataRows.Add( a.MyDataRow );
                }

                // An empty Audit array means the incident should have no audit rows, so the whole
                // data class is removed from the stored resource. The data class is still added
                // below, with no DataRows set.
                if( dataObjects.Length == 0 )
                {
                    service.RemoveDataClassFromResource(incident.Id, dataClass.DataClassGUID );
                }
                else
                {
                    dataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])resourceDataRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
                }

                // The Audit data class is added whether it carries rows or is the empty marker for
                // a removal.
                resourceDataClasses.Add( dataClass );
            }

            // ClassData holds only the data classes gathered above. With no Audit change it is an
            // empty array.
            resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])resourceDataClasses.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
            // save the resource
            service.SaveResource(resourceData);

			// Dirty flags are cleared only after SaveResource returns. If the save throws, the
			// flags stay set and a retry sends Audit again.
			incident.ClearDirtyAttributes();
            
      // For a new incident this is the id from CreateResource. For an existing one it is the
      // incident's own Id.
      return resourceData.ResourceGUID;
        }
        
        /// <summary>
        /// Deletes the provided Incident object
        /// </summary>
        /// <param name="incident">the object to delete</param>
        public void DeleteIncident(Incident incident, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is used. A null incident throws here.
            DeleteIncidentById ( incident.Id, nsName, token, useHttps );
        }
		
        public void DeleteIncidentById(Guid incidentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
		   ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		   // The incident is deleted by id in a single call. Its associations are not cleared here
		   // first.
		   service.DeleteResource(incidentId);			
        }
        


        //
        // Incident accessors
        //
        

        //
        // Unary Association: UserForIncident
        //
        // Incident's User
        //
        
        /// <summary>
        /// Gets the associated User for this Incident.
        /// </summary>
        /// <param name="incident">the parent</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        /// <returns>the child</returns>
        public User GetUserForIncident(Incident incident, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This delegates by id and returns null when no user is linked.
            return GetUserForIncidentById( incident.Id, nsName, token,useHttps);
        }


        /// <summary>
        /// Gets the associated User for a incident by id.
        /// </summary>
        /// <param name="incidentId">The parent id</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        /// <returns>the child</returns>
        public User GetUserForIncidentById(Guid incidentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            User[] user;
            // get the related data
            user = (User[])ServiceHelper.GetAssociatedResourcesForParent(incidentId, "UserForIncident", typeof(Incident), typeof(User), nsName, token, useHttps);
            
            // Only the first associated user is returned. An empty result yields null, not an
            // exception.
            if( user.Length > 0 )
            {
                return user[0];
            }
            
            return null;
        }
        
        /// <summary>
        /// Clear the association between the provided Incident and
        /// its User.
        /// </summary>
        /// <param name="incident">the parent</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>   
        public void ClearUserForIncident(Incident incident, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A null incident throws here, before any service call.
            ClearUserForIncidentById( incident.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Clear the association between the provided Incident and
        /// its User.
        /// </summary>
        /// <param name="incidentId">the parent id</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>   
        public void ClearUserForIncidentById( Guid incidentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current user is looked up so that only that id is broken. No call is made when
            // the incident has no user.
            User user = this.GetUserForIncidentById(incidentId,nsName, token, useHttps);
            if( user != null )
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("UserForIncident"), incidentId, new Guid[] { user.Id } );
            }
            
        }


        /// <summary>
        /// Sets the association between the provided Incident and
        /// its User.
        /// </summary>
        /// <param name="incident">the parent</param>
        /// <param name="user">the child</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        public void SetUserForIncident(Incident incident, User user, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null. Any existing user link is replaced.
            SetUserForIncidentById( incident.Id, user.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Sets the association between the provided Incident and
        /// its User.
        /// </summary>
        /// <param name="parentId">The parent id</param>
        /// <param name="childId">The child id</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        public void SetUserForIncidentById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // An existing user link is broken first, so an incident keeps at most one user.
            // GetUserForIncidentById returns only element 0.
            ClearUserForIncidentById(parentId, nsName, token, useHttps);
            // form the new relationships
            service.FormAssociation(EnumHelper.GetGuidForEnum("UserForIncident"), parentId, new Guid[] { childId });
        }
        

        //
        // Unary Association: ResourceForIncident
        //
        // Incident's ImpactedResource
        //
        
        /// <summary>
        /// Gets the associated Resource for this Incident.
        /// </summary>
        /// <param name="incident">the parent</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        /// <returns>the child</returns>
        public Resource GetResourceForIncident(Incident incident, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This delegates by id and returns null when no resource is linked.
            return GetResourceForIncidentById( incident.Id, nsName, token,useHttps);
        }


        /// <summary>
        /// Gets the associated Resource for a incident by id.
        /// </summary>
        /// <param name="incidentId">The parent id</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        /// <returns>the child</returns>
        public Resource GetResourceForIncidentById(Guid incidentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Resource[] resource;
            // get the related data
            resource = (Resource[])ServiceHelper.GetAssociatedResourcesForParent(incidentId, "ResourceForIncident", typeof(Incident), typeof(Resource), nsName, token, useHttps);
            
            // The first associated resource is returned, or null when there is none.
            if( resource.Length > 0 )
            {
                return resource[0];
            }
            
            return null;
        }
        
        /// <summary>
        /// Clear the association between the provided Incident and
        /// its Resource.
        /// </summary>
        /// <param name="incident">the parent</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>   
        public void ClearResourceForIncident(Incident incident, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A null incident throws here.
            ClearResourceForIncidentById( incident.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Clear the association between the provided Incident and
        /// its Resource.
        /// </summary>
        /// <param name="incidentId">the parent id</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>   
        public void ClearResourceForIncidentById( Guid incidentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the currently linked resource is broken, and nothing happens when none is
            // linked.
            Resource resource = this.GetResourceForIncidentById(incidentId,nsName, token, useHttps);
            if( resource != null )
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ResourceForIncident"), incidentId, new Guid[] { resource.Id } );
            }
            
        }


        /// <summary>
        /// Sets the association between the provided Incident and
        /// its Resource.
        /// </summary>
        /// <param name="incident">the parent</param>
        /// <param name="resource">the child</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        public void SetResourceForIncident(Incident incident, Resource resource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null. Any previously linked resource is unlinked first.
            SetResourceForIncidentById( incident.Id, resource.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Sets the association between the provided Incident and
        /// its Resource.
        /// </summary>
        /// <param name="parentId">The parent id</param>
        /// <param name="childId">The child id</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        public void SetResourceForIncidentById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The impacted resource is replaced, not added to: the old link is broken before the
            // new one is formed.
            ClearResourceForIncidentById(parentId, nsName, token, useHttps);
            // form the new relationships
            service.FormAssociation(EnumHelper.GetGuidForEnum("ResourceForIncident"), parentId, new Guid[] { childId });
        }
        

        //
        // Unary Association: IsInstalledForIncident
        //
        // Incident's Installed InventoryRule
        //
        
        /// <summary>
        /// Gets the associated InventoryRule for this Incident.
        /// </summary>
        /// <param name="incident">the parent</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        /// <returns>the child</returns>
        public InventoryRule GetIsInstalledForIncident(Incident incident, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This delegates by id and returns null when no rule is linked.
            return GetIsInstalledForIncidentById( incident.Id, nsName, token,useHttps);
        }


        /// <summary>
        /// Gets the associated InventoryRule for a incident by id.
        /// </summary>
        /// <param name="incidentId">The parent id</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        /// <returns>the child</returns>
        public InventoryRule GetIsInstalledForIncidentById(Guid incidentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] inventoryRule;
            // get the related data
            inventoryRule = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(incidentId, "IsInstalledForIncident", typeof(Incident), typeof(InventoryRule), nsName, token, useHttps);
            
            // The first associated rule is returned, or null when there is none.
            if( inventoryRule.Length > 0 )
            {
                return inventoryRule[0];
            }
            
            return null;
        }
        
        /// <summary>
        /// Clear the association between the provided Incident and
        /// its Installed InventoryRule.
        /// </summary>
        /// <param name="incident">the parent</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>   
        public void ClearIsInstalledForIncident(Incident incident, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A null incident throws here.
            ClearIsInstalledForIncidentById( incident.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Clear the association between the provided Incident and
        /// its Installed InventoryRule.
        /// </summary>
        /// <param name="incidentId">the parent id</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>   
        public void ClearIsInstalledForIncidentById( Guid incidentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The currently linked rule is looked up first, so BreakAssociation receives an id
            // that is actually associated.
            InventoryRule inventoryRule = this.GetIsInstalledForIncidentById(incidentId,nsName, token, useHttps);
            if( inventoryRule != null )
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForIncident"), incidentId, new Guid[] { inventoryRule.Id } );
            }
            
        }


        /// <summary>
        /// Sets the association between the provided Incident and
        /// its Installed InventoryRule.
        /// </summary>
        /// <param name="incident">the parent</param>
        /// <param name="isInstalled">the child</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        public void SetIsInstalledForIncident(Incident incident, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null. Any existing IsInstalled rule is replaced.
            SetIsInstalledForIncidentById( incident.Id, isInstalled.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Sets the association between the provided Incident and
        /// its Installed InventoryRule.
        /// </summary>
        /// <param name="parentId">The parent id</param>
        /// <param name="childId">The child id</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        public void SetIsInstalledForIncidentById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Any existing IsInstalled rule is cleared before the new one is formed, so the
            // association stays unary.
            ClearIsInstalledForIncidentById(parentId, nsName, token, useHttps);
            // form the new relationships
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForIncident"), parentId, new Guid[] { childId });
        }
        

        //
        // Unary Association: IsApplicableForIncident
        //
        // Incident's Applicable InventoryRule
        //
        
        /// <summary>
        /// Gets the associated InventoryRule for this Incident.
        /// </summary>
        /// <param name="incident">the parent</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        /// <returns>the child</returns>
        public InventoryRule GetIsApplicableForIncident(Incident incident, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This delegates by id and returns null when no rule is linked.
            return GetIsApplicableForIncidentById( incident.Id, nsName, token,useHttps);
        }


        /// <summary>
        /// Gets the associated InventoryRule for a incident by id.
        /// </summary>
        /// <param name="incidentId">The parent id</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        /// <returns>the child</returns>
        public InventoryRule GetIsApplicableForIncidentById(Guid incidentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] inventoryRule;
            // get the related data
            inventoryRule = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(incidentId, "IsApplicableForIncident", typeof(Incident), typeof(InventoryRule), nsName, token, useHttps);
            
            // The first associated rule is returned, or null when there is none.
            if( inventoryRule.Length > 0 )
            {
                return inventoryRule[0];
            }
            
            return null;
        }
        
        /// <summary>
        /// Clear the association between the provided Incident and
        /// its Applicable InventoryRule.
        /// </summary>
        /// <param name="incident">the parent</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>   
        public void ClearIsApplicableForIncident(Incident incident, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A null incident throws here.
            ClearIsApplicableForIncidentById( incident.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Clear the association between the provided Incident and
        /// its Applicable InventoryRule.
        /// </summary>
        /// <param name="incidentId">the parent id</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>   
        public void ClearIsApplicableForIncidentById( Guid incidentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // No service call is made when no IsApplicable rule is linked.
            InventoryRule inventoryRule = this.GetIsApplicableForIncidentById(incidentId,nsName, token, useHttps);
            if( inventoryRule != null )
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForIncident"), incidentId, new Guid[] { inventoryRule.Id } );
            }
            
        }


        /// <summary>
        /// Sets the association between the provided Incident and
        /// its Applicable InventoryRule.
        /// </summary>
        /// <param name="incident">the parent</param>
        /// <param name="isApplicable">the child</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        public void SetIsApplicableForIncident(Incident incident, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null. Any existing IsApplicable rule is replaced.
            SetIsApplicableForIncidentById( incident.Id, isApplicable.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Sets the association between the provided Incident and
        /// its Applicable InventoryRule.
        /// </summary>
        /// <param name="parentId">The parent id</param>
        /// <param name="childId">The child id</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        public void SetIsApplicableForIncidentById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Any existing IsApplicable rule is cleared first, so at most one is linked
            // afterwards.
            ClearIsApplicableForIncidentById(parentId, nsName, token, useHttps);
            // form the new relationships
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForIncident"), parentId, new Guid[] { childId });
        }
    

        //
        // Multitude Associations: DefaultPackageRuleForIncident
        //
        
        /// <summary>
        /// Gets the associated DefaultPackageRule InventoryRule for this incident.
        /// </summary>
        /// <param name="incident">The incident</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        /// <returns>the instances of InventoryRule associated with the incident</returns>
        public InventoryRule[] GetDefaultPackageRuleForIncident(Incident incident,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        { 
            // This delegates by id. A null incident throws at the property access.
            return GetDefaultPackageRuleForIncidentById(incident.Id,nsName, token, useHttps); 
        }
		
        /// <summary>
        /// Gets the associated DefaultPackageRule InventoryRule for this incident by id.
        /// </summary>
        /// <param name="incidentId">The parent instance id</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        /// <returns>Array of the instances of InventoryRule associated with the incident</returns>
        public InventoryRule[] GetDefaultPackageRuleForIncidentById(Guid incidentId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] defaultPackageRule;
            // get the related data
            defaultPackageRule = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(incidentId, "DefaultPackageRuleForIncident", typeof(Incident), typeof(InventoryRule), nsName, token, useHttps);
            // Callers receive the full array of associated rules, possibly none.
            return defaultPackageRule;
        }

        /// <summary>
        /// Removes all associations between the provided incident 
        /// and defaultpackagerule instances.
        /// </summary>
        /// <param name="incident">the incident instance to break all associations with</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>   
        public void ClearDefaultPackageRuleForIncident(Incident incident, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is used. Every linked rule is broken.
            ClearDefaultPackageRuleForIncidentById( incident.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Removes all associations for this incident 
        /// and its defaultpackagerule instance ids.
        /// </summary>
        /// <param name="incidentId">the incident instance to break all associations with</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>   
        public void ClearDefaultPackageRuleForIncidentById(Guid incidentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Every current DefaultPackageRule is fetched so that all of them are broken together.
            InventoryRule[] defaultPackageRule = this.GetDefaultPackageRuleForIncidentById(incidentId, nsName, token, useHttps);
            
            // BreakAssociation is called only when at least one rule is linked.
            if( defaultPackageRule != null && defaultPackageRule.Length > 0 )
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForIncident"), incidentId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
            }
        }
        
        /// <summary>
        /// Removes the association between the provided incident 
        /// and the provided defaultpackagerule instances.
        /// </summary>
        /// <param name="defaultPackageRule">the defaultpackagerule instances to break the relationship with</param>
        /// <param name="incident">the incident instance whose association should be broke</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>   
        public void RemoveDefaultPackageRuleForIncident(InventoryRule[] defaultPackageRule, Incident incident, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The rule instances are reduced to ids, and an empty result makes no service call in
            // the by-id overload.
            RemoveDefaultPackageRuleForIncidentById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), incident.Id, nsName, token, useHttps );
        }
        
        /// <summary>
        /// Removes the association between the provided incident 
        /// and the provided defaultpackagerule instance ids.
        /// </summary>
        /// <param name="incidentId">the incident instance id whose association should be broke</param>
        /// <param name="defaultPackageRuleIds">the defaultpackagerule instance ids whose relationships should be broke</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>   
        public void RemoveDefaultPackageRuleForIncidentById(Guid[] defaultPackageRuleIds, Guid incidentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id list makes no service call.
            if( defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0 )
            {
                 service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForIncident"), incidentId, defaultPackageRuleIds );
            }
        }

        /// <summary>
        /// Sets the association between the provided Incident and
        /// its DefaultPackageRule InventoryRule instances.
        /// </summary>
        /// <param name="incident">the parent</param>
        /// <param name="defaultPackageRule">the child</param>
        /// <param name="nsName"> Namespace to operate in</param>        
        /// <param name="token">Security dependency for accessing Model Service API</param>        
        /// <param name="useHttps"> Flag to indicate if https will be used</param>           
        public void SetDefaultPackageRuleForIncident(Incident incident, InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The single-rule overload is the only setter for this association. It goes through
            // the by-id overload, which replaces every DefaultPackageRule with this one rule.
            SetDefaultPackageRuleForIncidentById( incident.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }
        #endregion
    }
}
