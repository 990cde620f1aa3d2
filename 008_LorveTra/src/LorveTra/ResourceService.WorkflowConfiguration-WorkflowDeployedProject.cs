namespace LorveTra
{
    using global::System;
    using JalteZa.Components.Default.Security;
    using global::System.Collections;
    using global::System.Diagnostics.CodeAnalysis;
    
    public partial class ResourceService
    {
        /// <summary>
        ///  method to clear the ServiceDeskProblemsForWorkflowConfiguration association for the WorkflowConfiguration that is passed in
        /// </summary>
        /// <param name="workflowConfiguration">The parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void ClearServiceDeskProblemsForWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // workflowConfiguration must not be null. Its Id is read before any service call.
            ClearServiceDeskProblemsForWorkflowConfigurationById(workflowConfiguration.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to clear the ServiceDeskProblemsForWorkflowConfiguration association for the WorkflowConfigurationwith the  id that is passed in
        /// </summary>
        /// <param name="workflowConfigurationId">The id of the parent</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void ClearServiceDeskProblemsForWorkflowConfigurationById(Guid workflowConfigurationId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // This reads the current children so their ids can be passed to BreakAssociation. That
            // costs one round trip before the break.
            ServiceDeskProblem[] choices = this.GetServiceDeskProblemsForWorkflowConfigurationById(workflowConfigurationId, nsName, token, useHttps);
            // The break call is skipped when nothing is associated, so clearing an empty
            // association makes no write.
            if ((choices != null && choices.Length > 0))
            {
                ResourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowConfiguration"), workflowConfigurationId, ServiceHelper.BuildGuidsFromResources(choices));
            }
        }
        
        /// <summary>
        ///  method to remove an item or an array from the ServiceDeskProblemsForWorkflowConfiguration association on WorkflowConfiguraton
        /// </summary>
        /// <param name="serviceDeskProblems">the child object to remove from the ServiceDeskProblemsForWorkflowConfiguration association</param>
        /// <param name="workflowConfiguration">The parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void RemoveServiceDeskProblemsForWorkflowConfiguration(ServiceDeskProblem[] serviceDeskProblems, WorkflowConfiguration workflowConfiguration, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // BuildGuidsFromResources receives the caller's array as given, so what it does with
            // null or empty input decides whether the check in the ById overload is reached.
            this.RemoveServiceDeskProblemsForWorkflowConfigurationById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), workflowConfiguration.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to remove an item or an array from the ServiceDeskProblemsForWorkflowConfiguration association on WorkflowConfiguration
        /// </summary>
        /// <param name="serviceDeskProblemsIds">the id of the child object to remove from the ServiceDeskProblemsForWorkflowConfiguration association</param>
        /// <param name="workflowConfigurationId">id of the parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void RemoveServiceDeskProblemsForWorkflowConfigurationById(Guid[] serviceDeskProblemsIds, Guid workflowConfigurationId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array is a no-op here, and no service call is made.
            if ((serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0))
            {
                ResourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowConfiguration"), workflowConfigurationId, serviceDeskProblemsIds);
            }
        }
        
        /// <summary>
        ///  method to Set the ServiceDeskProblemsForWorkflowConfiguration association for the WorkflowConfiguration that is passed in
        /// </summary>
        /// <param name="serviceDeskProblems">the child resource to set as the ServiceDeskProblemsForWorkflowConfiguration association for WorkflowConfiguration</param>
        /// <param name="workflowConfiguration">the parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void SetServiceDeskProblemsForWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskProblemsForWorkflowConfigurationById(workflowConfiguration.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to Set the ServiceDeskProblemsForWorkflowConfiguration association for the WorkflowConfigurationthat is passed in
        /// </summary>
        /// <param name="parentId">the id of the parent</param>
        /// <param name="childId">the id of the child resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void SetServiceDeskProblemsForWorkflowConfigurationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // make sure we empty the relation just to be safe
            this.ClearServiceDeskProblemsForWorkflowConfigurationById(parentId, nsName, token, useHttps);
            // The clear above runs first, so after this call the association holds only childId.
            // Clear and form are separate service calls. If FormAssociation throws, the parent is
            // left with no ServiceDeskProblems at all.
            ResourceService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowConfiguration"), parentId, new Guid[] {
                        childId});
        }
        
        /// <summary>
        ///  method to retrieve the IsInstalledForWorkflowConfiguration association for the WorkflowConfiguration that is passed in
        /// </summary>
        /// <param name="workflowConfiguration">The parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        /// <returns>IsInstalledForWorkflowConfiguration child of WorkflowConfiguration</returns>
        public InventoryRule GetIsInstalledForWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForWorkflowConfigurationById(workflowConfiguration.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to retrieve the IsInstalledForWorkflowConfiguration association for the WorkflowConfigurationwith the  id that is passed in
        /// </summary>
        /// <param name="workflowConfigurationId">The id of the parent</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        /// <returns>IsInstalledForWorkflowConfiguration child of WorkflowConfiguration</returns>
        public InventoryRule GetIsInstalledForWorkflowConfigurationById(Guid workflowConfigurationId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The type names are looked up by string, so they must match the namespace and class
            // names exactly. Type.GetType returns null for a name it cannot resolve.
            InventoryRule[] objs = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(workflowConfigurationId, "IsInstalledForWorkflowConfiguration", Type.GetType("LorveTra.WorkflowConfiguration"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
            // The association can hold several rules, but only the first one returned is exposed.
            // Which one comes first depends on the order the service returns them in.
            if ((objs.Length > 0))
            {
                return objs[0];
            }
            else
            {
                // Null means no rule is associated. Callers must check for it.
                return null;
            }
        }
        
        /// <summary>
        ///  method to clear the IsInstalledForWorkflowConfiguration association for the WorkflowConfiguration that is passed in
        /// </summary>
        /// <param name="workflowConfiguration">The parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void ClearIsInstalledForWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsInstalledForWorkflowConfigurationById(workflowConfiguration.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to clear the IsInstalledForWorkflowConfiguration association for the WorkflowConfigurationwith the  id that is passed in
        /// </summary>
        /// <param name="workflowConfigurationId">The id of the parent</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void ClearIsInstalledForWorkflowConfigurationById(Guid workflowConfigurationId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the rule that the getter returns is unlinked. If several rules are associated,
            // the others stay linked.
            InventoryRule IsInstalledForWorkflowConfigurationObj = this.GetIsInstalledForWorkflowConfigurationById(workflowConfigurationId, nsName, token, useHttps);
            if ((IsInstalledForWorkflowConfigurationObj != null))
            {
                // The break is sent with the single id from the getter.
                ResourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWorkflowConfiguration"), workflowConfigurationId, new Guid[] {
                            IsInstalledForWorkflowConfigurationObj.Id});
            }
        }
        
        /// <summary>
        ///  method to Set the IsInstalledForWorkflowConfiguration association for the WorkflowConfiguration that is passed in
        /// </summary>
        /// <param name="isInstalled">the child resource to set as the IsInstalledForWorkflowConfiguration association for WorkflowConfiguration</param>
        /// <param name="workflowConfiguration">the parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void SetIsInstalledForWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsInstalledForWorkflowConfigurationById(workflowConfiguration.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to Set the IsInstalledForWorkflowConfiguration association for the WorkflowConfigurationthat is passed in
        /// </summary>
        /// <param name="parentId">the id of the parent</param>
        /// <param name="childId">the id of the child resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void SetIsInstalledForWorkflowConfigurationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // make sure we empty the relation just to be safe
            this.ClearIsInstalledForWorkflowConfigurationById(parentId, nsName, token, useHttps);
            // Set replaces the link: it clears and then forms, in two calls. A failure in
            // FormAssociation leaves the parent with no IsInstalled rule.
            ResourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWorkflowConfiguration"), parentId, new Guid[] {
                        childId});
        }
        
        /// <summary>
        ///  method to retrieve the IsApplicableForWorkflowConfiguration association for the WorkflowConfiguration that is passed in
        /// </summary>
        /// <param name="workflowConfiguration">The parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        /// <returns>IsApplicableForWorkflowConfiguration child of WorkflowConfiguration</returns>
        public InventoryRule GetIsApplicableForWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsApplicableForWorkflowConfigurationById(workflowConfiguration.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to retrieve the IsApplicableForWorkflowConfiguration association for the WorkflowConfigurationwith the  id that is passed in
        /// </summary>
        /// <param name="workflowConfigurationId">The id of the parent</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        /// <returns>IsApplicableForWorkflowConfiguration child of WorkflowConfiguration</returns>
        public InventoryRule GetIsApplicableForWorkflowConfigurationById(Guid workflowConfigurationId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This is the same single-child pattern as IsInstalled: only the first associated rule
            // is considered.
            InventoryRule[] objs = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(workflowConfigurationId, "IsApplicableForWorkflowConfiguration", Type.GetType("LorveTra.WorkflowConfiguration"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
            if ((objs.Length > 0))
            {
                return objs[0];
            }
            else
            {
                // Null means no applicable rule is associated.
                return null;
            }
        }
        
        /// <summary>
        ///  method to clear the IsApplicableForWorkflowConfiguration association for the WorkflowConfiguration that is passed in
        /// </summary>
        /// <param name="workflowConfiguration">The parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void ClearIsApplicableForWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsApplicableForWorkflowConfigurationById(workflowConfiguration.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to clear the IsApplicableForWorkflowConfiguration association for the WorkflowConfigurationwith the  id that is passed in
        /// </summary>
        /// <param name="workflowConfigurationId">The id of the parent</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void ClearIsApplicableForWorkflowConfigurationById(Guid workflowConfigurationId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the first associated rule is broken off. Any further rules stay linked.
            InventoryRule IsApplicableForWorkflowConfigurationObj = this.GetIsApplicableForWorkflowConfigurationById(workflowConfigurationId, nsName, token, useHttps);
            if ((IsApplicableForWorkflowConfigurationObj != null))
            {
                ResourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWorkflowConfiguration"), workflowConfigurationId, new Guid[] {
                            IsApplicableForWorkflowConfigurationObj.Id});
            }
        }
        
        /// <summary>
        ///  method to Set the IsApplicableForWorkflowConfiguration association for the WorkflowConfiguration that is passed in
        /// </summary>
        /// <param name="isApplicable">the child resource to set as the IsApplicableForWorkflowConfiguration association for WorkflowConfiguration</param>
        /// <param name="workflowConfiguration">the parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void SetIsApplicableForWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForWorkflowConfigurationById(workflowConfiguration.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to Set the IsApplicableForWorkflowConfiguration association for the WorkflowConfigurationthat is passed in
        /// </summary>
        /// <param name="parentId">the id of the parent</param>
        /// <param name="childId">the id of the child resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void SetIsApplicableForWorkflowConfigurationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // make sure we empty the relation just to be safe
            this.ClearIsApplicableForWorkflowConfigurationById(parentId, nsName, token, useHttps);
            // The link is cleared before it is formed, so at most this one child is added. A
            // failure here leaves the association empty.
            ResourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWorkflowConfiguration"), parentId, new Guid[] {
                        childId});
        }
        
        /// <summary>
        ///  method to retrieve the ServiceDeskIncidentsForWorkflowConfiguration association for the WorkflowConfiguration that is passed in
        /// </summary>
        /// <param name="workflowConfiguration">The parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        /// <returns>ServiceDeskIncident[] contained in ServiceDeskIncidentsForWorkflowConfiguration of WorkflowConfiguration</returns>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskIncidentsForWorkflowConfigurationById(workflowConfiguration.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to retrieve the ServiceDeskIncidentsForWorkflowConfiguration association for the WorkflowConfigurationwith the  id that is passed in
        /// </summary>
        /// <param name="workflowConfigurationId">The id of the parent</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        /// <returns>ServiceDeskIncident[] contained in ServiceDeskIncidentsForWorkflowConfiguration of WorkflowConfiguration</returns>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowConfigurationById(Guid workflowConfigurationId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This returns the cast result of the helper directly, with no empty-to-null mapping.
            // This is unlike the single-child getters.
            return ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(workflowConfigurationId, "ServiceDeskIncidentsForWorkflowConfiguration", Type.GetType("LorveTra.WorkflowConfiguration"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps)));
        }
        
        /// <summary>
        ///  method to clear the ServiceDeskIncidentsForWorkflowConfiguration association for the WorkflowConfiguration that is passed in
        /// </summary>
        /// <param name="workflowConfiguration">The parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void ClearServiceDeskIncidentsForWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskIncidentsForWorkflowConfigurationById(workflowConfiguration.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to clear the ServiceDeskIncidentsForWorkflowConfiguration association for the WorkflowConfigurationwith the  id that is passed in
        /// </summary>
        /// <param name="workflowConfigurationId">The id of the parent</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void ClearServiceDeskIncidentsForWorkflowConfigurationById(Guid workflowConfigurationId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] choices = this.GetServiceDeskIncidentsForWorkflowConfigurationById(workflowConfigurationId, nsName, token, useHttps);
            // This checks for null as well as empty before the break, so an association with no
            // incidents makes no write.
            if ((choices != null && choices.Length > 0))
            {
                ResourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowConfiguration"), workflowConfigurationId, ServiceHelper.BuildGuidsFromResources(choices));
            }
        }
        
        /// <summary>
        ///  method to remove an item or an array from the ServiceDeskIncidentsForWorkflowConfiguration association on WorkflowConfiguraton
        /// </summary>
        /// <param name="serviceDeskIncidents">the child object to remove from the ServiceDeskIncidentsForWorkflowConfiguration association</param>
        /// <param name="workflowConfiguration">The parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void RemoveServiceDeskIncidentsForWorkflowConfiguration(ServiceDeskIncident[] serviceDeskIncidents, WorkflowConfiguration workflowConfiguration, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskIncidentsForWorkflowConfigurationById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), workflowConfiguration.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to remove an item or an array from the ServiceDeskIncidentsForWorkflowConfiguration association on WorkflowConfiguration
        /// </summary>
        /// <param name="serviceDeskIncidentsIds">the id of the child object to remove from the ServiceDeskIncidentsForWorkflowConfiguration association</param>
        /// <param name="workflowConfigurationId">id of the parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void RemoveServiceDeskIncidentsForWorkflowConfigurationById(Guid[] serviceDeskIncidentsIds, Guid workflowConfigurationId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes no service call.
            if ((serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0))
            {
                ResourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowConfiguration"), workflowConfigurationId, serviceDeskIncidentsIds);
            }
        }
        
        /// <summary>
        ///  method to Set the ServiceDeskIncidentsForWorkflowConfiguration association for the WorkflowConfiguration that is passed in
        /// </summary>
        /// <param name="serviceDeskIncidents">the child resource to set as the ServiceDeskIncidentsForWorkflowConfiguration association for WorkflowConfiguration</param>
        /// <param name="workflowConfiguration">the parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void SetServiceDeskIncidentsForWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskIncidentsForWorkflowConfigurationById(workflowConfiguration.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to Set the ServiceDeskIncidentsForWorkflowConfiguration association for the WorkflowConfigurationthat is passed in
        /// </summary>
        /// <param name="parentId">the id of the parent</param>
        /// <param name="childId">the id of the child resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void SetServiceDeskIncidentsForWorkflowConfigurationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // make sure we empty the relation just to be safe
            this.ClearServiceDeskIncidentsForWorkflowConfigurationById(parentId, nsName, token, useHttps);
            // The clear above removes every incident, so this leaves exactly one. Set cannot be
            // used to add an incident to an existing list. A failure here leaves the list empty.
            ResourceService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowConfiguration"), parentId, new Guid[] {
                        childId});
        }
        
        /// <summary>
        ///  method to retrieve the IsUpgradableForWorkflowConfiguration association for the WorkflowConfiguration that is passed in
        /// </summary>
        /// <param name="workflowConfiguration">The parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        /// <returns>IsUpgradableForWorkflowConfiguration child of WorkflowConfiguration</returns>
        public InventoryRule GetIsUpgradableForWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsUpgradableForWorkflowConfigurationById(workflowConfiguration.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to retrieve the IsUpgradableForWorkflowConfiguration association for the WorkflowConfigurationwith the  id that is passed in
        /// </summary>
        /// <param name="workflowConfigurationId">The id of the parent</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        /// <returns>IsUpgradableForWorkflowConfiguration child of WorkflowConfiguration</returns>
        public InventoryRule GetIsUpgradableForWorkflowConfigurationById(Guid workflowConfigurationId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Like the other single-rule getters, this reads the whole association and keeps the
            // first entry.
            InventoryRule[] objs = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(workflowConfigurationId, "IsUpgradableForWorkflowConfiguration", Type.GetType("LorveTra.WorkflowConfiguration"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
            if ((objs.Length > 0))
            {
                return objs[0];
            }
            else
            {
                // Null means no upgradable rule is associated.
                return null;
            }
        }
        
        /// <summary>
        ///  method to clear the IsUpgradableForWorkflowConfiguration association for the WorkflowConfiguration that is passed in
        /// </summary>
        /// <param name="workflowConfiguration">The parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void ClearIsUpgradableForWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsUpgradableForWorkflowConfigurationById(workflowConfiguration.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to clear the IsUpgradableForWorkflowConfiguration association for the WorkflowConfigurationwith the  id that is passed in
        /// </summary>
        /// <param name="workflowConfigurationId">The id of the parent</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void ClearIsUpgradableForWorkflowConfigurationById(Guid workflowConfigurationId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // If no rule is found, the method returns without a service call.
            InventoryRule IsUpgradableForWorkflowConfigurationObj = this.GetIsUpgradableForWorkflowConfigurationById(workflowConfigurationId, nsName, token, useHttps);
            if ((IsUpgradableForWorkflowConfigurationObj != null))
            {
                ResourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWorkflowConfiguration"), workflowConfigurationId, new Guid[] {
                            IsUpgradableForWorkflowConfigurationObj.Id});
            }
        }
        
        /// <summary>
        ///  method to Set the IsUpgradableForWorkflowConfiguration association for the WorkflowConfiguration that is passed in
        /// </summary>
        /// <param name="isUpgradable">the child resource to set as the IsUpgradableForWorkflowConfiguration association for WorkflowConfiguration</param>
        /// <param name="workflowConfiguration">the parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void SetIsUpgradableForWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsUpgradableForWorkflowConfigurationById(workflowConfiguration.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to Set the IsUpgradableForWorkflowConfiguration association for the WorkflowConfigurationthat is passed in
        /// </summary>
        /// <param name="parentId">the id of the parent</param>
        /// <param name="childId">the id of the child resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void SetIsUpgradableForWorkflowConfigurationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // make sure we empty the relation just to be safe
            this.ClearIsUpgradableForWorkflowConfigurationById(parentId, nsName, token, useHttps);
            // This clears and then forms in separate calls. If forming fails, the association is
            // left empty.
            ResourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWorkflowConfiguration"), parentId, new Guid[] {
                        childId});
        }
        
        /// <summary>
        ///  method to retrieve the DefaultPackagePolicyForWorkflowConfiguration association for the WorkflowConfiguration that is passed in
        /// </summary>
        /// <param name="workflowConfiguration">The parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        /// <returns>DefaultPackagePolicyForWorkflowConfiguration child of WorkflowConfiguration</returns>
        public InventoryRule[] GetDefaultPackagePolicyForWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackagePolicyForWorkflowConfigurationById(workflowConfiguration.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to retrieve the DefaultPackagePolicyForWorkflowConfiguration association for the WorkflowConfigurationwith the  id that is passed in
        /// </summary>
        /// <param name="workflowConfigurationId">The id of the parent</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        /// <returns>DefaultPackagePolicyForWorkflowConfiguration child of WorkflowConfiguration</returns>
        public InventoryRule[] GetDefaultPackagePolicyForWorkflowConfigurationById(Guid workflowConfigurationId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The name reads as singular, but this getter returns every associated rule as an
            // array.
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(workflowConfigurationId, "DefaultPackagePolicyForWorkflowConfiguration", Type.GetType("LorveTra.WorkflowConfiguration"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
        }
        
        /// <summary>
        ///  method to clear the DefaultPackagePolicyForWorkflowConfiguration association for the WorkflowConfiguration that is passed in
        /// </summary>
        /// <param name="workflowConfiguration">The parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void ClearDefaultPackagePolicyForWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackagePolicyForWorkflowConfigurationById(workflowConfiguration.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to clear the DefaultPackagePolicyForWorkflowConfiguration association for the WorkflowConfigurationwith the  id that is passed in
        /// </summary>
        /// <param name="workflowConfigurationId">The id of the parent</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void ClearDefaultPackagePolicyForWorkflowConfigurationById(Guid workflowConfigurationId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // All associated rules are collected and broken in one call.
            InventoryRule[] choices = this.GetDefaultPackagePolicyForWorkflowConfigurationById(workflowConfigurationId, nsName, token, useHttps);
            if ((choices != null && choices.Length > 0))
            {
                ResourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowConfiguration"), workflowConfigurationId, ServiceHelper.BuildGuidsFromResources(choices));
            }
        }
        
        /// <summary>
        ///  method to remove an item or an array from the DefaultPackagePolicyForWorkflowConfiguration association on WorkflowConfiguraton
        /// </summary>
        /// <param name="defaultPackagePolicy">the child object to remove from the DefaultPackagePolicyForWorkflowConfiguration association</param>
        /// <param name="workflowConfiguration">The parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void RemoveDefaultPackagePolicyForWorkflowConfiguration(InventoryRule[] defaultPackagePolicy, WorkflowConfiguration workflowConfiguration, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveDefaultPackagePolicyForWorkflowConfigurationById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), workflowConfiguration.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to remove an item or an array from the DefaultPackagePolicyForWorkflowConfiguration association on WorkflowConfiguration
        /// </summary>
        /// <param name="defaultPackagePolicyIds">the id of the child object to remove from the DefaultPackagePolicyForWorkflowConfiguration association</param>
        /// <param name="workflowConfigurationId">id of the parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void RemoveDefaultPackagePolicyForWorkflowConfigurationById(Guid[] defaultPackagePolicyIds, Guid workflowConfigurationId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty array is a no-op.
            if ((defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0))
            {
                ResourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowConfiguration"), workflowConfigurationId, defaultPackagePolicyIds);
            }
        }
        
        /// <summary>
        ///  method to Set the DefaultPackagePolicyForWorkflowConfiguration association for the WorkflowConfiguration that is passed in
        /// </summary>
        /// <param name="defaultPackagePolicy">the child resource to set as the DefaultPackagePolicyForWorkflowConfiguration association for WorkflowConfiguration</param>
        /// <param name="workflowConfiguration">the parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void SetDefaultPackagePolicyForWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackagePolicyForWorkflowConfigurationById(workflowConfiguration.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to Set the DefaultPackagePolicyForWorkflowConfiguration association for the WorkflowConfigurationthat is passed in
        /// </summary>
        /// <param name="parentId">the id of the parent</param>
        /// <param name="childId">the id of the child resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void SetDefaultPackagePolicyForWorkflowConfigurationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // make sure we empty the relation just to be safe
            this.ClearDefaultPackagePolicyForWorkflowConfigurationById(parentId, nsName, token, useHttps);
            // After the clear, the array-valued association holds only this one rule.
            ResourceService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowConfiguration"), parentId, new Guid[] {
                        childId});
        }
        
        /// <summary>
        ///  method to retrieve an Item or list of WorkflowDeployedProject
        /// </summary>
        /// <param name="ids">The id of the WorkflowDeployedProject resource</param>
        /// <param name="fetchDataWith">list of attributes to fetch optimally see <seealso cref="WorkflowDeployedProjectDataClasses"/></param> 
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        /// <returns>List of WorkflowDeployedProject</returns>
        public WorkflowDeployedProject[] GetWorkflowDeployedProjectByIds(Guid[] ids, WorkflowDeployedProjectDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The rows are read by id, with only the data classes in fetchDataWith requested. How
            // ids the service does not know are handled is left to the helper.
            return    ((WorkflowDeployedProject[])(ServiceHelper.GetResourcesById(ids, fetchDataWith , Type.GetType("LorveTra.WorkflowDeployedProject"), nsName, token, useHttps)));
        }
        
        /// <summary>
        ///  method to retrieve the list of WorkflowDeployedProject
        /// </summary>
        /// <param name="fetchDataWith">list of attributes to fetch optimally see <seealso cref="WorkflowDeployedProjectDataClasses"/></param> 
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        /// <returns>List of WorkflowDeployedProject</returns>
        public WorkflowDeployedProject[] GetAllWorkflowDeployedProjects(WorkflowDeployedProjectDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This reads every WorkflowDeployedProject in the namespace, which can be a large
            // call.
            return ((WorkflowDeployedProject[])(ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.WorkflowDeployedProject"), fetchDataWith, nsName, token, useHttps)));
        }
        
        /// <summary>
        ///  method to hit the webservice to save the object in  database
        /// </summary>
        /// <param name="workflowDeployedProject">The object that is to be saved</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        /// <returns>The Guid for the saved object</returns>
        public Guid SaveWorkflowDeployedProject(WorkflowDeployedProject workflowDeployedProject, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
            bool newResource = false;
            // An empty Id marks a resource the server has not seen yet. Such a resource is created
            // first so it gets a server id. The data-class block below is then always sent for it,
            // whether or not it is dirty.
            if ((workflowDeployedProject.Id.Equals(Guid.Empty)))
            {
                newResource = true;
                // CreateResource sends only the name and description. The data-class values are
                // stored later, by the SaveResource call below.
                WorkflowDeployedProject res = ((WorkflowDeployedProject)(ServiceHelper.CreateResource(workflowDeployedProject.Name , workflowDeployedProject.Description, Type.GetType("LorveTra.WorkflowDeployedProject"), nsName, token, useHttps)));
                // The id is written through SetProtectedInfo, so the "_id" key must match the
                // backing field name the resource base class uses. CreateResourceDataFromResource
                // below reads this id, so this step must come before it.
                workflowDeployedProject.SetProtectedInfo ("_id",res.Id);
                // The owner, creation date and creator are copied from the object the server
                // created. The saved data then matches the server record and is not left at client
                // defaults.
                workflowDeployedProject.OwnerNSGUID = res.OwnerNSGUID;
                workflowDeployedProject.CreateDate = res.CreateDate;
                workflowDeployedProject.CreatedBy = res.CreatedBy;
            }
            // This is built after the id is assigned, so that for a new resource the data points
            // at the freshly created record and not at Guid.Empty.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData resData = ServiceHelper.CreateResourceDataFromResource(workflowDeployedProject);
            ArrayList classDataList = new ArrayList();
            if ((workflowDeployedProject.D_WorkflowDeployedProject != null))
            {
                // An existing resource sends this data class only when it was changed. A save with
                // nothing dirty still calls SaveResource, but with an empty ClassData array.
                if ((newResource || workflowDeployedProject.IsDirty("D_WorkflowDeployedProject")))
                {
                    D_WorkflowDeployedProject dataClass = workflowDeployedProject.D_WorkflowDeployedProject;
                    Alvovio.Workflow.Core.ResourceModelService7.DataClassData classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    classData.DataClassName = "D_WorkflowDeployedProject";
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("D_WorkflowDeployedProject");
                    // Exactly one row is sent: the row the data class object currently holds.
                    classData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                            dataClass.MyDataRow};
                    classDataList.Add (classData);
                }
            }
            // ArrayList.ToArray with an element type is needed to get a typed DataClassData array.
            // A plain object[] cannot be cast to it.
            resData.ClassData = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])(classDataList.ToArray (typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData))));
            try {
                // If this call fails on a new resource, the record from CreateResource already
                // exists on the server, and the id stays set on the object. A retry then takes the
                // update path.
                ResourceService.SaveResource(resData);
            }
            catch (Exception e) {
                // wrap the soap exceptions
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "WorkflowDeployedProject", workflowDeployedProject.Id), e);
            }
            // Dirty flags are cleared only after SaveResource returns, so a failed save leaves
            // them set for the next attempt.
            workflowDeployedProject.ClearDirtyAttributes();
            // For a new resource this is the id assigned by CreateResource. Otherwise it is the Id
            // the caller passed in.
            return resData.ResourceGUID;
        }
        
        /// <summary>
        ///  method to hit the webservice to delete the object in  database
        /// </summary>
        /// <param name="workflowDeployedProject">The workflowDeployedProject that is to be deleted</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void DeleteWorkflowDeployedProject(WorkflowDeployedProject workflowDeployedProject, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.DeleteWorkflowDeployedProjectById(workflowDeployedProject.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to hit the webservice to delete the object in  database
        /// </summary>
        /// <param name="workflowDeployedProjectId">The id of the workflowDeployedProject  that is to be deleted</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void DeleteWorkflowDeployedProjectById(Guid workflowDeployedProjectId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // This deletes by id without reading first. No association is cleared here.
            ResourceService.DeleteResource(workflowDeployedProjectId);
        }
        
        /// <summary>
        ///  method to retrieve the WorkflowConfigurationForWorkflowDeployedProject association for the WorkflowDeployedProject that is passed in
        /// </summary>
        /// <param name="workflowDeployedProject">The parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        /// <returns>WorkflowConfigurationForWorkflowDeployedProject child of WorkflowDeployedProject</returns>
        public WorkflowConfiguration GetWorkflowConfigurationForWorkflowDeployedProject(WorkflowDeployedProject workflowDeployedProject, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetWorkflowConfigurationForWorkflowDeployedProjectById(workflowDeployedProject.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to retrieve the WorkflowConfigurationForWorkflowDeployedProject association for the WorkflowDeployedProject with the id that is passed in
        /// </summary>
        /// <param name="workflowDeployedProjectId">The id of the parent</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        /// <returns>WorkflowConfigurationForWorkflowDeployedProject child of WorkflowDeployedProject</returns>
        public WorkflowConfiguration GetWorkflowConfigurationForWorkflowDeployedProjectById(Guid workflowDeployedProjectId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Here the deployed project is the parent and the configuration is the child, which is
            // the reverse of the associations above.
            WorkflowConfiguration[] objs = ((WorkflowConfiguration[])(ServiceHelper.GetAssociatedResourcesForParent(workflowDeployedProjectId, "WorkflowConfigurationForWorkflowDeployedProject", Type.GetType("LorveTra.WorkflowDeployedProject"), Type.GetType("LorveTra.WorkflowConfiguration"), nsName, token, useHttps)));
            if ((objs.Length > 0))
            {
                // Only the first configuration is returned.
                return objs[0];
            }
            else
            {
                // Null means the project has no linked configuration.
                return null;
            }
        }
        
        /// <summary>
        ///  method to clear the WorkflowConfigurationForWorkflowDeployedProject association for the WorkflowDeployedProject that is passed in
        /// </summary>
        /// <param name="workflowDeployedProject">The parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void ClearWorkflowConfigurationForWorkflowDeployedProject(WorkflowDeployedProject workflowDeployedProject, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearWorkflowConfigurationForWorkflowDeployedProjectById(workflowDeployedProject.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to clear the WorkflowConfigurationForWorkflowDeployedProject association for the WorkflowDeployedProjectwith the  id that is passed in
        /// </summary>
        /// <param name="workflowDeployedProjectId">The id of the parent</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void ClearWorkflowConfigurationForWorkflowDeployedProjectById(Guid workflowDeployedProjectId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // The break is skipped when no configuration is linked.
            WorkflowConfiguration WorkflowConfigurationForWorkflowDeployedProjectObj = this.GetWorkflowConfigurationForWorkflowDeployedProjectById(workflowDeployedProjectId, nsName, token, useHttps);
            if ((WorkflowConfigurationForWorkflowDeployedProjectObj != null))
            {
                ResourceService.BreakAssociation(EnumHelper.GetGuidForEnum("WorkflowConfigurationForWorkflowDeployedProject"), workflowDeployedProjectId, new Guid[] {
                            WorkflowConfigurationForWorkflowDeployedProjectObj.Id});
            }
        }
        
        /// <summary>
        ///  method to Set the WorkflowConfigurationForWorkflowDeployedProject association for the WorkflowDeployedProject that is passed in
        /// </summary>
        /// <param name="workflowConfiguration">the child resource to set as the WorkflowConfigurationForWorkflowDeployedProject association for WorkflowDeployedProject</param>
        /// <param name="workflowDeployedProject">the parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void SetWorkflowConfigurationForWorkflowDeployedProject(WorkflowDeployedProject workflowDeployedProject, WorkflowConfiguration workflowConfiguration, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetWorkflowConfigurationForWorkflowDeployedProjectById(workflowDeployedProject.Id, workflowConfiguration.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to Set the WorkflowConfigurationForWorkflowDeployedProject association for the WorkflowDeployedProjectthat is passed in
        /// </summary>
        /// <param name="parentId">the id of the parent</param>
        /// <param name="childId">the id of the child resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        public void SetWorkflowConfigurationForWorkflowDeployedProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // make sure we empty the relation just to be safe
            this.ClearWorkflowConfigurationForWorkflowDeployedProjectById(parentId, nsName, token, useHttps);
            // The existing link is cleared first, so the project ends up linked only to childId. A
            // failure here leaves it unlinked.
            ResourceService.FormAssociation(EnumHelper.GetGuidForEnum("WorkflowConfigurationForWorkflowDeployedProject"), parentId, new Guid[] {
                        childId});
        }
        
        /// <summary>
        ///  method to retrieve the WorkflowLogForWorkflowDeployedProject association for the WorkflowDeployedProject that is passed in
        /// </summary>
        /// <param name="workflowDeployedProject">The parent resource</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        /// <returns>WorkflowLogForWorkflowDeployedProject child of WorkflowDeployedProject</returns>
        public WorkflowLog GetWorkflowLogForWorkflowDeployedProject(WorkflowDeployedProject workflowDeployedProject, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetWorkflowLogForWorkflowDeployedProjectById(workflowDeployedProject.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        ///  method to retrieve the WorkflowLogForWorkflowDeployedProject association for the WorkflowDeployedProjectwith the  id that is passed in
        /// </summary>
        /// <param name="workflowDeployedProjectId">The id of the parent</param>
        /// <param name="nsName">The namespace in which to perform the operation</param>
        /// <param name="token">The security token with which to perform the operation<see cref="ProxySecurityToken"/></param>
        /// <param name="useHttps">Specifies whether to use HTTPS when calling the web service</param> 
        /// <returns>WorkflowLogForWorkflowDeployedProject child of WorkflowDeployedProject</returns>
        public WorkflowLog GetWorkflowLogForWorkflowDeployedProjectById(Guid workflowDeployedProjectId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only a getter exists for the log link in this file.
            WorkflowLog[] objs = ((WorkflowLog[])(ServiceHelper.GetAssociatedResourcesForParent(workflowDeployedProjectId, "WorkflowLogForWorkflowDeployedProject", Type.GetType("LorveTra.WorkflowDeployedProject"), Type.GetType("LorveTra.WorkflowLog"), nsName, token, useHttps)));
            if ((objs.Length > 0))
            {
                return objs[0];
            }
            else
            {
                // Null means the project has no linked log.
                return null;
            }
        }
    }
}
