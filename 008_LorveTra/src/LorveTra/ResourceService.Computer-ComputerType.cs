/*
 * Reads, replaces and removes links between Computer or ComputerType resources and related
 * resources (inventory rules, service desk incidents, changes and problems) on a remote
 * ResourceModelService, and saves and deletes ComputerType resources. Every public method takes
 * the same nsName, token and useHttps triple, and the ById methods pass it to
 * ServiceHelper.GetService to reach the service. Each kind of link is named by a string that
 * EnumHelper.GetGuidForEnum turns into the association GUID sent to the service. Each object
 * overload only reads the Id of its arguments and forwards to the matching ById method, which does
 * the work. Set methods run the matching Clear and then form one new link, so they replace rather
 * than add.
 */
using System;
using System.Collections;

using JalteZa.Core;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;
using ProxySecurityToken = JalteZa.Components.Default.Security.ProxySecurityToken;

namespace LorveTra
{
    public partial class ResourceService
    {
        /// <summary>
        /// Forwards computer.Id to the ById form; the Computer object itself is not sent to the
        /// service.
        /// </summary>
        public void ClearIsApplicableForComputer(Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the IsApplicableForComputer link from the computer to the inventory rule that the
        /// matching Get returns; when none is found, no BreakAssociation call is made.
        /// </summary>
        public void ClearIsApplicableForComputerById(Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The single-valued Get yields only the first linked rule, or null, so one call
            // unlinks at most one rule even if the service holds several.
            InventoryRule isApplicable = GetIsApplicableForComputerById(computerId, nsName, token, useHttps);

            if (isApplicable != null)
            {
                // BreakAssociation takes the association GUID, the parent id and an array of child
                // ids; here the array has exactly one element.
                service.BreakAssociation((Guid)EnumHelper.GetGuidForEnum(@"IsApplicableForComputer"),computerId, new Guid[]{isApplicable.Id});
            }
        }

        public void SetIsApplicableForComputer(Computer computer, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForComputerById(computer.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the computer's IsApplicable rule with childId: parentId is the computer,
        /// childId the inventory rule.
        /// </summary>
        public void SetIsApplicableForComputerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Clearing must come first; if FormAssociation ran first, the Clear would fetch the
            // new link too and break it, leaving the computer with no rule.
            ClearIsApplicableForComputerById(parentId, nsName, token, useHttps);
            service.FormAssociation((Guid)EnumHelper.GetGuidForEnum(@"IsApplicableForComputer"), parentId, new Guid[]{childId});
        } 

        public ServiceDeskIncident[] GetServiceDeskIncidentsForComputer(Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskIncidentsForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// ServiceHelper.GetAssociatedResourcesForParent is given the association name plus the
        /// parent and child types, resolved with Type.GetType from names without an assembly, and
        /// its result is cast to the typed array.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForComputerById(Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(computerId, @"ServiceDeskIncidentsForComputer", Type.GetType(@"LorveTra.Computer"), Type.GetType(@"LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }
        
        public void ClearServiceDeskIncidentsForComputer(Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskIncidentsForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks every incident that the Get returns from the computer in one BreakAssociation
        /// call; the incidents themselves are not deleted.
        /// </summary>
        public void ClearServiceDeskIncidentsForComputerById(Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForComputerById(computerId, nsName, token, useHttps);

            // A null or empty result means nothing is linked, and the service call is skipped.
            if (serviceDeskIncidents != null && serviceDeskIncidents.Length > 0)
            {
                // BuildGuidsFromResources turns the fetched incidents into the id array that
                // BreakAssociation expects.
                service.BreakAssociation((Guid)EnumHelper.GetGuidForEnum(@"ServiceDeskIncidentsForComputer"), computerId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
            }
        }

        /// <summary>
        /// Turns the given incidents into ids and removes only those links, unlike Clear, which
        /// removes all of them.
        /// </summary>
        public void RemoveServiceDeskIncidentsForComputer(ServiceDeskIncident[] serviceDeskIncidents, Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskIncidentsForComputerById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The service is obtained before the guard, so a null or empty id array still reaches
        /// GetService but sends no BreakAssociation.
        /// </summary>
        public void RemoveServiceDeskIncidentsForComputerById(Guid[] serviceDeskIncidentsIds, Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                service.BreakAssociation((Guid)EnumHelper.GetGuidForEnum(@"ServiceDeskIncidentsForComputer"), computerId, serviceDeskIncidentsIds);
            }
        } 
        
        /// <summary>
        /// Despite the plural name, takes one incident and makes it the computer's only linked
        /// incident.
        /// </summary>
        public void SetServiceDeskIncidentsForComputer(Computer computer, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskIncidentsForComputerById(computer.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// For example, with incidents A and B linked, setting C first clears A and B, then links
        /// C, leaving only C.
        /// </summary>
        public void SetServiceDeskIncidentsForComputerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            ClearServiceDeskIncidentsForComputerById(parentId, nsName, token, useHttps);
            service.FormAssociation((Guid)EnumHelper.GetGuidForEnum(@"ServiceDeskIncidentsForComputer"), parentId, new Guid[]{childId});
        } 

        public InventoryRule GetIsUpgradableForComputer(Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsUpgradableForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Turns the multi-valued association lookup into a single value: the first element, or
        /// null when the array is empty.
        /// </summary>
        public InventoryRule GetIsUpgradableForComputerById(Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(computerId, @"IsUpgradableForComputer", Type.GetType(@"LorveTra.Computer"), Type.GetType(@"LorveTra.InventoryRule"), nsName, token, useHttps);

            // Any rules after index 0 are ignored, so callers see one rule even when several are
            // linked.
            if (inventoryRules.Length > 0)
            {
                return inventoryRules[0];
            }
            else
            {
                return null;
            }
        }
        
        public void ClearIsUpgradableForComputer(Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsUpgradableForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same shape as the IsApplicable Clear: fetch the one current rule and break that link
        /// only if it exists.
        /// </summary>
        public void ClearIsUpgradableForComputerById(Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule isUpgradable = GetIsUpgradableForComputerById(computerId, nsName, token, useHttps);

            if (isUpgradable != null)
            {
                // The association GUID is looked up by the same name used in the Get, so both talk
                // about one association.
                service.BreakAssociation((Guid)EnumHelper.GetGuidForEnum(@"IsUpgradableForComputer"),computerId, new Guid[]{isUpgradable.Id});
            }
        }

        public void SetIsUpgradableForComputer(Computer computer, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsUpgradableForComputerById(computer.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the computer's IsUpgradable rule; the Clear runs first for the same reason as
        /// in the IsApplicable Set.
        /// </summary>
        public void SetIsUpgradableForComputerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            ClearIsUpgradableForComputerById(parentId, nsName, token, useHttps);
            service.FormAssociation((Guid)EnumHelper.GetGuidForEnum(@"IsUpgradableForComputer"), parentId, new Guid[]{childId});
        } 

        public InventoryRule[] GetDefaultPackagePolicyForComputer(Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackagePolicyForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Multi-valued: returns the whole array of inventory rules linked as the computer's
        /// DefaultPackagePolicy, not just the first.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForComputerById(Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(computerId, @"DefaultPackagePolicyForComputer", Type.GetType(@"LorveTra.Computer"), Type.GetType(@"LorveTra.InventoryRule"), nsName, token, useHttps);
        }
        
        public void ClearDefaultPackagePolicyForComputer(Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackagePolicyForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes all DefaultPackagePolicy links of the computer in one call.
        /// </summary>
        public void ClearDefaultPackagePolicyForComputerById(Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            InventoryRule[] defaultPackagePolicy = GetDefaultPackagePolicyForComputerById(computerId, nsName, token, useHttps);

            // Skips the BreakAssociation call when the lookup returns null or an empty array.
            if (defaultPackagePolicy != null && defaultPackagePolicy.Length > 0)
            {
                service.BreakAssociation((Guid)EnumHelper.GetGuidForEnum(@"DefaultPackagePolicyForComputer"), computerId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
            }
        }

        public void RemoveDefaultPackagePolicyForComputer(InventoryRule[] defaultPackagePolicy, Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackagePolicyForComputerById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes only the listed rule ids from the computer's DefaultPackagePolicy; rules not
        /// listed stay linked.
        /// </summary>
        public void RemoveDefaultPackagePolicyForComputerById(Guid[] defaultPackagePolicyIds, Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                service.BreakAssociation((Guid)EnumHelper.GetGuidForEnum(@"DefaultPackagePolicyForComputer"), computerId, defaultPackagePolicyIds);
            }
        } 
        
        public void SetDefaultPackagePolicyForComputer(Computer computer, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackagePolicyForComputerById(computer.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Leaves childId as the only DefaultPackagePolicy rule: every existing link is broken
        /// before the new one is formed.
        /// </summary>
        public void SetDefaultPackagePolicyForComputerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            ClearDefaultPackagePolicyForComputerById(parentId, nsName, token, useHttps);
            service.FormAssociation((Guid)EnumHelper.GetGuidForEnum(@"DefaultPackagePolicyForComputer"), parentId, new Guid[]{childId});
        } 

        /// <summary>
        /// fetchDataWith picks which ComputerType data classes ServiceHelper.GetResourcesById loads
        /// with each resource.
        /// </summary>
        public ComputerType[] GetComputerTypeByIds(Guid[] ids, ComputerTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ComputerType[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType(@"LorveTra.ComputerType"), nsName, token, useHttps);
        }

        /// <summary>
        /// Loads every resource of type ComputerType, with the data classes named in fetchDataWith.
        /// </summary>
        public ComputerType[] GetAllComputerTypes(ComputerTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ComputerType[])ServiceHelper.GetAllResourcesOfType(Type.GetType(@"LorveTra.ComputerType"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Saves a ComputerType: new ones are first created on the service, then the resource data
        /// and any changed details data class are sent in one SaveResource call; returns the
        /// resource GUID.
        /// </summary>
        public Guid SaveComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ResourceData resourceData;
            bool isNewResource = false;
            // An empty Id marks an object never saved; isNewResource then forces the details data
            // class to be sent even if it is not flagged dirty.
            if (computerType.Id.Equals(Guid.Empty))
            {
                isNewResource = true;
                // The resource is created on the service from name and description only; the rest
                // is written by the SaveResource call further down.
                ComputerType newComputerType = (ComputerType)ServiceHelper.CreateResource(computerType.Name, computerType.Description, Type.GetType(@"LorveTra.ComputerType"), nsName, token, useHttps);
                // Copies the server-assigned id and creation fields onto the caller's object, so
                // the resource data built next carries them and later saves take the update path.
                computerType.SetProtectedInfo("_id", newComputerType.Id);
                computerType.OwnerNSGUID = newComputerType.OwnerNSGUID;
                computerType.CreateDate = newComputerType.CreateDate;
                computerType.CreatedBy = newComputerType.CreatedBy;
            }

            // Built after the id copy so that, for a new resource, the data refers to the
            // server-assigned id.
            resourceData = ServiceHelper.CreateResourceDataFromResource(computerType);

            ArrayList dataClassDataList = new ArrayList();
            ArrayList deletedRows = new ArrayList();
            
            if (computerType.ComputerTypeDetails != null)
            {
                // An existing resource sends its details only when they are marked dirty, so
                // unchanged details are not written again.
                if (isNewResource || computerType.IsDirty("ComputerTypeDetails"))
                {
                    ComputerTypeDetails computerTypeDetails = computerType.ComputerTypeDetails;
                    DataClassData dataClassData = new DataClassData();
                    dataClassData.DataClassName = "ComputerTypeDetails";
                    dataClassData.DataClassGUID = (Guid)EnumHelper.GetGuidForEnum(@"ComputerTypeDetails");
                    // The details are sent as a single data row, the one held by the details
                    // object.
                    dataClassData.DataRows = new DataClassRowData[] { computerTypeDetails.MyDataRow };

                    dataClassDataList.Add(dataClassData);
                }

            }
            // When the details are null or unchanged, ClassData is an empty array, so only the
            // resource data itself is saved.
            resourceData.ClassData = (DataClassData[])dataClassDataList.ToArray(typeof(DataClassData));

            // If this call fails after a new resource was created, the object already holds its
            // new id, so a retry treats it as existing and sends the details only if they are
            // dirty.
            try
            {
                service.SaveResource(resourceData);
            }
            catch (Exception ex)
            {
                // Wraps the failure with the type name and id and keeps the service error as the
                // inner exception.
                throw new Exception(String.Format(@"Error saving resource: {0} - {1}", @"ComputerType", computerType.Id), ex);
            }
            
            // Dirty flags are cleared only after a successful save, so a failed save leaves them
            // set for another try.
            computerType.ClearDirtyAttributes();

            // Returns the ResourceGUID from the resource data built from this object.
            return resourceData.ResourceGUID;
        }

        public void DeleteComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DeleteComputerTypeById(computerType.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes the ComputerType resource with the given id through the service's
        /// DeleteResource.
        /// </summary>
        public void DeleteComputerTypeById(Guid computerTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            service.DeleteResource(computerTypeId);
        }

        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForComputerTypeById(computerType.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the service desk changes linked to the computer type through the association
        /// named ServiceDeskChangesAffectingResourceForComputerType.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForComputerTypeById(Guid computerTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(computerTypeId, @"ServiceDeskChangesAffectingResourceForComputerType", Type.GetType(@"LorveTra.ComputerType"), Type.GetType(@"LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }
        
        public void ClearServiceDeskChangesAffectingResourceForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForComputerTypeById(computerType.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks every change that the Get returns from the computer type; a null or empty result
        /// makes no service call.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForComputerTypeById(Guid computerTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            ServiceDeskChange[] serviceDeskChanges = GetServiceDeskChangesAffectingResourceForComputerTypeById(computerTypeId, nsName, token, useHttps);

            if (serviceDeskChanges != null && serviceDeskChanges.Length > 0)
            {
                service.BreakAssociation((Guid)EnumHelper.GetGuidForEnum(@"ServiceDeskChangesAffectingResourceForComputerType"), computerTypeId, ServiceHelper.BuildGuidsFromResources(serviceDeskChanges));
            }
        }

        public void RemoveServiceDeskChangesAffectingResourceForComputerType(ServiceDeskChange[] serviceDeskChangesAffectingResource, ComputerType computerType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskChangesAffectingResourceForComputerTypeById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), computerType.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes only the listed change ids; a null or empty array skips the BreakAssociation
        /// call.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForComputerTypeById(Guid[] serviceDeskChangesAffectingResourceIds, Guid computerTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                service.BreakAssociation((Guid)EnumHelper.GetGuidForEnum(@"ServiceDeskChangesAffectingResourceForComputerType"), computerTypeId, serviceDeskChangesAffectingResourceIds);
            }
        } 
        
        public void SetServiceDeskChangesAffectingResourceForComputerType(ComputerType computerType, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskChangesAffectingResourceForComputerTypeById(computerType.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Leaves the given change as the only one linked; Clear runs first so the new link is not
        /// broken with the old ones.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForComputerTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            ClearServiceDeskChangesAffectingResourceForComputerTypeById(parentId, nsName, token, useHttps);
            service.FormAssociation((Guid)EnumHelper.GetGuidForEnum(@"ServiceDeskChangesAffectingResourceForComputerType"), parentId, new Guid[]{childId});
        } 

        public ServiceDeskProblem[] GetServiceDeskProblemsForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskProblemsForComputerTypeById(computerType.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the service desk problems linked to the computer type, as a typed array.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForComputerTypeById(Guid computerTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(computerTypeId, @"ServiceDeskProblemsForComputerType", Type.GetType(@"LorveTra.ComputerType"), Type.GetType(@"LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }
        
        public void ClearServiceDeskProblemsForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForComputerTypeById(computerType.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks every problem that the Get returns from the computer type, in one
        /// BreakAssociation call.
        /// </summary>
        public void ClearServiceDeskProblemsForComputerTypeById(Guid computerTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            ServiceDeskProblem[] serviceDeskProblems = GetServiceDeskProblemsForComputerTypeById(computerTypeId, nsName, token, useHttps);

            if (serviceDeskProblems != null && serviceDeskProblems.Length > 0)
            {
                service.BreakAssociation((Guid)EnumHelper.GetGuidForEnum(@"ServiceDeskProblemsForComputerType"), computerTypeId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
            }
        }

        public void RemoveServiceDeskProblemsForComputerType(ServiceDeskProblem[] serviceDeskProblems, ComputerType computerType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskProblemsForComputerTypeById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), computerType.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks only the listed problem ids, leaving any others in place.
        /// </summary>
        public void RemoveServiceDeskProblemsForComputerTypeById(Guid[] serviceDeskProblemsIds, Guid computerTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                service.BreakAssociation((Guid)EnumHelper.GetGuidForEnum(@"ServiceDeskProblemsForComputerType"), computerTypeId, serviceDeskProblemsIds);
            }
        } 
        
        public void SetServiceDeskProblemsForComputerType(ComputerType computerType, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskProblemsForComputerTypeById(computerType.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Makes childId the only linked problem of the computer type: clear all links, then form
        /// one.
        /// </summary>
        public void SetServiceDeskProblemsForComputerTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            ClearServiceDeskProblemsForComputerTypeById(parentId, nsName, token, useHttps);
            service.FormAssociation((Guid)EnumHelper.GetGuidForEnum(@"ServiceDeskProblemsForComputerType"), parentId, new Guid[]{childId});
        } 

        public InventoryRule GetIsInstalledForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForComputerTypeById(computerType.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first inventory rule linked as IsInstalled, or null when the array is empty.
        /// </summary>
        public InventoryRule GetIsInstalledForComputerTypeById(Guid computerTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(computerTypeId, @"IsInstalledForComputerType", Type.GetType(@"LorveTra.ComputerType"), Type.GetType(@"LorveTra.InventoryRule"), nsName, token, useHttps);

            if (inventoryRules.Length > 0)
            {
                return inventoryRules[0];
            }
            else
            {
                return null;
            }
        }
        
        public void ClearIsInstalledForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForComputerTypeById(computerType.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the IsInstalled link to the one rule the Get returns; when the Get returns null,
        /// nothing is sent.
        /// </summary>
        public void ClearIsInstalledForComputerTypeById(Guid computerTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule isInstalled = GetIsInstalledForComputerTypeById(computerTypeId, nsName, token, useHttps);

            if (isInstalled != null)
            {
                service.BreakAssociation((Guid)EnumHelper.GetGuidForEnum(@"IsInstalledForComputerType"),computerTypeId, new Guid[]{isInstalled.Id});
            }
        }

        public void SetIsInstalledForComputerType(ComputerType computerType, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForComputerTypeById(computerType.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the IsInstalled rule of the computer type; clearing first keeps at most the one
        /// new link formed here.
        /// </summary>
        public void SetIsInstalledForComputerTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            ClearIsInstalledForComputerTypeById(parentId, nsName, token, useHttps);
            service.FormAssociation((Guid)EnumHelper.GetGuidForEnum(@"IsInstalledForComputerType"), parentId, new Guid[]{childId});
        } 

        public InventoryRule GetIsApplicableForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForComputerTypeById(computerType.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same first-or-null reduction as the other single-valued Gets, over the
        /// IsApplicableForComputerType association.
        /// </summary>
        public InventoryRule GetIsApplicableForComputerTypeById(Guid computerTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(computerTypeId, @"IsApplicableForComputerType", Type.GetType(@"LorveTra.ComputerType"), Type.GetType(@"LorveTra.InventoryRule"), nsName, token, useHttps);

            if (inventoryRules.Length > 0)
            {
                return inventoryRules[0];
            }
            else
            {
                return null;
            }
        }
        
        public void ClearIsApplicableForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForComputerTypeById(computerType.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks at most one rule, the one the Get returned, from the computer type.
        /// </summary>
        public void ClearIsApplicableForComputerTypeById(Guid computerTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule isApplicable = GetIsApplicableForComputerTypeById(computerTypeId, nsName, token, useHttps);

            if (isApplicable != null)
            {
                service.BreakAssociation((Guid)EnumHelper.GetGuidForEnum(@"IsApplicableForComputerType"),computerTypeId, new Guid[]{isApplicable.Id});
            }
        }

        public void SetIsApplicableForComputerType(ComputerType computerType, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForComputerTypeById(computerType.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the IsApplicable rule of the computer type: Clear, then FormAssociation with
        /// childId.
        /// </summary>
        public void SetIsApplicableForComputerTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            ClearIsApplicableForComputerTypeById(parentId, nsName, token, useHttps);
            service.FormAssociation((Guid)EnumHelper.GetGuidForEnum(@"IsApplicableForComputerType"), parentId, new Guid[]{childId});
        } 

        /// <summary>
        /// Forwards computerType.Id to the ById form, which returns the incidents linked to that
        /// computer type.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskIncidentsForComputerTypeById(computerType.Id, nsName, token, useHttps);
        }

    }
}
