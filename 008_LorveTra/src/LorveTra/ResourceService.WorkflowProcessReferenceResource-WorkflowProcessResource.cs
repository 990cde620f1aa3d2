#pragma warning disable 1591
namespace LorveTra {
    
    
    /// <summary>
    /// public API service methods for Alvovio.Components.Generated7.Brareza.Resource
    /// </summary>
    public partial class ResourceService {
        
        /// <summary>
        /// Breaks the IsInstalledForWorkflowProcessReferenceResource association for a WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="workflowProcessReferenceResourceId">The unique ID of the WorkflowProcessReferenceResource whose association is being broken.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void ClearIsInstalledForWorkflowProcessReferenceResourceById(global::System.Guid workflowProcessReferenceResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The lookup and the break are two separate server calls. A link formed between them
            // is not removed.
            InventoryRule result = GetIsInstalledForWorkflowProcessReferenceResourceById(workflowProcessReferenceResourceId, nsName, token, useHttps);
            if ((result != null)) {
                // Only the first associated rule found by the Get method is unlinked. The
                // association name string must match the one used by Get and Set, or the call
                // targets a different association.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWorkflowProcessReferenceResource"), workflowProcessReferenceResourceId, new global::System.Guid[] {
                            result.Id});
            }
        }
        
        /// <summary>
        /// Sets the IsInstalledForWorkflowProcessReferenceResource association for a WorkflowProcessReferenceResource to the specified InventoryRule.
        /// </summary>
        /// <param name="workflowProcessReferenceResource">The WorkflowProcessReferenceResource whose association is being set.</param>
        /// <param name="isInstalled">The new InventoryRule for the association on the WorkflowProcessReferenceResource.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void SetIsInstalledForWorkflowProcessReferenceResource(WorkflowProcessReferenceResource workflowProcessReferenceResource, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Both objects must be non-null, because only their Ids are passed on. The rule's Id
            // becomes the single linked child.
            this.SetIsInstalledForWorkflowProcessReferenceResourceById(workflowProcessReferenceResource.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets/Changes the IsInstalledForWorkflowProcessReferenceResource for a specific WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="parentId">The unique ID of the WorkflowProcessReferenceResource we are setting/setting.</param>
        /// <param name="childId">The unique ID of the InventoryRule to use.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void SetIsInstalledForWorkflowProcessReferenceResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The old link is broken before the new one is formed, so this association holds at
            // most one InventoryRule. Forming the new link first would leave two, and the Get
            // method would then return only one of them.
            this.ClearIsInstalledForWorkflowProcessReferenceResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWorkflowProcessReferenceResource"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Returns the property value for property workflowProcessReferenceResource.IsApplicableForWorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="workflowProcessReferenceResource">The WorkflowProcessReferenceResource to retrieve the workflowProcessReferenceResource/isApplicable association on.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public InventoryRule GetIsApplicableForWorkflowProcessReferenceResource(WorkflowProcessReferenceResource workflowProcessReferenceResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetIsApplicableForWorkflowProcessReferenceResourceById(workflowProcessReferenceResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the property value for property IsApplicableForWorkflowProcessReferenceResource of a WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="workflowProcessReferenceResourceId">The unique ID of the WorkflowProcessReferenceResource who's association to get.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public InventoryRule GetIsApplicableForWorkflowProcessReferenceResourceById(global::System.Guid workflowProcessReferenceResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // An association that is treated as single-valued returns the first element, or null
            // when the array is empty. Any extra links beyond the first are ignored. The code
            // reads result.Length without a null check, so it relies on the helper returning an
            // array.
            InventoryRule[] result = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(workflowProcessReferenceResourceId, "IsApplicableForWorkflowProcessReferenceResource", typeof(LorveTra.WorkflowProcessReferenceResource), typeof(LorveTra.InventoryRule), nsName, token, useHttps)));
            if ((result.Length > 0)) {
                return result[0];
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Breaks the IsApplicableForWorkflowProcessReferenceResource association for a WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="workflowProcessReferenceResource">The WorkflowProcessReferenceResource whose association is being broken.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void ClearIsApplicableForWorkflowProcessReferenceResource(WorkflowProcessReferenceResource workflowProcessReferenceResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearIsApplicableForWorkflowProcessReferenceResourceById(workflowProcessReferenceResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the IsApplicableForWorkflowProcessReferenceResource association for a WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="workflowProcessReferenceResourceId">The unique ID of the WorkflowProcessReferenceResource whose association is being broken.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void ClearIsApplicableForWorkflowProcessReferenceResourceById(global::System.Guid workflowProcessReferenceResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Nothing is sent to the server when no rule is linked, so clearing an unset
            // association does nothing.
            InventoryRule result = GetIsApplicableForWorkflowProcessReferenceResourceById(workflowProcessReferenceResourceId, nsName, token, useHttps);
            if ((result != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWorkflowProcessReferenceResource"), workflowProcessReferenceResourceId, new global::System.Guid[] {
                            result.Id});
            }
        }
        
        /// <summary>
        /// Sets the IsApplicableForWorkflowProcessReferenceResource association for a WorkflowProcessReferenceResource to the specified InventoryRule.
        /// </summary>
        /// <param name="workflowProcessReferenceResource">The WorkflowProcessReferenceResource whose association is being set.</param>
        /// <param name="isApplicable">The new InventoryRule for the association on the WorkflowProcessReferenceResource.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void SetIsApplicableForWorkflowProcessReferenceResource(WorkflowProcessReferenceResource workflowProcessReferenceResource, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetIsApplicableForWorkflowProcessReferenceResourceById(workflowProcessReferenceResource.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets/Changes the IsApplicableForWorkflowProcessReferenceResource for a specific WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="parentId">The unique ID of the WorkflowProcessReferenceResource we are setting/setting.</param>
        /// <param name="childId">The unique ID of the InventoryRule to use.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void SetIsApplicableForWorkflowProcessReferenceResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current rule is cleared first so that IsApplicable keeps a single target.
            // Without this step, a second Set would add a link instead of replacing the first.
            this.ClearIsApplicableForWorkflowProcessReferenceResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWorkflowProcessReferenceResource"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Returns the property value for property IncidentsPerIncidentType of a WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="workflowProcessReferenceResource">The WorkflowProcessReferenceResource to retrieve the serviceDeskIncident/incidentForWorkflowProcessReferenceResource association on.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowProcessReferenceResource(WorkflowProcessReferenceResource workflowProcessReferenceResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetServiceDeskIncidentsForWorkflowProcessReferenceResourceById(workflowProcessReferenceResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the property value for property IncidentsPerIncidentType of a WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="workflowProcessReferenceResourceId">The unique ID of the WorkflowProcessReferenceResource who's association to get.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowProcessReferenceResourceById(global::System.Guid workflowProcessReferenceResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(workflowProcessReferenceResourceId, "ServiceDeskIncidentsForWorkflowProcessReferenceResource", typeof(LorveTra.WorkflowProcessReferenceResource), typeof(LorveTra.ServiceDeskIncident), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Breaks the ServiceDeskIncidentsForWorkflowProcessReferenceResource association for a WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="workflowProcessReferenceResource">The WorkflowProcessReferenceResource whose ServiceDeskIncidentsForWorkflowProcessReferenceResource association are being broken.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void ClearServiceDeskIncidentsForWorkflowProcessReferenceResource(WorkflowProcessReferenceResource workflowProcessReferenceResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearServiceDeskIncidentsForWorkflowProcessReferenceResourceById(workflowProcessReferenceResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the ServiceDeskIncidentsForWorkflowProcessReferenceResource association for a WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="workflowProcessReferenceResourceId">The unique ID of the WorkflowProcessReferenceResource whose ServiceDeskIncidentsForWorkflowProcessReferenceResource association is being broken.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void ClearServiceDeskIncidentsForWorkflowProcessReferenceResourceById(global::System.Guid workflowProcessReferenceResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // All currently linked incidents are fetched and unlinked in one BreakAssociation
            // call.
            ServiceDeskIncident[] result = this.GetServiceDeskIncidentsForWorkflowProcessReferenceResourceById(workflowProcessReferenceResourceId, nsName, token, useHttps);
            // Both a null and an empty result skip the server call, so clearing a reference that
            // has no incidents does nothing.
            if (((result != null) 
                        && (result.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowProcessReferenceResource"), workflowProcessReferenceResourceId, ServiceHelper.BuildGuidsFromResources(result));
            }
        }
        
        /// <summary>
        /// Breaks the ServiceDeskIncidentsForWorkflowProcessReferenceResource association for a WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="serviceDeskIncidents">The array of ServiceDeskIncident whose ServiceDeskIncidentsForWorkflowProcessReferenceResource association are being broken.</param>
        /// <param name="workflowProcessReferenceResource">The WorkflowProcessReferenceResource whose ServiceDeskIncidentsForWorkflowProcessReferenceResource association are being broken.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void RemoveServiceDeskIncidentsForWorkflowProcessReferenceResource(ServiceDeskIncident[] serviceDeskIncidents, WorkflowProcessReferenceResource workflowProcessReferenceResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The incident objects are reduced to their Ids before the Id-based overload is
            // called. The reference itself must be non-null.
            this.RemoveServiceDeskIncidentsForWorkflowProcessReferenceResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), workflowProcessReferenceResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the ServiceDeskIncidentsForWorkflowProcessReferenceResource association for a WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="serviceDeskIncidentsIds">The unique IDs of the ServiceDeskIncident whose ServiceDeskIncidentsForWorkflowProcessReferenceResource association are being broken.</param>
        /// <param name="workflowProcessReferenceResourceId">The unique ID of the WorkflowProcessReferenceResource whose ServiceDeskIncidentsForWorkflowProcessReferenceResource association is being broken.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void RemoveServiceDeskIncidentsForWorkflowProcessReferenceResourceById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid workflowProcessReferenceResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array is a no-op rather than a server call.
            if (((serviceDeskIncidentsIds != null) 
                        && (serviceDeskIncidentsIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowProcessReferenceResource"), workflowProcessReferenceResourceId, serviceDeskIncidentsIds);
            }
        }
        
        /// <summary>
        /// Sets the ServiceDeskIncidentsForWorkflowProcessReferenceResource association for a WorkflowProcessReferenceResource to the specified ServiceDeskIncidents.
        /// </summary>
        /// <param name="workflowProcessReferenceResource">The WorkflowProcessReferenceResource whose association is being set.</param>
        /// <param name="serviceDeskIncidents">The new ServiceDeskIncident for the association on the WorkflowProcessReferenceResource.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void SetServiceDeskIncidentsForWorkflowProcessReferenceResource(WorkflowProcessReferenceResource workflowProcessReferenceResource, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // A single incident is passed in despite the plural parameter name. Only its Id is
            // used, and it replaces all current incidents.
            this.SetServiceDeskIncidentsForWorkflowProcessReferenceResourceById(workflowProcessReferenceResource.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets/Changes the ServiceDeskIncidentsForWorkflowProcessReferenceResource for a specific WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="parentId">The unique ID of the WorkflowProcessReferenceResource we are setting/setting.</param>
        /// <param name="childId">The unique ID of the ServiceDeskIncidents to use.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void SetServiceDeskIncidentsForWorkflowProcessReferenceResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Set replaces every incident on the reference with exactly one incident. Use Remove
            // rather than this method to drop incidents selectively, because Set removes all the
            // others.
            this.ClearServiceDeskIncidentsForWorkflowProcessReferenceResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowProcessReferenceResource"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Returns the property value for property ValidationStatus.isUpgradable of a WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="workflowProcessReferenceResource">The WorkflowProcessReferenceResource to retrieve the workflowProcess/validationStatus/isUpgradable association on.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public InventoryRule GetIsUpgradableForWorkflowProcessReferenceResource(WorkflowProcessReferenceResource workflowProcessReferenceResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetIsUpgradableForWorkflowProcessReferenceResourceById(workflowProcessReferenceResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the property value for property ValidationStatus.isUpgradable of a WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="workflowProcessReferenceResourceId">The unique ID of the WorkflowProcessReferenceResource who's association to get.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public InventoryRule GetIsUpgradableForWorkflowProcessReferenceResourceById(global::System.Guid workflowProcessReferenceResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // As with IsApplicable, only the first linked rule is returned, and null is returned
            // when none is linked.
            InventoryRule[] result = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(workflowProcessReferenceResourceId, "IsUpgradableForWorkflowProcessReferenceResource", typeof(LorveTra.WorkflowProcessReferenceResource), typeof(LorveTra.InventoryRule), nsName, token, useHttps)));
            if ((result.Length > 0)) {
                return result[0];
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Breaks the ValidationStatus.isUpgradable association for a WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="workflowProcessReferenceResource">The WorkflowProcessReferenceResource whose association is being broken.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void ClearIsUpgradableForWorkflowProcessReferenceResource(WorkflowProcessReferenceResource workflowProcessReferenceResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearIsUpgradableForWorkflowProcessReferenceResourceById(workflowProcessReferenceResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the ValidationStatus.isUpgradable association for a WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="workflowProcessReferenceResourceId">The unique ID of the WorkflowProcessReferenceResource whose association is being broken.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void ClearIsUpgradableForWorkflowProcessReferenceResourceById(global::System.Guid workflowProcessReferenceResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule result = GetIsUpgradableForWorkflowProcessReferenceResourceById(workflowProcessReferenceResourceId, nsName, token, useHttps);
            // The break is skipped when no rule is linked.
            if ((result != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWorkflowProcessReferenceResource"), workflowProcessReferenceResourceId, new global::System.Guid[] {
                            result.Id});
            }
        }
        
        /// <summary>
        /// Sets the ValidationStatus.isUpgradable association for a WorkflowProcessReferenceResource to the specified InventoryRule.
        /// </summary>
        /// <param name="workflowProcessReferenceResource">The WorkflowProcessReferenceResource whose association is being set.</param>
        /// <param name="isUpgradable">The new InventoryRule for the association on the WorkflowProcessReferenceResource.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void SetIsUpgradableForWorkflowProcessReferenceResource(WorkflowProcessReferenceResource workflowProcessReferenceResource, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetIsUpgradableForWorkflowProcessReferenceResourceById(workflowProcessReferenceResource.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets/Changes the ValidationStatus.isUpgradable for a specific WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="parentId">The unique ID of the WorkflowProcessReferenceResource we are setting/setting.</param>
        /// <param name="childId">The unique ID of the InventoryRule to use.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void SetIsUpgradableForWorkflowProcessReferenceResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear step comes first so that the single-valued IsUpgradable link is replaced
            // rather than added to.
            this.ClearIsUpgradableForWorkflowProcessReferenceResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWorkflowProcessReferenceResource"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Returns the property value for property Packages.DefaultPackagePolicy of a WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="workflowProcessReferenceResource">The WorkflowProcessReferenceResource to retrieve the workflowProcessReferenceResource/defaultPackagePolicy association on.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public InventoryRule[] GetDefaultPackagePolicyForWorkflowProcessReferenceResource(WorkflowProcessReferenceResource workflowProcessReferenceResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetDefaultPackagePolicyForWorkflowProcessReferenceResourceById(workflowProcessReferenceResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the property value for property Packages.DefaultPackagePolicy of a WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="workflowProcessReferenceResourceId">The unique ID of the WorkflowProcessReferenceResource who's association to get.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public InventoryRule[] GetDefaultPackagePolicyForWorkflowProcessReferenceResourceById(global::System.Guid workflowProcessReferenceResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(workflowProcessReferenceResourceId, "DefaultPackagePolicyForWorkflowProcessReferenceResource", typeof(LorveTra.WorkflowProcessReferenceResource), typeof(LorveTra.InventoryRule), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Breaks the workflowProcessReferenceResource/defaultPackagePolicy association for a WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="workflowProcessReferenceResource">The WorkflowProcessReferenceResource whose workflowProcessReferenceResource/defaultPackagePolicy association are being broken.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void ClearDefaultPackagePolicyForWorkflowProcessReferenceResource(WorkflowProcessReferenceResource workflowProcessReferenceResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearDefaultPackagePolicyForWorkflowProcessReferenceResourceById(workflowProcessReferenceResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the workflowProcessReferenceResource/defaultPackagePolicy association for a WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="workflowProcessReferenceResourceId">The unique ID of the WorkflowProcessReferenceResource whose workflowProcessReferenceResource/defaultPackagePolicy association is being broken.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void ClearDefaultPackagePolicyForWorkflowProcessReferenceResourceById(global::System.Guid workflowProcessReferenceResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] result = this.GetDefaultPackagePolicyForWorkflowProcessReferenceResourceById(workflowProcessReferenceResourceId, nsName, token, useHttps);
            // A null or empty result means there is nothing to unlink, so no call is made.
            if (((result != null) 
                        && (result.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowProcessReferenceResource"), workflowProcessReferenceResourceId, ServiceHelper.BuildGuidsFromResources(result));
            }
        }
        
        /// <summary>
        /// Breaks the workflowProcessReferenceResource/defaultPackagePolicy association for a WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="defaultPackagePolicy">The array of InventoryRule whose workflowProcessReferenceResource/defaultPackagePolicy association are being broken.</param>
        /// <param name="workflowProcessReferenceResource">The WorkflowProcessReferenceResource whose workflowProcessReferenceResource/defaultPackagePolicy association are being broken.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void RemoveDefaultPackagePolicyForWorkflowProcessReferenceResource(InventoryRule[] defaultPackagePolicy, WorkflowProcessReferenceResource workflowProcessReferenceResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The rules are reduced to Ids here. The null and empty check happens in the Id-based
            // overload.
            this.RemoveDefaultPackagePolicyForWorkflowProcessReferenceResourceById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), workflowProcessReferenceResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the workflowProcessReferenceResource/defaultPackagePolicy association for a WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="defaultPackagePolicyIds">The unique IDs of the InventoryRule whose workflowProcessReferenceResource/defaultPackagePolicy association are being broken.</param>
        /// <param name="workflowProcessReferenceResourceId">The unique ID of the WorkflowProcessReferenceResource whose workflowProcessReferenceResource/defaultPackagePolicy association is being broken.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void RemoveDefaultPackagePolicyForWorkflowProcessReferenceResourceById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid workflowProcessReferenceResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The call is skipped for a null or empty id list.
            if (((defaultPackagePolicyIds != null) 
                        && (defaultPackagePolicyIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowProcessReferenceResource"), workflowProcessReferenceResourceId, defaultPackagePolicyIds);
            }
        }
        
        /// <summary>
        /// Sets the workflowProcessReferenceResource/defaultPackagePolicy association for a WorkflowProcessReferenceResource to the specified InventoryRules.
        /// </summary>
        /// <param name="workflowProcessReferenceResource">The WorkflowProcessReferenceResource whose association is being set.</param>
        /// <param name="defaultPackagePolicy">The new InventoryRule for the association on the WorkflowProcessReferenceResource.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void SetDefaultPackagePolicyForWorkflowProcessReferenceResource(WorkflowProcessReferenceResource workflowProcessReferenceResource, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetDefaultPackagePolicyForWorkflowProcessReferenceResourceById(workflowProcessReferenceResource.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets/Changes the workflowProcessReferenceResource/defaultPackagePolicy for a specific WorkflowProcessReferenceResource.
        /// </summary>
        /// <param name="parentId">The unique ID of the WorkflowProcessReferenceResource we are setting/setting.</param>
        /// <param name="childId">The unique ID of the InventoryRules to use.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void SetDefaultPackagePolicyForWorkflowProcessReferenceResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Although the Get method returns an array, Set clears every default package policy
            // and leaves only childId.
            this.ClearDefaultPackagePolicyForWorkflowProcessReferenceResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowProcessReferenceResource"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Retrieve the workflowProcessResource instance for the given resource ID
        /// </summary>
        /// <param name="ids">The resource ID's of the instance to retrieve</param>
        /// <param name="fetchDataWith">Data to be fetched with the instance</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        /// <returns>An array of workflowProcessResource instances, with filled properties where applicable</returns>
        public WorkflowProcessResource[] GetWorkflowProcessResourceByIds(global::System.Guid[] ids, WorkflowProcessResourceDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The fetchDataWith argument selects which data classes are filled on each returned
            // record.
            return ((WorkflowProcessResource[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(LorveTra.WorkflowProcessResource), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Get All WorkflowProcessResources
        /// </summary>
        /// <param name="fetchDataWith">Data to be fetched with the results</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public WorkflowProcessResource[] GetAllWorkflowProcessResources(WorkflowProcessResourceDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Every record of this type is returned. The cost grows with the number of records on
            // the server.
            return ((WorkflowProcessResource[])(ServiceHelper.GetAllResourcesOfType(typeof(LorveTra.WorkflowProcessResource), fetchDataWith, nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Save a WorkflowProcessResource object
        /// </summary>
        /// <param name="workflowProcessResource">WorkflowProcessResource to save (insert or update)</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        /// <returns>ID of the WorkflowProcessResource, which has been saved(inserted or updated)</returns>
        public global::System.Guid SaveWorkflowProcessResource(WorkflowProcessResource workflowProcessResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            bool newResource = false;
            // An empty Guid marks a record that has never been saved. The record is first created
            // on the server from its name and description alone, and the full data is written by
            // the SaveResource call below.
            if (workflowProcessResource.Id.Equals(global::System.Guid.Empty)) {
                newResource = true;
                WorkflowProcessResource createdResource = ((WorkflowProcessResource)(ServiceHelper.CreateResource(workflowProcessResource.Name, workflowProcessResource.Description, typeof(LorveTra.WorkflowProcessResource), nsName, token, useHttps)));
                // The Id has no public setter here, so the server-assigned Id is written through
                // SetProtectedInfo. Later steps, including the error message and the ResourceData
                // built next, read this new Id rather than the empty one.
                workflowProcessResource.SetProtectedInfo("_id", createdResource.Id);
                // Owner and creation fields are copied from the created record so that the
                // following save does not send blank values for them.
                workflowProcessResource.OwnerNSGUID = createdResource.OwnerNSGUID;
                workflowProcessResource.CreateDate = createdResource.CreateDate;
                workflowProcessResource.CreatedBy = createdResource.CreatedBy;
            }
            // The ResourceData is built only after the Id has been assigned. Building it earlier
            // would send an empty Guid for a new record.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceInstance = ServiceHelper.CreateResourceDataFromResource(workflowProcessResource);
            global::System.Collections.ArrayList dataClassData = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList generatedDataClasses = new global::System.Collections.ArrayList();
            // ClassData is always set to an empty DataClassData array, because nothing is added to
            // dataClassData before this conversion.
            resourceInstance.ClassData = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])(dataClassData.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData))));
            // A failed save is rethrown as a new exception that names the resource type and Id,
            // with the original kept as the inner exception. For a new record, the Id in the
            // message is the one already created by CreateResource, so that record may exist on
            // the server without its saved data.
            try {
                service.SaveResource(resourceInstance);
            }
            catch (global::System.Exception e) {
                throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "WorkflowProcessResource", workflowProcessResource.Id), e);
            }
            // Dirty attributes are cleared only after SaveResource returns. If the save throws,
            // the object still reports its pending changes.
            workflowProcessResource.ClearDirtyAttributes();
            if (newResource) {
                newResource = false;
                Alvovio.Workflow.Core.ResourceModelService7.DataClassData customDataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
            }
            // The returned Id is taken from resourceInstance. For a new record this is the Id
            // created above, not Guid.Empty.
            return resourceInstance.ResourceGUID;
        }
        
        /// <summary>
        /// Delete a WorkflowProcessResource object
        /// </summary>
        /// <param name="workflowProcessResource">WorkflowProcessResource object to delete</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void DeleteWorkflowProcessResource(WorkflowProcessResource workflowProcessResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.DeleteWorkflowProcessResourceById(workflowProcessResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Delete a Resurce result set
        /// </summary>
        /// <param name="workflowProcessResourceId">ID of the WorkflowProcessResource object to delete</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void DeleteWorkflowProcessResourceById(global::System.Guid workflowProcessResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The record is deleted by Id with one server call. No associations are broken here
            // first.
            service.DeleteResource(workflowProcessResourceId);
        }
        
        /// <summary>
        /// Returns the property value for property WorkflowProcessReferenceToWorkflowProcess.WorkflowProcesss of a WorkflowProcessResource.
        /// </summary>
        /// <param name="workflowProcessResource">The WorkflowProcessResource to retrieve the workflowProcessResource/workflowProcessReferenceToWorkflowProcesss association on.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public WorkflowProcessReferenceResource[] GetWorkflowProcessReferenceToWorkflowProcesssAssociationForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetWorkflowProcessReferenceToWorkflowProcesssAssociationForWorkflowProcessResourceById(workflowProcessResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the property value for property WorkflowProcessReferenceToWorkflowProcess.WorkflowProcesss of a WorkflowProcessResource.
        /// </summary>
        /// <param name="workflowProcessResourceId">The unique ID of the WorkflowProcessResource who's association to get.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public WorkflowProcessReferenceResource[] GetWorkflowProcessReferenceToWorkflowProcesssAssociationForWorkflowProcessResourceById(global::System.Guid workflowProcessResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The association name string must match the one used by the Clear, Remove and Set
            // methods.
            return ((WorkflowProcessReferenceResource[])(ServiceHelper.GetAssociatedResourcesForParent(workflowProcessResourceId, "WorkflowProcessReferenceToWorkflowProcesssAssociationForWorkflowProcessResource", typeof(LorveTra.WorkflowProcessResource), typeof(LorveTra.WorkflowProcessReferenceResource), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Breaks the workflowProcessResource/workflowProcessReferenceToWorkflowProcesss association for a WorkflowProcessResource.
        /// </summary>
        /// <param name="workflowProcessResource">The WorkflowProcessResource whose workflowProcessResource/workflowProcessReferenceToWorkflowProcesss association are being broken.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void ClearWorkflowProcessReferenceToWorkflowProcesssAssociationForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearWorkflowProcessReferenceToWorkflowProcesssAssociationForWorkflowProcessResourceById(workflowProcessResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the workflowProcessResource/workflowProcessReferenceToWorkflowProcesss association for a WorkflowProcessResource.
        /// </summary>
        /// <param name="workflowProcessResourceId">The unique ID of the WorkflowProcessResource whose workflowProcessResource/workflowProcessReferenceToWorkflowProcesss association is being broken.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void ClearWorkflowProcessReferenceToWorkflowProcesssAssociationForWorkflowProcessResourceById(global::System.Guid workflowProcessResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            WorkflowProcessReferenceResource[] result = this.GetWorkflowProcessReferenceToWorkflowProcesssAssociationForWorkflowProcessResourceById(workflowProcessResourceId, nsName, token, useHttps);
            // A process with no linked references skips the BreakAssociation call.
            if (((result != null) 
                        && (result.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("WorkflowProcessReferenceToWorkflowProcesssAssociationForWorkflowProcessResource"), workflowProcessResourceId, ServiceHelper.BuildGuidsFromResources(result));
            }
        }
        
        /// <summary>
        /// Breaks the workflowProcessResource/workflowProcessReferenceToWorkflowProcesss association for a WorkflowProcessResource.
        /// </summary>
        /// <param name="workflowProcessReferenceToWorkflowProcesssAssociation">The array of WorkflowProcessReferenceResource whose workflowProcessResource/workflowProcessReferenceToWorkflowProcesss association are being broken.</param>
        /// <param name="workflowProcessResource">The WorkflowProcessResource whose workflowProcessResource/workflowProcessReferenceToWorkflowProcesss association are being broken.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void RemoveWorkflowProcessReferenceToWorkflowProcesssAssociationForWorkflowProcessResource(WorkflowProcessReferenceResource[] workflowProcessReferenceToWorkflowProcesssAssociation, WorkflowProcessResource workflowProcessResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveWorkflowProcessReferenceToWorkflowProcesssAssociationForWorkflowProcessResourceById(ServiceHelper.BuildGuidsFromResources(workflowProcessReferenceToWorkflowProcesssAssociation), workflowProcessResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the workflowProcessResource/workflowProcessReferenceToWorkflowProcesss association for a WorkflowProcessResource.
        /// </summary>
        /// <param name="workflowProcessReferenceToWorkflowProcesssAssociationIds">The unique IDs of the WorkflowProcessReferenceResource whose workflowProcessResource/workflowProcessReferenceToWorkflowProcesss association are being broken.</param>
        /// <param name="workflowProcessResourceId">The unique ID of the WorkflowProcessResource whose workflowProcessResource/workflowProcessReferenceToWorkflowProcesss association is being broken.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void RemoveWorkflowProcessReferenceToWorkflowProcesssAssociationForWorkflowProcessResourceById(global::System.Guid[] workflowProcessReferenceToWorkflowProcesssAssociationIds, global::System.Guid workflowProcessResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The call is skipped when no ids are given.
            if (((workflowProcessReferenceToWorkflowProcesssAssociationIds != null) 
                        && (workflowProcessReferenceToWorkflowProcesssAssociationIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("WorkflowProcessReferenceToWorkflowProcesssAssociationForWorkflowProcessResource"), workflowProcessResourceId, workflowProcessReferenceToWorkflowProcesssAssociationIds);
            }
        }
        
        /// <summary>
        /// Sets the workflowProcessResource/workflowProcessReferenceToWorkflowProcesss association for a WorkflowProcessResource to the specified WorkflowProcessReferenceResources.
        /// </summary>
        /// <param name="workflowProcessResource">The WorkflowProcessResource whose association is being set.</param>
        /// <param name="workflowProcessReferenceToWorkflowProcesssAssociation">The new WorkflowProcessReferenceResource for the association on the WorkflowProcessResource.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void SetWorkflowProcessReferenceToWorkflowProcesssAssociationForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource, WorkflowProcessReferenceResource workflowProcessReferenceToWorkflowProcesssAssociation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetWorkflowProcessReferenceToWorkflowProcesssAssociationForWorkflowProcessResourceById(workflowProcessResource.Id, workflowProcessReferenceToWorkflowProcesssAssociation.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets/Changes the workflowProcessResource/workflowProcessReferenceToWorkflowProcesss for a specific WorkflowProcessResource.
        /// </summary>
        /// <param name="parentId">The unique ID of the WorkflowProcessResource we are setting/setting.</param>
        /// <param name="childId">The unique ID of the WorkflowProcessReferenceResources to use.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void SetWorkflowProcessReferenceToWorkflowProcesssAssociationForWorkflowProcessResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // All existing reference links on the process are broken before the single childId is
            // linked. A call with one reference therefore discards the others.
            this.ClearWorkflowProcessReferenceToWorkflowProcesssAssociationForWorkflowProcessResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("WorkflowProcessReferenceToWorkflowProcesssAssociationForWorkflowProcessResource"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Returns the property value for property WorkflowProcessContact.WorkflowProcesss of a WorkflowProcessResource.
        /// </summary>
        /// <param name="workflowProcessResource">The WorkflowProcessResource to retrieve the workflowProcessResource/workflowProcessContactToWorkflowProcess association on.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public WorkflowProcessContactResource[] GetWorkflowProcesContactToWorkflowProcessAssociationForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetWorkflowProcesContactToWorkflowProcessAssociationForWorkflowProcessResourceById(workflowProcessResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the property value for property WorkflowProcessContact.WorkflowProcesss of a WorkflowProcessResource.
        /// </summary>
        /// <param name="workflowProcessResourceId">The unique ID of the WorkflowProcessResource who's association to get.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public WorkflowProcessContactResource[] GetWorkflowProcesContactToWorkflowProcessAssociationForWorkflowProcessResourceById(global::System.Guid workflowProcessResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The association name string must be the same exact spelling used by the Clear and
            // Remove methods, or they act on a different association.
            return ((WorkflowProcessContactResource[])(ServiceHelper.GetAssociatedResourcesForParent(workflowProcessResourceId, "WorkflowProcesContactToWorkflowProcessAssociationForWorkflowProcessResource", typeof(LorveTra.WorkflowProcessResource), typeof(LorveTra.WorkflowProcessContactResource), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Breaks the workflowProcessResource/workflowProcessContactToWorkflowProcess association for a WorkflowProcessResource.
        /// </summary>
        /// <param name="workflowProcessResource">The WorkflowProcessResource whose workflowProcessResource/workflowProcessContactToWorkflowProcess association are being broken.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void ClearWorkflowProcesContactToWorkflowProcessAssociationForWorkflowProcessResource(WorkflowProcessResource workflowProcessResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearWorkflowProcesContactToWorkflowProcessAssociationForWorkflowProcessResourceById(workflowProcessResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the workflowProcessResource/workflowProcessContactToWorkflowProcess association for a WorkflowProcessResource.
        /// </summary>
        /// <param name="workflowProcessResourceId">The unique ID of the WorkflowProcessResource whose workflowProcessResource/workflowProcessContactToWorkflowProcess association is being broken.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void ClearWorkflowProcesContactToWorkflowProcessAssociationForWorkflowProcessResourceById(global::System.Guid workflowProcessResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            WorkflowProcessContactResource[] result = this.GetWorkflowProcesContactToWorkflowProcessAssociationForWorkflowProcessResourceById(workflowProcessResourceId, nsName, token, useHttps);
            // A process with no linked contacts skips the break.
            if (((result != null) 
                        && (result.Length > 0))) {
                // Every linked contact is unlinked in one call.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("WorkflowProcesContactToWorkflowProcessAssociationForWorkflowProcessResource"), workflowProcessResourceId, ServiceHelper.BuildGuidsFromResources(result));
            }
        }
        
        /// <summary>
        /// Breaks the workflowProcessResource/workflowProcessContactToWorkflowProcess association for a WorkflowProcessResource.
        /// </summary>
        /// <param name="workflowProcesContactToWorkflowProcessAssociation">The array of WorkflowProcessContactResource whose workflowProcessResource/workflowProcessContactToWorkflowProcess association are being broken.</param>
        /// <param name="workflowProcessResource">The WorkflowProcessResource whose workflowProcessResource/workflowProcessContactToWorkflowProcess association are being broken.</param>
        /// <param name='nsName'>Namespace Name.</param>
        /// <param name='token'>Proxy security token.</param>
        /// <param name='useHttps'>Flag forcing HTTPS.</param>
        public void RemoveWorkflowProcesContactToWorkflowProcessAssociationForWorkflowProcessResource(WorkflowProcessContactResource[] workflowProcesContactToWorkflowProcessAssociation, WorkflowProcessResource workflowProcessResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveWorkflowProcesContactToWorkflowProcessAssociationForWorkflowProcessResourceById(ServiceHelper.BuildGuidsFromResources(workflowProcesContactToWorkflowProcessAssociation), workflowProcessResource.Id, nsName, token, useHttps);
        }
    }
}
