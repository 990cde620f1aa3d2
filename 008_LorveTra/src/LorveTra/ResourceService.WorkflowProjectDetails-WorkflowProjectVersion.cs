/*
 * Wraps a resource model web service so callers can save, load and delete workflow project version
 * resources, and link workflow project records and versions to related resources. Each operation
 * comes in two forms. One takes resource objects and reads only their Id. The other takes Guids
 * and does the work through ServiceHelper and a ResourceModelService it obtains from nsName, token
 * and useHttps. Each relation has a Get, Clear, Remove and Set, all keyed by one association name
 * string. Set calls Clear before FormAssociation, so after it runs the new child is the only one
 * linked. SaveWorkflowProjectVersion creates the resource on first save, then sends only new or
 * changed data classes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Description;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
    public partial class ResourceService
    {
        /// <summary>
        /// Object overload: only workflowProjectDetails.Id is read, so a null argument throws
        /// NullReferenceException before any service call.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackagePolicyForWorkflowProjectDetailsById(workflowProjectDetails.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// ServiceHelper resolves the association from its name string and the parent and child
        /// types. The result is cast to InventoryRule[]. The same name string must appear in the
        /// Clear, Remove and Set methods of this relation, or they would act on a different
        /// association.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForWorkflowProjectDetailsById(Guid workflowProjectDetailsId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowProjectDetailsId, "DefaultPackagePolicyForWorkflowProjectDetails", typeof(WorkflowProjectDetails), typeof(InventoryRule), nsName, token, useHttps);
        }

        public void ClearDefaultPackagePolicyForWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackagePolicyForWorkflowProjectDetailsById(workflowProjectDetails.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes every rule now linked to the parent, unlike Remove, which takes an explicit
        /// list. It looks up the current children first, then sends one BreakAssociation call with
        /// all their Guids. For example, with rules A and B linked, one call breaks both.
        /// </summary>
        public void ClearDefaultPackagePolicyForWorkflowProjectDetailsById(Guid workflowProjectDetailsId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] defaultPackagePolicyList = GetDefaultPackagePolicyForWorkflowProjectDetailsById(workflowProjectDetailsId, nsName, token, useHttps);
            // With a null or empty lookup result no request is sent, so clearing a parent that has
            // no links does nothing.
            if (defaultPackagePolicyList != null && defaultPackagePolicyList.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowProjectDetails"), workflowProjectDetailsId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicyList));
            }
        }

        /// <summary>
        /// Converts the rule objects to their Guids through ServiceHelper, then removes only those
        /// links.
        /// </summary>
        public void RemoveDefaultPackagePolicyForWorkflowProjectDetails(InventoryRule[] defaultPackagePolicy, WorkflowProjectDetails workflowProjectDetails, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackagePolicyForWorkflowProjectDetailsById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), workflowProjectDetails.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the listed links and does no lookup, so any other rules stay linked. The
        /// service is obtained even when the list is null or empty, but then no BreakAssociation
        /// request is sent.
        /// </summary>
        public void RemoveDefaultPackagePolicyForWorkflowProjectDetailsById(Guid[] defaultPackagePolicyIds, Guid workflowProjectDetailsId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowProjectDetails"), workflowProjectDetailsId, defaultPackagePolicyIds);
            }
        }

        /// <summary>
        /// Reads Id from both objects. A null parent or a null policy throws before the service is
        /// reached.
        /// </summary>
        public void SetDefaultPackagePolicyForWorkflowProjectDetails(WorkflowProjectDetails workflowProjectDetails, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackagePolicyForWorkflowProjectDetailsById(workflowProjectDetails.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the link rather than adding to it. Clear breaks all existing links, then
        /// FormAssociation links childId alone. For example, with A and B linked, calling Set with
        /// C leaves only C. These are separate requests, so if FormAssociation throws, the removals
        /// from Clear have already taken effect.
        /// </summary>
        public void SetDefaultPackagePolicyForWorkflowProjectDetailsById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDefaultPackagePolicyForWorkflowProjectDetailsById(parentId, nsName, token, useHttps);

            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowProjectDetails"), parentId, new Guid[] { childId });
        }
        /// <summary>
        /// fetchDataWith chooses which data classes are loaded with each version. The cast expects
        /// ServiceHelper to return an array of the requested type.
        /// </summary>
        public WorkflowProjectVersion[] GetWorkflowProjectVersionByIds(Guid[] ids, WorkflowProjectVersionDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (WorkflowProjectVersion[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(WorkflowProjectVersion), nsName, token, useHttps);
        }

        /// <summary>
        /// Loads every WorkflowProjectVersion that the service returns for this namespace, with the
        /// data classes named in fetchDataWith.
        /// </summary>
        public WorkflowProjectVersion[] GetAllWorkflowProjectVersions(WorkflowProjectVersionDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (WorkflowProjectVersion[])ServiceHelper.GetAllResourcesOfType(typeof(WorkflowProjectVersion), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Persists a version in up to three remote steps: create the resource if it is new, remove
        /// an emptied dependency class, then SaveResource. It returns the ResourceGUID of the built
        /// save data. It changes the caller's object: the created Id and ownership fields are
        /// written into it, and its dirty flags are reset after a successful save.
        /// </summary>
        public Guid SaveWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // When true, every non-null data class is sent even if it is not marked dirty. A new
            // resource has no stored data yet, so dirty tracking alone would skip it.
            bool resourceCreated = false;
            // Guid.Empty means the object has not been created on the server yet. Any other Id
            // goes straight to saving.
            if (workflowProjectVersion.Id.Equals(Guid.Empty))
            {
                resourceCreated = true;
                // Creation sends only name, description and type. The fields the server assigns
                // are then read back from the returned resource.
                WorkflowProjectVersion _workflowProjectVersion_ = (WorkflowProjectVersion)ServiceHelper.CreateResource(workflowProjectVersion.Name, workflowProjectVersion.Description, typeof(WorkflowProjectVersion), nsName, token, useHttps);
                // The created Id is stored through SetProtectedInfo under "_id". The caller's
                // instance therefore carries the new Id after Save and can be saved again without
                // creating a second resource.
                workflowProjectVersion.SetProtectedInfo("_id", _workflowProjectVersion_.Id);
                workflowProjectVersion.OwnerNSGUID = _workflowProjectVersion_.OwnerNSGUID;
                workflowProjectVersion.CreateDate = _workflowProjectVersion_.CreateDate;
                workflowProjectVersion.CreatedBy = _workflowProjectVersion_.CreatedBy;
            }

            // Built only after the created Id and ownership fields have been copied in, so the
            // save data is made from the updated object.
            ResourceData saveData = ServiceHelper.CreateResourceDataFromResource(workflowProjectVersion);

            // rdData collects one DataClassData per class to send. rdRowList is a scratch list of
            // rows that is reused between classes.
            ArrayList rdData = new ArrayList();
            ArrayList rdRowList = new ArrayList();

            // A null data class is left out of the save entirely; it is not removed from the
            // resource.
            if (workflowProjectVersion.D_WorkflowProjectVersion != null)
            {
                // An unchanged class on an existing resource is skipped, so SaveResource carries
                // only the classes that need writing.
                if (resourceCreated || workflowProjectVersion.IsDirty("D_WorkflowProjectVersion"))
                {
                    D_WorkflowProjectVersion rd = workflowProjectVersion.D_WorkflowProjectVersion;
                    DataClassData rdData_ = new DataClassData();
                    rdData_.DataClassName = "D_WorkflowProjectVersion";
                    rdData_.DataClassGUID = EnumHelper.GetGuidForEnum("D_WorkflowProjectVersion");
                    // This class holds one row, taken from the object's MyDataRow.
                    rdData_.DataRows = new DataClassRowData[] { rd.MyDataRow };
                    rdData.Add(rdData_);
                }
            }
            // This class can hold many rows, one per dependency entry.
            if (workflowProjectVersion.WorkflowVersionProductDependencies != null)
            {
                if (resourceCreated || workflowProjectVersion.IsDirty("WorkflowVersionProductDependencies"))
                {
                    WorkflowVersionProductDependencies[] wvpdArray = workflowProjectVersion.WorkflowVersionProductDependencies;
                    DataClassData rdData_ = new DataClassData();
                    rdData_.DataClassName = "WorkflowVersionProductDependencies";
                    rdData_.DataClassGUID = EnumHelper.GetGuidForEnum("WorkflowVersionProductDependencies");
                    // Emptied before use so no rows from an earlier class carry over.
                    rdRowList.Clear();
                    foreach (WorkflowVersionProductDependencies wvpd in wvpdArray)
                    {
                        // Null entries are dropped. For example, [a, null, b] sends two rows.
                        if (wvpd != null)
                        {
                            rdRowList.Add(wvpd.MyDataRow);
                        }
                    }
                    // An empty array removes the whole data class on the server at once, in a
                    // separate call before SaveResource. The entry is still added, with DataRows
                    // left unset. Only length zero takes this path: an array such as [null] has
                    // length 1 and is sent with an empty row array instead.
                    if (wvpdArray.Length == 0)
                    {
                        resourceModelService.RemoveDataClassFromResource(workflowProjectVersion.Id, rdData_.DataClassGUID);
                    }
                    else
                    {
                        rdData_.DataRows = (DataClassRowData[])rdRowList.ToArray(typeof(DataClassRowData));
                    }
                    rdData.Add(rdData_);
                }
            }
            // The typed ToArray call turns the ArrayList into the DataClassData[] that
            // ResourceData expects.
            saveData.ClassData = (DataClassData[])rdData.ToArray(typeof(DataClassData));
            try
            {
                resourceModelService.SaveResource(saveData);
            }
            catch (Exception e)
            {
                // The failure is wrapped with the type name and Id, and the original exception is
                // kept as InnerException. For a new resource the Id is already the created one, so
                // the resource exists on the server even though its data failed to save.
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "WorkflowProjectVersion", workflowProjectVersion.Id), e);
            }
            // Reached only after a successful save. If SaveResource fails, the dirty flags stay
            // set and the next Save sends the same classes again.
            workflowProjectVersion.ClearDirtyAttributes();

            return saveData.ResourceGUID;
        }

        public void DeleteWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DeleteWorkflowProjectVersionById(workflowProjectVersion.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes by Id only. This method breaks none of the associations first.
        /// </summary>
        public void DeleteWorkflowProjectVersionById(Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            resourceModelService.DeleteResource(workflowProjectVersionId);
        }

        /// <summary>
        /// Reads only workflowProjectVersion.Id and passes it to the Guid overload.
        /// </summary>
        public WorkflowFile[] GetWorkflowFileForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetWorkflowFileForWorkflowProjectVersionById(workflowProjectVersion.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Uses the "WorkflowFileForWorkflowProjectVersion" key with WorkflowProjectVersion as
        /// parent type and WorkflowFile as child type. The Clear, Remove and Set methods below use
        /// the same key.
        /// </summary>
        public WorkflowFile[] GetWorkflowFileForWorkflowProjectVersionById(Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (WorkflowFile[])ServiceHelper.GetAssociatedResourcesForParent(workflowProjectVersionId, "WorkflowFileForWorkflowProjectVersion", typeof(WorkflowProjectVersion), typeof(WorkflowFile), nsName, token, useHttps);
        }

        public void ClearWorkflowFileForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearWorkflowFileForWorkflowProjectVersionById(workflowProjectVersion.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Looks up the files now linked to the version, then breaks all of them in one call. No
        /// request is sent when none are linked.
        /// </summary>
        public void ClearWorkflowFileForWorkflowProjectVersionById(Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            WorkflowFile[] workflowFileList = GetWorkflowFileForWorkflowProjectVersionById(workflowProjectVersionId, nsName, token, useHttps);
            if (workflowFileList != null && workflowFileList.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("WorkflowFileForWorkflowProjectVersion"), workflowProjectVersionId, ServiceHelper.BuildGuidsFromResources(workflowFileList));
            }
        }

        public void RemoveWorkflowFileForWorkflowProjectVersion(WorkflowFile[] workflowFile, WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveWorkflowFileForWorkflowProjectVersionById(ServiceHelper.BuildGuidsFromResources(workflowFile), workflowProjectVersion.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks only the given file Guids. A null or empty array sends nothing.
        /// </summary>
        public void RemoveWorkflowFileForWorkflowProjectVersionById(Guid[] workflowFileIds, Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (workflowFileIds != null && workflowFileIds.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("WorkflowFileForWorkflowProjectVersion"), workflowProjectVersionId, workflowFileIds);
            }
        }

        public void SetWorkflowFileForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, WorkflowFile workflowFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetWorkflowFileForWorkflowProjectVersionById(workflowProjectVersion.Id, workflowFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Leaves exactly one file linked. For example, with files F1 and F2 linked, setting F3
        /// first breaks F1 and F2, then links F3. Clear gets its own service instance, separate
        /// from the one used for FormAssociation.
        /// </summary>
        public void SetWorkflowFileForWorkflowProjectVersionById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearWorkflowFileForWorkflowProjectVersionById(parentId, nsName, token, useHttps);

            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("WorkflowFileForWorkflowProjectVersion"), parentId, new Guid[] { childId });
        }

        public WorkflowDeployedProject[] GetWorkflowDeployedProjectForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetWorkflowDeployedProjectForWorkflowProjectVersionById(workflowProjectVersion.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deployed projects linked to this version, read through the
        /// "WorkflowDeployedProjectForWorkflowProjectVersion" association.
        /// </summary>
        public WorkflowDeployedProject[] GetWorkflowDeployedProjectForWorkflowProjectVersionById(Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (WorkflowDeployedProject[])ServiceHelper.GetAssociatedResourcesForParent(workflowProjectVersionId, "WorkflowDeployedProjectForWorkflowProjectVersion", typeof(WorkflowProjectVersion), typeof(WorkflowDeployedProject), nsName, token, useHttps);
        }

        public void ClearWorkflowDeployedProjectForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearWorkflowDeployedProjectForWorkflowProjectVersionById(workflowProjectVersion.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Looks up the current deployed project links, then breaks them all in one call. This only
        /// unlinks them; the deployed project resources themselves are not deleted.
        /// </summary>
        public void ClearWorkflowDeployedProjectForWorkflowProjectVersionById(Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            WorkflowDeployedProject[] workflowDeployedProjectList = GetWorkflowDeployedProjectForWorkflowProjectVersionById(workflowProjectVersionId, nsName, token, useHttps);
            if (workflowDeployedProjectList != null && workflowDeployedProjectList.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("WorkflowDeployedProjectForWorkflowProjectVersion"), workflowProjectVersionId, ServiceHelper.BuildGuidsFromResources(workflowDeployedProjectList));
            }
        }

        public void RemoveWorkflowDeployedProjectForWorkflowProjectVersion(WorkflowDeployedProject[] workflowDeployedProject, WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveWorkflowDeployedProjectForWorkflowProjectVersionById(ServiceHelper.BuildGuidsFromResources(workflowDeployedProject), workflowProjectVersion.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks links only for the Guids given, and does no lookup. Links not in the list are
        /// kept.
        /// </summary>
        public void RemoveWorkflowDeployedProjectForWorkflowProjectVersionById(Guid[] workflowDeployedProjectIds, Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (workflowDeployedProjectIds != null && workflowDeployedProjectIds.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("WorkflowDeployedProjectForWorkflowProjectVersion"), workflowProjectVersionId, workflowDeployedProjectIds);
            }
        }

        public void SetWorkflowDeployedProjectForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, WorkflowDeployedProject workflowDeployedProject, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetWorkflowDeployedProjectForWorkflowProjectVersionById(workflowProjectVersion.Id, workflowDeployedProject.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears every deployed project link before forming the new one, so the relation holds a
        /// single child afterwards.
        /// </summary>
        public void SetWorkflowDeployedProjectForWorkflowProjectVersionById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearWorkflowDeployedProjectForWorkflowProjectVersionById(parentId, nsName, token, useHttps);

            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("WorkflowDeployedProjectForWorkflowProjectVersion"), parentId, new Guid[] { childId });
        }

        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForWorkflowProjectVersionById(workflowProjectVersion.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Service desk changes linked to this version, read through the
        /// "ServiceDeskChangesAffectingResourceForWorkflowProjectVersion" association.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowProjectVersionById(Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(workflowProjectVersionId, "ServiceDeskChangesAffectingResourceForWorkflowProjectVersion", typeof(WorkflowProjectVersion), typeof(ServiceDeskChange), nsName, token, useHttps);
        }

        public void ClearServiceDeskChangesAffectingResourceForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForWorkflowProjectVersionById(workflowProjectVersion.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Fetches the linked changes and breaks every link in one call. A null or empty result
        /// skips the call.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForWorkflowProjectVersionById(Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] serviceDeskChangesAffectingResourceList = GetServiceDeskChangesAffectingResourceForWorkflowProjectVersionById(workflowProjectVersionId, nsName, token, useHttps);
            if (serviceDeskChangesAffectingResourceList != null && serviceDeskChangesAffectingResourceList.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowProjectVersion"), workflowProjectVersionId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResourceList));
            }
        }

        public void RemoveServiceDeskChangesAffectingResourceForWorkflowProjectVersion(ServiceDeskChange[] serviceDeskChangesAffectingResource, WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskChangesAffectingResourceForWorkflowProjectVersionById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), workflowProjectVersion.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Targets only the change Guids supplied. A null or empty array leaves all links in place.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForWorkflowProjectVersionById(Guid[] serviceDeskChangesAffectingResourceIds, Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowProjectVersion"), workflowProjectVersionId, serviceDeskChangesAffectingResourceIds);
            }
        }

        public void SetServiceDeskChangesAffectingResourceForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskChangesAffectingResourceForWorkflowProjectVersionById(workflowProjectVersion.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces every existing change link with the single childId. Calling Set twice with
        /// different changes leaves only the second linked.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForWorkflowProjectVersionById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskChangesAffectingResourceForWorkflowProjectVersionById(parentId, nsName, token, useHttps);

            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowProjectVersion"), parentId, new Guid[] { childId });
        }

        public ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskProblemsForWorkflowProjectVersionById(workflowProjectVersion.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Service desk problems linked to this version, read through the
        /// "ServiceDeskProblemsForWorkflowProjectVersion" association.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowProjectVersionById(Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(workflowProjectVersionId, "ServiceDeskProblemsForWorkflowProjectVersion", typeof(WorkflowProjectVersion), typeof(ServiceDeskProblem), nsName, token, useHttps);
        }

        public void ClearServiceDeskProblemsForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForWorkflowProjectVersionById(workflowProjectVersion.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Looks up the current problem links and breaks all of them in one call. Nothing is sent
        /// when the version has none.
        /// </summary>
        public void ClearServiceDeskProblemsForWorkflowProjectVersionById(Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] serviceDeskProblemsList = GetServiceDeskProblemsForWorkflowProjectVersionById(workflowProjectVersionId, nsName, token, useHttps);
            if (serviceDeskProblemsList != null && serviceDeskProblemsList.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowProjectVersion"), workflowProjectVersionId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblemsList));
            }
        }

        public void RemoveServiceDeskProblemsForWorkflowProjectVersion(ServiceDeskProblem[] serviceDeskProblems, WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskProblemsForWorkflowProjectVersionById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), workflowProjectVersion.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks just the listed problem Guids. Null or empty input sends no request.
        /// </summary>
        public void RemoveServiceDeskProblemsForWorkflowProjectVersionById(Guid[] serviceDeskProblemsIds, Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowProjectVersion"), workflowProjectVersionId, serviceDeskProblemsIds);
            }
        }

        public void SetServiceDeskProblemsForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskProblemsForWorkflowProjectVersionById(workflowProjectVersion.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// After this runs, childId is the only problem linked to parentId. Any problems linked
        /// before are unlinked by Clear first.
        /// </summary>
        public void SetServiceDeskProblemsForWorkflowProjectVersionById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskProblemsForWorkflowProjectVersionById(parentId, nsName, token, useHttps);

            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowProjectVersion"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// A single-valued relation: it returns one InventoryRule or null instead of an array.
        /// </summary>
        public InventoryRule GetIsInstalledForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForWorkflowProjectVersionById(workflowProjectVersion.Id, nsName, token, useHttps);
        }

        public InventoryRule GetIsInstalledForWorkflowProjectVersionById(Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The lookup is the same array call used for the other relations; the code below picks
            // out one element.
            InventoryRule[] isInstalledList = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowProjectVersionId, "IsInstalledForWorkflowProjectVersion", typeof(WorkflowProjectVersion), typeof(InventoryRule), nsName, token, useHttps);
            // Returns the first element when any exist, and null for an empty result. For example,
            // with rules R1 and R2 linked, R1 is returned.
            if (isInstalledList.Length > 0)
            {
                return isInstalledList[0];
            }
            return null;
        }

        public void ClearIsInstalledForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForWorkflowProjectVersionById(workflowProjectVersion.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the rule the getter returns, which is the first one found. When the getter
        /// returns null, nothing is sent.
        /// </summary>
        public void ClearIsInstalledForWorkflowProjectVersionById(Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isInstalled = GetIsInstalledForWorkflowProjectVersionById(workflowProjectVersionId, nsName, token, useHttps);
            if (isInstalled != null)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWorkflowProjectVersion"), workflowProjectVersionId,  new Guid[] {isInstalled.Id});
            }
        }

        /// <summary>
        /// Reads the Id of both objects and passes the two Guids to the Guid overload of Set.
        /// </summary>
        public void SetIsInstalledForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForWorkflowProjectVersionById(workflowProjectVersion.Id, isInstalled.Id, nsName, token, useHttps);
        }

    }
}
