/*
 * Reads and changes links held by a remote ResourceModelService. One set links a Group to service
 * desk problems, incidents and inventory rules. The other links a GZSoftwareInstallationFile to an
 * installation type and to service desk changes. It also fetches, saves and deletes the file
 * resources. Each relationship is named by a string that EnumHelper turns into a Guid, and object
 * overloads pass their Id on to the ById methods. Each Set calls Clear before FormAssociation, so
 * a Set replaces the links Clear found with the one given child.
 */
namespace LorveTra
{
    using global::System;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core;
    
    
    public partial class ResourceService
    {
        /// <summary>
        /// Removes every link of this relationship for the group. It first reads the current
        /// children through GetServiceDeskProblemsForGroupById, then breaks them all in one call. A
        /// null or empty read result means BreakAssociation is never called.
        /// </summary>
        public void ClearServiceDeskProblemsForGroupById(global::System.Guid groupId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The service is obtained before the read, but it is only used when the read finds
            // something to break.
            ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] currServiceDeskProblem = this.GetServiceDeskProblemsForGroupById(groupId, nsName, token, useHttps);
            // Now break them
            if ((currServiceDeskProblem != null)
                        && (currServiceDeskProblem.Length > 0))
            {
                // BuildGuidsFromResources turns the fetched problem objects into the Guid array
                // that BreakAssociation takes. Set and Remove use the same relationship name
                // string, so all three act on one relationship.
                resServ.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForGroup"), groupId, ServiceHelper.BuildGuidsFromResources(currServiceDeskProblem));
            }
        }
        
