#pragma warning disable 1591

namespace LorveTra {
    
    public partial class ResourceService {
        /// <summary>
        /// Links childId as the device's catalog item. It calls the matching Clear method before
        /// forming the link, which is the same clear-then-form order as the other Set methods, and
        /// it uses one relation name string for the association-type Guid.
        /// </summary>
        public void SetAssociatedCatalogItemForOOBManagementDeviceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // This service instance is used only for FormAssociation below. The clear call
            // receives nsName, token and useHttps rather than this instance.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // FormAssociation runs only after this call returns, so if the clear throws, this
            // method forms no link.
            ClearAssociatedCatalogItemForOOBManagementDeviceById(parentId, nsName, token, useHttps);
            // FormAssociation takes an array of child ids, so the single child is wrapped in a
            // one-element array. The relation name here must match the one used when reading and
            // clearing, or the link is written under a different association type.
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForOOBManagementDevice"), parentId, new global::System.Guid[] {childId});
        }
        
        /// <summary>
        /// Reads only oOBManagementDevice.Id, so a null device throws NullReferenceException before
        /// any service call is made.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetStatusForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the device's status or null. The relation is fetched as an array and only index
        /// 0 is used, so if several status resources are linked, the others are not returned.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForOOBManagementDeviceById(global::System.Guid oOBManagementDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The explicit array cast succeeds only when the helper's result has a runtime type
            // assignable to FixedAssetStatusResourceType[]; otherwise it throws
            // InvalidCastException. The name string is the relation key for the lookup.
            FixedAssetStatusResourceType[] statusResourceTypes = ((FixedAssetStatusResourceType[])(ServiceHelper.GetAssociatedResourcesForParent(oOBManagementDeviceId, "StatusForOOBManagementDevice", typeof(LorveTra.OOBManagementDevice), typeof(LorveTra.FixedAssetStatusResourceType), nsName, token, useHttps)));
            // An empty array means no status is linked. That case yields null, which is the value
            // ClearStatusForOOBManagementDeviceById checks before breaking anything.
            if ((statusResourceTypes.Length > 0)) {
                return statusResourceTypes[0];
            }
            return null;
        }
        
        /// <summary>
        /// Delegates by Id; nothing else on the device object is read.
        /// </summary>
        public void ClearStatusForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearStatusForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the status link. BreakAssociation needs the child's id, so the current status is
        /// looked up first; with no status linked, the lookup is the only work done.
        /// </summary>
        public void ClearStatusForOOBManagementDeviceById(global::System.Guid oOBManagementDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            FixedAssetStatusResourceType status = GetStatusForOOBManagementDeviceById(oOBManagementDeviceId, nsName, token, useHttps);
            // Null means the getter found an empty array. Skipping BreakAssociation then avoids a
            // call with nothing to break.
            if ((status != null)) {
                // Only the id returned by the getter (index 0) is passed. For example, with S1 and
                // S2 both linked, one call passes {S1.Id}, and S2 is not in the array.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForOOBManagementDevice"), oOBManagementDeviceId, new global::System.Guid[] {status.Id});
            }
        }
        
        /// <summary>
        /// Both arguments are dereferenced for Id, so a null status throws here. Removing the
        /// status goes through ClearStatusForOOBManagementDevice instead.
        /// </summary>
        public void SetStatusForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, FixedAssetStatusResourceType status, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SetStatusForOOBManagementDeviceById(oOBManagementDevice.Id, status.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the status. Trace: device D has status S1, and
        /// SetStatusForOOBManagementDeviceById(D, S2) runs. The clear's getter finds S1,
        /// BreakAssociation passes {S1.Id}, then FormAssociation links {S2}.
        /// </summary>
        public void SetStatusForOOBManagementDeviceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // One Set makes three ServiceHelper calls with the same namespace, token and HTTPS
            // flag: GetService here, GetService in the clear, and the lookup in the getter.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear has finished before the link is formed. If FormAssociation then throws,
            // the old status has already been broken, and the device has none.
            ClearStatusForOOBManagementDeviceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("StatusForOOBManagementDevice"), parentId, new global::System.Guid[] {childId});
        }
        
        /// <summary>
        /// Delegates by Id to the array getter for managed computers.
        /// </summary>
        public LorveTra.Computer[] GetManagesComputersForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetManagesComputersForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns every computer linked under this relation, as the helper's result cast to
        /// Computer[]. Nothing is trimmed here, unlike the single-resource getters, and the
        /// helper's result for a device with no links is passed through unchanged.
        /// </summary>
        public LorveTra.Computer[] GetManagesComputersForOOBManagementDeviceById(global::System.Guid oOBManagementDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((LorveTra.Computer[])(ServiceHelper.GetAssociatedResourcesForParent(oOBManagementDeviceId, "ManagesComputersForOOBManagementDevice", typeof(LorveTra.OOBManagementDevice), typeof(LorveTra.Computer), nsName, token, useHttps)));
        }
        
        public void ClearManagesComputersForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearManagesComputersForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes all managed-computer links in a single BreakAssociation call, using the ids of
        /// every computer the getter currently reports.
        /// </summary>
        public void ClearManagesComputersForOOBManagementDeviceById(global::System.Guid oOBManagementDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.Computer[] managesComputersArr = GetManagesComputersForOOBManagementDeviceById(oOBManagementDeviceId, nsName, token, useHttps);
            // Guards against both null and empty results, so BreakAssociation is called only when
            // there is at least one link to break.
            if (((managesComputersArr != null) 
                        && (managesComputersArr.Length > 0))) {
                // BuildGuidsFromResources produces the id array from the Computer array. For
                // example, with C1, C2 and C3 linked, one call breaks {C1, C2, C3}.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ManagesComputersForOOBManagementDevice"), oOBManagementDeviceId, ServiceHelper.BuildGuidsFromResources(managesComputersArr));
            }
        }
        
        /// <summary>
        /// Converts the computers to ids with BuildGuidsFromResources and delegates; the device is
        /// still dereferenced for its Id.
        /// </summary>
        public void RemoveManagesComputersForOOBManagementDevice(LorveTra.Computer[] managesComputers, OOBManagementDevice oOBManagementDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            RemoveManagesComputersForOOBManagementDeviceById(ServiceHelper.BuildGuidsFromResources(managesComputers), oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the given links and leaves other computers linked. Unlike Clear, it does no
        /// lookup first, so the ids passed in go straight to BreakAssociation whether or not they
        /// are currently linked.
        /// </summary>
        public void RemoveManagesComputersForOOBManagementDeviceById(global::System.Guid[] managesComputersIds, global::System.Guid oOBManagementDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes this a no-op, although the service has already been
            // obtained above.
            if (((managesComputersIds != null) 
                        && (managesComputersIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ManagesComputersForOOBManagementDevice"), oOBManagementDeviceId, managesComputersIds);
            }
        }
        
        /// <summary>
        /// Takes a single Computer despite the plural parameter name, and passes both Ids on.
        /// </summary>
        public void SetManagesComputersForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, LorveTra.Computer managesComputers, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SetManagesComputersForOOBManagementDeviceById(oOBManagementDevice.Id, managesComputers.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the whole set with one computer. With C1 and C2 linked,
        /// SetManagesComputersForOOBManagementDeviceById(D, C3) breaks {C1, C2} through the clear,
        /// then forms {C3}, so only C3 remains.
        /// </summary>
        public void SetManagesComputersForOOBManagementDeviceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear is why this Set replaces instead of appending. Without it, C3 would simply
            // join C1 and C2.
            ClearManagesComputersForOOBManagementDeviceById(parentId, nsName, token, useHttps);
            // Only childId is linked, so a Set can never leave more than the one computer it was
            // given from this call.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ManagesComputersForOOBManagementDevice"), parentId, new global::System.Guid[] {childId});
        }
        
        /// <summary>
        /// Delegates by Id to the array getter for service desk changes.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetServiceDeskChangesAffectingResourceForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same read pattern as the computer relation, keyed by the changes-affecting-resource
        /// name, with ServiceDeskChange as the child type and the cast to match.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForOOBManagementDeviceById(global::System.Guid oOBManagementDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(oOBManagementDeviceId, "ServiceDeskChangesAffectingResourceForOOBManagementDevice", typeof(LorveTra.OOBManagementDevice), typeof(LorveTra.ServiceDeskChange), nsName, token, useHttps)));
        }
        
        public void ClearServiceDeskChangesAffectingResourceForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearServiceDeskChangesAffectingResourceForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the current changes, then breaks them all in one call. A null or empty read skips
        /// BreakAssociation and leaves the relation as it was.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForOOBManagementDeviceById(global::System.Guid oOBManagementDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] serviceDeskChangesAffectingResourceArr = GetServiceDeskChangesAffectingResourceForOOBManagementDeviceById(oOBManagementDeviceId, nsName, token, useHttps);
            if (((serviceDeskChangesAffectingResourceArr != null) 
                        && (serviceDeskChangesAffectingResourceArr.Length > 0))) {
                // One BreakAssociation carries every linked change's id. For example, with Ch1 and
                // Ch2 linked, it receives {Ch1, Ch2}.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForOOBManagementDevice"), oOBManagementDeviceId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResourceArr));
            }
        }
        
        /// <summary>
        /// Converts the change resources to ids and delegates, so removal by object and by id end
        /// up in the same method.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForOOBManagementDevice(ServiceDeskChange[] serviceDeskChangesAffectingResource, OOBManagementDevice oOBManagementDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            RemoveServiceDeskChangesAffectingResourceForOOBManagementDeviceById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks exactly the ids passed in. For example, passing {Ch1} while Ch1 and Ch2 are
        /// linked leaves Ch2 in place, because no lookup is done.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForOOBManagementDeviceById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid oOBManagementDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty array means nothing to remove, so no BreakAssociation call is made.
            if (((serviceDeskChangesAffectingResourceIds != null) 
                        && (serviceDeskChangesAffectingResourceIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForOOBManagementDevice"), oOBManagementDeviceId, serviceDeskChangesAffectingResourceIds);
            }
        }
        
        /// <summary>
        /// Takes one change and passes both Ids to the ById Set.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SetServiceDeskChangesAffectingResourceForOOBManagementDeviceById(oOBManagementDevice.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear-then-form, so after success the device has exactly the single change childId under
        /// this relation, and all earlier changes are unlinked.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForOOBManagementDeviceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // If the clear throws, nothing is formed. If FormAssociation throws afterwards, the
            // earlier changes are already broken.
            ClearServiceDeskChangesAffectingResourceForOOBManagementDeviceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForOOBManagementDevice"), parentId, new global::System.Guid[] {childId});
        }
        
        /// <summary>
        /// Delegates by Id to the problem getter.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetServiceDeskProblemsForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns every problem linked under the problems relation, cast to ServiceDeskProblem[]
        /// with the same cast rule as the other array getters.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForOOBManagementDeviceById(global::System.Guid oOBManagementDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(oOBManagementDeviceId, "ServiceDeskProblemsForOOBManagementDevice", typeof(LorveTra.OOBManagementDevice), typeof(LorveTra.ServiceDeskProblem), nsName, token, useHttps)));
        }
        
        public void ClearServiceDeskProblemsForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearServiceDeskProblemsForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Looks up all linked problems and breaks every one of them in a single call. A null or
        /// empty lookup leaves the relation untouched.
        /// </summary>
        public void ClearServiceDeskProblemsForOOBManagementDeviceById(global::System.Guid oOBManagementDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] serviceDeskProblemsArr = GetServiceDeskProblemsForOOBManagementDeviceById(oOBManagementDeviceId, nsName, token, useHttps);
            if (((serviceDeskProblemsArr != null) 
                        && (serviceDeskProblemsArr.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForOOBManagementDevice"), oOBManagementDeviceId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblemsArr));
            }
        }
        
        /// <summary>
        /// The problem resources become ids through BuildGuidsFromResources before delegating.
        /// </summary>
        public void RemoveServiceDeskProblemsForOOBManagementDevice(ServiceDeskProblem[] serviceDeskProblems, OOBManagementDevice oOBManagementDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            RemoveServiceDeskProblemsForOOBManagementDeviceById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the listed problem ids, and returns without a call when the list is null or
        /// empty.
        /// </summary>
        public void RemoveServiceDeskProblemsForOOBManagementDeviceById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid oOBManagementDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (((serviceDeskProblemsIds != null) 
                        && (serviceDeskProblemsIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForOOBManagementDevice"), oOBManagementDeviceId, serviceDeskProblemsIds);
            }
        }
        
        /// <summary>
        /// Takes one problem and passes both Ids on.
        /// </summary>
        public void SetServiceDeskProblemsForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SetServiceDeskProblemsForOOBManagementDeviceById(oOBManagementDevice.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces all problem links with just childId. With P1 and P2 linked, Set(D, P3) breaks
        /// {P1, P2} and then forms {P3}.
        /// </summary>
        public void SetServiceDeskProblemsForOOBManagementDeviceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskProblemsForOOBManagementDeviceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForOOBManagementDevice"), parentId, new global::System.Guid[] {childId});
        }
        
        /// <summary>
        /// Delegates by Id to the installed-rule getter.
        /// </summary>
        public InventoryRule GetIsInstalledForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetIsInstalledForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Three relations here (IsInstalled, IsApplicable and IsUpgradable) share InventoryRule as
        /// the child type, and only the relation name string tells their getters apart. As with
        /// status, only the first linked rule is returned, or null if there is none.
        /// </summary>
        public InventoryRule GetIsInstalledForOOBManagementDeviceById(global::System.Guid oOBManagementDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            InventoryRule[] inventoryRules = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(oOBManagementDeviceId, "IsInstalledForOOBManagementDevice", typeof(LorveTra.OOBManagementDevice), typeof(LorveTra.InventoryRule), nsName, token, useHttps)));
            // An empty result yields null, which the clear method uses to decide whether to break
            // anything.
            if ((inventoryRules.Length > 0)) {
                return inventoryRules[0];
            }
            return null;
        }
        
        /// <summary>
        /// Delegates by Id to the installed-rule clear.
        /// </summary>
        public void ClearIsInstalledForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearIsInstalledForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the one rule the getter reports. With R1 and R2 both linked as installed,
        /// one call passes {R1.Id}.
        /// </summary>
        public void ClearIsInstalledForOOBManagementDeviceById(global::System.Guid oOBManagementDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule installed = GetIsInstalledForOOBManagementDeviceById(oOBManagementDeviceId, nsName, token, useHttps);
            if ((installed != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForOOBManagementDevice"), oOBManagementDeviceId, new global::System.Guid[] {installed.Id});
            }
        }
        
        /// <summary>
        /// Both the device and the rule are dereferenced for Id, so neither may be null.
        /// </summary>
        public void SetIsInstalledForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SetIsInstalledForOOBManagementDeviceById(oOBManagementDevice.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the installed rule: the clear breaks the rule the getter reports, then childId
        /// is linked under the same relation name.
        /// </summary>
        public void SetIsInstalledForOOBManagementDeviceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsInstalledForOOBManagementDeviceById(parentId, nsName, token, useHttps);
            // The relation name must stay identical to the one in the getter and the clear.
            // Otherwise the clear would not find the link this call forms.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForOOBManagementDevice"), parentId, new global::System.Guid[] {childId});
        }
        
        /// <summary>
        /// Delegates by Id to the applicable-rule getter.
        /// </summary>
        public InventoryRule GetIsApplicableForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetIsApplicableForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same first-or-null read as the installed rule, but keyed by the applicable relation
        /// name. A rule linked only as installed is read under a different key.
        /// </summary>
        public InventoryRule GetIsApplicableForOOBManagementDeviceById(global::System.Guid oOBManagementDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            InventoryRule[] inventoryRules = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(oOBManagementDeviceId, "IsApplicableForOOBManagementDevice", typeof(LorveTra.OOBManagementDevice), typeof(LorveTra.InventoryRule), nsName, token, useHttps)));
            if ((inventoryRules.Length > 0)) {
                return inventoryRules[0];
            }
            return null;
        }
        
        /// <summary>
        /// Delegates by Id to the applicable-rule clear.
        /// </summary>
        public void ClearIsApplicableForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearIsApplicableForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the applicable link only when the getter found a rule. Otherwise the lookup is
        /// the only call made.
        /// </summary>
        public void ClearIsApplicableForOOBManagementDeviceById(global::System.Guid oOBManagementDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule applicable = GetIsApplicableForOOBManagementDeviceById(oOBManagementDeviceId, nsName, token, useHttps);
            if ((applicable != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForOOBManagementDevice"), oOBManagementDeviceId, new global::System.Guid[] {applicable.Id});
            }
        }
        
        /// <summary>
        /// Passes the device and rule Ids to the ById Set.
        /// </summary>
        public void SetIsApplicableForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SetIsApplicableForOOBManagementDeviceById(oOBManagementDevice.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear-then-form for the applicable relation. If FormAssociation fails after the clear,
        /// the device is left with no applicable rule reported by the getter's key.
        /// </summary>
        public void SetIsApplicableForOOBManagementDeviceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsApplicableForOOBManagementDeviceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForOOBManagementDevice"), parentId, new global::System.Guid[] {childId});
        }
        
        /// <summary>
        /// Delegates by Id to the incident getter.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetServiceDeskIncidentsForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns every linked incident, cast to ServiceDeskIncident[], with nothing trimmed.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForOOBManagementDeviceById(global::System.Guid oOBManagementDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(oOBManagementDeviceId, "ServiceDeskIncidentsForOOBManagementDevice", typeof(LorveTra.OOBManagementDevice), typeof(LorveTra.ServiceDeskIncident), nsName, token, useHttps)));
        }
        
        public void ClearServiceDeskIncidentsForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearServiceDeskIncidentsForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks every incident link the getter reports, in one call, and skips the call on a null
        /// or empty result.
        /// </summary>
        public void ClearServiceDeskIncidentsForOOBManagementDeviceById(global::System.Guid oOBManagementDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] serviceDeskIncidentsArr = GetServiceDeskIncidentsForOOBManagementDeviceById(oOBManagementDeviceId, nsName, token, useHttps);
            if (((serviceDeskIncidentsArr != null) 
                        && (serviceDeskIncidentsArr.Length > 0))) {
                // For example, with incidents I1 and I2 linked, BreakAssociation receives {I1,
                // I2}.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForOOBManagementDevice"), oOBManagementDeviceId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidentsArr));
            }
        }
        
        /// <summary>
        /// Converts the incident resources to ids and delegates.
        /// </summary>
        public void RemoveServiceDeskIncidentsForOOBManagementDevice(ServiceDeskIncident[] serviceDeskIncidents, OOBManagementDevice oOBManagementDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            RemoveServiceDeskIncidentsForOOBManagementDeviceById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the listed incident ids without checking which are linked, and does nothing
        /// for a null or empty list.
        /// </summary>
        public void RemoveServiceDeskIncidentsForOOBManagementDeviceById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid oOBManagementDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (((serviceDeskIncidentsIds != null) 
                        && (serviceDeskIncidentsIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForOOBManagementDevice"), oOBManagementDeviceId, serviceDeskIncidentsIds);
            }
        }
        
        /// <summary>
        /// Takes one incident and passes both Ids on.
        /// </summary>
        public void SetServiceDeskIncidentsForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SetServiceDeskIncidentsForOOBManagementDeviceById(oOBManagementDevice.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces every incident link with childId alone, following the same clear-then-form
        /// order as the other ById Set methods.
        /// </summary>
        public void SetServiceDeskIncidentsForOOBManagementDeviceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskIncidentsForOOBManagementDeviceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForOOBManagementDevice"), parentId, new global::System.Guid[] {childId});
        }
        
        /// <summary>
        /// Delegates by Id to the upgradable-rule getter.
        /// </summary>
        public InventoryRule GetIsUpgradableForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetIsUpgradableForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// First-or-null read under the upgradable relation name, with InventoryRule as the child
        /// type as in the other two rule relations.
        /// </summary>
        public InventoryRule GetIsUpgradableForOOBManagementDeviceById(global::System.Guid oOBManagementDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            InventoryRule[] inventoryRules = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(oOBManagementDeviceId, "IsUpgradableForOOBManagementDevice", typeof(LorveTra.OOBManagementDevice), typeof(LorveTra.InventoryRule), nsName, token, useHttps)));
            if ((inventoryRules.Length > 0)) {
                return inventoryRules[0];
            }
            return null;
        }
        
        /// <summary>
        /// Delegates by Id to the upgradable-rule clear.
        /// </summary>
        public void ClearIsUpgradableForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearIsUpgradableForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the one upgradable rule the getter reports, if any, in the same way as the
        /// installed and applicable clears.
        /// </summary>
        public void ClearIsUpgradableForOOBManagementDeviceById(global::System.Guid oOBManagementDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule upgradable = GetIsUpgradableForOOBManagementDeviceById(oOBManagementDeviceId, nsName, token, useHttps);
            if ((upgradable != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForOOBManagementDevice"), oOBManagementDeviceId, new global::System.Guid[] {upgradable.Id});
            }
        }
        
        /// <summary>
        /// Both the device and the rule are dereferenced for Id, then passed to the ById Set for
        /// the upgradable relation.
        /// </summary>
        public void SetIsUpgradableForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SetIsUpgradableForOOBManagementDeviceById(oOBManagementDevice.Id, isUpgradable.Id, nsName, token, useHttps);
        }
    }
}

#pragma warning restore 1591
