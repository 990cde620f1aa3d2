/*
 * Reads, replaces and removes links between a computer resource and related resources through a
 * remote resource model service. The related resources are status, type, hosted virtual machines,
 * physical bay, print queues, sites, workflow server, service desk changes and problems, and
 * inventory rules. Each association is addressed by the GUID that EnumHelper.GetGuidForEnum
 * returns for its association name, and every method passes nsName, token and useHttps on to
 * ServiceHelper. Getters ask ServiceHelper.GetAssociatedResourcesForParent for the children;
 * single-valued getters keep only the first child or return null. Clear methods read the current
 * children and break their links, Set methods clear first and then form one link, and Remove
 * methods break only the ids they are given.
 */
#pragma warning disable 1591 
namespace LorveTra {
    
    
    /// <summary>
    /// Exposes methods for performing operations on object instances of type Resource and derived types.
    /// </summary>
    public partial class ResourceService {
        
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void SetStatusForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is fetched before the clear runs, but it is used only after the clear
            // returns.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first removes whatever status links parentId already has, so the
            // FormAssociation below leaves childId as the status that replaced them; if the clear
            // throws, no new link is formed.
            this.ClearStatusForComputerById(parentId, nsName, token, useHttps);
            // The association GUID is looked up by its name on each call. FormAssociation takes an
            // array of child ids, so the single childId is wrapped in a one-element array.
            service.FormAssociation(EnumHelper.GetGuidForEnum("StatusForComputer"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public ComputerType GetTypeForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Reads computer.Id before any service call, so a null computer throws
            // NullReferenceException here and no request is sent.
            return this.GetTypeForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public ComputerType GetTypeForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Type.GetType with an unqualified name resolves only in the calling assembly and
            // mscorlib, and returns null when the name is not found. Both names must therefore
            // match types compiled into this assembly under the namespace LorveTra.
            global::System.Type type = global::System.Type.GetType("LorveTra.Computer");
            // type is the parent type and type0 the child type. Both go to
            // GetAssociatedResourcesForParent together with the association name
            // "TypeForComputer".
            global::System.Type type0 = global::System.Type.GetType("LorveTra.ComputerType");
            // The helper's result is cast to ComputerType[]. The cast throws InvalidCastException
            // unless the returned array is a ComputerType[] or an array of a type derived from
            // ComputerType.
            ComputerType[] associatedResources = ((ComputerType[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "TypeForComputer", type, type0, nsName, token, useHttps)));
            // Treats the association as single-valued: an empty array means the computer has no
            // type, and any element after the first is ignored.
            if ((associatedResources.Length > 0)) {
                // Example: if the lookup returns two types, T1 and T2, only T1 is returned.
                return associatedResources[0];
            }
            else {
                // null is the "no type" result that ClearTypeForComputerById tests before breaking
                // a link.
                return null;
            }
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void ClearTypeForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards computer.Id, so a null computer throws before the clear starts.
            this.ClearTypeForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void ClearTypeForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is fetched even when the computer turns out to have no type and no
            // BreakAssociation call follows.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current type is read through the getter, which is a separate remote lookup with
            // the same nsName, token and useHttps.
            ComputerType type = this.GetTypeForComputerById(computerId, nsName, token, useHttps);
            // A null result means there is nothing to unlink, so a computer without a type causes
            // no BreakAssociation call.
            if ((type != null)) {
                // Only the Id of the type the getter returned, which is the first one found, is
                // passed for unlinking under "TypeForComputer".
                service.BreakAssociation(EnumHelper.GetGuidForEnum("TypeForComputer"), computerId, new global::System.Guid[] {
                            type.Id});
            }
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void SetTypeForComputer(Computer computer, ComputerType type, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Dereferences both computer and type, so passing null for either throws before any
            // remote call.
            this.SetTypeForComputerById(computer.Id, type.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void SetTypeForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is fetched here but used only for the FormAssociation after the clear.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear unlinks the type found for parentId, so the link formed next replaces it
            // instead of sitting beside it.
            this.ClearTypeForComputerById(parentId, nsName, token, useHttps);
            // Example: a computer linked to type A, set to type B, first has A unlinked and then
            // gets the single link parentId→B.
            service.FormAssociation(EnumHelper.GetGuidForEnum("TypeForComputer"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public VirtualMachine[] GetHostsVirtualMachinesForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards computer.Id to the id-based getter, so a null computer throws
            // NullReferenceException.
            return this.GetHostsVirtualMachinesForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public VirtualMachine[] GetHostsVirtualMachinesForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Parent type for the hosted virtual machines lookup.
            global::System.Type type = global::System.Type.GetType("LorveTra.Computer");
            // The child type tells the helper which resource type the returned array holds.
            global::System.Type type0 = global::System.Type.GetType("LorveTra.VirtualMachine");
            // Multi-valued association: the whole array from the helper is returned unchanged, so
            // callers may get several machines, none, or whatever the helper yields when there are
            // none.
            return ((VirtualMachine[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "HostsVirtualMachinesForComputer", type, type0, nsName, token, useHttps)));
        }

        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void ClearHostsVirtualMachinesForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards computer.Id to the id-based clear.
            this.ClearHostsVirtualMachinesForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void ClearHostsVirtualMachinesForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is fetched before the lookup, even when the computer hosts no machines and
            // no break follows.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current hosted machines are read remotely so that their ids can be unlinked
            // together.
            VirtualMachine[] hostsVirtualMachinesResources = this.GetHostsVirtualMachinesForComputerById(computerId, nsName, token, useHttps);
            // Guards both a null result and an empty array, so a computer that hosts no machines
            // causes no BreakAssociation call.
            if (((hostsVirtualMachinesResources != null) 
                        && (hostsVirtualMachinesResources.Length > 0))) {
                // BuildGuidsFromResources turns the machines into their ids, so every hosted
                // machine is unlinked in one call. Example: machines A, B and C give one call with
                // three GUIDs.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("HostsVirtualMachinesForComputer"), computerId, ServiceHelper.BuildGuidsFromResources(hostsVirtualMachinesResources));
            }
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void RemoveHostsVirtualMachinesForComputer(VirtualMachine[] hostsVirtualMachines, Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Converts the caller's machines to ids with BuildGuidsFromResources and delegates, so
            // the id-based method applies the null and empty guard.
            this.RemoveHostsVirtualMachinesForComputerById(ServiceHelper.BuildGuidsFromResources(hostsVirtualMachines), computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void RemoveHostsVirtualMachinesForComputerById(global::System.Guid[] hostsVirtualMachinesIds, global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Unlike the clear, this method performs no lookup; the caller's ids are sent without
            // checking them against the current links.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array skips the remote call, although the proxy has already been
            // fetched.
            if (((hostsVirtualMachinesIds != null) 
                        && (hostsVirtualMachinesIds.Length > 0))) {
                // Unlinks exactly the given ids under "HostsVirtualMachinesForComputer" and leaves
                // any other hosted machines linked.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("HostsVirtualMachinesForComputer"), computerId, hostsVirtualMachinesIds);
            }
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void SetHostsVirtualMachinesForComputer(Computer computer, VirtualMachine hostsVirtualMachines, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Takes one machine rather than an array and forwards both Ids, so null arguments
            // throw here.
            this.SetHostsVirtualMachinesForComputerById(computer.Id, hostsVirtualMachines.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void SetHostsVirtualMachinesForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is fetched first but used only for the FormAssociation after the clear.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear unlinks every hosted machine, not only a matching one, so this Set
            // replaces the whole list. Example: hosting A and B, then setting C, leaves only C.
            this.ClearHostsVirtualMachinesForComputerById(parentId, nsName, token, useHttps);
            // Forms the single link parentId→childId under "HostsVirtualMachinesForComputer".
            service.FormAssociation(EnumHelper.GetGuidForEnum("HostsVirtualMachinesForComputer"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public PhysicalBay GetBayComputerForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards computer.Id; a null computer throws before any lookup.
            return this.GetBayComputerForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public PhysicalBay GetBayComputerForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Parent type for the bay lookup.
            global::System.Type type = global::System.Type.GetType("LorveTra.Computer");
            // The child type is PhysicalBay, and the result is cast to that array type below.
            global::System.Type type0 = global::System.Type.GetType("LorveTra.PhysicalBay");
            // The cast throws InvalidCastException if the helper returns an array that is not a
            // PhysicalBay[] or an array of a derived type.
            PhysicalBay[] associatedResources = ((PhysicalBay[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "BayComputerForComputer", type, type0, nsName, token, useHttps)));
            // Treated as single-valued: an empty result means the computer has no bay.
            if ((associatedResources.Length > 0)) {
                // Only the first bay is returned; any further bays the helper returns are ignored.
                return associatedResources[0];
            }
            else {
                // null signals "no bay" to ClearBayComputerForComputerById.
                return null;
            }
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void ClearBayComputerForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards computer.Id to the id-based clear.
            this.ClearBayComputerForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void ClearBayComputerForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is fetched even when no bay is linked and no break follows.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current bay is read remotely through the single-valued getter.
            PhysicalBay bay = this.GetBayComputerForComputerById(computerId, nsName, token, useHttps);
            // With no bay there is nothing to unlink, so no BreakAssociation call is made.
            if ((bay != null)) {
                // Unlinks only the bay the getter returned, passing its Id as a one-element array.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("BayComputerForComputer"), computerId, new global::System.Guid[] {
                            bay.Id});
            }
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void SetBayComputerForComputer(Computer computer, PhysicalBay bayComputer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards both Ids; a null computer or a null bayComputer throws before any remote
            // call.
            this.SetBayComputerForComputerById(computer.Id, bayComputer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void SetBayComputerForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is fetched before the clear and used after it.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear removes the current bay link, so a computer moved from bay X to bay Y ends
            // up linked to Y in place of X.
            this.ClearBayComputerForComputerById(parentId, nsName, token, useHttps);
            // Forms the new link for the single given bay id.
            service.FormAssociation(EnumHelper.GetGuidForEnum("BayComputerForComputer"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public PrintQueue[] GetPrintQueuesForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards computer.Id to the id-based getter.
            return this.GetPrintQueuesForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public PrintQueue[] GetPrintQueuesForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Parent type for the print queue lookup.
            global::System.Type type = global::System.Type.GetType("LorveTra.Computer");
            // Child type for the print queue lookup; the result is cast to PrintQueue[] below.
            global::System.Type type0 = global::System.Type.GetType("LorveTra.PrintQueue");
            // Multi-valued association: every print queue the helper returns is passed back as is.
            return ((PrintQueue[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "PrintQueuesForComputer", type, type0, nsName, token, useHttps)));
        }

        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void ClearPrintQueuesForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards computer.Id to the id-based clear.
            this.ClearPrintQueuesForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void ClearPrintQueuesForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is fetched before the lookup, whether or not any queues are found.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads the current queues remotely so that all of them can be unlinked in one call.
            PrintQueue[] printQueuesResources = this.GetPrintQueuesForComputerById(computerId, nsName, token, useHttps);
            // Skips the remote break when the result is null or empty.
            if (((printQueuesResources != null) 
                        && (printQueuesResources.Length > 0))) {
                // Unlinks all of the found queues at once, using the ids from
                // BuildGuidsFromResources.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("PrintQueuesForComputer"), computerId, ServiceHelper.BuildGuidsFromResources(printQueuesResources));
            }
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void RemovePrintQueuesForComputer(PrintQueue[] printQueues, Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Converts the given queues to ids, then delegates the null and empty check to the
            // id-based method.
            this.RemovePrintQueuesForComputerById(ServiceHelper.BuildGuidsFromResources(printQueues), computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void RemovePrintQueuesForComputerById(global::System.Guid[] printQueuesIds, global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // No lookup is done here; the ids are unlinked as given.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty array means nothing to remove, so no BreakAssociation call is made.
            if (((printQueuesIds != null) 
                        && (printQueuesIds.Length > 0))) {
                // Breaks only the listed queue links and leaves the computer's other queues
                // linked.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("PrintQueuesForComputer"), computerId, printQueuesIds);
            }
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void SetPrintQueuesForComputer(Computer computer, PrintQueue printQueues, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Takes one queue and forwards both Ids; null arguments throw here.
            this.SetPrintQueuesForComputerById(computer.Id, printQueues.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void SetPrintQueuesForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is fetched first but used only after the clear.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear unlinks every current queue, so Set leaves the given queue in place of all
            // of them. Example: queues P1 and P2, then set P3, leaves only P3.
            this.ClearPrintQueuesForComputerById(parentId, nsName, token, useHttps);
            // Links the single given queue id under "PrintQueuesForComputer".
            service.FormAssociation(EnumHelper.GetGuidForEnum("PrintQueuesForComputer"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public Site[] GetSiteForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The return type is an array, so despite the singular wording this association can
            // hold several sites.
            return this.GetSiteForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public Site[] GetSiteForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Parent type for the site lookup.
            global::System.Type type = global::System.Type.GetType("LorveTra.Computer");
            // Child type for the site lookup; the result is cast to Site[].
            global::System.Type type0 = global::System.Type.GetType("LorveTra.Site");
            // Returns every linked site the helper yields, with no reduction to a single element.
            return ((Site[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "SiteForComputer", type, type0, nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void ClearSiteForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards computer.Id to the id-based clear.
            this.ClearSiteForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void ClearSiteForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is fetched before the lookup, even if no sites are linked.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads the current sites remotely so that all of them can be unlinked.
            Site[] siteResources = this.GetSiteForComputerById(computerId, nsName, token, useHttps);
            // A null or empty result causes no remote break.
            if (((siteResources != null) 
                        && (siteResources.Length > 0))) {
                // Unlinks all current sites in one BreakAssociation call.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SiteForComputer"), computerId, ServiceHelper.BuildGuidsFromResources(siteResources));
            }
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void RemoveSiteForComputer(Site[] site, Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Builds ids from the given sites and lets the id-based method guard against null or
            // empty input.
            this.RemoveSiteForComputerById(ServiceHelper.BuildGuidsFromResources(site), computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void RemoveSiteForComputerById(global::System.Guid[] siteIds, global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The given ids are not checked against the current links before they are sent.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // An empty or null id array leaves all links untouched.
            if (((siteIds != null) 
                        && (siteIds.Length > 0))) {
                // Unlinks only the listed sites under "SiteForComputer".
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SiteForComputer"), computerId, siteIds);
            }
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void SetSiteForComputer(Computer computer, Site site, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards the computer and site Ids; either being null throws.
            this.SetSiteForComputerById(computer.Id, site.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void SetSiteForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is used only after the clear below has finished.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // All existing site links are removed first, so the computer ends up linked to the
            // single given site in place of them.
            this.ClearSiteForComputerById(parentId, nsName, token, useHttps);
            // Forms the one replacement site link.
            service.FormAssociation(EnumHelper.GetGuidForEnum("SiteForComputer"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public WorkflowInstalledServer GetWorkflowInstalledServerForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards computer.Id; a null computer throws before any lookup.
            return this.GetWorkflowInstalledServerForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public WorkflowInstalledServer GetWorkflowInstalledServerForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Parent type for the workflow server lookup.
            global::System.Type type = global::System.Type.GetType("LorveTra.Computer");
            // The child type matches the cast to WorkflowInstalledServer[] below.
            global::System.Type type0 = global::System.Type.GetType("LorveTra.WorkflowInstalledServer");
            // The helper's result is cast to WorkflowInstalledServer[]; the cast throws
            // InvalidCastException for any other array type.
            WorkflowInstalledServer[] associatedResources = ((WorkflowInstalledServer[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "WorkflowInstalledServerForComputer", type, type0, nsName, token, useHttps)));
            // Single-valued: an empty result means no server is linked.
            if ((associatedResources.Length > 0)) {
                // Returns only the first server; any later elements are dropped.
                return associatedResources[0];
            }
            else {
                // null is the "no server" result that the clear method tests.
                return null;
            }
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void ClearWorkflowInstalledServerForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards computer.Id to the id-based clear.
            this.ClearWorkflowInstalledServerForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void ClearWorkflowInstalledServerForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is fetched even when no server turns out to be linked.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads the current server through the single-valued getter.
            WorkflowInstalledServer server = this.GetWorkflowInstalledServerForComputerById(computerId, nsName, token, useHttps);
            // Skips the break when no server is linked.
            if ((server != null)) {
                // Unlinks only the one server the getter returned.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("WorkflowInstalledServerForComputer"), computerId, new global::System.Guid[] {
                            server.Id});
            }
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void SetWorkflowInstalledServerForComputer(Computer computer, WorkflowInstalledServer workflowInstalledServer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards both Ids; passing null for either argument throws before the clear.
            this.SetWorkflowInstalledServerForComputerById(computer.Id, workflowInstalledServer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void SetWorkflowInstalledServerForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is fetched first and used after the clear.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear removes the current server link, so the link formed next replaces it.
            this.ClearWorkflowInstalledServerForComputerById(parentId, nsName, token, useHttps);
            // Forms the link to the single given server id.
            service.FormAssociation(EnumHelper.GetGuidForEnum("WorkflowInstalledServerForComputer"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards computer.Id to the id-based getter.
            return this.GetServiceDeskChangesAffectingResourceForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Parent type for the service desk change lookup.
            global::System.Type type = global::System.Type.GetType("LorveTra.Computer");
            // Child type for the change lookup; the result is cast to ServiceDeskChange[].
            global::System.Type type0 = global::System.Type.GetType("LorveTra.ServiceDeskChange");
            // Multi-valued: every linked change the helper returns is passed back.
            return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "ServiceDeskChangesAffectingResourceForComputer", type, type0, nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards computer.Id to the id-based clear.
            this.ClearServiceDeskChangesAffectingResourceForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is fetched before the lookup, whether or not any changes exist.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads all linked changes remotely so they can be unlinked together.
            ServiceDeskChange[] serviceDeskChangesAffectingResourceResources = this.GetServiceDeskChangesAffectingResourceForComputerById(computerId, nsName, token, useHttps);
            // A null or empty result causes no BreakAssociation call.
            if (((serviceDeskChangesAffectingResourceResources != null) 
                        && (serviceDeskChangesAffectingResourceResources.Length > 0))) {
                // Unlinks every found change in one call, using the ids from
                // BuildGuidsFromResources.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForComputer"), computerId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResourceResources));
            }
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForComputer(ServiceDeskChange[] serviceDeskChangesAffectingResource, Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Converts the given changes to ids and delegates, so the null and empty guard applies
            // there.
            this.RemoveServiceDeskChangesAffectingResourceForComputerById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForComputerById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // No lookup is done; the caller's ids are sent as they are.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Skips the remote call when there are no ids to remove.
            if (((serviceDeskChangesAffectingResourceIds != null) 
                        && (serviceDeskChangesAffectingResourceIds.Length > 0))) {
                // Breaks only the listed change links and leaves any others linked.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForComputer"), computerId, serviceDeskChangesAffectingResourceIds);
            }
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForComputer(Computer computer, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Takes one change and forwards both Ids; null arguments throw here.
            this.SetServiceDeskChangesAffectingResourceForComputerById(computer.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is used only after the clear completes.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear unlinks every current change, so this Set replaces the whole list with the
            // one given change.
            this.ClearServiceDeskChangesAffectingResourceForComputerById(parentId, nsName, token, useHttps);
            // Links the single given change id.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForComputer"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards computer.Id to the id-based getter.
            return this.GetServiceDeskProblemsForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Parent type for the service desk problem lookup.
            global::System.Type type = global::System.Type.GetType("LorveTra.Computer");
            // Child type for the problem lookup; the result is cast to ServiceDeskProblem[].
            global::System.Type type0 = global::System.Type.GetType("LorveTra.ServiceDeskProblem");
            // Multi-valued: returns every linked problem from the helper.
            return ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "ServiceDeskProblemsForComputer", type, type0, nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void ClearServiceDeskProblemsForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards computer.Id to the id-based clear.
            this.ClearServiceDeskProblemsForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void ClearServiceDeskProblemsForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is fetched before the lookup, even when no problems are found.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads the linked problems remotely so their ids can be unlinked.
            ServiceDeskProblem[] serviceDeskProblemsResources = this.GetServiceDeskProblemsForComputerById(computerId, nsName, token, useHttps);
            // Guards against a null or empty result before the remote break.
            if (((serviceDeskProblemsResources != null) 
                        && (serviceDeskProblemsResources.Length > 0))) {
                // Unlinks all found problems with a single BreakAssociation call.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForComputer"), computerId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblemsResources));
            }
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void RemoveServiceDeskProblemsForComputer(ServiceDeskProblem[] serviceDeskProblems, Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Builds ids from the given problems and lets the id-based method apply the guard.
            this.RemoveServiceDeskProblemsForComputerById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void RemoveServiceDeskProblemsForComputerById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The ids are sent without checking which ones are currently linked.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Null or empty input causes no remote call.
            if (((serviceDeskProblemsIds != null) 
                        && (serviceDeskProblemsIds.Length > 0))) {
                // Breaks only the listed problem links.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForComputer"), computerId, serviceDeskProblemsIds);
            }
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void SetServiceDeskProblemsForComputer(Computer computer, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards both Ids; a null computer or a null problem throws.
            this.SetServiceDeskProblemsForComputerById(computer.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void SetServiceDeskProblemsForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is fetched first and used after the clear.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear removes every linked problem, so afterwards only the given problem is
            // linked through this association. Example: problems Q1 and Q2, then set Q3, leaves Q3
            // alone.
            this.ClearServiceDeskProblemsForComputerById(parentId, nsName, token, useHttps);
            // Forms the single replacement link.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForComputer"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public InventoryRule GetIsInstalledForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards computer.Id to the id-based getter.
            return this.GetIsInstalledForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public InventoryRule GetIsInstalledForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Parent type for the "IsInstalledForComputer" lookup.
            global::System.Type type = global::System.Type.GetType("LorveTra.Computer");
            // InventoryRule is also the child type of "IsApplicableForComputer" below, so the
            // association name alone tells the two lookups apart.
            global::System.Type type0 = global::System.Type.GetType("LorveTra.InventoryRule");
            // The result is cast to InventoryRule[]; the cast throws InvalidCastException for an
            // array of an unrelated type.
            InventoryRule[] associatedResources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "IsInstalledForComputer", type, type0, nsName, token, useHttps)));
            // Single-valued: an empty result means no rule is linked under this name.
            if ((associatedResources.Length > 0)) {
                // Only the first rule is returned; any later rules are ignored.
                return associatedResources[0];
            }
            else {
                // null tells ClearIsInstalledForComputerById that there is nothing to unlink.
                return null;
            }
        }

        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void ClearIsInstalledForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards computer.Id to the id-based clear.
            this.ClearIsInstalledForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void ClearIsInstalledForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is fetched even when no rule is linked.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads the current rule through the single-valued getter.
            InventoryRule isInstalled = this.GetIsInstalledForComputerById(computerId, nsName, token, useHttps);
            // With no linked rule, no BreakAssociation call is made.
            if ((isInstalled != null)) {
                // Unlinks only the rule the getter returned, under "IsInstalledForComputer", and
                // leaves rules linked under "IsApplicableForComputer" untouched.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForComputer"), computerId, new global::System.Guid[] {
                            isInstalled.Id});
            }
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void SetIsInstalledForComputer(Computer computer, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards both Ids; null arguments throw before any remote call.
            this.SetIsInstalledForComputerById(computer.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public void SetIsInstalledForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is fetched first and used after the clear.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear removes the current rule link, so the new rule replaces it.
            this.ClearIsInstalledForComputerById(parentId, nsName, token, useHttps);
            // Links the single given rule id under "IsInstalledForComputer".
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForComputer"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public InventoryRule GetIsApplicableForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards computer.Id to the id-based getter.
            return this.GetIsApplicableForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Implements resource model operations for Resource.
        /// </summary>
        public InventoryRule GetIsApplicableForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Parent type for the "IsApplicableForComputer" lookup.
            global::System.Type type = global::System.Type.GetType("LorveTra.Computer");
            // Same child type as the "IsInstalledForComputer" lookup; only the association name
            // passed below differs.
            global::System.Type type0 = global::System.Type.GetType("LorveTra.InventoryRule");
            // The cast to InventoryRule[] throws InvalidCastException if the helper returns an
            // array of an unrelated type.
            InventoryRule[] associatedResources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "IsApplicableForComputer", type, type0, nsName, token, useHttps)));
            // Single-valued: an empty result means no rule applies.
            if ((associatedResources.Length > 0)) {
                // Returns the first applicable rule; any further rules are ignored.
                return associatedResources[0];
            }
            else {
                // null means no rule is linked under "IsApplicableForComputer".
                return null;
            }
        }
    }
}
#pragma warning restore 1591
