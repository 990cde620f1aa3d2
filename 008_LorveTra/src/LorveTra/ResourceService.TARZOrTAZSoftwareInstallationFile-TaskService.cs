/*
 * Reads, replaces, clears and removes named associations from TARZOrTAZSoftwareInstallationFile
 * and TaskService resources to related resources, and loads, saves and deletes TaskService
 * resources, all through a remote ResourceModelService. Each overload that takes a resource object
 * only forwards its Id to the matching ById method, so a null object throws NullReferenceException
 * before any service call. The ById methods get a service through ServiceHelper.GetService with
 * the caller's nsName, token and useHttps, and find each association type by passing its name to
 * EnumHelper.GetGuidForEnum. Every Set method calls the matching Clear first, and Clear in turn
 * calls the Get method, so one Set makes a read, maybe a break, and then a form call.
 * Single-valued getters return the first associated resource or null.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra {
    public partial class ResourceService {
    
        public void ClearServiceDeskIncidentsForTARZOrTAZSoftwareInstallationFile(LorveTra.TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearServiceDeskIncidentsForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
    
        /// <summary>
        /// Removes every incident link from the file. It reads the current set through the getter,
        /// turns it into ids and breaks them all in one BreakAssociation call. For example, if
        /// incidents A and B are linked, one call breaks both; if none are linked, no break call is
        /// made.
        /// </summary>
        public void ClearServiceDeskIncidentsForTARZOrTAZSoftwareInstallationFileById(global::System.Guid tARZOrTAZSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFileId, nsName, token, useHttps);
            // Guards against both a null and an empty result, so BreakAssociation is never called
            // with nothing to break.
            if (serviceDeskIncidents != null && serviceDeskIncidents.Length > 0) {
                // The association type is looked up by its name string, so this string must match
                // the name the other incident methods use for the same link.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForTARZOrTAZSoftwareInstallationFile"), tARZOrTAZSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
            }
        }

        /// <summary>
        /// BuildGuidsFromResources reduces the given incidents to their ids. Only those links are
        /// broken; other incidents linked to the same file stay linked.
        /// </summary>
        public void RemoveServiceDeskIncidentsForTARZOrTAZSoftwareInstallationFile(LorveTra.ServiceDeskIncident[] serviceDeskIncidents, LorveTra.TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
            RemoveServiceDeskIncidentsForTARZOrTAZSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), tARZOrTAZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlike the Clear method, this does not read first; it breaks exactly the ids it is
        /// given. A null or empty array does nothing beyond obtaining the service.
        /// </summary>
        public void RemoveServiceDeskIncidentsForTARZOrTAZSoftwareInstallationFileById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid tARZOrTAZSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForTARZOrTAZSoftwareInstallationFile"), tARZOrTAZSoftwareInstallationFileId, serviceDeskIncidentsIds);
            }
        }

        /// <summary>
        /// Despite the plural parameter name, this takes one incident. Through the ById method it
        /// replaces whatever incidents were linked with this single one.
        /// </summary>
        public void SetServiceDeskIncidentsForTARZOrTAZSoftwareInstallationFile(LorveTra.TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, LorveTra.ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps) {
            SetServiceDeskIncidentsForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear runs before FormAssociation, so after both succeed only childId is linked under
        /// this association. The two are separate remote calls: if FormAssociation throws, the
        /// links removed by the clear stay removed.
        /// </summary>
        public void SetServiceDeskIncidentsForTARZOrTAZSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskIncidentsForTARZOrTAZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForTARZOrTAZSoftwareInstallationFile"), parentId, new global::System.Guid[] {childId});
        }

        /// <summary>
        /// Returns the single IsUpgradable rule for the file, or null when none is linked.
        /// </summary>
        public LorveTra.InventoryRule GetIsUpgradableForTARZOrTAZSoftwareInstallationFile(LorveTra.TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetIsUpgradableForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Type.GetType with a namespace-qualified name and no assembly name only searches the
        /// calling assembly and mscorlib. The helper's result is cast straight to InventoryRule[],
        /// so it must return an array of that type.
        /// </summary>
        public LorveTra.InventoryRule GetIsUpgradableForTARZOrTAZSoftwareInstallationFileById(global::System.Guid tARZOrTAZSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
            LorveTra.InventoryRule[] inventoryRuleArray = (LorveTra.InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(tARZOrTAZSoftwareInstallationFileId, "IsUpgradableForTARZOrTAZSoftwareInstallationFile", Type.GetType("LorveTra.TARZOrTAZSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // The array is read without a null check, so this code expects the helper to return an
            // array, possibly an empty one. If there are several rules, e.g. [r1, r2], only r1 is
            // returned.
            if (inventoryRuleArray.Length > 0) {
                return inventoryRuleArray[0];
            }
            return null;
        }

        public void ClearIsUpgradableForTARZOrTAZSoftwareInstallationFile(LorveTra.TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearIsUpgradableForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the link to the rule the getter returns, wrapped in a one-element id array. If
        /// more than one rule were linked, only that first one would be broken.
        /// </summary>
        public void ClearIsUpgradableForTARZOrTAZSoftwareInstallationFileById(global::System.Guid tARZOrTAZSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.InventoryRule inventoryRule = GetIsUpgradableForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFileId, nsName, token, useHttps);
            // A null rule means nothing is linked, and the method returns without calling the
            // service.
            if (inventoryRule != null) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForTARZOrTAZSoftwareInstallationFile"), tARZOrTAZSoftwareInstallationFileId, new global::System.Guid[] {inventoryRule.Id});
            }
        }

        public void SetIsUpgradableForTARZOrTAZSoftwareInstallationFile(LorveTra.TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, LorveTra.InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps) {
            SetIsUpgradableForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replace semantics: the clear removes the current rule before the new childId is linked,
        /// so the file ends up with this one rule.
        /// </summary>
        public void SetIsUpgradableForTARZOrTAZSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsUpgradableForTARZOrTAZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForTARZOrTAZSoftwareInstallationFile"), parentId, new global::System.Guid[] {childId});
        }

        public LorveTra.InventoryRule[] GetDefaultPackagePolicyForTARZOrTAZSoftwareInstallationFile(LorveTra.TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetDefaultPackagePolicyForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Multi-valued: returns every linked InventoryRule as the cast array, not just the first
        /// one.
        /// </summary>
        public LorveTra.InventoryRule[] GetDefaultPackagePolicyForTARZOrTAZSoftwareInstallationFileById(global::System.Guid tARZOrTAZSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
            return (LorveTra.InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(tARZOrTAZSoftwareInstallationFileId, "DefaultPackagePolicyForTARZOrTAZSoftwareInstallationFile", Type.GetType("LorveTra.TARZOrTAZSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
        }

        public void ClearDefaultPackagePolicyForTARZOrTAZSoftwareInstallationFile(LorveTra.TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearDefaultPackagePolicyForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads all default package policies and breaks them in one call. A null or empty result
        /// skips the break.
        /// </summary>
        public void ClearDefaultPackagePolicyForTARZOrTAZSoftwareInstallationFileById(global::System.Guid tARZOrTAZSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.InventoryRule[] defaultPackagePolicies = GetDefaultPackagePolicyForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFileId, nsName, token, useHttps);
            if (defaultPackagePolicies != null && defaultPackagePolicies.Length > 0) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForTARZOrTAZSoftwareInstallationFile"), tARZOrTAZSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicies));
            }
        }

        /// <summary>
        /// Converts the given rules to ids and breaks only those links; others are kept.
        /// </summary>
        public void RemoveDefaultPackagePolicyForTARZOrTAZSoftwareInstallationFile(LorveTra.InventoryRule[] defaultPackagePolicy, LorveTra.TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
            RemoveDefaultPackagePolicyForTARZOrTAZSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), tARZOrTAZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// A null or empty id array makes this a no-op; no read is done beforehand.
        /// </summary>
        public void RemoveDefaultPackagePolicyForTARZOrTAZSoftwareInstallationFileById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid tARZOrTAZSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForTARZOrTAZSoftwareInstallationFile"), tARZOrTAZSoftwareInstallationFileId, defaultPackagePolicyIds);
            }
        }

        /// <summary>
        /// Although the association can hold many rules, this Set leaves only the one rule it is
        /// given linked.
        /// </summary>
        public void SetDefaultPackagePolicyForTARZOrTAZSoftwareInstallationFile(LorveTra.TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, LorveTra.InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps) {
            SetDefaultPackagePolicyForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear runs first, so after both calls succeed defaultPackagePolicy is the only linked
        /// rule.
        /// </summary>
        public void SetDefaultPackagePolicyForTARZOrTAZSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDefaultPackagePolicyForTARZOrTAZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForTARZOrTAZSoftwareInstallationFile"), parentId, new global::System.Guid[] {childId});
        }

        /// <summary>
        /// fetchDataWith is passed straight to the helper and controls which data classes are
        /// loaded with each TaskService.
        /// </summary>
        public LorveTra.TaskService[] GetTaskServiceByIds(global::System.Guid[] ids, LorveTra.TaskServiceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            return (LorveTra.TaskService[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.TaskService"), nsName, token, useHttps);
        }

        /// <summary>
        /// Loads every TaskService resource, with the data classes named in fetchDataWith.
        /// </summary>
        public LorveTra.TaskService[] GetAllTaskServices(LorveTra.TaskServiceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            return (LorveTra.TaskService[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.TaskService"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Saves a TaskService and returns its resource guid. An object whose Id is Guid.Empty is
        /// created on the server first; any other Id is saved as an existing resource.
        /// </summary>
        public Guid SaveTaskService(LorveTra.TaskService taskService, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Guid.Empty marks an unsaved object. For example, a new TaskService with an empty Id
            // is created from its Name and Description, receives the server's id, and is then
            // saved under that id.
            if (taskService.Id.Equals(global::System.Guid.Empty)) {
                LorveTra.TaskService newTaskService = (LorveTra.TaskService)ServiceHelper.CreateResource(taskService.Name, taskService.Description, Type.GetType("LorveTra.TaskService"), nsName, token, useHttps);
                // The id is written through SetProtectedInfo with the field name "_id", not
                // through a setter. This keeps the local object pointing at the resource that was
                // just created.
                taskService.SetProtectedInfo("_id", newTaskService.Id);
                // Owner, creation date and creator come from the created resource, so the later
                // save carries the server's values and not the caller's.
                taskService.OwnerNSGUID = newTaskService.OwnerNSGUID;
                taskService.CreateDate = newTaskService.CreateDate;
                taskService.CreatedBy = newTaskService.CreatedBy;
            }
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(taskService);
            ArrayList classes = new ArrayList();
            // The ArrayList is empty, so ClassData is replaced by an empty DataClassData array.
            // Whatever class data CreateResourceDataFromResource produced is not sent with this
            // save.
            resourceData.ClassData = (DataClassData[])classes.ToArray(typeof(DataClassData));
            try {
                resourceModelService.SaveResource(resourceData);
            }
            catch(Exception ex) {
                // Wraps any save failure with the type name and Id, keeping the original as
                // InnerException. For a new object the Id is already the server-assigned one.
                throw new Exception(String.Format("Error saving resource: {0} - {1}", "TaskService", taskService.Id), ex);
            }
            // Dirty flags are cleared only after a successful save; if SaveResource throws they
            // stay set. A new object keeps the Id it was given in that case, so a retry skips
            // creation and goes straight to SaveResource.
            taskService.ClearDirtyAttributes();
            // Returns the guid taken from resourceData, which was built from the object after any
            // new Id had been set.
            return resourceData.ResourceGUID;
        }

        public void DeleteTaskService(LorveTra.TaskService taskService, string nsName, ProxySecurityToken token, bool useHttps) {
            DeleteTaskServiceById(taskService.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes by id in a single call; this method does not clear the resource's associations
        /// first.
        /// </summary>
        public void DeleteTaskServiceById(global::System.Guid taskServiceId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            resourceModelService.DeleteResource(taskServiceId);
        }

        public LorveTra.Computer GetComputerForTaskService(LorveTra.TaskService taskService, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetComputerForTaskServiceById(taskService.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Single-valued getter: returns the first linked Computer, or null if the returned array
        /// is empty.
        /// </summary>
        public LorveTra.Computer GetComputerForTaskServiceById(global::System.Guid taskServiceId, string nsName, ProxySecurityToken token, bool useHttps) {
            LorveTra.Computer[] computerArray = (LorveTra.Computer[]) ServiceHelper.GetAssociatedResourcesForParent(taskServiceId, "ComputerForTaskService", Type.GetType("LorveTra.TaskService"), Type.GetType("LorveTra.Computer"), nsName, token, useHttps);
            if (computerArray.Length > 0) {
                return computerArray[0];
            }
            return null;
        }

        public void ClearComputerForTaskService(LorveTra.TaskService taskService, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearComputerForTaskServiceById(taskService.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// If a Computer is linked, breaks that one link; if none is linked, no break call is made.
        /// </summary>
        public void ClearComputerForTaskServiceById(global::System.Guid taskServiceId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.Computer computer = GetComputerForTaskServiceById(taskServiceId, nsName, token, useHttps);
            if (computer != null) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ComputerForTaskService"), taskServiceId, new global::System.Guid[] {computer.Id});
            }
        }

        public void SetComputerForTaskService(LorveTra.TaskService taskService, LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps) {
            SetComputerForTaskServiceById(taskService.Id, computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear then form: any linked Computer is unlinked before childId is linked, so the task
        /// service ends with this one Computer.
        /// </summary>
        public void SetComputerForTaskServiceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearComputerForTaskServiceById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ComputerForTaskService"), parentId, new global::System.Guid[] {childId});
        }

        public LorveTra.ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForTaskService(LorveTra.TaskService taskService, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetServiceDeskChangesAffectingResourceForTaskServiceById(taskService.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns every linked change cast to ServiceDeskChange[], with no null or empty handling
        /// of its own.
        /// </summary>
        public LorveTra.ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForTaskServiceById(global::System.Guid taskServiceId, string nsName, ProxySecurityToken token, bool useHttps) {
            return (LorveTra.ServiceDeskChange[]) ServiceHelper.GetAssociatedResourcesForParent(taskServiceId, "ServiceDeskChangesAffectingResourceForTaskService", Type.GetType("LorveTra.TaskService"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }

        public void ClearServiceDeskChangesAffectingResourceForTaskService(LorveTra.TaskService taskService, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearServiceDeskChangesAffectingResourceForTaskServiceById(taskService.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the linked changes and breaks all of them in one call. A null or empty result
        /// skips the service call.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForTaskServiceById(global::System.Guid taskServiceId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.ServiceDeskChange[] serviceDeskChanges = GetServiceDeskChangesAffectingResourceForTaskServiceById(taskServiceId, nsName, token, useHttps);
            if (serviceDeskChanges != null && serviceDeskChanges.Length > 0) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForTaskService"), taskServiceId, ServiceHelper.BuildGuidsFromResources(serviceDeskChanges));
            }
        }

        /// <summary>
        /// Ids are built from the given changes; only those links are broken.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForTaskService(LorveTra.ServiceDeskChange[] serviceDeskChangesAffectingResource, LorveTra.TaskService taskService, string nsName, ProxySecurityToken token, bool useHttps) {
            RemoveServiceDeskChangesAffectingResourceForTaskServiceById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), taskService.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks exactly the given ids without reading first; a null or empty array does nothing.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForTaskServiceById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid taskServiceId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForTaskService"), taskServiceId, serviceDeskChangesAffectingResourceIds);
            }
        }

        /// <summary>
        /// Takes a single change and, through the ById method, replaces every change linked to the
        /// task service with it.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForTaskService(LorveTra.TaskService taskService, LorveTra.ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps) {
            SetServiceDeskChangesAffectingResourceForTaskServiceById(taskService.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear before form, so the result is a set with only childId. If the form call fails, the
        /// cleared links stay cleared.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForTaskServiceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskChangesAffectingResourceForTaskServiceById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForTaskService"), parentId, new global::System.Guid[] {childId});
        }

        public LorveTra.ServiceDeskProblem[] GetServiceDeskProblemsForTaskService(LorveTra.TaskService taskService, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetServiceDeskProblemsForTaskServiceById(taskService.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns all linked problems as ServiceDeskProblem[].
        /// </summary>
        public LorveTra.ServiceDeskProblem[] GetServiceDeskProblemsForTaskServiceById(global::System.Guid taskServiceId, string nsName, ProxySecurityToken token, bool useHttps) {
            return (LorveTra.ServiceDeskProblem[]) ServiceHelper.GetAssociatedResourcesForParent(taskServiceId, "ServiceDeskProblemsForTaskService", Type.GetType("LorveTra.TaskService"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }

        public void ClearServiceDeskProblemsForTaskService(LorveTra.TaskService taskService, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearServiceDeskProblemsForTaskServiceById(taskService.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes all problem links in one BreakAssociation call; nothing is sent when there are
        /// none.
        /// </summary>
        public void ClearServiceDeskProblemsForTaskServiceById(global::System.Guid taskServiceId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.ServiceDeskProblem[] serviceDeskProblems = GetServiceDeskProblemsForTaskServiceById(taskServiceId, nsName, token, useHttps);
            if (serviceDeskProblems != null && serviceDeskProblems.Length > 0) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForTaskService"), taskServiceId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
            }
        }

        /// <summary>
        /// Only the given problems are unlinked; BuildGuidsFromResources supplies their ids.
        /// </summary>
        public void RemoveServiceDeskProblemsForTaskService(LorveTra.ServiceDeskProblem[] serviceDeskProblems, LorveTra.TaskService taskService, string nsName, ProxySecurityToken token, bool useHttps) {
            RemoveServiceDeskProblemsForTaskServiceById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), taskService.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Id-based removal with no prior read; a null or empty array is a no-op.
        /// </summary>
        public void RemoveServiceDeskProblemsForTaskServiceById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid taskServiceId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForTaskService"), taskServiceId, serviceDeskProblemsIds);
            }
        }

        /// <summary>
        /// Despite the plural name, one problem is passed, and it replaces all linked problems.
        /// </summary>
        public void SetServiceDeskProblemsForTaskService(LorveTra.TaskService taskService, LorveTra.ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps) {
            SetServiceDeskProblemsForTaskServiceById(taskService.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear first, then link childId, leaving only that problem linked under this association.
        /// </summary>
        public void SetServiceDeskProblemsForTaskServiceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskProblemsForTaskServiceById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForTaskService"), parentId, new global::System.Guid[] {childId});
        }

        public LorveTra.InventoryRule GetIsInstalledForTaskService(LorveTra.TaskService taskService, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetIsInstalledForTaskServiceById(taskService.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first IsInstalled rule, or null. With rules [r1, r2] the result is r1.
        /// </summary>
        public LorveTra.InventoryRule GetIsInstalledForTaskServiceById(global::System.Guid taskServiceId, string nsName, ProxySecurityToken token, bool useHttps) {
            LorveTra.InventoryRule[] inventoryRuleArray = (LorveTra.InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(taskServiceId, "IsInstalledForTaskService", Type.GetType("LorveTra.TaskService"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (inventoryRuleArray.Length > 0) {
                return inventoryRuleArray[0];
            }
            return null;
        }

        public void ClearIsInstalledForTaskService(LorveTra.TaskService taskService, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearIsInstalledForTaskServiceById(taskService.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks the rule the getter returns; if it returns null, no service call is made.
        /// </summary>
        public void ClearIsInstalledForTaskServiceById(global::System.Guid taskServiceId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.InventoryRule inventoryRule = GetIsInstalledForTaskServiceById(taskServiceId, nsName, token, useHttps);
            if (inventoryRule != null) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForTaskService"), taskServiceId, new global::System.Guid[] {inventoryRule.Id});
            }
        }

        /// <summary>
        /// Forwards the ids of both objects; a null argument throws before any remote call.
        /// </summary>
        public void SetIsInstalledForTaskService(LorveTra.TaskService taskService, LorveTra.InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) {
            SetIsInstalledForTaskServiceById(taskService.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear then form, so the task service keeps at most the one new IsInstalled rule.
        /// </summary>
        public void SetIsInstalledForTaskServiceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsInstalledForTaskServiceById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForTaskService"), parentId, new global::System.Guid[] {childId});
        }

        public LorveTra.InventoryRule GetIsApplicableForTaskService(LorveTra.TaskService taskService, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetIsApplicableForTaskServiceById(taskService.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same single-valued pattern: the first linked InventoryRule under the IsApplicable
        /// association, or null when the array is empty.
        /// </summary>
        public LorveTra.InventoryRule GetIsApplicableForTaskServiceById(global::System.Guid taskServiceId, string nsName, ProxySecurityToken token, bool useHttps) {
            LorveTra.InventoryRule[] inventoryRuleArray = (LorveTra.InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(taskServiceId, "IsApplicableForTaskService", Type.GetType("LorveTra.TaskService"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (inventoryRuleArray.Length > 0) {
                return inventoryRuleArray[0];
            }
            return null;
        }
    }
}
