namespace LorveTra {
    using global::System;
    
    
    public partial class ResourceService {
        
        /// <summary>
        /// Clears the BayComputerForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachineId">Id of the specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void ClearBayComputerForVirtualMachineById(
                    global::System.Guid virtualMachineId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // The service is built from the same namespace, token and protocol flag that the get
            // call below uses, so the read and the write reach the same Resource Manager.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current bay computer is read first because BreakAssociation needs the child id
            // to remove. When there is no link, null comes back and no remote break call is made.
            PhysicalBay physicalBay = this.GetBayComputerForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
            // A null result means no bay computer is linked, so the call is skipped. That makes
            // clearing an unlinked virtual machine a no-op rather than a remote call with no
            // child.
            if ((physicalBay != null)) {
                // Only the single bay computer found by the get call is unlinked. Any other bay
                // computers that the remote model may hold for this virtual machine are left in
                // place.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("BayComputerForVirtualMachine"), virtualMachineId, new global::System.Guid[] {
                            physicalBay.Id});
            }
        }
        
        /// <summary>
        /// Sets the BayComputerForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="bayComputer">The specified PhysicalBay</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void SetBayComputerForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    PhysicalBay bayComputer, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // Only the Id properties are used, so the objects must be non-null but need no other
            // fields filled in.
            this.SetBayComputerForVirtualMachineById(virtualMachine.Id, bayComputer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets the BayComputerForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="parentId">Id of the specified VirtualMachine</param>
        /// <param name="childId">Id of the specified PhysicalBay</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void SetBayComputerForVirtualMachineById(
                    global::System.Guid parentId, 
                    global::System.Guid childId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // The service comes from the same namespace, token and protocol flag that are passed
            // to the clear call, so both steps act on the same Resource Manager.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The existing link is broken before the new one is formed, so the virtual machine
            // ends up with exactly the one bay computer given here. Without this step a second bay
            // computer would be added next to the first. If the clear succeeds but the form step
            // below fails, the virtual machine is left with no bay computer at all.
            this.ClearBayComputerForVirtualMachineById(parentId, nsName, token, useHttps);
            // The link type is looked up by its string name, which must match the name used by the
            // matching clear and get methods. If the names differ, the set and the clear act on
            // different links.
            service.FormAssociation(EnumHelper.GetGuidForEnum("BayComputerForVirtualMachine"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Gets all PrintQueuesForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        /// <returns>PrintQueue[]</returns>
        public PrintQueue[] GetPrintQueuesForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            return this.GetPrintQueuesForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets all PrintQueuesForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachineId">Id of the specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        /// <returns>PrintQueue[]</returns>
        public PrintQueue[] GetPrintQueuesForVirtualMachineById(
                    global::System.Guid virtualMachineId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // The link name and the two types tell the helper which link to follow and how to type
            // the result. The cast assumes the helper returns an array of PrintQueue for this
            // name.
            return ((PrintQueue[])(ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "PrintQueuesForVirtualMachine", typeof(VirtualMachine), typeof(PrintQueue), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Clears all PrintQueuesForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void ClearPrintQueuesForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            this.ClearPrintQueuesForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears all PrintQueuesForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachineId">Id of the specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void ClearPrintQueuesForVirtualMachineById(
                    global::System.Guid virtualMachineId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current queues are fetched so their ids can be passed to BreakAssociation, which
            // removes only the children it is given.
            PrintQueue[] printQueues = this.GetPrintQueuesForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
            // A null or empty list means nothing is linked. The break call is skipped, so clearing
            // an already empty link makes no remote write.
            if (((printQueues != null) 
                        && (printQueues.Length > 0))) {
                // Every fetched queue is unlinked in a single call, for example three linked
                // queues give one call with three ids.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("PrintQueuesForVirtualMachine"), virtualMachineId, ServiceHelper.BuildGuidsFromResources(printQueues));
            }
        }
        
        /// <summary>
        /// Removes the specified PrintQueuesForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="printQueues">The specified PrintQueue</param>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void RemovePrintQueuesForVirtualMachine(
                    PrintQueue[] printQueues, 
                    VirtualMachine virtualMachine, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // The queue objects are reduced to their ids here, and the null and empty checks
            // happen in the id overload.
            this.RemovePrintQueuesForVirtualMachineById(ServiceHelper.BuildGuidsFromResources(printQueues), virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the specified PrintQueuesForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="printQueuesIds">Id of the specified PrintQueue</param>
        /// <param name="virtualMachineId">Id of the specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void RemovePrintQueuesForVirtualMachineById(
                    global::System.Guid[] printQueuesIds, 
                    global::System.Guid virtualMachineId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id list is ignored, so removing nothing makes no remote call. Ids
            // that are not currently linked are still sent as given.
            if (((printQueuesIds != null) 
                        && (printQueuesIds.Length > 0))) {
                // Only the listed queues are unlinked. Other queues linked to the virtual machine
                // stay linked, unlike the Clear method, which removes all of them.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("PrintQueuesForVirtualMachine"), virtualMachineId, printQueuesIds);
            }
        }
        
        /// <summary>
        /// Sets all PrintQueuesForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="printQueues">The specified PrintQueue</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void SetPrintQueuesForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    PrintQueue printQueues, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // Despite the plural name, this takes one queue, and the id overload replaces every
            // linked queue with it.
            this.SetPrintQueuesForVirtualMachineById(virtualMachine.Id, printQueues.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets the PrintQueuesForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="parentId">Id of the specified VirtualMachine</param>
        /// <param name="childId">Id of the specified PrintQueue</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void SetPrintQueuesForVirtualMachineById(
                    global::System.Guid parentId, 
                    global::System.Guid childId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Every print queue currently linked to the virtual machine is unlinked first, so
            // after this call the list holds only childId. Callers who want to add one queue while
            // keeping the others need a different path, because this one replaces the whole set.
            // If FormAssociation below fails, the earlier queues stay removed and nothing is added
            // in their place.
            this.ClearPrintQueuesForVirtualMachineById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("PrintQueuesForVirtualMachine"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Gets all SiteForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        /// <returns>Site[]</returns>
        public Site[] GetSiteForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            return this.GetSiteForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets all SiteForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachineId">Id of the specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        /// <returns>Site[]</returns>
        public Site[] GetSiteForVirtualMachineById(
                    global::System.Guid virtualMachineId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // This returns every site linked through SiteForVirtualMachine, even though the Set
            // method keeps only one.
            return ((Site[])(ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "SiteForVirtualMachine", typeof(VirtualMachine), typeof(Site), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Clears all SiteForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void ClearSiteForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            this.ClearSiteForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears all SiteForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachineId">Id of the specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void ClearSiteForVirtualMachineById(
                    global::System.Guid virtualMachineId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current sites are read first because only the ids given to BreakAssociation are
            // removed.
            Site[] sites = this.GetSiteForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
            // If no site is linked, the break call is skipped, so clearing twice has the same
            // effect as clearing once.
            if (((sites != null) 
                        && (sites.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SiteForVirtualMachine"), virtualMachineId, ServiceHelper.BuildGuidsFromResources(sites));
            }
        }
        
        /// <summary>
        /// Removes the specified SiteForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="site">The specified Site</param>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void RemoveSiteForVirtualMachine(
                    Site[] site, 
                    VirtualMachine virtualMachine, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // The sites are turned into ids here, and the empty check is left to the id overload.
            this.RemoveSiteForVirtualMachineById(ServiceHelper.BuildGuidsFromResources(site), virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the specified SiteForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="siteIds">Id of the specified Site</param>
        /// <param name="virtualMachineId">Id of the specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void RemoveSiteForVirtualMachineById(
                    global::System.Guid[] siteIds, 
                    global::System.Guid virtualMachineId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes no remote call.
            if (((siteIds != null) 
                        && (siteIds.Length > 0))) {
                // Only the given sites are unlinked; any other linked sites are kept.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SiteForVirtualMachine"), virtualMachineId, siteIds);
            }
        }
        
        /// <summary>
        /// Sets all SiteForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="site">The specified Site</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void SetSiteForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    Site site, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // This replaces all linked sites with the one given here.
            this.SetSiteForVirtualMachineById(virtualMachine.Id, site.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets the SiteForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="parentId">Id of the specified VirtualMachine</param>
        /// <param name="childId">Id of the specified Site</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void SetSiteForVirtualMachineById(
                    global::System.Guid parentId, 
                    global::System.Guid childId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // All current sites are unlinked first, so the virtual machine is left linked to
            // exactly one site, childId. If the form step fails after this, the virtual machine
            // has no site.
            this.ClearSiteForVirtualMachineById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("SiteForVirtualMachine"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Gets the WorkflowInstalledServerForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        /// <returns>WorkflowInstalledServer</returns>
        public WorkflowInstalledServer GetWorkflowInstalledServerForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            return this.GetWorkflowInstalledServerForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets the WorkflowInstalledServerForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachineId">Id of the specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        /// <returns>WorkflowInstalledServer</returns>
        public WorkflowInstalledServer GetWorkflowInstalledServerForVirtualMachineById(
                    global::System.Guid virtualMachineId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // The helper result is cast to the server array type, so the link name and the child
            // type must agree.
            WorkflowInstalledServer[] associatedWorkflowInstalledServers = ((WorkflowInstalledServer[])(ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "WorkflowInstalledServerForVirtualMachine", typeof(VirtualMachine), typeof(WorkflowInstalledServer), nsName, token, useHttps)));
            // Only the first returned server is used, so if the remote model holds more than one
            // link, the rest are ignored here. An empty result gives null, and callers treat null
            // as "no link".
            if ((associatedWorkflowInstalledServers.Length > 0)) {
                return associatedWorkflowInstalledServers[0];
            }
            return null;
        }
        
        /// <summary>
        /// Clears the WorkflowInstalledServerForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void ClearWorkflowInstalledServerForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            this.ClearWorkflowInstalledServerForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the WorkflowInstalledServerForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachineId">Id of the specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void ClearWorkflowInstalledServerForVirtualMachineById(
                    global::System.Guid virtualMachineId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The linked server is looked up first, since the break call needs its id.
            WorkflowInstalledServer workflowInstalledServer = this.GetWorkflowInstalledServerForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
            // No linked server means there is nothing to break, so no remote write is made.
            if ((workflowInstalledServer != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("WorkflowInstalledServerForVirtualMachine"), virtualMachineId, new global::System.Guid[] {
                            workflowInstalledServer.Id});
            }
        }
        
        /// <summary>
        /// Sets the WorkflowInstalledServerForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="workflowInstalledServer">The specified WorkflowInstalledServer</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void SetWorkflowInstalledServerForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    WorkflowInstalledServer workflowInstalledServer, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // Both objects must be non-null, since their Id properties are read here.
            this.SetWorkflowInstalledServerForVirtualMachineById(virtualMachine.Id, workflowInstalledServer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets the WorkflowInstalledServerForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="parentId">Id of the specified VirtualMachine</param>
        /// <param name="childId">Id of the specified WorkflowInstalledServer</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void SetWorkflowInstalledServerForVirtualMachineById(
                    global::System.Guid parentId, 
                    global::System.Guid childId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The previous workflow server link is broken before the new one is formed, so at most
            // one server stays linked. If the form step fails after the clear, the virtual machine
            // is left without a server.
            this.ClearWorkflowInstalledServerForVirtualMachineById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("WorkflowInstalledServerForVirtualMachine"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Gets all ServiceDeskChangesAffectingResourceForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        /// <returns>ServiceDeskChange[]</returns>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            return this.GetServiceDeskChangesAffectingResourceForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets all ServiceDeskChangesAffectingResourceForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachineId">Id of the specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        /// <returns>ServiceDeskChange[]</returns>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForVirtualMachineById(
                    global::System.Guid virtualMachineId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // This returns all change requests linked through
            // ServiceDeskChangesAffectingResourceForVirtualMachine.
            return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "ServiceDeskChangesAffectingResourceForVirtualMachine", typeof(VirtualMachine), typeof(ServiceDeskChange), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Clears all ServiceDeskChangesAffectingResourceForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void ClearServiceDeskChangesAffectingResourceForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            this.ClearServiceDeskChangesAffectingResourceForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears all ServiceDeskChangesAffectingResourceForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachineId">Id of the specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void ClearServiceDeskChangesAffectingResourceForVirtualMachineById(
                    global::System.Guid virtualMachineId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The linked changes are read first so each of their ids can be unlinked.
            ServiceDeskChange[] serviceDeskChanges = this.GetServiceDeskChangesAffectingResourceForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
            // A null or empty result skips the break, so a virtual machine with no changes costs
            // only the read.
            if (((serviceDeskChanges != null) 
                        && (serviceDeskChanges.Length > 0))) {
                // All linked changes are unlinked in one call; for example, two changes give one
                // call carrying two ids.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForVirtualMachine"), virtualMachineId, ServiceHelper.BuildGuidsFromResources(serviceDeskChanges));
            }
        }
        
        /// <summary>
        /// Removes the specified ServiceDeskChangesAffectingResourceForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResource">The specified ServiceDeskChange</param>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void RemoveServiceDeskChangesAffectingResourceForVirtualMachine(
                    ServiceDeskChange[] serviceDeskChangesAffectingResource, 
                    VirtualMachine virtualMachine, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // The change objects are reduced to ids here; the empty check happens in the id
            // overload.
            this.RemoveServiceDeskChangesAffectingResourceForVirtualMachineById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the specified ServiceDeskChangesAffectingResourceForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResourceIds">Id of the specified ServiceDeskChange</param>
        /// <param name="virtualMachineId">Id of the specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void RemoveServiceDeskChangesAffectingResourceForVirtualMachineById(
                    global::System.Guid[] serviceDeskChangesAffectingResourceIds, 
                    global::System.Guid virtualMachineId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // An empty or null id list is ignored, so no remote call is made.
            if (((serviceDeskChangesAffectingResourceIds != null) 
                        && (serviceDeskChangesAffectingResourceIds.Length > 0))) {
                // Only the listed changes are unlinked, and other changes stay linked to the
                // virtual machine.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForVirtualMachine"), virtualMachineId, serviceDeskChangesAffectingResourceIds);
            }
        }
        
        /// <summary>
        /// Sets all ServiceDeskChangesAffectingResourceForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="serviceDeskChangesAffectingResource">The specified ServiceDeskChange</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void SetServiceDeskChangesAffectingResourceForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    ServiceDeskChange serviceDeskChangesAffectingResource, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // This replaces all linked changes with the single change given here.
            this.SetServiceDeskChangesAffectingResourceForVirtualMachineById(virtualMachine.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets the ServiceDeskChangesAffectingResourceForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="parentId">Id of the specified VirtualMachine</param>
        /// <param name="childId">Id of the specified ServiceDeskChange</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void SetServiceDeskChangesAffectingResourceForVirtualMachineById(
                    global::System.Guid parentId, 
                    global::System.Guid childId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // This removes every change request that affects the virtual machine, not only a
            // matching one. The set of many changes is replaced by the single childId, so passing
            // one change here drops all the others.
            this.ClearServiceDeskChangesAffectingResourceForVirtualMachineById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForVirtualMachine"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Gets all ServiceDeskProblemsForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        /// <returns>ServiceDeskProblem[]</returns>
        public ServiceDeskProblem[] GetServiceDeskProblemsForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            return this.GetServiceDeskProblemsForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets all ServiceDeskProblemsForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachineId">Id of the specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        /// <returns>ServiceDeskProblem[]</returns>
        public ServiceDeskProblem[] GetServiceDeskProblemsForVirtualMachineById(
                    global::System.Guid virtualMachineId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // This returns all problems linked through ServiceDeskProblemsForVirtualMachine.
            return ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "ServiceDeskProblemsForVirtualMachine", typeof(VirtualMachine), typeof(ServiceDeskProblem), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Clears all ServiceDeskProblemsForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void ClearServiceDeskProblemsForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            this.ClearServiceDeskProblemsForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears all ServiceDeskProblemsForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachineId">Id of the specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void ClearServiceDeskProblemsForVirtualMachineById(
                    global::System.Guid virtualMachineId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The linked problems are read first so their ids can be passed on for unlinking.
            ServiceDeskProblem[] serviceDeskProblems = this.GetServiceDeskProblemsForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
            // When no problem is linked, the break call is skipped.
            if (((serviceDeskProblems != null) 
                        && (serviceDeskProblems.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForVirtualMachine"), virtualMachineId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
            }
        }
        
        /// <summary>
        /// Removes the specified ServiceDeskProblemsForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="serviceDeskProblems">The specified ServiceDeskProblem</param>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void RemoveServiceDeskProblemsForVirtualMachine(
                    ServiceDeskProblem[] serviceDeskProblems, 
                    VirtualMachine virtualMachine, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // The problem objects are turned into ids, and the checks are done in the id overload.
            this.RemoveServiceDeskProblemsForVirtualMachineById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the specified ServiceDeskProblemsForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="serviceDeskProblemsIds">Id of the specified ServiceDeskProblem</param>
        /// <param name="virtualMachineId">Id of the specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void RemoveServiceDeskProblemsForVirtualMachineById(
                    global::System.Guid[] serviceDeskProblemsIds, 
                    global::System.Guid virtualMachineId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id list leads to no remote call.
            if (((serviceDeskProblemsIds != null) 
                        && (serviceDeskProblemsIds.Length > 0))) {
                // Only the listed problems are unlinked; every other problem link is kept.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForVirtualMachine"), virtualMachineId, serviceDeskProblemsIds);
            }
        }
        
        /// <summary>
        /// Sets all ServiceDeskProblemsForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="serviceDeskProblems">The specified ServiceDeskProblem</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void SetServiceDeskProblemsForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    ServiceDeskProblem serviceDeskProblems, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // This replaces all linked problems with the single problem given here.
            this.SetServiceDeskProblemsForVirtualMachineById(virtualMachine.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets the ServiceDeskProblemsForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="parentId">Id of the specified VirtualMachine</param>
        /// <param name="childId">Id of the specified ServiceDeskProblem</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void SetServiceDeskProblemsForVirtualMachineById(
                    global::System.Guid parentId, 
                    global::System.Guid childId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // All existing problem links are broken first, so afterwards the virtual machine is
            // linked to the single problem childId and to no other.
            this.ClearServiceDeskProblemsForVirtualMachineById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForVirtualMachine"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Gets the IsInstalledForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        /// <returns>InventoryRule</returns>
        public InventoryRule GetIsInstalledForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            return this.GetIsInstalledForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets the IsInstalledForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachineId">Id of the specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        /// <returns>InventoryRule</returns>
        public InventoryRule GetIsInstalledForVirtualMachineById(
                    global::System.Guid virtualMachineId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // The IsInstalledForVirtualMachine link uses the same InventoryRule child type as
            // IsApplicableForVirtualMachine, and only the link name tells them apart.
            InventoryRule[] associatedInventoryRules = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "IsInstalledForVirtualMachine", typeof(VirtualMachine), typeof(InventoryRule), nsName, token, useHttps)));
            // The first rule returned is taken as the one linked rule. Any further rules go unseen
            // here and are not broken by ClearIsInstalledForVirtualMachineById either. An empty
            // result gives null.
            if ((associatedInventoryRules.Length > 0)) {
                return associatedInventoryRules[0];
            }
            return null;
        }
        
        /// <summary>
        /// Clears the IsInstalledForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void ClearIsInstalledForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            this.ClearIsInstalledForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the IsInstalledForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachineId">Id of the specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void ClearIsInstalledForVirtualMachineById(
                    global::System.Guid virtualMachineId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The linked rule is looked up first because the break call needs its id.
            InventoryRule inventoryRule = this.GetIsInstalledForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
            // A null rule means no link, so no remote write is made.
            if ((inventoryRule != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForVirtualMachine"), virtualMachineId, new global::System.Guid[] {
                            inventoryRule.Id});
            }
        }
        
        /// <summary>
        /// Sets the IsInstalledForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="isInstalled">The specified InventoryRule</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void SetIsInstalledForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    InventoryRule isInstalled, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // Both objects must be non-null, since their Id properties are read here.
            this.SetIsInstalledForVirtualMachineById(virtualMachine.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets the IsInstalledForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="parentId">Id of the specified VirtualMachine</param>
        /// <param name="childId">Id of the specified InventoryRule</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void SetIsInstalledForVirtualMachineById(
                    global::System.Guid parentId, 
                    global::System.Guid childId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The earlier inventory rule for this link is unlinked first, so exactly one rule
            // stays linked through IsInstalledForVirtualMachine. This clear only touches the
            // IsInstalledForVirtualMachine link type, so IsApplicableForVirtualMachine links to
            // the same rule are left in place.
            this.ClearIsInstalledForVirtualMachineById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForVirtualMachine"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Gets the IsApplicableForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        /// <returns>InventoryRule</returns>
        public InventoryRule GetIsApplicableForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            return this.GetIsApplicableForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets the IsApplicableForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachineId">Id of the specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        /// <returns>InventoryRule</returns>
        public InventoryRule GetIsApplicableForVirtualMachineById(
                    global::System.Guid virtualMachineId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // Only the link name differs from the IsInstalledForVirtualMachine lookup, so mixing
            // up the two strings would read the other link.
            InventoryRule[] associatedInventoryRules = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "IsApplicableForVirtualMachine", typeof(VirtualMachine), typeof(InventoryRule), nsName, token, useHttps)));
            // The first rule returned is taken as the one linked rule. Further rules are neither
            // returned nor cleared through this path. An empty result gives null.
            if ((associatedInventoryRules.Length > 0)) {
                return associatedInventoryRules[0];
            }
            return null;
        }
        
        /// <summary>
        /// Clears the IsApplicableForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void ClearIsApplicableForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            this.ClearIsApplicableForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the IsApplicableForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachineId">Id of the specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void ClearIsApplicableForVirtualMachineById(
                    global::System.Guid virtualMachineId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current rule is read first so its id can be given to BreakAssociation.
            InventoryRule inventoryRule = this.GetIsApplicableForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
            // Without a linked rule the break call is skipped.
            if ((inventoryRule != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForVirtualMachine"), virtualMachineId, new global::System.Guid[] {
                            inventoryRule.Id});
            }
        }
        
        /// <summary>
        /// Sets the IsApplicableForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="isApplicable">The specified InventoryRule</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void SetIsApplicableForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    InventoryRule isApplicable, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // Both objects must be non-null, since their Id properties are read here.
            this.SetIsApplicableForVirtualMachineById(virtualMachine.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets the IsApplicableForVirtualMachine association for the specified VirtualMachine
        /// </summary>
        /// <param name="parentId">Id of the specified VirtualMachine</param>
        /// <param name="childId">Id of the specified InventoryRule</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void SetIsApplicableForVirtualMachineById(
                    global::System.Guid parentId, 
                    global::System.Guid childId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The previous rule is unlinked first, so one rule at most stays linked through
            // IsApplicableForVirtualMachine. IsInstalledForVirtualMachine links are left as they
            // are.
            this.ClearIsApplicableForVirtualMachineById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForVirtualMachine"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Gets all ServiceDeskIncidentsForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        /// <returns>ServiceDeskIncident[]</returns>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            return this.GetServiceDeskIncidentsForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets all ServiceDeskIncidentsForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachineId">Id of the specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        /// <returns>ServiceDeskIncident[]</returns>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForVirtualMachineById(
                    global::System.Guid virtualMachineId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // This returns all incidents linked through ServiceDeskIncidentsForVirtualMachine.
            return ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "ServiceDeskIncidentsForVirtualMachine", typeof(VirtualMachine), typeof(ServiceDeskIncident), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Clears all ServiceDeskIncidentsForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void ClearServiceDeskIncidentsForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            this.ClearServiceDeskIncidentsForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears all ServiceDeskIncidentsForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachineId">Id of the specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void ClearServiceDeskIncidentsForVirtualMachineById(
                    global::System.Guid virtualMachineId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The linked incidents are read first so their ids can be unlinked.
            ServiceDeskIncident[] serviceDeskIncidents = this.GetServiceDeskIncidentsForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
            // A null or empty result skips the break call, so clearing an empty link is a no-op.
            if (((serviceDeskIncidents != null) 
                        && (serviceDeskIncidents.Length > 0))) {
                // All linked incidents are unlinked in one call carrying every id.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForVirtualMachine"), virtualMachineId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
            }
        }
        
        /// <summary>
        /// Removes the specified ServiceDeskIncidentsForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="serviceDeskIncidents">The specified ServiceDeskIncident</param>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void RemoveServiceDeskIncidentsForVirtualMachine(
                    ServiceDeskIncident[] serviceDeskIncidents, 
                    VirtualMachine virtualMachine, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // The incident objects are reduced to ids; the checks are done in the id overload.
            this.RemoveServiceDeskIncidentsForVirtualMachineById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the specified ServiceDeskIncidentsForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="serviceDeskIncidentsIds">Id of the specified ServiceDeskIncident</param>
        /// <param name="virtualMachineId">Id of the specified VirtualMachine</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void RemoveServiceDeskIncidentsForVirtualMachineById(
                    global::System.Guid[] serviceDeskIncidentsIds, 
                    global::System.Guid virtualMachineId, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id list makes no remote call.
            if (((serviceDeskIncidentsIds != null) 
                        && (serviceDeskIncidentsIds.Length > 0))) {
                // Only the listed incidents are unlinked; others stay linked.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForVirtualMachine"), virtualMachineId, serviceDeskIncidentsIds);
            }
        }
        
        /// <summary>
        /// Sets all ServiceDeskIncidentsForVirtualMachine associations for the specified VirtualMachine
        /// </summary>
        /// <param name="virtualMachine">The specified VirtualMachine</param>
        /// <param name="serviceDeskIncidents">The specified ServiceDeskIncident</param>
        /// <param name="nsName">Resource Manager namespace</param>
        /// <param name="token">Proxy security token</param>
        /// <param name="useHttps">Indicates whether to use HTTPS instead of HTTP</param>
        public void SetServiceDeskIncidentsForVirtualMachine(
                    VirtualMachine virtualMachine, 
                    ServiceDeskIncident serviceDeskIncidents, 
                    string nsName, 
                    JalteZa.Components.Default.Security.ProxySecurityToken token, 
                    bool useHttps) {
            // The id overload of this method is not in this file. This wrapper only passes the two
            // ids through, so both arguments must be non-null.
            this.SetServiceDeskIncidentsForVirtualMachineById(virtualMachine.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
    }
}
