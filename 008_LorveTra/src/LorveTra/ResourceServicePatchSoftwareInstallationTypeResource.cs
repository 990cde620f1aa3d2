#pragma warning disable 1591

namespace LorveTra
{
    using global::System;
    
    public partial class ResourceService
    {
        // GetById

        /// <summary>
        /// Gets patch software installation types by resource ID.
        /// </summary>
        /// <param name="ids">IDs to be fetched.</param>
        /// <param name="fetchDataWith">An array of associated resources to retrieve when genering the result set.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        /// <returns>Array of PatchSoftwareInstallationTypeResource objects.</returns>
        public PatchSoftwareInstallationTypeResource[] GetPatchSoftwareInstallationTypeResourceByIds(global::System.Guid[] ids, PatchSoftwareInstallationTypeResourceDataClasses[] fetchDataWith, 
            string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The cast assumes the helper builds an array of this exact type. fetchDataWith
            // selects which data classes are loaded alongside each resource.
            return (PatchSoftwareInstallationTypeResource[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(PatchSoftwareInstallationTypeResource), nsName, token, useHttps);
        }

        // Get All

        /// <summary>
        /// Gets all patch software installation types.
        /// </summary>
        /// <param name="fetchDataWith">An array of associated resources to retrieve when genering the result set.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public PatchSoftwareInstallationTypeResource[] GetAllPatchSoftwareInstallationTypeResources(PatchSoftwareInstallationTypeResourceDataClasses[] fetchDataWith, 
            string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This returns every resource of this type in one call, with no paging at this level.
            return (PatchSoftwareInstallationTypeResource[])ServiceHelper.GetAllResourcesOfType(typeof(PatchSoftwareInstallationTypeResource), fetchDataWith, nsName, token, useHttps);
        }