        /// <summary>
        /// Unlinks only the problems passed in and leaves any other problems on the group in place,
        /// by turning them into Guids and calling the ById variant.
        /// </summary>
        public void RemoveServiceDeskProblemsForGroup(ServiceDeskProblem[] serviceDeskProblems, Group group, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskProblemsForGroupById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), group.Id, nsName, token, useHttps);
        }
        
        /// <remarks>Takes a list of Guids of resources</remarks>
        public void RemoveServiceDeskProblemsForGroupById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid groupId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A null or empty id array does nothing beyond obtaining the service. Otherwise all
            // the given ids are unlinked from groupId in a single BreakAssociation call.
            ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
            // Now break them
            if ((serviceDeskProblemsIds != null)
                        && (serviceDeskProblemsIds.Length > 0))
            {
                resServ.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForGroup"), groupId, serviceDeskProblemsIds);
            }
        }
        
        /// <summary>
        /// Although it takes a single problem, this replaces the whole set. For a group linked to
        /// problems A and B, setting C clears A and B and leaves only C.
        /// </summary>
        public void SetServiceDeskProblemsForGroup(Group group, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskProblemsForGroupById(group.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        
        public void SetServiceDeskProblemsForGroupById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear must run before FormAssociation. In the reverse order, the Get inside Clear
            // would find the new child and break it again.
            this.ClearServiceDeskProblemsForGroupById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForGroup"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public InventoryRule GetIsInstalledForGroup(Group group, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForGroupById(group.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Fetches all inventory rules linked to the group under IsInstalledForGroup and returns
        /// the first one, or null when there are none. If several are linked, only the first in the
        /// helper's order is returned.
        /// </summary>
        public InventoryRule GetIsInstalledForGroupById(global::System.Guid groupId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] results = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(groupId, "IsInstalledForGroup", typeof(Group), typeof(InventoryRule), nsName, token, useHttps)));
            if ((results.Length > 0))
            {
                return results[0];
            }
            else
            {
                return null;
            }
        }
        
        public void ClearIsInstalledForGroup(Group group, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsInstalledForGroupById(group.Id, nsName, token, useHttps);
        }
        
        public void ClearIsInstalledForGroupById(global::System.Guid groupId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
            // The getter yields at most one rule, so only that rule is unlinked. This matches Set,
            // which keeps the relationship to a single child.
            InventoryRule currentIsInstalled = this.GetIsInstalledForGroupById(groupId, nsName, token, useHttps);
            if ((currentIsInstalled != null))
            {
                resServ.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForGroup"), groupId, new global::System.Guid[] {
                            currentIsInstalled.Id});
            }
        }
        
        public void SetIsInstalledForGroup(Group group, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetIsInstalledForGroupById(group.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the current rule and then links childId, so each call moves the group to one
        /// rule. When the group has no current rule, the Clear step makes no BreakAssociation call.
        /// </summary>
        public void SetIsInstalledForGroupById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsInstalledForGroupById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForGroup"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public InventoryRule GetIsApplicableForGroup(Group group, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsApplicableForGroupById(group.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Applies the same first-or-null rule as GetIsInstalledForGroupById, here to the
        /// IsApplicableForGroup relationship.
        /// </summary>
        public InventoryRule GetIsApplicableForGroupById(global::System.Guid groupId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] results = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(groupId, "IsApplicableForGroup", typeof(Group), typeof(InventoryRule), nsName, token, useHttps)));
            if ((results.Length > 0))
            {
                return results[0];
            }
            else
            {
                return null;
            }
        }
        
        public void ClearIsApplicableForGroup(Group group, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsApplicableForGroupById(group.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks the single rule the getter reports under IsApplicableForGroup, if there is one.
        /// A group with no applicable rule is left untouched.
        /// </summary>
        public void ClearIsApplicableForGroupById(global::System.Guid groupId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule currentIsApplicable = this.GetIsApplicableForGroupById(groupId, nsName, token, useHttps);
            if ((currentIsApplicable != null))
            {
                resServ.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForGroup"), groupId, new global::System.Guid[] {
                            currentIsApplicable.Id});
            }
        }
        
        public void SetIsApplicableForGroup(Group group, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForGroupById(group.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the group's applicable rule with childId, clearing before forming in the same
        /// order as the other Set methods.
        /// </summary>
        public void SetIsApplicableForGroupById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsApplicableForGroupById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForGroup"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public ServiceDeskIncident[] GetServiceDeskIncidentsForGroup(Group group, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskIncidentsForGroupById(group.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns every linked incident, not just the first, as a ServiceDeskIncident array cast
        /// from the helper's untyped result.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForGroupById(global::System.Guid groupId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(groupId, "ServiceDeskIncidentsForGroup", typeof(Group), typeof(ServiceDeskIncident), nsName, token, useHttps)));
        }
        
        public void ClearServiceDeskIncidentsForGroup(Group group, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskIncidentsForGroupById(group.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks all the incident links the getter finds in a single call. Nothing is sent when
        /// the getter returns null or an empty array.
        /// </summary>
        public void ClearServiceDeskIncidentsForGroupById(global::System.Guid groupId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] currServiceDeskIncident = this.GetServiceDeskIncidentsForGroupById(groupId, nsName, token, useHttps);
            // Now break them
            if ((currServiceDeskIncident != null)
                        && (currServiceDeskIncident.Length > 0))
            {
                resServ.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForGroup"), groupId, ServiceHelper.BuildGuidsFromResources(currServiceDeskIncident));
            }
        }
        
        /// <summary>
        /// Unlinks only the listed incidents, by converting them to Guids and passing them to the
        /// ById variant together with group.Id.
        /// </summary>
        public void RemoveServiceDeskIncidentsForGroup(ServiceDeskIncident[] serviceDeskIncidents, Group group, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskIncidentsForGroupById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), group.Id, nsName, token, useHttps);
        }
        
        /// <remarks>Takes a list of Guids of resources</remarks>
        public void RemoveServiceDeskIncidentsForGroupById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid groupId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Null or empty ids skip BreakAssociation, so an empty selection leaves the group's
            // incidents as they were.
            ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
            // Now break them
            if ((serviceDeskIncidentsIds != null)
                        && (serviceDeskIncidentsIds.Length > 0))
            {
                resServ.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForGroup"), groupId, serviceDeskIncidentsIds);
            }
        }
        
        public void SetServiceDeskIncidentsForGroup(Group group, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskIncidentsForGroupById(group.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Leaves the group linked only to the incident childId, because all earlier incidents are
        /// unlinked first. Adding one incident through this method therefore drops the others.
        /// </summary>
        public void SetServiceDeskIncidentsForGroupById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskIncidentsForGroupById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForGroup"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public InventoryRule GetIsUpgradableForGroup(Group group, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsUpgradableForGroupById(group.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the IsUpgradableForGroup rule as first-or-null, like the other single-valued
        /// getters.
        /// </summary>
        public InventoryRule GetIsUpgradableForGroupById(global::System.Guid groupId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] results = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(groupId, "IsUpgradableForGroup", typeof(Group), typeof(InventoryRule), nsName, token, useHttps)));
            if ((results.Length > 0))
            {
                return results[0];
            }
            else
            {
                return null;
            }
        }
        
        public void ClearIsUpgradableForGroup(Group group, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsUpgradableForGroupById(group.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks the rule returned by GetIsUpgradableForGroupById, passing a Guid array that
        /// holds just that one id.
        /// </summary>
        public void ClearIsUpgradableForGroupById(global::System.Guid groupId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule currentIsUpgradable = this.GetIsUpgradableForGroupById(groupId, nsName, token, useHttps);
            if ((currentIsUpgradable != null))
            {
                resServ.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForGroup"), groupId, new global::System.Guid[] {
                            currentIsUpgradable.Id});
            }
        }
        
        public void SetIsUpgradableForGroup(Group group, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetIsUpgradableForGroupById(group.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears and then forms, so the group ends up with childId as its only upgradable rule.
        /// </summary>
        public void SetIsUpgradableForGroupById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsUpgradableForGroupById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForGroup"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public InventoryRule[] GetDefaultPackagePolicyForGroup(Group group, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackagePolicyForGroupById(group.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlike the other InventoryRule getters here, this returns all linked rules as an array.
        /// DefaultPackagePolicyForGroup is therefore treated as many-valued and also has Remove
        /// methods.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForGroupById(global::System.Guid groupId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(groupId, "DefaultPackagePolicyForGroup", typeof(Group), typeof(InventoryRule), nsName, token, useHttps)));
        }
        
        public void ClearDefaultPackagePolicyForGroup(Group group, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackagePolicyForGroupById(group.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks every default package policy rule currently linked to the group. The rules are
        /// read first, so the ids sent match the current links.
        /// </summary>
        public void ClearDefaultPackagePolicyForGroupById(global::System.Guid groupId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] currInventoryRule = this.GetDefaultPackagePolicyForGroupById(groupId, nsName, token, useHttps);
            // Now break them
            if ((currInventoryRule != null)
                        && (currInventoryRule.Length > 0))
            {
                resServ.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForGroup"), groupId, ServiceHelper.BuildGuidsFromResources(currInventoryRule));
            }
        }
        
        /// <summary>
        /// Converts the given rules to Guids and unlinks only those from the group. Other policy
        /// rules on the group stay linked.
        /// </summary>
        public void RemoveDefaultPackagePolicyForGroup(InventoryRule[] defaultPackagePolicy, Group group, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.RemoveDefaultPackagePolicyForGroupById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), group.Id, nsName, token, useHttps);
        }
        
        /// <remarks>Takes a list of Guids of resources</remarks>
        public void RemoveDefaultPackagePolicyForGroupById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid groupId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
            // Now break them
            if ((defaultPackagePolicyIds != null)
                        && (defaultPackagePolicyIds.Length > 0))
            {
                resServ.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForGroup"), groupId, defaultPackagePolicyIds);
            }
        }
        
        public void SetDefaultPackagePolicyForGroup(Group group, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackagePolicyForGroupById(group.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Even for this many-valued relationship, Set clears all current policy rules first, so
        /// the group keeps only childId. If R1 and R2 are linked, setting R3 leaves just R3.
        /// </summary>
        public void SetDefaultPackagePolicyForGroupById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDefaultPackagePolicyForGroupById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForGroup"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Fetches file resources by id. fetchDataWith and the resource type are passed to the
        /// helper, and its untyped result is cast to the file array.
        /// </summary>
        public GZSoftwareInstallationFile[] GetGZSoftwareInstallationFileByIds(global::System.Guid[] ids, GZSoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return ((GZSoftwareInstallationFile[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(GZSoftwareInstallationFile), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Loads every resource of type GZSoftwareInstallationFile through the given namespace,
        /// token and transport settings, with the same fetchDataWith handling as the by-id fetch.
        /// </summary>
        public GZSoftwareInstallationFile[] GetAllGZSoftwareInstallationFiles(GZSoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return ((GZSoftwareInstallationFile[])(ServiceHelper.GetAllResourcesOfType(typeof(GZSoftwareInstallationFile), fetchDataWith, nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Saves a file resource, creating it first when it has no id, and returns the Guid taken
        /// from the saved payload. The passed object is updated in place with the new id and
        /// creation details.
        /// </summary>
        public global::System.Guid SaveGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Guid.Empty marks an object that is not yet stored. A resource is created from its
            // Name and Description, and the object takes the id, owner and creation fields from
            // the result.
            if (gZSoftwareInstallationFile.Id.Equals(global::System.Guid.Empty))
            {
                GZSoftwareInstallationFile tempResource = ((GZSoftwareInstallationFile)(ServiceHelper.CreateResource(gZSoftwareInstallationFile.Name, gZSoftwareInstallationFile.Description, typeof(GZSoftwareInstallationFile), nsName, token, useHttps)));
                // The new id is written through SetProtectedInfo under the key _id. This happens
                // before the payload is built below, so the payload is built from the object with
                // its new id.
                gZSoftwareInstallationFile.SetProtectedInfo("_id", tempResource.Id);
                gZSoftwareInstallationFile.OwnerNSGUID = tempResource.OwnerNSGUID;
                gZSoftwareInstallationFile.CreateDate = tempResource.CreateDate;
                gZSoftwareInstallationFile.CreatedBy = tempResource.CreatedBy;
            }
            // The payload is built only after the id and creation fields are filled in, so it is
            // made from the updated object.
            ResourceData tempData = ServiceHelper.CreateResourceDataFromResource(gZSoftwareInstallationFile);
            global::System.Collections.ArrayList tempDataClassData = new global::System.Collections.ArrayList();
            // ClassData is set to an empty DataClassData array converted from an empty ArrayList,
            // so this save sends no data class entries.
            tempData.ClassData = ((DataClassData[])(tempDataClassData.ToArray(typeof(DataClassData))));
            // Any failure from SaveResource is rethrown as a plain Exception whose message names
            // the type and the object's id, with the original error kept as the inner exception.
            // For a new object, the id in that message is already the one assigned above.
            try
            {
                service.SaveResource(tempData);
            }
            catch (global::System.Exception caughtEx)
            {
                throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "GZSoftwareInstallationFile", gZSoftwareInstallationFile.Id), caughtEx);
            }
            // Dirty flags are cleared only after a successful save. When the save throws, this
            // line is skipped and the object still reports its changes.
            gZSoftwareInstallationFile.ClearDirtyAttributes();
            // The returned id comes from the payload sent to SaveResource, not from a later read
            // of the object.
            return tempData.ResourceGUID;
        }
        
        public void DeleteGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.DeleteGZSoftwareInstallationFileById(gZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Deletes by id through the service with no check on the id. The object overload passes
        /// its Id here unchanged.
        /// </summary>
        public void DeleteGZSoftwareInstallationFileById(global::System.Guid gZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            service.DeleteResource(gZSoftwareInstallationFileId);
        }
        
        public SoftwareInstallationType GetSoftwareInstallationTypeForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetSoftwareInstallationTypeForGZSoftwareInstallationFileById(gZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the file's installation type as first-or-null. The file is the parent here, so
        /// typeof(GZSoftwareInstallationFile) is passed as the parent type.
        /// </summary>
        public SoftwareInstallationType GetSoftwareInstallationTypeForGZSoftwareInstallationFileById(global::System.Guid gZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SoftwareInstallationType[] results = ((SoftwareInstallationType[])(ServiceHelper.GetAssociatedResourcesForParent(gZSoftwareInstallationFileId, "SoftwareInstallationTypeForGZSoftwareInstallationFile", typeof(GZSoftwareInstallationFile), typeof(SoftwareInstallationType), nsName, token, useHttps)));
            if ((results.Length > 0))
            {
                return results[0];
            }
            else
            {
                return null;
            }
        }
        
        public void ClearSoftwareInstallationTypeForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearSoftwareInstallationTypeForGZSoftwareInstallationFileById(gZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks the single installation type the getter reports, keyed on the file id. A file
        /// with no type leads to no BreakAssociation call.
        /// </summary>
        public void ClearSoftwareInstallationTypeForGZSoftwareInstallationFileById(global::System.Guid gZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
            SoftwareInstallationType currentSoftwareInstallationType = this.GetSoftwareInstallationTypeForGZSoftwareInstallationFileById(gZSoftwareInstallationFileId, nsName, token, useHttps);
            if ((currentSoftwareInstallationType != null))
            {
                resServ.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForGZSoftwareInstallationFile"), gZSoftwareInstallationFileId, new global::System.Guid[] {
                            currentSoftwareInstallationType.Id});
            }
        }
        
        public void SetSoftwareInstallationTypeForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, SoftwareInstallationType softwareInstallationType, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetSoftwareInstallationTypeForGZSoftwareInstallationFileById(gZSoftwareInstallationFile.Id, softwareInstallationType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gives the file one installation type by clearing the current one before linking childId.
        /// </summary>
        public void SetSoftwareInstallationTypeForGZSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearSoftwareInstallationTypeForGZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForGZSoftwareInstallationFile"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskChangesAffectingResourceForGZSoftwareInstallationFileById(gZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns every service desk change linked to the file, so this relationship is
        /// many-valued and has Remove methods as well as Set.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForGZSoftwareInstallationFileById(global::System.Guid gZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(gZSoftwareInstallationFileId, "ServiceDeskChangesAffectingResourceForGZSoftwareInstallationFile", typeof(GZSoftwareInstallationFile), typeof(ServiceDeskChange), nsName, token, useHttps)));
        }
        
        public void ClearServiceDeskChangesAffectingResourceForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskChangesAffectingResourceForGZSoftwareInstallationFileById(gZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads all the linked changes and breaks them in one call, skipping the call when none
        /// are found.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForGZSoftwareInstallationFileById(global::System.Guid gZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] currServiceDeskChange = this.GetServiceDeskChangesAffectingResourceForGZSoftwareInstallationFileById(gZSoftwareInstallationFileId, nsName, token, useHttps);
            // Now break them
            if ((currServiceDeskChange != null)
                        && (currServiceDeskChange.Length > 0))
            {
                resServ.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForGZSoftwareInstallationFile"), gZSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(currServiceDeskChange));
            }
        }
        
        public void RemoveServiceDeskChangesAffectingResourceForGZSoftwareInstallationFile(ServiceDeskChange[] serviceDeskChangesAffectingResource, GZSoftwareInstallationFile gZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskChangesAffectingResourceForGZSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), gZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <remarks>Takes a list of Guids of resources</remarks>
        public void RemoveServiceDeskChangesAffectingResourceForGZSoftwareInstallationFileById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid gZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Unlinks only the given change ids. Null or empty input leaves the file's changes
            // unchanged.
            ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
            // Now break them
            if ((serviceDeskChangesAffectingResourceIds != null)
                        && (serviceDeskChangesAffectingResourceIds.Length > 0))
            {
                resServ.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForGZSoftwareInstallationFile"), gZSoftwareInstallationFileId, serviceDeskChangesAffectingResourceIds);
            }
        }
        
        public void SetServiceDeskChangesAffectingResourceForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskChangesAffectingResourceForGZSoftwareInstallationFileById(gZSoftwareInstallationFile.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears every change linked to the file and then links childId, so afterwards the file is
        /// tied only to that change.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForGZSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // This Clear does its own Get and BreakAssociation and obtains its own service, so one
            // Set means a read, possibly a break, and then a form.
            this.ClearServiceDeskChangesAffectingResourceForGZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForGZSoftwareInstallationFile"), parentId, new global::System.Guid[] {
                        childId});
        }
    }
}
