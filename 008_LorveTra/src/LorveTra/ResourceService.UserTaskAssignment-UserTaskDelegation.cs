/*
 * Reads and edits links between resources held by a remote resource model service, for
 * UserTaskAssignment and UserTaskDelegation objects, and also reads, saves and deletes
 * UserTaskDelegation resources. Each operation has an object overload that reads the Id and passes
 * it to a ById overload, which gets a ResourceModelService from ServiceHelper using the caller's
 * namespace name, token and https flag. Reads call ServiceHelper.GetAssociatedResourcesForParent
 * with a relationship name string. Writes call BreakAssociation or FormAssociation with the guid
 * that EnumHelper.GetGuidForEnum returns for that same string. Every Set overload runs the
 * matching Clear before it forms its one new link.
 */
using Alvovio.Workflow.Core.ResourceModelService7;
using System;
using System.Collections;
using System.Xml.Schema;
namespace LorveTra
{
    public partial class ResourceService
    {
        #region RELATIONSHIP OPERATIONS (associations)
        
        /// <summary>
        /// Only the Id of the assignment is read here, so a null assignment throws
        /// NullReferenceException before any service is obtained.
        /// </summary>
        public  void  ClearIsApplicableForUserTaskAssignment(UserTaskAssignment userTaskAssignment,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForUserTaskAssignmentById(userTaskAssignment.Id, nsName, token, useHttps);
            return;
        }
        
        /// <summary>
        /// Finds the linked rule with GetIsApplicableForUserTaskAssignmentById, then breaks that
        /// link alone. It uses the relationship guid that GetGuidForEnum maps from the same name
        /// string.
        /// </summary>
        public void ClearIsApplicableForUserTaskAssignmentById(Guid userTaskAssignmentId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
            ServiceHelper.GetService(nsName, token, useHttps);
                    InventoryRule isApplicableResource = GetIsApplicableForUserTaskAssignmentById(userTaskAssignmentId, nsName, token, useHttps);
        // A null result means the getter found no linked rule, so no BreakAssociation call goes to
        // the service.
        if (isApplicableResource != null)
        {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForUserTaskAssignment"), userTaskAssignmentId, 
           new Guid[] { isApplicableResource.Id });
        }
        }

        
        /// <summary>
        /// Both arguments have their Id read, so neither may be null.
        /// </summary>
        public  void  SetIsApplicableForUserTaskAssignment(UserTaskAssignment userTaskAssignment, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForUserTaskAssignmentById(userTaskAssignment.Id, isApplicable.Id, nsName, token, useHttps);
            return;
        }
        
        /// <summary>
        /// Replaces the link rather than adding one: the relationship is cleared first and then a
        /// single link to childId is formed.
        /// </summary>
        public void SetIsApplicableForUserTaskAssignmentById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
            ServiceHelper.GetService(nsName, token, useHttps);
                    // Order matters here. If the clear ran after FormAssociation, its lookup could
                    // return the new child and break the link that was just made. The two are
                    // separate service calls, so if FormAssociation throws, the old link is
                    // already broken and no new one exists.
                    ClearIsApplicableForUserTaskAssignmentById(parentId,nsName,token,useHttps);