        // Save
        /// <summary>
        /// Saves a PatchSoftwareInstallationTypeResource object. Newly saved objects will have their Resource ID set in the object.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">PatchSoftwareInstallationTypeResource object to save.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        /// <returns>ID of newly saved PatchSoftwareInstallationTypeResource object or Guid.Empty.</returns>
        public global::System.Guid SavePatchSoftwareInstallationTypeResource(LorveTra.PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource,
            string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The proxy is obtained before anything else, so connection failures abort the save
            // before any resource is created.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            bool isNew = false;
            // An empty Id marks an unsaved object, and only then is the resource created on the
            // server first. An object with any other Id is treated as existing and saved in place.
            if (patchSoftwareInstallationTypeResource.Id.Equals(Guid.Empty))
            {
                isNew = true;
                // Creation sends only name and description. The returned server copy supplies the
                // identity and audit fields that the full save below then carries.
                PatchSoftwareInstallationTypeResource resourceData = (PatchSoftwareInstallationTypeResource)ServiceHelper.CreateResource(patchSoftwareInstallationTypeResource.Name, patchSoftwareInstallationTypeResource.Description, typeof(PatchSoftwareInstallationTypeResource), nsName, token, useHttps);
                // The Id is written through SetProtectedInfo, so it is set on the caller's object
                // and the later save and the returned Guid refer to the new resource. If the save
                // below fails, the object already holds this Id, and a retry updates the created
                // resource instead of creating another.
                patchSoftwareInstallationTypeResource.SetProtectedInfo("_id", resourceData.Id);
                // The owner and creation fields are copied from the server's copy so that the
                // following save sends the values the server assigned rather than empty ones.
                patchSoftwareInstallationTypeResource.OwnerNSGUID = resourceData.OwnerNSGUID;
                patchSoftwareInstallationTypeResource.CreateDate = resourceData.CreateDate;
                patchSoftwareInstallationTypeResource.CreatedBy = resourceData.CreatedBy;
            }
            // The resource data is built after the Id is assigned, so it carries the server-issued
            // Id for new objects.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData resData = ServiceHelper.CreateResourceDataFromResource(patchSoftwareInstallationTypeResource);
            global::System.Collections.ArrayList keyClasses = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList nonKeyClasses = new global::System.Collections.ArrayList();
            // ClassData is set from keyClasses, which nothing in this method fills, so the save
            // sends no data class entries.
            resData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])keyClasses.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));

                try
                {
                    // SaveResource is the only write of the full resource. For new objects it runs
                    // after a separate create call, so a failure here leaves a created resource
                    // that holds only its name and description.
                    service.SaveResource(resData);
                }
                catch (Exception ex)
                {
                    // The original exception is kept as InnerException, and the message names the
                    // type and Id. For a new object the Id is already the created one.
                    throw new Exception(string.Format("Error saving resource: {0} - {1}", "PatchSoftwareInstallationTypeResource", patchSoftwareInstallationTypeResource.Id), ex);
                }
                // Dirty flags are cleared only after a successful save. When the save throws, they
                // stay set and a retry resends the same changes.
                patchSoftwareInstallationTypeResource.ClearDirtyAttributes();

                if (isNew)
                {
                    isNew = true;
                    Alvovio.Workflow.Core.ResourceModelService7.DataClassData newPatchSoftwareInstallationTypeResourceProperties = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                }

            // The Guid comes from the sent resource data, so it is the assigned Id for new objects
            // and the existing Id otherwise.
            return ((Alvovio.Workflow.Core.ResourceModelService7.ResourceDataInfo)resData).ResourceGUID;
        }
        // Clear by object
        /// <summary>
        /// Deletes a PatchSoftwareInstallationTypeResource object that has been retrieved from the Resource Model Service.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">PatchSoftwareInstallationTypeResource object to delete.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void DeletePatchSoftwareInstallationTypeResource(LorveTra.PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This dereferences the object for its Id, so a null argument throws
            // NullReferenceException.
            DeletePatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, nsName, token, useHttps);
        }
        // Clear by ID
        /// <summary>
        /// Deletes a PatchSoftwareInstallationTypeResource object using the resource ID.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResourceId">ID of the PatchSoftwareInstallationTypeResource object to delete.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void DeletePatchSoftwareInstallationTypeResourceById(global::System.Guid patchSoftwareInstallationTypeResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                // The delete is sent by Id alone. No association is cleared here first, and any
                // failure propagates to the caller unwrapped.
                service.DeleteResource(patchSoftwareInstallationTypeResourceId);
        }
        // Associations
        // Get by Object Instance

        /// <summary>
        /// Gets the service desk changes resource affecting resource for the specified PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">PatchSoftwareInstallationTypeResource resource to get associations from.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        /// <returns>Array of ServiceDeskChangesAffectingResourceForPatchSoftwareInstallationTypeResource objects.</returns>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This dereferences the resource for its Id, so a null argument throws
            // NullReferenceException.
            return GetServiceDeskChangesAffectingResourceForPatchSoftwareInstallationTypeResourceById(
                patchSoftwareInstallationTypeResource.Id, 
                nsName, token, useHttps);
        }

        // Get by ID
        
        /// <summary>
        /// Gets the service desk changes resource affecting resource for the specified PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResourceId">Id of the parent PatchSoftwareInstallationTypeResource resource.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        /// <returns>Array of ServiceDeskChangesAffectingResourceForPatchSoftwareInstallationTypeResource objects.</returns>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPatchSoftwareInstallationTypeResourceById(global::System.Guid patchSoftwareInstallationTypeResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This is a multi-valued association: every linked ServiceDeskChange is returned, as
            // the helper supplies the array.
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(
                patchSoftwareInstallationTypeResourceId, 
                "ServiceDeskChangesAffectingResourceForPatchSoftwareInstallationTypeResource",
                typeof(PatchSoftwareInstallationTypeResource),
                typeof(ServiceDeskChange),
                nsName, token, useHttps);
        }

        // Clear by Object Instance

        /// <summary>
        /// Clears the existing service desk changes resource affecting resource from the PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">PatchSoftwareInstallationTypeResource resource to clear association for.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void ClearServiceDeskChangesAffectingResourceForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This dereferences the resource for its Id, so a null argument throws
            // NullReferenceException.
            ClearServiceDeskChangesAffectingResourceForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, nsName, token, useHttps);
        }

        // Clear by ID

        /// <summary>
        /// Clears the existing service desk changes resource affecting resource from a PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResourceId">Id of the PatchSoftwareInstallationTypeResource resource to clear association for.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void ClearServiceDeskChangesAffectingResourceForPatchSoftwareInstallationTypeResourceById(global::System.Guid patchSoftwareInstallationTypeResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // All current links are read first because breaking them requires the explicit change
            // Ids.
            ServiceDeskChange[] all = GetServiceDeskChangesAffectingResourceForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResourceId, nsName, token, useHttps);
            // A null or empty list skips the remote call, so clearing an unlinked type does
            // nothing.
            if ( all != null && all.Length > 0 )
            {
                // All links are broken in a single request carrying every fetched Id.
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPatchSoftwareInstallationTypeResource"),
                    patchSoftwareInstallationTypeResourceId,
                    ServiceHelper.BuildGuidsFromResources(all) );
            }
            return;
        }

        // Break Relationship by Object Instance

        /// <summary>
        /// Removes the existing service desk changes resource affecting resource relationships from the PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResource">Array of ServiceDeskChange resources to break association for.</param>
        /// <param name="patchSoftwareInstallationTypeResource">PatchSoftwareInstallationTypeResource resource that the relationship is from.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void RemoveServiceDeskChangesAffectingResourceForPatchSoftwareInstallationTypeResource(ServiceDeskChange[] serviceDeskChangesAffectingResource, PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A null parent throws here. Empty input is filtered by the Id-based overload.
            RemoveServiceDeskChangesAffectingResourceForPatchSoftwareInstallationTypeResourceById(
                ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource),
                patchSoftwareInstallationTypeResource.Id, 
                nsName, token, useHttps);
        }

        // Break Relationship by ID

        /// <summary>
        /// Removes the existing service desk changes resource affecting resource relationships from a PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResourceIds">Ids of the ServiceDeskChange resources to break relationship with.</param>
        /// <param name="patchSoftwareInstallationTypeResourceId">Id of the PatchSoftwareInstallationTypeResource resource that the relationship is from.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void RemoveServiceDeskChangesAffectingResourceForPatchSoftwareInstallationTypeResourceById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid patchSoftwareInstallationTypeResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty list makes no remote call, though the proxy has already been
            // fetched.
            if ( serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0 )
            {
                // Only the listed change links are broken; other links stay.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPatchSoftwareInstallationTypeResource"), patchSoftwareInstallationTypeResourceId, serviceDeskChangesAffectingResourceIds);
            }
        }

        // Set Relationship by Object Instance

        /// <summary>
        /// Relates the service desk changes resource affecting resource resource to the PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">PatchSoftwareInstallationTypeResource resource to relate.</param>
        /// <param name="serviceDeskChangesAffectingResource">ServiceDeskChange to relate.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void SetServiceDeskChangesAffectingResourceForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects are dereferenced for their Ids, so a null for either argument throws.
            SetServiceDeskChangesAffectingResourceForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id,
                serviceDeskChangesAffectingResource.Id,
                nsName, token, useHttps);
        }

        // Set Relationship by ID

        /// <summary>
        /// Relates the service desk changes resource affecting resource resource to a PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="parentId">Id of the PatchSoftwareInstallationTypeResource resource to relate.</param>
        /// <param name="childId">Id of the ServiceDeskChange resource to relate.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void SetServiceDeskChangesAffectingResourceForPatchSoftwareInstallationTypeResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Clear and form are separate requests. If forming fails, all earlier change links are
            // already gone.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                // Clearing first means a set replaces every linked change with this one, so it
                // cannot be used to add to an existing list.
                ClearServiceDeskChangesAffectingResourceForPatchSoftwareInstallationTypeResourceById(parentId, nsName, token, useHttps);
                service.FormAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPatchSoftwareInstallationTypeResource"),
                    parentId,
                    new global::System.Guid[] { childId } );
            return;
        }
        // Associations
        // Get by Object Instance

        /// <summary>
        /// Gets the service desk problems for the specified PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">PatchSoftwareInstallationTypeResource resource to get associations from.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        /// <returns>Array of ServiceDeskProblemsForPatchSoftwareInstallationTypeResource objects.</returns>
        public ServiceDeskProblem[] GetServiceDeskProblemsForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This dereferences the resource for its Id, so a null argument throws
            // NullReferenceException.
            return GetServiceDeskProblemsForPatchSoftwareInstallationTypeResourceById(
                patchSoftwareInstallationTypeResource.Id, 
                nsName, token, useHttps);
        }

        // Get by ID
        
        /// <summary>
        /// Gets the service desk problems for the specified PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResourceId">Id of the parent PatchSoftwareInstallationTypeResource resource.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        /// <returns>Array of ServiceDeskProblemsForPatchSoftwareInstallationTypeResource objects.</returns>
        public ServiceDeskProblem[] GetServiceDeskProblemsForPatchSoftwareInstallationTypeResourceById(global::System.Guid patchSoftwareInstallationTypeResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This is multi-valued: all linked ServiceDeskProblem resources are returned.
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(
                patchSoftwareInstallationTypeResourceId, 
                "ServiceDeskProblemsForPatchSoftwareInstallationTypeResource",
                typeof(PatchSoftwareInstallationTypeResource),
                typeof(ServiceDeskProblem),
                nsName, token, useHttps);
        }

        // Clear by Object Instance

        /// <summary>
        /// Clears the existing service desk problems for resource from the PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">PatchSoftwareInstallationTypeResource resource to clear association for.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void ClearServiceDeskProblemsForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, nsName, token, useHttps);
        }

        // Clear by ID

        /// <summary>
        /// Clears the existing service desk problems for resource from a PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResourceId">Id of the PatchSoftwareInstallationTypeResource resource to clear association for.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void ClearServiceDeskProblemsForPatchSoftwareInstallationTypeResourceById(global::System.Guid patchSoftwareInstallationTypeResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // All current problem links are fetched so their Ids can be passed to
            // BreakAssociation.
            ServiceDeskProblem[] all = GetServiceDeskProblemsForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResourceId, nsName, token, useHttps);
            // Null or empty skips the call, so there is no request when nothing is linked.
            if ( all != null && all.Length > 0 )
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPatchSoftwareInstallationTypeResource"),
                    patchSoftwareInstallationTypeResourceId,
                    ServiceHelper.BuildGuidsFromResources(all) );
            }
            return;
        }

        // Break Relationship by Object Instance

        /// <summary>
        /// Removes the existing service desk problems for resource relationships from the PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="serviceDeskProblems">Array of ServiceDeskProblem resources to break association for.</param>
        /// <param name="patchSoftwareInstallationTypeResource">PatchSoftwareInstallationTypeResource resource that the relationship is from.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void RemoveServiceDeskProblemsForPatchSoftwareInstallationTypeResource(ServiceDeskProblem[] serviceDeskProblems, PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A null parent throws here; empty input is filtered by the Id-based overload.
            RemoveServiceDeskProblemsForPatchSoftwareInstallationTypeResourceById(
                ServiceHelper.BuildGuidsFromResources(serviceDeskProblems),
                patchSoftwareInstallationTypeResource.Id, 
                nsName, token, useHttps);
        }

        // Break Relationship by ID

        /// <summary>
        /// Removes the existing service desk problems for resource relationships from a PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="serviceDeskProblemsIds">Ids of the ServiceDeskProblem resources to break relationship with.</param>
        /// <param name="patchSoftwareInstallationTypeResourceId">Id of the PatchSoftwareInstallationTypeResource resource that the relationship is from.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void RemoveServiceDeskProblemsForPatchSoftwareInstallationTypeResourceById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid patchSoftwareInstallationTypeResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty list sends nothing.
            if ( serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0 )
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPatchSoftwareInstallationTypeResource"), patchSoftwareInstallationTypeResourceId, serviceDeskProblemsIds);
            }
        }

        // Set Relationship by Object Instance

        /// <summary>
        /// Relates the service desk problems for resource resource to the PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">PatchSoftwareInstallationTypeResource resource to relate.</param>
        /// <param name="serviceDeskProblems">ServiceDeskProblem to relate.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void SetServiceDeskProblemsForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects are dereferenced for their Ids, so a null for either argument throws.
            SetServiceDeskProblemsForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id,
                serviceDeskProblems.Id,
                nsName, token, useHttps);
        }

        // Set Relationship by ID

        /// <summary>
        /// Relates the service desk problems for resource resource to a PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="parentId">Id of the PatchSoftwareInstallationTypeResource resource to relate.</param>
        /// <param name="childId">Id of the ServiceDeskProblem resource to relate.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void SetServiceDeskProblemsForPatchSoftwareInstallationTypeResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                // This clears all problem links before forming the new one, so the result holds
                // only this child. A failure in FormAssociation leaves none.
                ClearServiceDeskProblemsForPatchSoftwareInstallationTypeResourceById(parentId, nsName, token, useHttps);
                service.FormAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPatchSoftwareInstallationTypeResource"),
                    parentId,
                    new global::System.Guid[] { childId } );
            return;
        }
        // Associations
        // Get by Object Instance

        /// <summary>
        /// Gets the is installed for the specified PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">PatchSoftwareInstallationTypeResource resource to get associations from.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        /// <returns>IsInstalledForPatchSoftwareInstallationTypeResource object.</returns>
        public InventoryRule GetIsInstalledForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This dereferences the resource for its Id, so a null argument throws
            // NullReferenceException.
            return GetIsInstalledForPatchSoftwareInstallationTypeResourceById(
                patchSoftwareInstallationTypeResource.Id, 
                nsName, token, useHttps);
        }

        // Get by ID
        
        /// <summary>
        /// Gets the is installed for the specified PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResourceId">Id of the parent PatchSoftwareInstallationTypeResource resource.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        /// <returns>IsInstalledForPatchSoftwareInstallationTypeResource object.</returns>
        public InventoryRule GetIsInstalledForPatchSoftwareInstallationTypeResourceById(global::System.Guid patchSoftwareInstallationTypeResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The cast assumes an InventoryRule array. Length is read without a null check, so the
            // helper must return an array.
            InventoryRule[] all = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
                patchSoftwareInstallationTypeResourceId, 
                "IsInstalledForPatchSoftwareInstallationTypeResource",
                typeof(PatchSoftwareInstallationTypeResource),
                typeof(InventoryRule),
                nsName, token, useHttps);
            // An empty result means no rule is linked, and null is returned.
            if (all.Length > 0)
            {
                // Only the first rule is returned, so this association is treated as single-valued
                // regardless of how many links the service holds.
                return all[0];
            }
            return null;
        }

        // Clear by Object Instance

        /// <summary>
        /// Clears the existing is installed from the PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">PatchSoftwareInstallationTypeResource resource to clear association for.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void ClearIsInstalledForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, nsName, token, useHttps);
        }

        // Clear by ID

        /// <summary>
        /// Clears the existing is installed from a PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResourceId">Id of the PatchSoftwareInstallationTypeResource resource to clear association for.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void ClearIsInstalledForPatchSoftwareInstallationTypeResourceById(global::System.Guid patchSoftwareInstallationTypeResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the first linked rule is found by this lookup, so only that link is broken.
            InventoryRule toBreak = GetIsInstalledForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResourceId, nsName, token, useHttps);
            // Null from the getter means nothing is linked, and no request is sent.
            if ( toBreak != null )
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("IsInstalledForPatchSoftwareInstallationTypeResource"),
                    patchSoftwareInstallationTypeResourceId,
                    new global::System.Guid[] { toBreak.Id } );
            }
            return;
        }

        // Set Relationship by Object Instance

        /// <summary>
        /// Relates the is installed resource to the PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">PatchSoftwareInstallationTypeResource resource to relate.</param>
        /// <param name="isInstalled">InventoryRule to relate.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void SetIsInstalledForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects are dereferenced for their Ids, so a null for either argument throws.
            SetIsInstalledForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id,
                isInstalled.Id,
                nsName, token, useHttps);
        }

        // Set Relationship by ID

        /// <summary>
        /// Relates the is installed resource to a PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="parentId">Id of the PatchSoftwareInstallationTypeResource resource to relate.</param>
        /// <param name="childId">Id of the InventoryRule resource to relate.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void SetIsInstalledForPatchSoftwareInstallationTypeResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                // The previous rule is cleared before linking, which keeps the one-to-one replace.
                // Setting the same rule again breaks and re-forms it, and a failing form leaves
                // nothing linked.
                ClearIsInstalledForPatchSoftwareInstallationTypeResourceById(parentId, nsName, token, useHttps);
                service.FormAssociation(
                    EnumHelper.GetGuidForEnum("IsInstalledForPatchSoftwareInstallationTypeResource"),
                    parentId,
                    new global::System.Guid[] { childId } );
            return;
        }
        // Associations
        // Get by Object Instance

        /// <summary>
        /// Gets the is applicable for the specified PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">PatchSoftwareInstallationTypeResource resource to get associations from.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        /// <returns>IsApplicableForPatchSoftwareInstallationTypeResource object.</returns>
        public InventoryRule GetIsApplicableForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This dereferences the resource for its Id, so a null argument throws
            // NullReferenceException.
            return GetIsApplicableForPatchSoftwareInstallationTypeResourceById(
                patchSoftwareInstallationTypeResource.Id, 
                nsName, token, useHttps);
        }

        // Get by ID
        
        /// <summary>
        /// Gets the is applicable for the specified PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResourceId">Id of the parent PatchSoftwareInstallationTypeResource resource.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        /// <returns>IsApplicableForPatchSoftwareInstallationTypeResource object.</returns>
        public InventoryRule GetIsApplicableForPatchSoftwareInstallationTypeResourceById(global::System.Guid patchSoftwareInstallationTypeResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The cast assumes an InventoryRule array. Length is read without a null check, so the
            // helper must return an array.
            InventoryRule[] all = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
                patchSoftwareInstallationTypeResourceId, 
                "IsApplicableForPatchSoftwareInstallationTypeResource",
                typeof(PatchSoftwareInstallationTypeResource),
                typeof(InventoryRule),
                nsName, token, useHttps);
            // An empty result gives null, which callers use as "no rule linked".
            if (all.Length > 0)
            {
                // When several rules are linked, only the first one listed is returned.
                return all[0];
            }
            return null;
        }

        // Clear by Object Instance

        /// <summary>
        /// Clears the existing is applicable from the PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">PatchSoftwareInstallationTypeResource resource to clear association for.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void ClearIsApplicableForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, nsName, token, useHttps);
        }

        // Clear by ID

        /// <summary>
        /// Clears the existing is applicable from a PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResourceId">Id of the PatchSoftwareInstallationTypeResource resource to clear association for.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void ClearIsApplicableForPatchSoftwareInstallationTypeResourceById(global::System.Guid patchSoftwareInstallationTypeResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the first linked rule is found by this lookup, so only that link is broken.
            InventoryRule toBreak = GetIsApplicableForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResourceId, nsName, token, useHttps);
            // When no rule is linked, no request is sent.
            if ( toBreak != null )
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("IsApplicableForPatchSoftwareInstallationTypeResource"),
                    patchSoftwareInstallationTypeResourceId,
                    new global::System.Guid[] { toBreak.Id } );
            }
            return;
        }

        // Set Relationship by Object Instance

        /// <summary>
        /// Relates the is applicable resource to the PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">PatchSoftwareInstallationTypeResource resource to relate.</param>
        /// <param name="isApplicable">InventoryRule to relate.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void SetIsApplicableForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects are dereferenced for their Ids, so a null for either argument throws.
            SetIsApplicableForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id,
                isApplicable.Id,
                nsName, token, useHttps);
        }

        // Set Relationship by ID

        /// <summary>
        /// Relates the is applicable resource to a PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="parentId">Id of the PatchSoftwareInstallationTypeResource resource to relate.</param>
        /// <param name="childId">Id of the InventoryRule resource to relate.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void SetIsApplicableForPatchSoftwareInstallationTypeResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                // Clearing first keeps at most one rule linked. Clear and form are not atomic, so
                // a failing form leaves none.
                ClearIsApplicableForPatchSoftwareInstallationTypeResourceById(parentId, nsName, token, useHttps);
                service.FormAssociation(
                    EnumHelper.GetGuidForEnum("IsApplicableForPatchSoftwareInstallationTypeResource"),
                    parentId,
                    new global::System.Guid[] { childId } );
            return;
        }
        // Associations
        // Get by Object Instance

        /// <summary>
        /// Gets the service desk incidents for the specified PatchSoftwareInstallationTypeResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">PatchSoftwareInstallationTypeResource resource to get associations from.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        /// <returns>Array of ServiceDeskIncidentsForPatchSoftwareInstallationTypeResource objects.</returns>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This dereferences the resource for its Id, so a null argument throws
            // NullReferenceException.
            return GetServiceDeskIncidentsForPatchSoftwareInstallationTypeResourceById(
                patchSoftwareInstallationTypeResource.Id, 
                nsName, token, useHttps);
        }
    }
}

#pragma warning restore 1591
