/*
 * Wraps a resource-model web service for two kinds of resource: links that hang off a workflow
 * server, and create, read, delete and link operations for workflow process contact resources.
 * Each public operation comes in two forms: one takes the object, reads its Id and forwards to a
 * Guid-based form that does the work. Reads pass an association name string plus parent and child
 * types to ServiceHelper. Writes get a ResourceModelService from ServiceHelper.GetService and call
 * BreakAssociation or FormAssociation with the Guid that EnumHelper maps from that same name. The
 * nsName, token and useHttps values are passed unchanged into every helper and service call.
 */
using Alvovio.Workflow.Core.ResourceModelService7;
using System;
using System.Collections;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Description;
using System.Xml.Serialization;

namespace LorveTra {
    public partial class ResourceService {


        /// <summary>
        /// Reads workflowServer.Id before anything else, so a null server throws
        /// NullReferenceException before any service call is made.
        /// </summary>
        public InventoryRule GetIsApplicableForWorkflowServer(WorkflowServer workflowServer, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            return GetIsApplicableForWorkflowServerById(workflowServer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Treats this link as holding one rule. It fetches every InventoryRule linked to the
        /// server under this association name and returns the first, or null when the array is
        /// empty. If several rules come back, only the one at index 0 is used. The cast needs the
        /// helper to return an InventoryRule array; any other runtime type throws
        /// InvalidCastException.
        /// </summary>
        public InventoryRule GetIsApplicableForWorkflowServerById(global::System.Guid workflowServerId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            InventoryRule[] Result = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowServerId, "IsApplicableForWorkflowServer", typeof(LorveTra.WorkflowServer), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
            // An empty result means no rule is linked, and callers get null instead of an
            // exception.
            if (Result.Length > 0) {
                return Result[0];
            }
            return null;
        }

        public void ClearIsApplicableForWorkflowServer(WorkflowServer workflowServer, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            ClearIsApplicableForWorkflowServerById(workflowServer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Finds the current rule through the getter and breaks only that one link. When the getter
        /// returns null, no BreakAssociation call is made. Example: with rules R1 and R2 both
        /// linked and R1 returned first, only R1's link is broken and R2 stays.
        /// </summary>
        public void ClearIsApplicableForWorkflowServerById(global::System.Guid workflowServerId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
             ResourceModelService WS = ServiceHelper.GetService(nsName, token, useHttps);
             LorveTra.InventoryRule OldChild = this.GetIsApplicableForWorkflowServerById(workflowServerId, nsName, token, useHttps);
            if (OldChild != null) {
                // The association Guid comes from the same name string the getter uses. If the two
                // strings differed, the lookup and the break would address different associations.
                WS.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWorkflowServer"), workflowServerId, new global::System.Guid[] {OldChild.Id});
            }
        }

        /// <summary>
        /// Reads Id from both objects, so a null server or a null rule throws before any service
        /// call.
        /// </summary>
        public void SetIsApplicableForWorkflowServer(WorkflowServer workflowServer, InventoryRule isApplicable, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            SetIsApplicableForWorkflowServerById(workflowServer.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the link instead of adding one: the Clear runs first, then FormAssociation
        /// links parentId to childId. Calling this twice with the same child clears and re-forms
        /// the same link. If FormAssociation throws after the Clear has succeeded, the old link is
        /// already broken and is not restored.
        /// </summary>
        public void SetIsApplicableForWorkflowServerById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            ResourceModelService WS = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing must come before forming. In the reverse order, the getter inside Clear
            // could return the rule just linked and break it.
            this.ClearIsApplicableForWorkflowServerById(parentId, nsName, token, useHttps);
            WS.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWorkflowServer"), parentId, new global::System.Guid[] {childId});
        }

        /// <summary>
        /// Reads workflowServer.Id, so a null server throws before the lookup.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowServer(WorkflowServer workflowServer, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            return GetServiceDeskIncidentsForWorkflowServerById(workflowServer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlike the single-rule getters, this returns the whole array from the helper as it is,
        /// with no null or empty handling here.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowServerById(global::System.Guid workflowServerId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(workflowServerId, "ServiceDeskIncidentsForWorkflowServer", typeof(LorveTra.WorkflowServer), typeof(LorveTra.ServiceDeskIncident), nsName, token, useHttps);
        }

        public void ClearServiceDeskIncidentsForWorkflowServer(WorkflowServer workflowServer, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            ClearServiceDeskIncidentsForWorkflowServerById(workflowServer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks every current incident link in one BreakAssociation call, turning the fetched
        /// incidents into their Guids first. The null and empty checks mean a server with no
        /// incidents causes no write.
        /// </summary>
        public void ClearServiceDeskIncidentsForWorkflowServerById(global::System.Guid workflowServerId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
             ResourceModelService WS = ServiceHelper.GetService(nsName, token, useHttps);
             LorveTra.ServiceDeskIncident[] OldChildren = this.GetServiceDeskIncidentsForWorkflowServerById(workflowServerId, nsName, token, useHttps);
            if (OldChildren != null && OldChildren.Length > 0) {
                 WS.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowServer"), workflowServerId, ServiceHelper.BuildGuidsFromResources(OldChildren));
            }
        }

        /// <summary>
        /// Turns the incident objects into Guids through ServiceHelper before forwarding. Only
        /// those incidents are unlinked.
        /// </summary>
        public void RemoveServiceDeskIncidentsForWorkflowServer(ServiceDeskIncident[] serviceDeskIncidents, WorkflowServer workflowServer, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            RemoveServiceDeskIncidentsForWorkflowServerById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), workflowServer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the listed incident links, and the server's other incidents stay linked. A
        /// null or empty id array makes no service call, though the service handle is still fetched
        /// first.
        /// </summary>
        public void RemoveServiceDeskIncidentsForWorkflowServerById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid workflowServerId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
             ResourceModelService WS = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) {
                WS.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowServer"), workflowServerId, serviceDeskIncidentsIds);
            }
        }

        /// <summary>
        /// Takes one incident even though the association holds many. The call replaces the
        /// server's whole incident set with this single incident.
        /// </summary>
        public void SetServiceDeskIncidentsForWorkflowServer(WorkflowServer workflowServer, ServiceDeskIncident serviceDeskIncidents, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            SetServiceDeskIncidentsForWorkflowServerById(workflowServer.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// On this many-valued link, Set replaces instead of appending. Example: a server linked to
        /// incidents A and B ends up linked only to C after Set with C, because the Clear removes A
        /// and B before C is linked.
        /// </summary>
        public void SetServiceDeskIncidentsForWorkflowServerById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            ResourceModelService WS = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear runs before FormAssociation. In the reverse order, the new incident would be
            // among the links the Clear fetches and breaks.
            this.ClearServiceDeskIncidentsForWorkflowServerById(parentId, nsName, token, useHttps);
            WS.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowServer"), parentId, new global::System.Guid[] {childId});
        }

        /// <summary>
        /// Reads workflowServer.Id, so a null server throws before the lookup.
        /// </summary>
        public InventoryRule GetIsUpgradableForWorkflowServer(WorkflowServer workflowServer, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            return GetIsUpgradableForWorkflowServerById(workflowServer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Works like the IsApplicable getter, and the child type is also InventoryRule. Only the
        /// association name string keeps the two links apart, so the names must not be swapped.
        /// Returns the first linked rule, or null when none is linked.
        /// </summary>
        public InventoryRule GetIsUpgradableForWorkflowServerById(global::System.Guid workflowServerId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            InventoryRule[] Result = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowServerId, "IsUpgradableForWorkflowServer", typeof(LorveTra.WorkflowServer), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
            if (Result.Length > 0) {
                return Result[0];
            }
            return null;
        }

        public void ClearIsUpgradableForWorkflowServer(WorkflowServer workflowServer, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            ClearIsUpgradableForWorkflowServerById(workflowServer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the rule the getter returns first. Nothing is written when no rule is
        /// linked.
        /// </summary>
        public void ClearIsUpgradableForWorkflowServerById(global::System.Guid workflowServerId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
             ResourceModelService WS = ServiceHelper.GetService(nsName, token, useHttps);
             LorveTra.InventoryRule OldChild = this.GetIsUpgradableForWorkflowServerById(workflowServerId, nsName, token, useHttps);
            if (OldChild != null) {
                WS.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWorkflowServer"), workflowServerId, new global::System.Guid[] {OldChild.Id});
            }
        }

        /// <summary>
        /// Reads Id from the server and the rule, so either being null throws before any service
        /// call.
        /// </summary>
        public void SetIsUpgradableForWorkflowServer(WorkflowServer workflowServer, InventoryRule isUpgradable, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            SetIsUpgradableForWorkflowServerById(workflowServer.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the current upgradable rule, then links childId. Only this association is
        /// touched, and an IsApplicable link to the same or another rule is left as it is.
        /// </summary>
        public void SetIsUpgradableForWorkflowServerById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            ResourceModelService WS = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing before linking keeps the getter from finding and breaking the link that is
            // about to be formed.
            this.ClearIsUpgradableForWorkflowServerById(parentId, nsName, token, useHttps);
            WS.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWorkflowServer"), parentId, new global::System.Guid[] {childId});
        }

        /// <summary>
        /// Returns every rule linked as a default package policy, not just the first.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForWorkflowServer(WorkflowServer workflowServer, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            return GetDefaultPackagePolicyForWorkflowServerById(workflowServer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Many-valued, unlike IsApplicable and IsUpgradable, which also hold InventoryRule
        /// children: the helper's array is returned unchanged.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForWorkflowServerById(global::System.Guid workflowServerId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowServerId, "DefaultPackagePolicyForWorkflowServer", typeof(LorveTra.WorkflowServer), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
        }

        public void ClearDefaultPackagePolicyForWorkflowServer(WorkflowServer workflowServer, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            ClearDefaultPackagePolicyForWorkflowServerById(workflowServer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks every default package policy rule in one BreakAssociation call. No call is made
        /// when the lookup gives null or an empty array.
        /// </summary>
        public void ClearDefaultPackagePolicyForWorkflowServerById(global::System.Guid workflowServerId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
             ResourceModelService WS = ServiceHelper.GetService(nsName, token, useHttps);
             LorveTra.InventoryRule[] OldChildren = this.GetDefaultPackagePolicyForWorkflowServerById(workflowServerId, nsName, token, useHttps);
            if (OldChildren != null && OldChildren.Length > 0) {
                 WS.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowServer"), workflowServerId, ServiceHelper.BuildGuidsFromResources(OldChildren));
            }
        }

        /// <summary>
        /// Turns the given rules into Guids and unlinks only those. Any other policy rules on the
        /// server stay linked.
        /// </summary>
        public void RemoveDefaultPackagePolicyForWorkflowServer(InventoryRule[] defaultPackagePolicy, WorkflowServer workflowServer, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            RemoveDefaultPackagePolicyForWorkflowServerById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), workflowServer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// A null or empty id array skips the BreakAssociation call, so removing nothing is a no-op
        /// apart from fetching the service handle.
        /// </summary>
        public void RemoveDefaultPackagePolicyForWorkflowServerById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid workflowServerId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
             ResourceModelService WS = ServiceHelper.GetService(nsName, token, useHttps);
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) {
                WS.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowServer"), workflowServerId, defaultPackagePolicyIds);
            }
        }

        /// <summary>
        /// Despite the plural association, this takes one rule and makes it the only linked policy.
        /// </summary>
        public void SetDefaultPackagePolicyForWorkflowServer(WorkflowServer workflowServer, InventoryRule defaultPackagePolicy, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            SetDefaultPackagePolicyForWorkflowServerById(workflowServer.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears all current policy rules, then links childId. Example: with policies P1 and P2
        /// linked, a Set with P3 leaves only P3.
        /// </summary>
        public void SetDefaultPackagePolicyForWorkflowServerById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            ResourceModelService WS = ServiceHelper.GetService(nsName, token, useHttps);
            // The Clear has to finish before FormAssociation. Otherwise the new rule would be
            // fetched and unlinked along with the old ones.
            this.ClearDefaultPackagePolicyForWorkflowServerById(parentId, nsName, token, useHttps);
            WS.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowServer"), parentId, new global::System.Guid[] {childId});
        }

        /// <summary>
        /// fetchDataWith selects which data classes the helper loads for each resource. The ids,
        /// that selection and the resource type all go to ServiceHelper.GetResourcesById.
        /// </summary>
        public WorkflowProcessContactResource[] GetWorkflowProcessContactResourceByIds(global::System.Guid[] ids, WorkflowProcessContactResourceDataClasses[] fetchDataWith, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            return (WorkflowProcessContactResource[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(LorveTra.WorkflowProcessContactResource), nsName, token, useHttps);
        }
        
        /// <summary>
        /// Fetches every WorkflowProcessContactResource that the helper finds for the given
        /// namespace and credentials, loading the data classes named in fetchDataWith.
        /// </summary>
        public WorkflowProcessContactResource[] GetAllWorkflowProcessContactResources(WorkflowProcessContactResourceDataClasses[] fetchDataWith, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            return (WorkflowProcessContactResource[])ServiceHelper.GetAllResourcesOfType(typeof(LorveTra.WorkflowProcessContactResource), fetchDataWith, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Creates or updates a resource, depending on whether its Id is Guid.Empty. It changes the
        /// caller's object in place, giving it the server's Id and audit fields and clearing its
        /// dirty flags.
        /// </summary>
        public global::System.Guid SaveWorkflowProcessContactResource(WorkflowProcessContactResource workflowProcessContactResource, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            ResourceModelService WS = ServiceHelper.GetService(nsName, token, useHttps);
            bool explicitCreate = false;
            // Guid.Empty is the sign of a new resource. Any other Id, even one unknown to the
            // server, takes the update path and goes straight to SaveResource.
            if (workflowProcessContactResource.Id.Equals(global::System.Guid.Empty)) {
                explicitCreate = true;
                // Creating the resource first, with only Name and Description, yields the Id,
                // owner and creation fields. These are copied onto the caller's object before the
                // full save.
                WorkflowProcessContactResource preCreatedWorkflowProcessContactResource = (WorkflowProcessContactResource)ServiceHelper.CreateResource(workflowProcessContactResource.Name, workflowProcessContactResource.Description, typeof(LorveTra.WorkflowProcessContactResource), nsName, token, useHttps);
                // The new Id goes into the caller's object through SetProtectedInfo under "_id".
                // It stays there even if SaveResource later throws, so a retry with the same
                // object takes the update path instead of creating a second resource.
                workflowProcessContactResource.SetProtectedInfo("_id", preCreatedWorkflowProcessContactResource.Id);
                // The owner, create date and creator are copied from the pre-created resource so
                // that the following SaveResource sends the values the server assigned.
                workflowProcessContactResource.OwnerNSGUID = preCreatedWorkflowProcessContactResource.OwnerNSGUID;
                workflowProcessContactResource.CreateDate = preCreatedWorkflowProcessContactResource.CreateDate;
                workflowProcessContactResource.CreatedBy = preCreatedWorkflowProcessContactResource.CreatedBy;
            }
            // Builds the outgoing ResourceData record from the object. The ResourceGUID that this
            // method returns is read from this record.
            ResourceData WSWorkflowProcessContactResource = ServiceHelper.CreateResourceDataFromResource(workflowProcessContactResource);
            ArrayList tempDataClasses = new ArrayList();
            ArrayList tempDataClassData = new ArrayList();
            // tempDataClasses holds no entries, so ClassData on the outgoing record is an empty
            // DataClassData array.
            WSWorkflowProcessContactResource.ClassData = (DataClassData[])tempDataClasses.ToArray(typeof(DataClassData));
            // Any exception from SaveResource is wrapped in a new Exception naming the type and
            // the Id, and the original becomes its InnerException. For a new resource, the Id in
            // that message is the one just created.
            try {
                WS.SaveResource(WSWorkflowProcessContactResource);
            }
            catch (Exception e) {
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "WorkflowProcessContactResource", workflowProcessContactResource.Id), e);
            }
            // Dirty flags are cleared only after a successful save. When SaveResource throws, the
            // object keeps them and a retry sends the same changes again.
            workflowProcessContactResource.ClearDirtyAttributes();
            if (explicitCreate) {
                explicitCreate = true;
            }
            // The returned Guid is ResourceGUID from the record that was sent, not re-read from
            // the object.
            return WSWorkflowProcessContactResource.ResourceGUID;
        }

        /// <summary>
        /// Reads workflowProcessContactResource.Id, so a null argument throws before the delete
        /// call.
        /// </summary>
        public void DeleteWorkflowProcessContactResource(WorkflowProcessContactResource workflowProcessContactResource, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            DeleteWorkflowProcessContactResourceById(workflowProcessContactResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Makes one DeleteResource call with the Id. No links are cleared in this method
        /// beforehand.
        /// </summary>
        public void DeleteWorkflowProcessContactResourceById(global::System.Guid workflowProcessContactResourceId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
             ResourceModelService WS = ServiceHelper.GetService(nsName, token, useHttps);
            WS.DeleteResource(workflowProcessContactResourceId);
        }

        /// <summary>
        /// Reads the resource's Id, so a null resource throws before the lookup.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowProcessContactResource(WorkflowProcessContactResource workflowProcessContactResource, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            return GetServiceDeskChangesAffectingResourceForWorkflowProcessContactResourceById(workflowProcessContactResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the full array of ServiceDeskChange children linked under this association name,
        /// just as the helper gives it.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowProcessContactResourceById(global::System.Guid workflowProcessContactResourceId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(workflowProcessContactResourceId, "ServiceDeskChangesAffectingResourceForWorkflowProcessContactResource", typeof(LorveTra.WorkflowProcessContactResource), typeof(LorveTra.ServiceDeskChange), nsName, token, useHttps);
        }

        public void ClearServiceDeskChangesAffectingResourceForWorkflowProcessContactResource(WorkflowProcessContactResource workflowProcessContactResource, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            ClearServiceDeskChangesAffectingResourceForWorkflowProcessContactResourceById(workflowProcessContactResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Fetches every linked change, turns them into Guids and breaks all of those links in one
        /// call. A resource with no changes causes no write.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForWorkflowProcessContactResourceById(global::System.Guid workflowProcessContactResourceId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
             ResourceModelService WS = ServiceHelper.GetService(nsName, token, useHttps);
             LorveTra.ServiceDeskChange[] OldChildren = this.GetServiceDeskChangesAffectingResourceForWorkflowProcessContactResourceById(workflowProcessContactResourceId, nsName, token, useHttps);
            if (OldChildren != null && OldChildren.Length > 0) {
                 WS.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowProcessContactResource"), workflowProcessContactResourceId, ServiceHelper.BuildGuidsFromResources(OldChildren));
            }
        }

        /// <summary>
        /// Turns the given changes into Guids and unlinks only those from this resource.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForWorkflowProcessContactResource(ServiceDeskChange[] serviceDeskChangesAffectingResource, WorkflowProcessContactResource workflowProcessContactResource, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            RemoveServiceDeskChangesAffectingResourceForWorkflowProcessContactResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), workflowProcessContactResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Any other linked changes stay in place. A null or empty id array makes no service call.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForWorkflowProcessContactResourceById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid workflowProcessContactResourceId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
             ResourceModelService WS = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) {
                WS.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowProcessContactResource"), workflowProcessContactResourceId, serviceDeskChangesAffectingResourceIds);
            }
        }

        /// <summary>
        /// Takes one change and makes it the only change linked to the resource.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForWorkflowProcessContactResource(WorkflowProcessContactResource workflowProcessContactResource, ServiceDeskChange serviceDeskChangesAffectingResource, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            SetServiceDeskChangesAffectingResourceForWorkflowProcessContactResourceById(workflowProcessContactResource.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces instead of appending. Example: with changes X and Y linked, a Set with Z leaves
        /// only Z, because the Clear breaks X and Y first.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForWorkflowProcessContactResourceById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            ResourceModelService WS = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear runs first, so the new link is not among those fetched and broken. If
            // FormAssociation then throws, the resource is left with no changes linked.
            this.ClearServiceDeskChangesAffectingResourceForWorkflowProcessContactResourceById(parentId, nsName, token, useHttps);
            WS.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowProcessContactResource"), parentId, new global::System.Guid[] {childId});
        }

        /// <summary>
        /// Reads the resource's Id, so a null resource throws before the lookup.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowProcessContactResource(WorkflowProcessContactResource workflowProcessContactResource, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            return GetServiceDeskProblemsForWorkflowProcessContactResourceById(workflowProcessContactResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns every linked ServiceDeskProblem in the helper's array, without a null or empty
        /// check here.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowProcessContactResourceById(global::System.Guid workflowProcessContactResourceId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(workflowProcessContactResourceId, "ServiceDeskProblemsForWorkflowProcessContactResource", typeof(LorveTra.WorkflowProcessContactResource), typeof(LorveTra.ServiceDeskProblem), nsName, token, useHttps);
        }

        public void ClearServiceDeskProblemsForWorkflowProcessContactResource(WorkflowProcessContactResource workflowProcessContactResource, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            ClearServiceDeskProblemsForWorkflowProcessContactResourceById(workflowProcessContactResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks all current problems in a single BreakAssociation call. The null and empty
        /// checks skip the write when none are linked.
        /// </summary>
        public void ClearServiceDeskProblemsForWorkflowProcessContactResourceById(global::System.Guid workflowProcessContactResourceId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
             ResourceModelService WS = ServiceHelper.GetService(nsName, token, useHttps);
             LorveTra.ServiceDeskProblem[] OldChildren = this.GetServiceDeskProblemsForWorkflowProcessContactResourceById(workflowProcessContactResourceId, nsName, token, useHttps);
            if (OldChildren != null && OldChildren.Length > 0) {
                 WS.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowProcessContactResource"), workflowProcessContactResourceId, ServiceHelper.BuildGuidsFromResources(OldChildren));
            }
        }

        /// <summary>
        /// Turns the given problems into Guids and unlinks only those.
        /// </summary>
        public void RemoveServiceDeskProblemsForWorkflowProcessContactResource(ServiceDeskProblem[] serviceDeskProblems, WorkflowProcessContactResource workflowProcessContactResource, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            RemoveServiceDeskProblemsForWorkflowProcessContactResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), workflowProcessContactResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// A null or empty id array makes no call. Ids not in the list keep their links.
        /// </summary>
        public void RemoveServiceDeskProblemsForWorkflowProcessContactResourceById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid workflowProcessContactResourceId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
             ResourceModelService WS = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) {
                WS.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowProcessContactResource"), workflowProcessContactResourceId, serviceDeskProblemsIds);
            }
        }

        /// <summary>
        /// Takes one problem and makes it the resource's only linked problem.
        /// </summary>
        public void SetServiceDeskProblemsForWorkflowProcessContactResource(WorkflowProcessContactResource workflowProcessContactResource, ServiceDeskProblem serviceDeskProblems, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            SetServiceDeskProblemsForWorkflowProcessContactResourceById(workflowProcessContactResource.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears every linked problem, then links childId. Example: with problems Q1 and Q2
        /// linked, a Set with Q3 leaves only Q3.
        /// </summary>
        public void SetServiceDeskProblemsForWorkflowProcessContactResourceById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            ResourceModelService WS = ServiceHelper.GetService(nsName, token, useHttps);
            // The Clear must run before FormAssociation, or it would also break the link just
            // formed.
            this.ClearServiceDeskProblemsForWorkflowProcessContactResourceById(parentId, nsName, token, useHttps);
            WS.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowProcessContactResource"), parentId, new global::System.Guid[] {childId});
        }

        /// <summary>
        /// Reads the resource's Id, so a null resource throws before the lookup.
        /// </summary>
        public InventoryRule GetIsInstalledForWorkflowProcessContactResource(WorkflowProcessContactResource workflowProcessContactResource, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            return GetIsInstalledForWorkflowProcessContactResourceById(workflowProcessContactResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Treats IsInstalled as holding one rule: it returns the first linked InventoryRule, or
        /// null when none is linked. Any further rules in the result are ignored.
        /// </summary>
        public InventoryRule GetIsInstalledForWorkflowProcessContactResourceById(global::System.Guid workflowProcessContactResourceId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            InventoryRule[] Result = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowProcessContactResourceId, "IsInstalledForWorkflowProcessContactResource", typeof(LorveTra.WorkflowProcessContactResource), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
            if (Result.Length > 0) {
                return Result[0];
            }
            return null;
        }

        public void ClearIsInstalledForWorkflowProcessContactResource(WorkflowProcessContactResource workflowProcessContactResource, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            ClearIsInstalledForWorkflowProcessContactResourceById(workflowProcessContactResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the rule that the getter returns at index 0. Nothing is written when the
        /// getter gives null.
        /// </summary>
        public void ClearIsInstalledForWorkflowProcessContactResourceById(global::System.Guid workflowProcessContactResourceId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
             ResourceModelService WS = ServiceHelper.GetService(nsName, token, useHttps);
             LorveTra.InventoryRule OldChild = this.GetIsInstalledForWorkflowProcessContactResourceById(workflowProcessContactResourceId, nsName, token, useHttps);
            if (OldChild != null) {
                WS.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWorkflowProcessContactResource"), workflowProcessContactResourceId, new global::System.Guid[] {OldChild.Id});
            }
        }

        /// <summary>
        /// Reads Id from the resource and the rule, so either being null throws before any service
        /// call.
        /// </summary>
        public void SetIsInstalledForWorkflowProcessContactResource(WorkflowProcessContactResource workflowProcessContactResource, InventoryRule isInstalled, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            SetIsInstalledForWorkflowProcessContactResourceById(workflowProcessContactResource.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the installed-rule link: it clears the current one, then links childId under
        /// the same association name Guid.
        /// </summary>
        public void SetIsInstalledForWorkflowProcessContactResourceById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps) {
            ResourceModelService WS = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing before forming stops the getter inside Clear from finding the new link and
            // breaking it.
            this.ClearIsInstalledForWorkflowProcessContactResourceById(parentId, nsName, token, useHttps);
            WS.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWorkflowProcessContactResource"), parentId, new global::System.Guid[] {childId});
        }
    }
}