        // The name string must match the one Clear uses, so that clearing and forming act on the
        // same relationship guid.
        service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForUserTaskAssignment"),parentId, new Guid[] { childId });

        }
                
        /// <summary>
        /// Passes the assignment's Id through and returns the ById result unchanged.
        /// </summary>
        public  ServiceDeskIncident[]  GetServiceDeskIncidentsForUserTaskAssignment(UserTaskAssignment userTaskAssignment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskIncidentsForUserTaskAssignmentById(userTaskAssignment.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// The helper result is cast to ServiceDeskIncident[]. The cast throws InvalidCastException
        /// if the runtime array has another element type.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForUserTaskAssignmentById(Guid userTaskAssignmentId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The type names must match the runtime namespace LorveTra exactly. If either class
            // moves, Type.GetType returns null and the lookup gets no type.
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(userTaskAssignmentId, "ServiceDeskIncidentsForUserTaskAssignment", Type.GetType("LorveTra.UserTaskAssignment"),
                 Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }
        
        /// <summary>
        /// Wrapper that reads the Id and clears every incident linked to the assignment.
        /// </summary>
        public  void  ClearServiceDeskIncidentsForUserTaskAssignment(UserTaskAssignment userTaskAssignment,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskIncidentsForUserTaskAssignmentById(userTaskAssignment.Id, nsName, token, useHttps);
            return;
        }
        
        /// <summary>
        /// Removes all incident links: it reads the current list, turns it into guids with
        /// BuildGuidsFromResources, and breaks them all in one BreakAssociation call.
        /// </summary>
        public void ClearServiceDeskIncidentsForUserTaskAssignmentById(Guid userTaskAssignmentId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
            ServiceHelper.GetService(nsName, token, useHttps);
                    ServiceDeskIncident[] serviceDeskIncidentResourceArray = GetServiceDeskIncidentsForUserTaskAssignmentById(userTaskAssignmentId, nsName, token, useHttps);
        // For example, incidents A, B and C linked give one BreakAssociation with {A, B, C}. A
        // null or empty list sends no break at all.
        if (serviceDeskIncidentResourceArray != null && serviceDeskIncidentResourceArray.Length > 0)
        {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForUserTaskAssignment"), userTaskAssignmentId, 
           ServiceHelper.BuildGuidsFromResources(serviceDeskIncidentResourceArray));
        }
        }
        
        /// <summary>
        /// Unlike Clear, this does no lookup first. It breaks only the incidents the caller passes
        /// in.
        /// </summary>
        public  void  RemoveServiceDeskIncidentsForUserTaskAssignment(ServiceDeskIncident[] serviceDeskIncidents, UserTaskAssignment userTaskAssignment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskIncidentsForUserTaskAssignmentById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), userTaskAssignment.Id, nsName, token, useHttps);
            return;
        }
        
        /// <summary>
        /// The service is obtained before the array is checked, so even an empty removal still
        /// makes the GetService call.
        /// </summary>
        public  void  RemoveServiceDeskIncidentsForUserTaskAssignmentById(Guid[] serviceDeskIncidentsIds, Guid userTaskAssignmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
            ServiceHelper.GetService(nsName, token, useHttps);
                    // A null or zero-length id array skips BreakAssociation, so removing nothing
                    // changes no links.
                    if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
        {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForUserTaskAssignment"), userTaskAssignmentId, 
           serviceDeskIncidentsIds);
        }
        }

        
        /// <summary>
        /// Takes one incident despite the plural parameter name, and passes on the Id of each
        /// argument.
        /// </summary>
        public  void  SetServiceDeskIncidentsForUserTaskAssignment(UserTaskAssignment userTaskAssignment, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskIncidentsForUserTaskAssignmentById(userTaskAssignment.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
            return;
        }
        
        /// <summary>
        /// For this many-valued relationship, Set does not append. If both service calls succeed,
        /// childId is left as the only linked incident.
        /// </summary>
        public void SetServiceDeskIncidentsForUserTaskAssignmentById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
            ServiceHelper.GetService(nsName, token, useHttps);
                    // The clear re-reads the current incidents through
                    // GetServiceDeskIncidentsForUserTaskAssignmentById and gets its own service,
                    // so the service object here is used only for FormAssociation.
                    ClearServiceDeskIncidentsForUserTaskAssignmentById(parentId,nsName,token,useHttps);

        // Forms one link from parentId to childId under the same relationship name that the clear
        // used.
        service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForUserTaskAssignment"),parentId, new Guid[] { childId });

        }
                        
        /// <summary>
        /// Single-valued read: returns one rule or null, never an array.
        /// </summary>
        public  InventoryRule  GetIsUpgradableForUserTaskAssignment(UserTaskAssignment userTaskAssignment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsUpgradableForUserTaskAssignmentById(userTaskAssignment.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Reads the IsUpgradable relationship as an array and keeps at most one entry.
        /// </summary>
        public InventoryRule GetIsUpgradableForUserTaskAssignmentById(Guid userTaskAssignmentId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] returnedEntries = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(userTaskAssignmentId, "IsUpgradableForUserTaskAssignment", Type.GetType("LorveTra.UserTaskAssignment"),
                 Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // Length is read with no null check, so the helper must return an array, which may be
            // empty, rather than null. If two or more rules are linked, only element 0 is
            // returned.
            if (returnedEntries.Length > 0)
            {
                return returnedEntries[0];
            }
            else
            {
                // Null stands for "no linked rule"; ClearIsUpgradableForUserTaskAssignmentById
                // tests for it before breaking anything.
                return null;
            }
        }
        
        /// <summary>
        /// Reads the assignment's Id and forwards to the ById clear.
        /// </summary>
        public  void  ClearIsUpgradableForUserTaskAssignment(UserTaskAssignment userTaskAssignment,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsUpgradableForUserTaskAssignmentById(userTaskAssignment.Id, nsName, token, useHttps);
            return;
        }
        
        /// <summary>
        /// Breaks only the rule the single-valued getter returns, which is element 0 of the
        /// associated list.
        /// </summary>
        public void ClearIsUpgradableForUserTaskAssignmentById(Guid userTaskAssignmentId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
            ServiceHelper.GetService(nsName, token, useHttps);
                    // One lookup round trip happens before any change. If nothing is linked, the
                    // method ends after this call.
                    InventoryRule isUpgradableResource = GetIsUpgradableForUserTaskAssignmentById(userTaskAssignmentId, nsName, token, useHttps);
        // With no linked rule there is nothing to break, so BreakAssociation is skipped.
        if (isUpgradableResource != null)
        {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForUserTaskAssignment"), userTaskAssignmentId, 
           new Guid[] { isUpgradableResource.Id });
        }
        }

        
        /// <summary>
        /// Reads both Ids and forwards them; a null rule throws before the service is touched.
        /// </summary>
        public  void  SetIsUpgradableForUserTaskAssignment(UserTaskAssignment userTaskAssignment, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetIsUpgradableForUserTaskAssignmentById(userTaskAssignment.Id, isUpgradable.Id, nsName, token, useHttps);
            return;
        }
        
        /// <summary>
        /// Clear first, then form. After success the assignment has this one IsUpgradable rule.
        /// </summary>
        public void SetIsUpgradableForUserTaskAssignmentById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
            ServiceHelper.GetService(nsName, token, useHttps);
                    // The clear must come before FormAssociation. Otherwise the getter inside the
                    // clear could return the new child as element 0 and break it.
                    ClearIsUpgradableForUserTaskAssignmentById(parentId,nsName,token,useHttps);

        // A failure here leaves the relationship empty, because the clear above has already run.
        service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForUserTaskAssignment"),parentId, new Guid[] { childId });

        }
                
        /// <summary>
        /// Many-valued read of default package policy rules, returned as an array.
        /// </summary>
        public  InventoryRule[]  GetDefaultPackagePolicyForUserTaskAssignment(UserTaskAssignment userTaskAssignment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackagePolicyForUserTaskAssignmentById(userTaskAssignment.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// The cast needs the helper to have built an InventoryRule[] for the DefaultPackagePolicy
        /// relationship.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForUserTaskAssignmentById(Guid userTaskAssignmentId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(userTaskAssignmentId, "DefaultPackagePolicyForUserTaskAssignment", Type.GetType("LorveTra.UserTaskAssignment"),
                 Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
        }
        
        /// <summary>
        /// Wrapper: reads the Id and clears all default package policy links.
        /// </summary>
        public  void  ClearDefaultPackagePolicyForUserTaskAssignment(UserTaskAssignment userTaskAssignment,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackagePolicyForUserTaskAssignmentById(userTaskAssignment.Id, nsName, token, useHttps);
            return;
        }
        
        /// <summary>
        /// Gathers all linked rules and breaks them together in one call, under the
        /// DefaultPackagePolicy relationship guid.
        /// </summary>
        public void ClearDefaultPackagePolicyForUserTaskAssignmentById(Guid userTaskAssignmentId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
            ServiceHelper.GetService(nsName, token, useHttps);
                    // Unlike the single-valued clears, all returned rules are broken, not just
                    // element 0.
                    InventoryRule[] inventoryRuleResourceArray = GetDefaultPackagePolicyForUserTaskAssignmentById(userTaskAssignmentId, nsName, token, useHttps);
        // Both null and empty results skip the service call. For example, two linked rules R1 and
        // R2 give one BreakAssociation with {R1, R2}.
        if (inventoryRuleResourceArray != null && inventoryRuleResourceArray.Length > 0)
        {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForUserTaskAssignment"), userTaskAssignmentId, 
           ServiceHelper.BuildGuidsFromResources(inventoryRuleResourceArray));
        }
        }
        
        /// <summary>
        /// Turns the given rules into their guids and breaks only those links.
        /// </summary>
        public  void  RemoveDefaultPackagePolicyForUserTaskAssignment(InventoryRule[] defaultPackagePolicy, UserTaskAssignment userTaskAssignment, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackagePolicyForUserTaskAssignmentById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), userTaskAssignment.Id, nsName, token, useHttps);
            return;
        }
        
        /// <summary>
        /// Breaks the listed rule ids directly, without first checking that they are linked.
        /// </summary>
        public  void  RemoveDefaultPackagePolicyForUserTaskAssignmentById(Guid[] defaultPackagePolicyIds, Guid userTaskAssignmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
            ServiceHelper.GetService(nsName, token, useHttps);
                    // A null or empty id array leaves the relationship unchanged.
                    if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
        {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForUserTaskAssignment"), userTaskAssignmentId, 
           defaultPackagePolicyIds);
        }
        }

        
        /// <summary>
        /// Takes one rule and passes on its Id together with the assignment's Id.
        /// </summary>
        public  void  SetDefaultPackagePolicyForUserTaskAssignment(UserTaskAssignment userTaskAssignment, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackagePolicyForUserTaskAssignmentById(userTaskAssignment.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
            return;
        }
        
        /// <summary>
        /// Replaces every default package policy link with a single link to childId.
        /// </summary>
        public void SetDefaultPackagePolicyForUserTaskAssignmentById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
            ServiceHelper.GetService(nsName, token, useHttps);
                    // Every existing rule link is broken before the new one is formed. A caller
                    // who wants to add a rule without dropping the others cannot use Set.
                    ClearDefaultPackagePolicyForUserTaskAssignmentById(parentId,nsName,token,useHttps);

        // Forms the single new link; a throw here leaves the assignment with no default package
        // policy.
        service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForUserTaskAssignment"),parentId, new Guid[] { childId });

        }
                        #endregion
        
        /// <summary>
        /// RESOURCE OPERATIONS
        /// READ OPERATIONS (Resource level) - getByID, getAll
        /// </summary> 
        public  UserTaskDelegation[]  GetUserTaskDelegationByIds(Guid[] ids, UserTaskDelegationDataClasses[] fetchDataWith,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
          // fetchDataWith goes to GetResourcesById unchanged, and the result is cast to
          // UserTaskDelegation[]. The type is resolved by a namespace-qualified name with no
          // assembly part.
          return (UserTaskDelegation[])ServiceHelper.GetResourcesById(ids,fetchDataWith,
               Type.GetType("LorveTra.UserTaskDelegation"), nsName,token, useHttps);
        }
        
        /// <summary>
        /// Returns every UserTaskDelegation the helper finds in the namespace, loaded with the data
        /// classes given in fetchDataWith.
        /// </summary>
        public  UserTaskDelegation[]  GetAllUserTaskDelegations(UserTaskDelegationDataClasses[] fetchDataWith,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (UserTaskDelegation[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.UserTaskDelegation"),fetchDataWith,nsName, 
                token,useHttps);
        }
        
        /// <summary>
        /// Creates a new delegation or updates an existing one, and returns the resource guid. The
        /// object is changed in place: an id is assigned if it had none, and its dirty flags are
        /// cleared after a successful save.
        /// </summary>
        public  Guid  SaveUserTaskDelegation(UserTaskDelegation userTaskDelegation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService
                (nsName,token,useHttps);  
             
           
        // Guid.Empty marks an object that has never been saved. Only then is a server-side
        // resource created from the name and description.
        if(userTaskDelegation.Id.Equals(Guid.Empty)) {
            // The created resource is used only for the identity fields it returns; everything
            // else is written by SaveResource below.
            UserTaskDelegation temp = (UserTaskDelegation)  ServiceHelper.CreateResource(userTaskDelegation.Name,
                            userTaskDelegation.Description, Type.GetType("LorveTra.UserTaskDelegation"),
                            nsName, token, useHttps);
            // The id goes in through SetProtectedInfo on the "_id" key. The later ResourceData is
            // built after this step, so it sees the new id instead of Guid.Empty.
            userTaskDelegation.SetProtectedInfo("_id", temp.Id);
            // The owner namespace, creation date and creator are copied from the server's copy, so
            // the saved data matches the created resource.
            userTaskDelegation.OwnerNSGUID = temp.OwnerNSGUID;
            userTaskDelegation.CreateDate = temp.CreateDate;
            userTaskDelegation.CreatedBy = temp.CreatedBy;               
        }
        // Built only after the identity copy above, so a new delegation is saved under its newly
        // assigned id.
        ResourceData resData = ServiceHelper.CreateResourceDataFromResource(userTaskDelegation);
        // The list is never filled, so ClassData is set to an empty DataClassData array.
        ArrayList dataClasses = new ArrayList();
        resData.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));
        //Save the new resource/update an existing resource
        try {
           // The same call serves both a new resource and an update, because a new object already
           // has its id by this point.
           service.SaveResource(resData);
           } 
        catch(Exception e){
           // Wraps any failure with the type name and the current Id; the original exception is
           // kept as the inner exception.
           throw new Exception(string.Format("Error saving resource: {0} - {1}", "UserTaskDelegation", userTaskDelegation.Id), e);
           }
            // This is reached only when SaveResource succeeds, so a failed save leaves the dirty
            // attributes in place for a retry.
            userTaskDelegation.ClearDirtyAttributes();
        // For an existing delegation this is the guid the ResourceData was built with. For a new
        // one it follows the id copied in above.
        return resData.ResourceGUID;     
        }
        
        /// <summary>
        /// Reads the Id and deletes by id; a null delegation throws before any service call.
        /// </summary>
        public  void  DeleteUserTaskDelegation(UserTaskDelegation userTaskDelegation,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            DeleteUserTaskDelegationById(userTaskDelegation.Id, nsName, token, useHttps);
            return;
        }
        
        /// <summary>
        /// Calls only DeleteResource. The delegation's associations are not cleared here first.
        /// </summary>
        public void DeleteUserTaskDelegationById(Guid userTaskDelegationId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
            ServiceHelper.GetService(nsName, token, useHttps);
                        // The id is passed on without an empty-guid check, so an unsaved
                        // delegation (Id Guid.Empty) still reaches DeleteResource.
                        service.DeleteResource(userTaskDelegationId);
        }

        #region RELATIONSHIP OPERATIONS (associations)
        
        /// <summary>
        /// Object overload for the many-valued read of service desk changes linked to a delegation.
        /// </summary>
        public  ServiceDeskChange[]  GetServiceDeskChangesAffectingResourceForUserTaskDelegation(UserTaskDelegation userTaskDelegation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForUserTaskDelegationById(userTaskDelegation.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Uses the delegation as parent type and ServiceDeskChange as child type for the
        /// "ServiceDeskChangesAffectingResourceForUserTaskDelegation" relationship.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForUserTaskDelegationById(Guid userTaskDelegationId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(userTaskDelegationId, "ServiceDeskChangesAffectingResourceForUserTaskDelegation", Type.GetType("LorveTra.UserTaskDelegation"),
                 Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the Id and clears all linked service desk changes.
        /// </summary>
        public  void  ClearServiceDeskChangesAffectingResourceForUserTaskDelegation(UserTaskDelegation userTaskDelegation,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForUserTaskDelegationById(userTaskDelegation.Id, nsName, token, useHttps);
            return;
        }
        
        /// <summary>
        /// Reads all linked changes, then breaks them in a single BreakAssociation call.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForUserTaskDelegationById(Guid userTaskDelegationId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
            ServiceHelper.GetService(nsName, token, useHttps);
                    ServiceDeskChange[] serviceDeskChangeResourceArray = GetServiceDeskChangesAffectingResourceForUserTaskDelegationById(userTaskDelegationId, nsName, token, useHttps);
        // No links means no call. For example, three linked changes give one break with all three
        // guids.
        if (serviceDeskChangeResourceArray != null && serviceDeskChangeResourceArray.Length > 0)
        {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForUserTaskDelegation"), userTaskDelegationId, 
           ServiceHelper.BuildGuidsFromResources(serviceDeskChangeResourceArray));
        }
        }
        
        /// <summary>
        /// Breaks only the changes given, after turning them into guids with
        /// BuildGuidsFromResources.
        /// </summary>
        public  void  RemoveServiceDeskChangesAffectingResourceForUserTaskDelegation(ServiceDeskChange[] serviceDeskChangesAffectingResource, UserTaskDelegation userTaskDelegation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskChangesAffectingResourceForUserTaskDelegationById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), userTaskDelegation.Id, nsName, token, useHttps);
            return;
        }
        
        /// <summary>
        /// Breaks the listed change ids directly, with no lookup of what is currently linked.
        /// </summary>
        public  void  RemoveServiceDeskChangesAffectingResourceForUserTaskDelegationById(Guid[] serviceDeskChangesAffectingResourceIds, Guid userTaskDelegationId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
            ServiceHelper.GetService(nsName, token, useHttps);
                    // A null or zero-length array skips the service call; GetService has still run
                    // above.
                    if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
        {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForUserTaskDelegation"), userTaskDelegationId, 
           serviceDeskChangesAffectingResourceIds);
        }
        }

        
        /// <summary>
        /// Takes a single change and passes on its Id together with the delegation's Id.
        /// </summary>
        public  void  SetServiceDeskChangesAffectingResourceForUserTaskDelegation(UserTaskDelegation userTaskDelegation, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskChangesAffectingResourceForUserTaskDelegationById(userTaskDelegation.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
            return;
        }
        
        /// <summary>
        /// Set replaces all linked changes with childId alone, using clear-then-form.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForUserTaskDelegationById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
            ServiceHelper.GetService(nsName, token, useHttps);
                    // Runs before FormAssociation, so the new link is not caught by the clear's
                    // lookup.
                    ClearServiceDeskChangesAffectingResourceForUserTaskDelegationById(parentId,nsName,token,useHttps);

        // If this throws, the delegation is left with no linked changes, because the clear has
        // already run.
        service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForUserTaskDelegation"),parentId, new Guid[] { childId });

        }
                
        /// <summary>
        /// Object overload for the many-valued read of service desk problems.
        /// </summary>
        public  ServiceDeskProblem[]  GetServiceDeskProblemsForUserTaskDelegation(UserTaskDelegation userTaskDelegation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskProblemsForUserTaskDelegationById(userTaskDelegation.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Returns the helper's array cast to ServiceDeskProblem[]; the cast fails if the element
        /// type differs.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForUserTaskDelegationById(Guid userTaskDelegationId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(userTaskDelegationId, "ServiceDeskProblemsForUserTaskDelegation", Type.GetType("LorveTra.UserTaskDelegation"),
                 Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the Id and clears every linked problem.
        /// </summary>
        public  void  ClearServiceDeskProblemsForUserTaskDelegation(UserTaskDelegation userTaskDelegation,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForUserTaskDelegationById(userTaskDelegation.Id, nsName, token, useHttps);
            return;
        }
        
        /// <summary>
        /// Clears every linked problem in one BreakAssociation after a single lookup.
        /// </summary>
        public void ClearServiceDeskProblemsForUserTaskDelegationById(Guid userTaskDelegationId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
            ServiceHelper.GetService(nsName, token, useHttps);
                    ServiceDeskProblem[] serviceDeskProblemResourceArray = GetServiceDeskProblemsForUserTaskDelegationById(userTaskDelegationId, nsName, token, useHttps);
        // Both null and empty results skip the break.
        if (serviceDeskProblemResourceArray != null && serviceDeskProblemResourceArray.Length > 0)
        {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForUserTaskDelegation"), userTaskDelegationId, 
           ServiceHelper.BuildGuidsFromResources(serviceDeskProblemResourceArray));
        }
        }
        
        /// <summary>
        /// Breaks only the problems passed in, as guids from BuildGuidsFromResources.
        /// </summary>
        public  void  RemoveServiceDeskProblemsForUserTaskDelegation(ServiceDeskProblem[] serviceDeskProblems, UserTaskDelegation userTaskDelegation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskProblemsForUserTaskDelegationById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), userTaskDelegation.Id, nsName, token, useHttps);
            return;
        }
        
        /// <summary>
        /// Breaks the given problem ids without checking whether they are currently linked.
        /// </summary>
        public  void  RemoveServiceDeskProblemsForUserTaskDelegationById(Guid[] serviceDeskProblemsIds, Guid userTaskDelegationId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
            ServiceHelper.GetService(nsName, token, useHttps);
                    // An empty removal still calls GetService but makes no BreakAssociation call.
                    if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
        {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForUserTaskDelegation"), userTaskDelegationId, 
           serviceDeskProblemsIds);
        }
        }

        
        /// <summary>
        /// Takes one problem and passes on both Ids; neither argument may be null.
        /// </summary>
        public  void  SetServiceDeskProblemsForUserTaskDelegation(UserTaskDelegation userTaskDelegation, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskProblemsForUserTaskDelegationById(userTaskDelegation.Id, serviceDeskProblems.Id, nsName, token, useHttps);
            return;
        }
        
        /// <summary>
        /// After success, the delegation is linked to childId as its only problem.
        /// </summary>
        public void SetServiceDeskProblemsForUserTaskDelegationById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
            ServiceHelper.GetService(nsName, token, useHttps);
                    // The clear goes first so that the link formed next stays in place.
                    ClearServiceDeskProblemsForUserTaskDelegationById(parentId,nsName,token,useHttps);

        // A failure here leaves no problem linked, because the old links are already broken.
        service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForUserTaskDelegation"),parentId, new Guid[] { childId });

        }
                
        /// <summary>
        /// Single-valued read: returns one rule or null.
        /// </summary>
        public  InventoryRule  GetIsInstalledForUserTaskDelegation(UserTaskDelegation userTaskDelegation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForUserTaskDelegationById(userTaskDelegation.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Keeps only element 0 of the IsInstalled relationship array.
        /// </summary>
        public InventoryRule GetIsInstalledForUserTaskDelegationById(Guid userTaskDelegationId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] returnedEntries = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(userTaskDelegationId, "IsInstalledForUserTaskDelegation", Type.GetType("LorveTra.UserTaskDelegation"),
                 Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // The helper must return a non-null array, because Length is read directly. With
            // several linked rules, the rest are ignored.
            if (returnedEntries.Length > 0)
            {
                return returnedEntries[0];
            }
            else
            {
                // Null tells ClearIsInstalledForUserTaskDelegationById that nothing is linked.
                return null;
            }
        }
        
        /// <summary>
        /// Reads the Id and forwards to the ById clear.
        /// </summary>
        public  void  ClearIsInstalledForUserTaskDelegation(UserTaskDelegation userTaskDelegation,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForUserTaskDelegationById(userTaskDelegation.Id, nsName, token, useHttps);
            return;
        }
        
        /// <summary>
        /// Breaks only the rule returned as element 0 by the getter, under the IsInstalled
        /// relationship guid.
        /// </summary>
        public void ClearIsInstalledForUserTaskDelegationById(Guid userTaskDelegationId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
            ServiceHelper.GetService(nsName, token, useHttps);
                    InventoryRule isInstalledResource = GetIsInstalledForUserTaskDelegationById(userTaskDelegationId, nsName, token, useHttps);
        // No linked rule means no service change.
        if (isInstalledResource != null)
        {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForUserTaskDelegation"), userTaskDelegationId, 
           new Guid[] { isInstalledResource.Id });
        }
        }

        
        /// <summary>
        /// Reads both Ids; a null rule throws before the service is reached.
        /// </summary>
        public  void  SetIsInstalledForUserTaskDelegation(UserTaskDelegation userTaskDelegation, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForUserTaskDelegationById(userTaskDelegation.Id, isInstalled.Id, nsName, token, useHttps);
            return;
        }
        
        /// <summary>
        /// Clear-then-form: the delegation ends with this single IsInstalled rule if both calls
        /// succeed.
        /// </summary>
        public void SetIsInstalledForUserTaskDelegationById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
            ServiceHelper.GetService(nsName, token, useHttps);
                    // If this clear ran after the form, the getter could return the new rule and
                    // break it.
                    ClearIsInstalledForUserTaskDelegationById(parentId,nsName,token,useHttps);

        // A throw here leaves the delegation with no IsInstalled rule.
        service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForUserTaskDelegation"),parentId, new Guid[] { childId });

        }
                        
        /// <summary>
        /// Single-valued read for the IsApplicable relationship of a delegation.
        /// </summary>
        public  InventoryRule  GetIsApplicableForUserTaskDelegation(UserTaskDelegation userTaskDelegation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForUserTaskDelegationById(userTaskDelegation.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Reads the relationship array and keeps at most its first entry.
        /// </summary>
        public InventoryRule GetIsApplicableForUserTaskDelegationById(Guid userTaskDelegationId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] returnedEntries = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(userTaskDelegationId, "IsApplicableForUserTaskDelegation", Type.GetType("LorveTra.UserTaskDelegation"),
                 Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // An empty array gives null; a null array would throw here, because Length is read
            // unchecked.
            if (returnedEntries.Length > 0)
            {
                return returnedEntries[0];
            }
            else
            {
                // Null means no applicable rule is linked.
                return null;
            }
        }
        
        /// <summary>
        /// Reads the delegation's Id and forwards it to ClearIsApplicableForUserTaskDelegationById.
        /// </summary>
        public  void  ClearIsApplicableForUserTaskDelegation(UserTaskDelegation userTaskDelegation,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForUserTaskDelegationById(userTaskDelegation.Id, nsName, token, useHttps);
            return;
        }
        #endregion
    }
}
