namespace LorveTra {
    using global::System;
    
    /// <summary>
    /// Service for method of class WorkflowProjectAssemblyDetails
    /// </summary>
    public partial class ResourceService {
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectAssemblyDetails.ClearDefaultPackagePolicy
        /// clears defaultPackagePolicy instances of WorkflowProjectAssemblyDetails with the specified "workflowProjectAssemblyDetailsId". If successful then all other resources defaultPackagePolicy in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void ClearDefaultPackagePolicyForWorkflowProjectAssemblyDetailsById(global::System.Guid workflowProjectAssemblyDetailsId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // A service proxy is obtained per call from the server name, token and transport flag.
            // Every operation here uses the same three values, so they must name the same server
            // for the read and the break to act on the same data.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current links are read from the server on every call rather than taken from a
            // client copy, so clearing reflects the server's state at this moment.
            LorveTra.InventoryRule[] defaultPackagePolicy = GetDefaultPackagePolicyForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetailsId, nsName, token, useHttps);
            // A null or empty result skips BreakAssociation, so clearing a parent with no links
            // makes no write call.
            if ((defaultPackagePolicy != null) 
                        && (defaultPackagePolicy.Length > 0)) {
                // All currently linked ids are unlinked in one call. The inventory rule resources
                // themselves are not deleted, only their association with this parent.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowProjectAssemblyDetails"), workflowProjectAssemblyDetailsId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
            }
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectAssemblyDetails.RemoveDefaultPackagePolicy
        /// deletes the defaultPackagePolicy instances of the "workflowProjectAssemblyDetails". If successful then all other resources defaultPackagePolicy in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void RemoveDefaultPackagePolicyForWorkflowProjectAssemblyDetails(LorveTra.InventoryRule[] defaultPackagePolicy, WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The object overload only extracts ids. A null workflowProjectAssemblyDetails throws
            // before any server call is made.
            RemoveDefaultPackagePolicyForWorkflowProjectAssemblyDetailsById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), workflowProjectAssemblyDetails.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectAssemblyDetails.RemoveDefaultPackagePolicy
        /// deletes the defaultPackagePolicy instances of the WorkflowProjectAssemblyDetails with "workflowProjectAssemblyDetailsId". If successful then all other resources defaultPackagePolicy in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void RemoveDefaultPackagePolicyForWorkflowProjectAssemblyDetailsById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid workflowProjectAssemblyDetailsId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or zero-length id array is ignored without a server call, so passing nothing
            // to Remove has no effect.
            if ((defaultPackagePolicyIds != null) 
                        && (defaultPackagePolicyIds.Length > 0)) {
                // Only the given ids are unlinked. Ids that are not currently linked are passed to
                // the server as they are.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowProjectAssemblyDetails"), workflowProjectAssemblyDetailsId, defaultPackagePolicyIds);
            }
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectAssemblyDetails.SetDefaultPackagePolicy.
        /// sets defaultPackagePolicy instances of WorkflowProject to "defaultPackagePolicy". If there are any current defaultPackagePolicy instances then they are removed. The update is then attempted with the new set of resources. If successful then all other resources defaultPackagePolicy in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void SetDefaultPackagePolicyForWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, LorveTra.InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Both objects are reduced to their Ids here, so either one being null throws before
            // the server is reached.
            SetDefaultPackagePolicyForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetails.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the WorkflowProjectAssemblyDetails object and InventoryRule "defaultPackagePolicy".
        /// The previous InventoryRule defaultPackagePolicy associated with the WorkflowProjectAssemblyDetails
        /// is cleared.
        /// </summary>
        /// <returns> </returns>
       public void SetDefaultPackagePolicyForWorkflowProjectAssemblyDetailsById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing runs before the new link is formed, so the parent ends up with exactly the
            // one default package policy passed as childId. If FormAssociation then throws, the
            // earlier links are already broken and the parent is left with none; retrying the call
            // restores a consistent state.
            ClearDefaultPackagePolicyForWorkflowProjectAssemblyDetailsById(parentId, nsName, token, useHttps);
            // The association key string must match the one used by Clear and Get for this
            // relation, or the link formed here would not be the one those methods read and break.
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowProjectAssemblyDetails"), parentId, new Guid[] {
                        childId});
        }
    }
    public partial class ResourceService {
        
        /// <summary>
        /// Service operation for class WorkflowProjectDetails
        /// gets WorkflowProjectDetails with the specified "ids".
        /// </summary>
        public WorkflowProjectDetails[] GetWorkflowProjectDetailsByIds(global::System.Guid[] ids, WorkflowProjectDetailsDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The ids and the fetchDataWith data classes are passed through unchanged, and the
            // result is cast to the typed array.
            return ((WorkflowProjectDetails[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(LorveTra.WorkflowProjectDetails), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Service operation for class WorkflowProjectDetails
        /// gets all the WorkflowProjectDetails.
        /// </summary>
        public WorkflowProjectDetails[] GetAllWorkflowProjectDetails(WorkflowProjectDetailsDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // This returns every WorkflowProjectDetails on the server. The fetchDataWith classes
            // decide which data is loaded with each record.
            return ((WorkflowProjectDetails[])(ServiceHelper.GetAllResourcesOfType(typeof(LorveTra.WorkflowProjectDetails), fetchDataWith, nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// Creates or saves the speified instance of "workflowProjectDetails".
        /// </summary>
        /// <returns>
        /// returns the Id of the instance that was created or saved.
        /// </returns>
        public global::System.Guid SaveWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            bool create = false;
            // if the instance has an Empty guid then issue a create.
            if (workflowProjectDetails.Id.Equals(global::System.Guid.Empty)) {
                create = true;
                // Only Name and Description are sent at creation. The remaining attributes reach
                // the server through the SaveResource call below, which runs for both new and
                // existing records.
                WorkflowProjectDetails newWorkflowProjectDetails = ((WorkflowProjectDetails)(ServiceHelper.CreateResource(workflowProjectDetails.Name, workflowProjectDetails.Description, typeof(LorveTra.WorkflowProjectDetails), nsName, token, useHttps)));
                // The server-assigned Id is written back onto the caller's own object through the
                // protected setter. After this method returns, the object no longer has an empty
                // Id, so a second Save call updates the same record instead of creating another.
                workflowProjectDetails.SetProtectedInfo("_id", newWorkflowProjectDetails.Id);
                // The owner, creation date and creator are taken from the server's copy so that
                // the resource data built below carries the server values rather than the defaults
                // of the caller's object.
                workflowProjectDetails.OwnerNSGUID = newWorkflowProjectDetails.OwnerNSGUID;
                workflowProjectDetails.CreateDate = newWorkflowProjectDetails.CreateDate;
                workflowProjectDetails.CreatedBy = newWorkflowProjectDetails.CreatedBy;
            }
            // The resource data is built only after the Id and creation fields are copied back.
            // Building it earlier would send an empty Id to SaveResource for a new record.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(workflowProjectDetails);
            global::System.Collections.ArrayList dataClasses = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList formerAndNewAssociations = new global::System.Collections.ArrayList();
            resourceData.ClassData = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])(dataClasses.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData))));
            try {
                // If this call fails for a new record, the record created above stays on the
                // server, and the caller's object already holds its Id. A retry then updates that
                // record instead of creating a second one.
                service.SaveResource(resourceData);
            }
            catch (global::System.Exception ex) {
                // The exception is wrapped with the type name and Id for context. The original
                // server error stays available as the inner exception.
                throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "WorkflowProjectDetails", workflowProjectDetails.Id), ex);
            }
            // clear any dirty attribute in the resource, for it has been just saved.
            workflowProjectDetails.ClearDirtyAttributes();
            if (create) {
                create = false;
                Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataclass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
            }
            // The returned value is the GUID held in the resource data that was sent. For a new
            // record, this is the Id assigned at creation; for an existing one, it is the caller's
            // Id.
            return resourceData.ResourceGUID;
        }
        
        /// <summary>
        /// Service operation for class WorkflowProjectDetails
        /// deletes the specified instance of the "workflowProjectDetails".
        /// </summary>
        public void DeleteWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Deletion goes by Id alone. An object that was never saved still has an empty Id, and
            // that empty Id is what gets sent.
            DeleteWorkflowProjectDetailsById(workflowProjectDetails.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Service operation for class WorkflowProjectDetails
        /// deletes the specified instance of the WorkflowProjectDetails object with "workflowProjectDetailsId".
        /// </summary>
        public void DeleteWorkflowProjectDetailsById(global::System.Guid workflowProjectDetailsId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // This deletes the record itself, not just one of its associations.
            service.DeleteResource(workflowProjectDetailsId);
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// gets serviceDeskChangesAffectingResource instances of the "workflowProjectDetails".
        /// </summary>
        public LorveTra.ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetServiceDeskChangesAffectingResourceForWorkflowProjectDetailsById(workflowProjectDetails.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// gets serviceDeskChangesAffectingResource instances of the WorkflowProjectDetails object with "workflowProjectDetailsId".
        /// </summary>
        public LorveTra.ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowProjectDetailsById(global::System.Guid workflowProjectDetailsId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The association key string names the relation on the server, and the two type
            // arguments fix the parent and child types used to shape the result.
            return ((LorveTra.ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(workflowProjectDetailsId, "ServiceDeskChangesAffectingResourceForWorkflowProjectDetails", typeof(LorveTra.WorkflowProjectDetails), typeof(LorveTra.ServiceDeskChange), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// clears serviceDeskChangesAffectingResource instances of WorkflowProjectDetails with the specified "workflowProjectDetailsId". If successful then all other resources serviceDeskChangesAffectingResource in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearServiceDeskChangesAffectingResourceForWorkflowProjectDetailsById(workflowProjectDetails.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// clears serviceDeskChangesAffectingResource instances of WorkflowProjectDetails with the specified "workflowProjectDetailsId". If successful then all other resources serviceDeskChangesAffectingResource in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForWorkflowProjectDetailsById(global::System.Guid workflowProjectDetailsId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The read and the break are separate server calls, so a change linked by another
            // client between them is not cleared.
            LorveTra.ServiceDeskChange[] serviceDeskChangesAffectingResource = GetServiceDeskChangesAffectingResourceForWorkflowProjectDetailsById(workflowProjectDetailsId, nsName, token, useHttps);
            // An empty or null set of changes skips the write call.
            if ((serviceDeskChangesAffectingResource != null) 
                        && (serviceDeskChangesAffectingResource.Length > 0)) {
                // Only the associations are broken; the service desk change records remain.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowProjectDetails"), workflowProjectDetailsId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
            }
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// deletes the serviceDeskChangesAffectingResource instances of the "workflowProjectDetails". If successful then all other resources serviceDeskChangesAffectingResource in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForWorkflowProjectDetails(LorveTra.ServiceDeskChange[] serviceDeskChangesAffectingResource, WorkflowProjectDetails workflowProjectDetails, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The resources are reduced to their ids before removal, so only the Id of each
            // element matters.
            RemoveServiceDeskChangesAffectingResourceForWorkflowProjectDetailsById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), workflowProjectDetails.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// deletes the serviceDeskChangesAffectingResource instances of the WorkflowProjectDetails with "workflowProjectDetailsId". If successful then all other resources serviceDeskChangesAffectingResource in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForWorkflowProjectDetailsById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid workflowProjectDetailsId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array means no server call is made.
            if ((serviceDeskChangesAffectingResourceIds != null) 
                        && (serviceDeskChangesAffectingResourceIds.Length > 0)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowProjectDetails"), workflowProjectDetailsId, serviceDeskChangesAffectingResourceIds);
            }
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// sets serviceDeskChangesAffectingResource instances of WorkflowProject to "serviceDeskChangesAffectingResource". If there are any current serviceDeskChangesAffectingResource instances then they are removed. The update is then attempted with the new set of resources. If successful then all other resources serviceDeskChangesAffectingResource in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, LorveTra.ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Only the single change's Id is used. Every other change linked to the project is
            // unlinked by the ById method.
            SetServiceDeskChangesAffectingResourceForWorkflowProjectDetailsById(workflowProjectDetails.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the WorkflowProjectDetails object and ServiceDeskChange "serviceDeskChangesAffectingResource".
        /// The previous ServiceDeskChange serviceDeskChangesAffectingResource associated with the WorkflowProjectDetails
        /// is cleared.
        /// </summary>
        /// <returns> </returns>
       public void SetServiceDeskChangesAffectingResourceForWorkflowProjectDetailsById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing comes first, so after this method the parent holds exactly one service desk
            // change, even though the Get method returns an array. If FormAssociation fails, the
            // previous changes are already unlinked.
            ClearServiceDeskChangesAffectingResourceForWorkflowProjectDetailsById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowProjectDetails"), parentId, new Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// gets serviceDeskProblems instances of the "workflowProjectDetails".
        /// </summary>
        public LorveTra.ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetServiceDeskProblemsForWorkflowProjectDetailsById(workflowProjectDetails.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// gets serviceDeskProblems instances of the WorkflowProjectDetails object with "workflowProjectDetailsId".
        /// </summary>
        public LorveTra.ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowProjectDetailsById(global::System.Guid workflowProjectDetailsId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The key string must match the one used by Clear, Remove and Set for problems.
            return ((LorveTra.ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(workflowProjectDetailsId, "ServiceDeskProblemsForWorkflowProjectDetails", typeof(LorveTra.WorkflowProjectDetails), typeof(LorveTra.ServiceDeskProblem), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// clears serviceDeskProblems instances of WorkflowProjectDetails with the specified "workflowProjectDetailsId". If successful then all other resources serviceDeskProblems in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void ClearServiceDeskProblemsForWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearServiceDeskProblemsForWorkflowProjectDetailsById(workflowProjectDetails.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// clears serviceDeskProblems instances of WorkflowProjectDetails with the specified "workflowProjectDetailsId". If successful then all other resources serviceDeskProblems in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void ClearServiceDeskProblemsForWorkflowProjectDetailsById(global::System.Guid workflowProjectDetailsId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current problems are read from the server, not from any client copy, before they
            // are unlinked.
            LorveTra.ServiceDeskProblem[] serviceDeskProblems = GetServiceDeskProblemsForWorkflowProjectDetailsById(workflowProjectDetailsId, nsName, token, useHttps);
            // An empty or null result skips the write call.
            if ((serviceDeskProblems != null) 
                        && (serviceDeskProblems.Length > 0)) {
                // Only the links are broken; the problem records themselves remain.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowProjectDetails"), workflowProjectDetailsId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
            }
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// deletes the serviceDeskProblems instances of the "workflowProjectDetails". If successful then all other resources serviceDeskProblems in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void RemoveServiceDeskProblemsForWorkflowProjectDetails(LorveTra.ServiceDeskProblem[] serviceDeskProblems, WorkflowProjectDetails workflowProjectDetails, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Only the Id of each problem is used for removal.
            RemoveServiceDeskProblemsForWorkflowProjectDetailsById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), workflowProjectDetails.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// deletes the serviceDeskProblems instances of the WorkflowProjectDetails with "workflowProjectDetailsId". If successful then all other resources serviceDeskProblems in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void RemoveServiceDeskProblemsForWorkflowProjectDetailsById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid workflowProjectDetailsId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array is ignored without a server call.
            if ((serviceDeskProblemsIds != null) 
                        && (serviceDeskProblemsIds.Length > 0)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowProjectDetails"), workflowProjectDetailsId, serviceDeskProblemsIds);
            }
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// sets serviceDeskProblems instances of WorkflowProject to "serviceDeskProblems". If there are any current serviceDeskProblems instances then they are removed. The update is then attempted with the new set of resources. If successful then all other resources serviceDeskProblems in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void SetServiceDeskProblemsForWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, LorveTra.ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Passing one problem replaces all existing problem links with this one.
            SetServiceDeskProblemsForWorkflowProjectDetailsById(workflowProjectDetails.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the WorkflowProjectDetails object and ServiceDeskProblem "serviceDeskProblems".
        /// The previous ServiceDeskProblem serviceDeskProblems associated with the WorkflowProjectDetails
        /// is cleared.
        /// </summary>
        /// <returns> </returns>
       public void SetServiceDeskProblemsForWorkflowProjectDetailsById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Every current problem link is broken before the single new one is formed, so calling
            // Set replaces the whole set with one item rather than adding to it. Use Remove and a
            // separate add path to keep existing links.
            ClearServiceDeskProblemsForWorkflowProjectDetailsById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowProjectDetails"), parentId, new Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// gets isInstalled instances of the "workflowProjectDetails".
        /// </summary>
        public LorveTra.InventoryRule GetIsInstalledForWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetIsInstalledForWorkflowProjectDetailsById(workflowProjectDetails.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// gets isInstalled instances of the WorkflowProjectDetails object with "workflowProjectDetailsId".
        /// </summary>
        public LorveTra.InventoryRule GetIsInstalledForWorkflowProjectDetailsById(global::System.Guid workflowProjectDetailsId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The child type is InventoryRule, although the caller receives at most a single rule.
            LorveTra.InventoryRule[] resources = ((LorveTra.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(workflowProjectDetailsId, "IsInstalledForWorkflowProjectDetails", typeof(LorveTra.WorkflowProjectDetails), typeof(LorveTra.InventoryRule), nsName, token, useHttps)));
            // Only the first associated rule is returned, so if the server holds several links for
            // this relation, the others are not visible through this method. When there are no
            // links, the result is null rather than an empty array.
            if ((resources.Length > 0)) {
                return resources[0];
            }
            return null;
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// clears isInstalled instances of WorkflowProjectDetails with the specified "workflowProjectDetailsId". If successful then all other resources isInstalled in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void ClearIsInstalledForWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearIsInstalledForWorkflowProjectDetailsById(workflowProjectDetails.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// clears isInstalled instances of WorkflowProjectDetails with the specified "workflowProjectDetailsId". If successful then all other resources isInstalled in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void ClearIsInstalledForWorkflowProjectDetailsById(global::System.Guid workflowProjectDetailsId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.InventoryRule resource = GetIsInstalledForWorkflowProjectDetailsById(workflowProjectDetailsId, nsName, token, useHttps);
            // A null result means nothing is linked, so no BreakAssociation call is made and
            // clearing an empty relation costs only the read.
            if ((resource != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWorkflowProjectDetails"), workflowProjectDetailsId, new global::System.Guid[] {
                            resource.Id});
            }
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// sets isInstalled instances of WorkflowProject to "isInstalled". If there are any current isInstalled instances then they are removed. The update is then attempted with the new set of resources. If successful then all other resources isInstalled in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void SetIsInstalledForWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, LorveTra.InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // A null isInstalled throws when its Id is read, before anything on the server
            // changes.
            SetIsInstalledForWorkflowProjectDetailsById(workflowProjectDetails.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the WorkflowProjectDetails object and InventoryRule "isInstalled".
        /// The previous InventoryRule isInstalled associated with the WorkflowProjectDetails
        /// is cleared.
        /// </summary>
        /// <returns> </returns>
       public void SetIsInstalledForWorkflowProjectDetailsById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing before forming keeps this relation single-valued, which
            // GetIsInstalledForWorkflowProjectDetailsById relies on when it returns only the first
            // element. If FormAssociation throws, no isInstalled rule remains linked.
            ClearIsInstalledForWorkflowProjectDetailsById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWorkflowProjectDetails"), parentId, new Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// gets isApplicable instances of the "workflowProjectDetails".
        /// </summary>
        public LorveTra.InventoryRule GetIsApplicableForWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetIsApplicableForWorkflowProjectDetailsById(workflowProjectDetails.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// gets isApplicable instances of the WorkflowProjectDetails object with "workflowProjectDetailsId".
        /// </summary>
        public LorveTra.InventoryRule GetIsApplicableForWorkflowProjectDetailsById(global::System.Guid workflowProjectDetailsId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            LorveTra.InventoryRule[] resources = ((LorveTra.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(workflowProjectDetailsId, "IsApplicableForWorkflowProjectDetails", typeof(LorveTra.WorkflowProjectDetails), typeof(LorveTra.InventoryRule), nsName, token, useHttps)));
            // Zero links give null and several give only the first. The Set method keeps the
            // relation to at most one by clearing first.
            if ((resources.Length > 0)) {
                return resources[0];
            }
            return null;
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// clears isApplicable instances of WorkflowProjectDetails with the specified "workflowProjectDetailsId". If successful then all other resources isApplicable in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void ClearIsApplicableForWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearIsApplicableForWorkflowProjectDetailsById(workflowProjectDetails.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// clears isApplicable instances of WorkflowProjectDetails with the specified "workflowProjectDetailsId". If successful then all other resources isApplicable in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void ClearIsApplicableForWorkflowProjectDetailsById(global::System.Guid workflowProjectDetailsId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.InventoryRule resource = GetIsApplicableForWorkflowProjectDetailsById(workflowProjectDetailsId, nsName, token, useHttps);
            // Nothing is sent to the server when no isApplicable rule is linked. Only the single
            // rule found by the Get method is unlinked, even if more exist.
            if ((resource != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWorkflowProjectDetails"), workflowProjectDetailsId, new global::System.Guid[] {
                            resource.Id});
            }
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// sets isApplicable instances of WorkflowProject to "isApplicable". If there are any current isApplicable instances then they are removed. The update is then attempted with the new set of resources. If successful then all other resources isApplicable in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void SetIsApplicableForWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, LorveTra.InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // A null isApplicable throws when its Id is read, before anything on the server
            // changes.
            SetIsApplicableForWorkflowProjectDetailsById(workflowProjectDetails.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the WorkflowProjectDetails object and InventoryRule "isApplicable".
        /// The previous InventoryRule isApplicable associated with the WorkflowProjectDetails
        /// is cleared.
        /// </summary>
        /// <returns> </returns>
       public void SetIsApplicableForWorkflowProjectDetailsById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing before forming keeps this relation single-valued for
            // GetIsApplicableForWorkflowProjectDetailsById. A failure in FormAssociation leaves
            // the parent with no isApplicable rule at all.
            ClearIsApplicableForWorkflowProjectDetailsById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWorkflowProjectDetails"), parentId, new Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// gets serviceDeskIncidents instances of the "workflowProjectDetails".
        /// </summary>
        public LorveTra.ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetServiceDeskIncidentsForWorkflowProjectDetailsById(workflowProjectDetails.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// gets serviceDeskIncidents instances of the WorkflowProjectDetails object with "workflowProjectDetailsId".
        /// </summary>
        public LorveTra.ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowProjectDetailsById(global::System.Guid workflowProjectDetailsId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The key string must match the one used by Clear, Remove and Set for incidents.
            return ((LorveTra.ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(workflowProjectDetailsId, "ServiceDeskIncidentsForWorkflowProjectDetails", typeof(LorveTra.WorkflowProjectDetails), typeof(LorveTra.ServiceDeskIncident), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// clears serviceDeskIncidents instances of WorkflowProjectDetails with the specified "workflowProjectDetailsId". If successful then all other resources serviceDeskIncidents in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void ClearServiceDeskIncidentsForWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearServiceDeskIncidentsForWorkflowProjectDetailsById(workflowProjectDetails.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// clears serviceDeskIncidents instances of WorkflowProjectDetails with the specified "workflowProjectDetailsId". If successful then all other resources serviceDeskIncidents in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void ClearServiceDeskIncidentsForWorkflowProjectDetailsById(global::System.Guid workflowProjectDetailsId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current incidents are fetched from the server before they are unlinked.
            LorveTra.ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForWorkflowProjectDetailsById(workflowProjectDetailsId, nsName, token, useHttps);
            // An empty or null result skips the write call.
            if ((serviceDeskIncidents != null) 
                        && (serviceDeskIncidents.Length > 0)) {
                // Only the links are broken; the incident records remain.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowProjectDetails"), workflowProjectDetailsId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
            }
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// deletes the serviceDeskIncidents instances of the "workflowProjectDetails". If successful then all other resources serviceDeskIncidents in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void RemoveServiceDeskIncidentsForWorkflowProjectDetails(LorveTra.ServiceDeskIncident[] serviceDeskIncidents, WorkflowProjectDetails workflowProjectDetails, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Only the Id of each incident is used for removal.
            RemoveServiceDeskIncidentsForWorkflowProjectDetailsById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), workflowProjectDetails.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// deletes the serviceDeskIncidents instances of the WorkflowProjectDetails with "workflowProjectDetailsId". If successful then all other resources serviceDeskIncidents in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void RemoveServiceDeskIncidentsForWorkflowProjectDetailsById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid workflowProjectDetailsId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array is ignored without a server call.
            if ((serviceDeskIncidentsIds != null) 
                        && (serviceDeskIncidentsIds.Length > 0)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowProjectDetails"), workflowProjectDetailsId, serviceDeskIncidentsIds);
            }
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// sets serviceDeskIncidents instances of WorkflowProject to "serviceDeskIncidents". If there are any current serviceDeskIncidents instances then they are removed. The update is then attempted with the new set of resources. If successful then all other resources serviceDeskIncidents in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void SetServiceDeskIncidentsForWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, LorveTra.ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Passing one incident replaces all existing incident links with this one.
            SetServiceDeskIncidentsForWorkflowProjectDetailsById(workflowProjectDetails.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the WorkflowProjectDetails object and ServiceDeskIncident "serviceDeskIncidents".
        /// The previous ServiceDeskIncident serviceDeskIncidents associated with the WorkflowProjectDetails
        /// is cleared.
        /// </summary>
        /// <returns> </returns>
       public void SetServiceDeskIncidentsForWorkflowProjectDetailsById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Set replaces rather than appends. All existing incident links are broken first, then
            // only childId is linked.
            ClearServiceDeskIncidentsForWorkflowProjectDetailsById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowProjectDetails"), parentId, new Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// gets isUpgradable instances of the "workflowProjectDetails".
        /// </summary>
        public LorveTra.InventoryRule GetIsUpgradableForWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetIsUpgradableForWorkflowProjectDetailsById(workflowProjectDetails.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// gets isUpgradable instances of the WorkflowProjectDetails object with "workflowProjectDetailsId".
        /// </summary>
        public LorveTra.InventoryRule GetIsUpgradableForWorkflowProjectDetailsById(global::System.Guid workflowProjectDetailsId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            LorveTra.InventoryRule[] resources = ((LorveTra.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(workflowProjectDetailsId, "IsUpgradableForWorkflowProjectDetails", typeof(LorveTra.WorkflowProjectDetails), typeof(LorveTra.InventoryRule), nsName, token, useHttps)));
            // Zero links give null and several give only the first. Callers must check for null
            // before reading the rule.
            if ((resources.Length > 0)) {
                return resources[0];
            }
            return null;
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// clears isUpgradable instances of WorkflowProjectDetails with the specified "workflowProjectDetailsId". If successful then all other resources isUpgradable in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void ClearIsUpgradableForWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearIsUpgradableForWorkflowProjectDetailsById(workflowProjectDetails.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// clears isUpgradable instances of WorkflowProjectDetails with the specified "workflowProjectDetailsId". If successful then all other resources isUpgradable in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void ClearIsUpgradableForWorkflowProjectDetailsById(global::System.Guid workflowProjectDetailsId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.InventoryRule resource = GetIsUpgradableForWorkflowProjectDetailsById(workflowProjectDetailsId, nsName, token, useHttps);
            // Nothing is sent to the server when no isUpgradable rule is linked. Only the first
            // rule returned by the Get method is unlinked.
            if ((resource != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWorkflowProjectDetails"), workflowProjectDetailsId, new global::System.Guid[] {
                            resource.Id});
            }
        }
        
        /// <summary>
        /// Service operation for method of class WorkflowProjectDetails
        /// sets isUpgradable instances of WorkflowProject to "isUpgradable". If there are any current isUpgradable instances then they are removed. The update is then attempted with the new set of resources. If successful then all other resources isUpgradable in the client are deleted and will have to be redownloaded.
        /// </summary>
        public void SetIsUpgradableForWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, LorveTra.InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // A null isUpgradable throws when its Id is read, before anything on the server
            // changes.
            SetIsUpgradableForWorkflowProjectDetailsById(workflowProjectDetails.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the WorkflowProjectDetails object and InventoryRule "isUpgradable".
        /// The previous InventoryRule isUpgradable associated with the WorkflowProjectDetails
        /// is cleared.
        /// </summary>
        /// <returns> </returns>
       public void SetIsUpgradableForWorkflowProjectDetailsById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing before forming keeps this relation single-valued for
            // GetIsUpgradableForWorkflowProjectDetailsById. A failure in FormAssociation leaves
            // the parent with no isUpgradable rule.
            ClearIsUpgradableForWorkflowProjectDetailsById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWorkflowProjectDetails"), parentId, new Guid[] {
                        childId});
        }
    }
}
