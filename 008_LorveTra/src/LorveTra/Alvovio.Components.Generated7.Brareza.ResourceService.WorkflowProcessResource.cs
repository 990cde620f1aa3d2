/*
 * Wraps a ResourceModelService so callers can read and change the links between one workflow
 * process resource and its related records. Those records are contacts, other workflow processes,
 * service desk changes, problems and incidents, plus several inventory-rule links. Each
 * association has object overloads that read only the Id of their arguments and pass it to an
 * Id-based method that does the work. Getters ask ServiceHelper for the associated records by
 * association name and cast the result to a typed array; Clear methods read the current links and
 * break them; Remove methods break a given set of Ids; Set methods clear and then form a single
 * link. No state is kept between calls: each Id-based writer obtains its own service from nsName,
 * token and useHttps.
 */
namespace LorveTra
{
    using global::System;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core.ResourceModelService7;

    public partial class ResourceService {
        /// <summary>
        /// Breaks the links from the workflow process resource to exactly the contact Ids passed
        /// in. Other linked contacts stay in place. The association is chosen by looking up the
        /// Guid for its name string through EnumHelper.
        /// </summary>
        public void RemoveWorkflowProcesContactToWorkflowProcessAssociationForWorkflowProcessResourceById(Guid[] workflowProcesContactToWorkflowProcessAssociationIds,Guid workflowProcessResourceId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName,token,useHttps);
            // A null or empty Id array skips the service call, so removing nothing writes nothing,
            // although the service has already been obtained above.
            if(workflowProcesContactToWorkflowProcessAssociationIds!= null && workflowProcesContactToWorkflowProcessAssociationIds.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("WorkflowProcesContactToWorkflowProcessAssociationForWorkflowProcessResource"),workflowProcessResourceId,workflowProcesContactToWorkflowProcessAssociationIds);
            }
        }

        /// <summary>
        /// Only the Id of each argument is read, so a null workflow process or a null contact
        /// throws a NullReferenceException before any service is contacted.
        /// </summary>
        public void SetWorkflowProcesContactToWorkflowProcessAssociationForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,WorkflowProcessContactResource workflowProcesContactToWorkflowProcessAssociation,string nsName,ProxySecurityToken token,bool useHttps)
        {
        SetWorkflowProcesContactToWorkflowProcessAssociationForWorkflowProcessResourceById(workflowProcessResource.Id,workflowProcesContactToWorkflowProcessAssociation.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Makes childId the single contact linked to parentId, replacing whatever contacts were
        /// linked before.
        /// </summary>
        public void SetWorkflowProcesContactToWorkflowProcessAssociationForWorkflowProcessResourceById(Guid parentId,Guid childId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName,token,useHttps);
            // The existing links are cleared before the new one is formed, and this order must
            // stay. Forming first would let the clear sweep away the link just created.
            ClearWorkflowProcesContactToWorkflowProcessAssociationForWorkflowProcessResourceById(parentId,nsName,token,useHttps);
            // The child Id is wrapped in a one-element array because FormAssociation is called
            // with an array of child Ids for one parent.
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("WorkflowProcesContactToWorkflowProcessAssociationForWorkflowProcessResource"),parentId,new Guid[]{childId});
        }

        /// <summary>
        /// Forwards the resource's Id to the Id-based getter; a null resource throws before any
        /// lookup.
        /// </summary>
        public WorkflowProcessResource[] GetWorkflowProcessToWorkflowProcessAssociationForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,string nsName,ProxySecurityToken token,bool useHttps)
        {
            return GetWorkflowProcessToWorkflowProcessAssociationForWorkflowProcessResourceById(workflowProcessResource.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// This is a self-referential association: both the parent and the child type name resolve
        /// to WorkflowProcessResource, so the result lists other workflow processes linked to this
        /// one.
        /// </summary>
        public WorkflowProcessResource[] GetWorkflowProcessToWorkflowProcessAssociationForWorkflowProcessResourceById(Guid workflowProcessResourceId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            // Type.GetType with a namespace-qualified name searches the calling assembly and the
            // core library. The cast to WorkflowProcessResource[] succeeds only if ServiceHelper
            // returns an array of that element type.
            return (WorkflowProcessResource[])ServiceHelper.GetAssociatedResourcesForParent(workflowProcessResourceId,"WorkflowProcessToWorkflowProcessAssociationForWorkflowProcessResource",Type.GetType("LorveTra.WorkflowProcessResource"),Type.GetType("LorveTra.WorkflowProcessResource"),nsName,token,useHttps);
        }

        public void ClearWorkflowProcessToWorkflowProcessAssociationForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,string nsName,ProxySecurityToken token,bool useHttps)
        {
        ClearWorkflowProcessToWorkflowProcessAssociationForWorkflowProcessResourceById(workflowProcessResource.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Removes every workflow process currently linked to this one. It costs a read followed by
        /// at most one BreakAssociation call, and nothing is written when no links exist.
        /// </summary>
        public void ClearWorkflowProcessToWorkflowProcessAssociationForWorkflowProcessResourceById(Guid workflowProcessResourceId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName,token,useHttps);
            // The current links are read first because BreakAssociation is called with explicit
            // child Ids, so the Ids to break must be known beforehand.
            WorkflowProcessResource[] resources = GetWorkflowProcessToWorkflowProcessAssociationForWorkflowProcessResourceById(workflowProcessResourceId,nsName,token,useHttps);
            // Checking for both null and empty keeps BreakAssociation from being called when there
            // is nothing to break.
            if(resources != null && resources.Length > 0)
            {
                // BuildGuidsFromResources turns the fetched resources into the Id array passed to
                // BreakAssociation, so all links are broken in a single call.
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("WorkflowProcessToWorkflowProcessAssociationForWorkflowProcessResource"),workflowProcessResourceId,ServiceHelper.BuildGuidsFromResources(resources));
            }
        }

        /// <summary>
        /// Converts the resource array to Ids and forwards them. The parent resource is read only
        /// for its Id.
        /// </summary>
        public void RemoveWorkflowProcessToWorkflowProcessAssociationForWorkflowProcessResource(WorkflowProcessResource[] workflowProcessToWorkflowProcessAssociation,WorkflowProcessResource workflowProcessResource,string nsName,ProxySecurityToken token,bool useHttps)
        {
        RemoveWorkflowProcessToWorkflowProcessAssociationForWorkflowProcessResourceById(ServiceHelper.BuildGuidsFromResources(workflowProcessToWorkflowProcessAssociation),workflowProcessResource.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Unlike the Clear method, this does not read the current links first. It breaks exactly
        /// the Ids given, and passes them to BreakAssociation as they are, even Ids that are not
        /// currently linked.
        /// </summary>
        public void RemoveWorkflowProcessToWorkflowProcessAssociationForWorkflowProcessResourceById(Guid[] workflowProcessToWorkflowProcessAssociationIds,Guid workflowProcessResourceId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName,token,useHttps);
            if(workflowProcessToWorkflowProcessAssociationIds!= null && workflowProcessToWorkflowProcessAssociationIds.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("WorkflowProcessToWorkflowProcessAssociationForWorkflowProcessResource"),workflowProcessResourceId,workflowProcessToWorkflowProcessAssociationIds);
            }
        }

        /// <summary>
        /// Reads only the two Ids and hands them to the Id-based Set, which replaces the existing
        /// links.
        /// </summary>
        public void SetWorkflowProcessToWorkflowProcessAssociationForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,WorkflowProcessResource workflowProcessToWorkflowProcessAssociation,string nsName,ProxySecurityToken token,bool useHttps)
        {
        SetWorkflowProcessToWorkflowProcessAssociationForWorkflowProcessResourceById(workflowProcessResource.Id,workflowProcessToWorkflowProcessAssociation.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Leaves childId as the only workflow process linked to parentId. This holds even though
        /// the getter returns an array and the association can hold several.
        /// </summary>
        public void SetWorkflowProcessToWorkflowProcessAssociationForWorkflowProcessResourceById(Guid parentId,Guid childId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName,token,useHttps);
            // Example: P1 and P2 are linked to parentId and childId is P3. The clear fetches [P1,
            // P2] and breaks both, then FormAssociation links P3, leaving [P3]. If the link were
            // formed first, the clear would fetch [P1, P2, P3] and break all three, leaving
            // nothing.
            ClearWorkflowProcessToWorkflowProcessAssociationForWorkflowProcessResourceById(parentId,nsName,token,useHttps);
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("WorkflowProcessToWorkflowProcessAssociationForWorkflowProcessResource"),parentId,new Guid[]{childId});
        }

        /// <summary>
        /// Delegates to the Id-based getter using the resource's Id.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,string nsName,ProxySecurityToken token,bool useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForWorkflowProcessResourceById(workflowProcessResource.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Returns the service desk changes linked to the workflow process resource, typed by
        /// casting ServiceHelper's result to ServiceDeskChange[].
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowProcessResourceById(Guid workflowProcessResourceId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            // The association name string here must match the one given to EnumHelper in the
            // Clear, Remove and Set methods; otherwise reads and writes would address different
            // associations.
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(workflowProcessResourceId,"ServiceDeskChangesAffectingResourceForWorkflowProcessResource",Type.GetType("LorveTra.WorkflowProcessResource"),Type.GetType("LorveTra.ServiceDeskChange"),nsName,token,useHttps);
        }

        public void ClearServiceDeskChangesAffectingResourceForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,string nsName,ProxySecurityToken token,bool useHttps)
        {
        ClearServiceDeskChangesAffectingResourceForWorkflowProcessResourceById(workflowProcessResource.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Applies the same read-then-break pattern as the workflow process clear, here to the
        /// service desk change association.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForWorkflowProcessResourceById(Guid workflowProcessResourceId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName,token,useHttps);
            // Reuses the public getter, so the Ids that get broken are exactly what a caller of
            // the getter would see.
            ServiceDeskChange[] resources = GetServiceDeskChangesAffectingResourceForWorkflowProcessResourceById(workflowProcessResourceId,nsName,token,useHttps);
            if(resources != null && resources.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowProcessResource"),workflowProcessResourceId,ServiceHelper.BuildGuidsFromResources(resources));
            }
        }

        /// <summary>
        /// Removes only the given changes; any other linked changes remain.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForWorkflowProcessResource(ServiceDeskChange[] serviceDeskChangesAffectingResource,WorkflowProcessResource workflowProcessResource,string nsName,ProxySecurityToken token,bool useHttps)
        {
        RemoveServiceDeskChangesAffectingResourceForWorkflowProcessResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource),workflowProcessResource.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Breaks the listed change Ids without checking whether they are linked; a null or empty
        /// list leads to no call.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForWorkflowProcessResourceById(Guid[] serviceDeskChangesAffectingResourceIds,Guid workflowProcessResourceId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName,token,useHttps);
            if(serviceDeskChangesAffectingResourceIds!= null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowProcessResource"),workflowProcessResourceId,serviceDeskChangesAffectingResourceIds);
            }
        }

        /// <summary>
        /// The change parameter is a single record despite the plural association name, because Set
        /// links exactly one change after clearing the others.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,ServiceDeskChange serviceDeskChangesAffectingResource,string nsName,ProxySecurityToken token,bool useHttps)
        {
        SetServiceDeskChangesAffectingResourceForWorkflowProcessResourceById(workflowProcessResource.Id,serviceDeskChangesAffectingResource.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Runs three steps in order: obtain the service, clear the existing change links (which
        /// obtains the service again, reads the links and breaks any it finds), then form the link
        /// to childId.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForWorkflowProcessResourceById(Guid parentId,Guid childId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName,token,useHttps);
            // Must stay ahead of FormAssociation so that the clear's read does not include the new
            // link.
            ClearServiceDeskChangesAffectingResourceForWorkflowProcessResourceById(parentId,nsName,token,useHttps);
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowProcessResource"),parentId,new Guid[]{childId});
        }

        /// <summary>
        /// Forwards the resource's Id; a null resource throws a NullReferenceException.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,string nsName,ProxySecurityToken token,bool useHttps)
        {
            return GetServiceDeskProblemsForWorkflowProcessResourceById(workflowProcessResource.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Returns the service desk problems linked to the resource. The cast to
        /// ServiceDeskProblem[] relies on ServiceHelper producing that element type for the given
        /// child type.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowProcessResourceById(Guid workflowProcessResourceId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(workflowProcessResourceId,"ServiceDeskProblemsForWorkflowProcessResource",Type.GetType("LorveTra.WorkflowProcessResource"),Type.GetType("LorveTra.ServiceDeskProblem"),nsName,token,useHttps);
        }

        public void ClearServiceDeskProblemsForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,string nsName,ProxySecurityToken token,bool useHttps)
        {
        ClearServiceDeskProblemsForWorkflowProcessResourceById(workflowProcessResource.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Breaks every linked problem in one call after reading them. An empty or null result
        /// leaves the service untouched.
        /// </summary>
        public void ClearServiceDeskProblemsForWorkflowProcessResourceById(Guid workflowProcessResourceId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName,token,useHttps);
            ServiceDeskProblem[] resources = GetServiceDeskProblemsForWorkflowProcessResourceById(workflowProcessResourceId,nsName,token,useHttps);
            if(resources != null && resources.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowProcessResource"),workflowProcessResourceId,ServiceHelper.BuildGuidsFromResources(resources));
            }
        }

        /// <summary>
        /// Converts the problem records to their Ids before removing; the parent is read only for
        /// its Id.
        /// </summary>
        public void RemoveServiceDeskProblemsForWorkflowProcessResource(ServiceDeskProblem[] serviceDeskProblems,WorkflowProcessResource workflowProcessResource,string nsName,ProxySecurityToken token,bool useHttps)
        {
        RemoveServiceDeskProblemsForWorkflowProcessResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems),workflowProcessResource.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Ids are forwarded unchanged, so any duplicate Ids reach BreakAssociation as duplicates.
        /// </summary>
        public void RemoveServiceDeskProblemsForWorkflowProcessResourceById(Guid[] serviceDeskProblemsIds,Guid workflowProcessResourceId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName,token,useHttps);
            if(serviceDeskProblemsIds!= null && serviceDeskProblemsIds.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowProcessResource"),workflowProcessResourceId,serviceDeskProblemsIds);
            }
        }

        /// <summary>
        /// Reads only the Ids of the resource and the problem and delegates to the Id-based Set.
        /// </summary>
        public void SetServiceDeskProblemsForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,ServiceDeskProblem serviceDeskProblems,string nsName,ProxySecurityToken token,bool useHttps)
        {
        SetServiceDeskProblemsForWorkflowProcessResourceById(workflowProcessResource.Id,serviceDeskProblems.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Replaces all problem links on parentId with the single link to childId.
        /// </summary>
        public void SetServiceDeskProblemsForWorkflowProcessResourceById(Guid parentId,Guid childId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName,token,useHttps);
            ClearServiceDeskProblemsForWorkflowProcessResourceById(parentId,nsName,token,useHttps);
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowProcessResource"),parentId,new Guid[]{childId});
        }

        /// <summary>
        /// Gives a single-valued view of the IsInstalled inventory-rule association: it returns one
        /// InventoryRule rather than an array.
        /// </summary>
        public InventoryRule GetIsInstalledForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,string nsName,ProxySecurityToken token,bool useHttps)
        {
            return GetIsInstalledForWorkflowProcessResourceById(workflowProcessResource.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Returns the first rule in the fetched array, or null when the array is empty.
        /// </summary>
        public InventoryRule GetIsInstalledForWorkflowProcessResourceById(Guid workflowProcessResourceId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            InventoryRule[] values = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowProcessResourceId,"IsInstalledForWorkflowProcessResource",Type.GetType("LorveTra.WorkflowProcessResource"),Type.GetType("LorveTra.InventoryRule"),nsName,token,useHttps);
            // When several rules come back, only values[0] is returned, and the rest cannot be
            // seen through this method.
            if(values.Length >0)
            {
                return values[0];
            }

            return null;
        }

        public void ClearIsInstalledForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,string nsName,ProxySecurityToken token,bool useHttps)
        {
        ClearIsInstalledForWorkflowProcessResourceById(workflowProcessResource.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Because it goes through the single-valued getter, this breaks only the first linked
        /// rule. With rules R1 and R2 linked, R1 is broken and R2 stays.
        /// </summary>
        public void ClearIsInstalledForWorkflowProcessResourceById(Guid workflowProcessResourceId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName,token,useHttps);
            // A null result from the getter means no rule is linked, so nothing is broken.
            InventoryRule resource = GetIsInstalledForWorkflowProcessResourceById(workflowProcessResourceId,nsName,token,useHttps);
            if(resource != null)
            {
                // The lone rule Id is wrapped in an array because BreakAssociation is called with
                // an array of child Ids.
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWorkflowProcessResource"),workflowProcessResourceId,new Guid[]{resource.Id});
            }
        }

        /// <summary>
        /// The rule argument must be non-null, since its Id is read to form the link.
        /// </summary>
        public void SetIsInstalledForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,InventoryRule isInstalled,string nsName,ProxySecurityToken token,bool useHttps)
        {
        SetIsInstalledForWorkflowProcessResourceById(workflowProcessResource.Id,isInstalled.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Clears the current rule and then links childId. The getter then reports childId whenever
        /// at most one rule was linked beforehand.
        /// </summary>
        public void SetIsInstalledForWorkflowProcessResourceById(Guid parentId,Guid childId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName,token,useHttps);
            // The clear reads whichever rule the getter returns first. Forming the link before
            // clearing could make that rule childId itself and break it again.
            ClearIsInstalledForWorkflowProcessResourceById(parentId,nsName,token,useHttps);
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWorkflowProcessResource"),parentId,new Guid[]{childId});
        }

        /// <summary>
        /// IsApplicable follows the same single-value pattern as IsInstalled and differs only in
        /// the association name.
        /// </summary>
        public InventoryRule GetIsApplicableForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,string nsName,ProxySecurityToken token,bool useHttps)
        {
            return GetIsApplicableForWorkflowProcessResourceById(workflowProcessResource.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Yields the first linked rule or null, in the same way as the IsInstalled getter.
        /// </summary>
        public InventoryRule GetIsApplicableForWorkflowProcessResourceById(Guid workflowProcessResourceId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            InventoryRule[] values = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowProcessResourceId,"IsApplicableForWorkflowProcessResource",Type.GetType("LorveTra.WorkflowProcessResource"),Type.GetType("LorveTra.InventoryRule"),nsName,token,useHttps);
            if(values.Length >0)
            {
                return values[0];
            }

            return null;
        }

        public void ClearIsApplicableForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,string nsName,ProxySecurityToken token,bool useHttps)
        {
        ClearIsApplicableForWorkflowProcessResourceById(workflowProcessResource.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Reads the current rule through the getter and breaks that one link if it exists.
        /// </summary>
        public void ClearIsApplicableForWorkflowProcessResourceById(Guid workflowProcessResourceId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName,token,useHttps);
            InventoryRule resource = GetIsApplicableForWorkflowProcessResourceById(workflowProcessResourceId,nsName,token,useHttps);
            if(resource != null)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWorkflowProcessResource"),workflowProcessResourceId,new Guid[]{resource.Id});
            }
        }

        /// <summary>
        /// Reads the Ids of both arguments and delegates to the Id-based Set.
        /// </summary>
        public void SetIsApplicableForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,InventoryRule isApplicable,string nsName,ProxySecurityToken token,bool useHttps)
        {
        SetIsApplicableForWorkflowProcessResourceById(workflowProcessResource.Id,isApplicable.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Breaks the currently reported rule, then forms the link to childId, in that order.
        /// </summary>
        public void SetIsApplicableForWorkflowProcessResourceById(Guid parentId,Guid childId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName,token,useHttps);
            ClearIsApplicableForWorkflowProcessResourceById(parentId,nsName,token,useHttps);
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWorkflowProcessResource"),parentId,new Guid[]{childId});
        }

        /// <summary>
        /// Forwards the resource's Id to the Id-based incident getter.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,string nsName,ProxySecurityToken token,bool useHttps)
        {
            return GetServiceDeskIncidentsForWorkflowProcessResourceById(workflowProcessResource.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Returns the incidents linked to the resource, typed by casting ServiceHelper's result to
        /// ServiceDeskIncident[].
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowProcessResourceById(Guid workflowProcessResourceId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(workflowProcessResourceId,"ServiceDeskIncidentsForWorkflowProcessResource",Type.GetType("LorveTra.WorkflowProcessResource"),Type.GetType("LorveTra.ServiceDeskIncident"),nsName,token,useHttps);
        }

        public void ClearServiceDeskIncidentsForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,string nsName,ProxySecurityToken token,bool useHttps)
        {
        ClearServiceDeskIncidentsForWorkflowProcessResourceById(workflowProcessResource.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Fetches the linked incidents and breaks all of them in one call, using the incident
        /// association's Guid.
        /// </summary>
        public void ClearServiceDeskIncidentsForWorkflowProcessResourceById(Guid workflowProcessResourceId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName,token,useHttps);
            ServiceDeskIncident[] resources = GetServiceDeskIncidentsForWorkflowProcessResourceById(workflowProcessResourceId,nsName,token,useHttps);
            if(resources != null && resources.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowProcessResource"),workflowProcessResourceId,ServiceHelper.BuildGuidsFromResources(resources));
            }
        }

        /// <summary>
        /// Converts the incident records to Ids and removes only those links.
        /// </summary>
        public void RemoveServiceDeskIncidentsForWorkflowProcessResource(ServiceDeskIncident[] serviceDeskIncidents,WorkflowProcessResource workflowProcessResource,string nsName,ProxySecurityToken token,bool useHttps)
        {
        RemoveServiceDeskIncidentsForWorkflowProcessResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents),workflowProcessResource.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// A null or empty Id list leads to no BreakAssociation call. A partial list breaks only
        /// the incidents named in it.
        /// </summary>
        public void RemoveServiceDeskIncidentsForWorkflowProcessResourceById(Guid[] serviceDeskIncidentsIds,Guid workflowProcessResourceId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName,token,useHttps);
            if(serviceDeskIncidentsIds!= null && serviceDeskIncidentsIds.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowProcessResource"),workflowProcessResourceId,serviceDeskIncidentsIds);
            }
        }

        /// <summary>
        /// The single incident passed in becomes the only linked incident once the Id-based Set has
        /// run.
        /// </summary>
        public void SetServiceDeskIncidentsForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,ServiceDeskIncident serviceDeskIncidents,string nsName,ProxySecurityToken token,bool useHttps)
        {
        SetServiceDeskIncidentsForWorkflowProcessResourceById(workflowProcessResource.Id,serviceDeskIncidents.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// After this call the incident association on parentId holds only childId, whatever it
        /// held before.
        /// </summary>
        public void SetServiceDeskIncidentsForWorkflowProcessResourceById(Guid parentId,Guid childId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName,token,useHttps);
            ClearServiceDeskIncidentsForWorkflowProcessResourceById(parentId,nsName,token,useHttps);
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowProcessResource"),parentId,new Guid[]{childId});
        }

        /// <summary>
        /// IsUpgradable is another single-valued inventory-rule link. Like IsInstalled, it yields
        /// the first fetched rule or null.
        /// </summary>
        public InventoryRule GetIsUpgradableForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,string nsName,ProxySecurityToken token,bool useHttps)
        {
            return GetIsUpgradableForWorkflowProcessResourceById(workflowProcessResource.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Returns values[0] from the fetched rules, or null when none are linked.
        /// </summary>
        public InventoryRule GetIsUpgradableForWorkflowProcessResourceById(Guid workflowProcessResourceId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            InventoryRule[] values = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowProcessResourceId,"IsUpgradableForWorkflowProcessResource",Type.GetType("LorveTra.WorkflowProcessResource"),Type.GetType("LorveTra.InventoryRule"),nsName,token,useHttps);
            if(values.Length >0)
            {
                return values[0];
            }

            return null;
        }

        public void ClearIsUpgradableForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,string nsName,ProxySecurityToken token,bool useHttps)
        {
        ClearIsUpgradableForWorkflowProcessResourceById(workflowProcessResource.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Breaks only the rule the getter reports, so any further linked rules stay in place.
        /// </summary>
        public void ClearIsUpgradableForWorkflowProcessResourceById(Guid workflowProcessResourceId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName,token,useHttps);
            InventoryRule resource = GetIsUpgradableForWorkflowProcessResourceById(workflowProcessResourceId,nsName,token,useHttps);
            if(resource != null)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWorkflowProcessResource"),workflowProcessResourceId,new Guid[]{resource.Id});
            }
        }

        /// <summary>
        /// Reads only the Ids of the resource and the rule, then delegates.
        /// </summary>
        public void SetIsUpgradableForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,InventoryRule isUpgradable,string nsName,ProxySecurityToken token,bool useHttps)
        {
        SetIsUpgradableForWorkflowProcessResourceById(workflowProcessResource.Id,isUpgradable.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Clears the current IsUpgradable rule before linking childId, keeping the clear-then-form
        /// order used by every Set in this class.
        /// </summary>
        public void SetIsUpgradableForWorkflowProcessResourceById(Guid parentId,Guid childId,string nsName,ProxySecurityToken token,bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName,token,useHttps);
            ClearIsUpgradableForWorkflowProcessResourceById(parentId,nsName,token,useHttps);
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWorkflowProcessResource"),parentId,new Guid[]{childId});
        }

        /// <summary>
        /// Unlike the three single-rule links above, the default package policy is returned as an
        /// InventoryRule array. This overload only forwards the resource's Id.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource,string nsName,ProxySecurityToken token,bool useHttps)
        {
            return GetDefaultPackagePolicyForWorkflowProcessResourceById(workflowProcessResource.Id,nsName,token,useHttps);
        }
    }
}
