/*
 * Links a chassis management controller, identified by its Guid, to assets, depreciation
 * schedules, a department, a location, computers, cost centers and a catalog item through a
 * resource model service. Each link kind has a getter that reads children through
 * ServiceHelper.GetAssociatedResourcesForParent and casts the result to the child array type. It
 * also has a Clear that reads the current children and breaks the association with all of their
 * ids, and a Set that clears and then forms the association with one child. Links returned as
 * arrays also get a Remove that breaks only the given ids. Object overloads read only the Id and
 * forward to the ById form, and each call fetches its own service from the passed namespace, token
 * and HTTPS flag.
 */
using JalteZa.Components.Default.Security;
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
namespace LorveTra {
    public partial class ResourceService {
        /// <summary>
        /// Returns every asset linked to the controller as an array, with no reduction to a single
        /// item. The Clear method for this link reads its list of children from this call before
        /// breaking them.
        /// </summary>
        public Asset[] GetAssociatedAssetsForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps) {
            // The type names are resolved by string within the LorveTra namespace. Renaming or
            // moving these classes changes what System.Type.GetType finds. The association name
            // string must match the one used by Clear, Remove and Set for this link.
            return ((Asset[])(ServiceHelper.GetAssociatedResourcesForParent(chassisManagementControllerId, "AssociatedAssetsForChassisManagementController", global::System.Type.GetType("LorveTra.ChassisManagementController"), global::System.Type.GetType("LorveTra.Asset"), nsName, token, useHttps)));
        }
        /// <summary>
        /// Reads only the Id of the controller, so a null argument throws NullReferenceException
        /// here before any service call is made.
        /// </summary>
        public void ClearAssociatedAssetsForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearAssociatedAssetsForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Makes two round trips: one to read the current assets and one to break the link. If no
        /// assets are linked, only the read happens.
        /// </summary>
        public void ClearAssociatedAssetsForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps) {
            // The service is fetched before the read so the same instance performs the
            // BreakAssociation call below.
            ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
            Asset[] associatedAssets = this.GetAssociatedAssetsForChassisManagementControllerById(chassisManagementControllerId, nsName, token, useHttps);
            // Both checks must pass before BreakAssociation is reached; a null result and an empty
            // result are treated alike and end the method without a service call.
            if ((associatedAssets != null)) {
                if ((associatedAssets.Length > 0)) {
                    // All ids found by the read are broken in one call. For example, if the read
                    // returns assets A, B and C, BuildGuidsFromResources turns them into the ids
                    // of A, B and C and one BreakAssociation call receives all three. The
                    // association Guid comes from the same name string that the getter passes to
                    // the read.
                    modelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForChassisManagementController"), chassisManagementControllerId, ServiceHelper.BuildGuidsFromResources(associatedAssets));
                }
            }
        }
        /// <summary>
        /// Converts the given assets to ids with BuildGuidsFromResources and breaks only those
        /// links. Unlike Clear, it does not read the current children first.
        /// </summary>
        public void RemoveAssociatedAssetsForChassisManagementController(Asset[] associatedAssets, ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps) {
            this.RemoveAssociatedAssetsForChassisManagementControllerById(ServiceHelper.BuildGuidsFromResources(associatedAssets), chassisManagementController.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the links to exactly the ids given and leaves any other linked assets in place. A
        /// null or empty id array results in no BreakAssociation call, though the service is still
        /// fetched first.
        /// </summary>
        public void RemoveAssociatedAssetsForChassisManagementControllerById(global::System.Guid[] associatedAssetsIds, global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Guards the service call so that passing nothing to remove is harmless rather than
            // sending an empty id list.
            if ((associatedAssetsIds != null)) {
                if ((associatedAssetsIds.Length > 0)) {
                    modelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForChassisManagementController"), chassisManagementControllerId, associatedAssetsIds);
                }
            }
        }
        /// <summary>
        /// Forwards both Ids to the ById form, which replaces all current assets with this single
        /// one.
        /// </summary>
        public void SetAssociatedAssetsForChassisManagementController(ChassisManagementController chassisManagementController, Asset associatedAssets, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetAssociatedAssetsForChassisManagementControllerById(chassisManagementController.Id, associatedAssets.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// parentId is the controller and childId the asset. Because Clear runs first, a controller
        /// that had assets A, B and C ends this call with only the link to childId formed by this
        /// code. Clear completes before FormAssociation runs, so if forming the link throws, the
        /// earlier links are already gone.
        /// </summary>
        public void SetAssociatedAssetsForChassisManagementControllerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            // This service instance is used only for the FormAssociation call; the Clear call
            // below fetches its own.
            ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Enforce 1-N association
            this.ClearAssociatedAssetsForChassisManagementControllerById(parentId, nsName, token, useHttps);
            // The child is wrapped in a one-element array because FormAssociation takes a Guid
            // array, the same shape BreakAssociation receives.
            modelService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForChassisManagementController"), parentId, new global::System.Guid[] {
                        childId});
        }
        /// <summary>
        /// Returns one schedule or null, forwarding the controller's Id to the ById form.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetBookDepreciationForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads the book depreciation schedules and reduces them to one. Book, custom and tax
        /// depreciation all read DepreciationSchedule children and differ only in the association
        /// name string passed here.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps) {
            DepreciationSchedule[] schedules = ((DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(chassisManagementControllerId, "BookDepreciationForChassisManagementController", global::System.Type.GetType("LorveTra.ChassisManagementController"), global::System.Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps)));
            // When the read returns several schedules, only the first one in the returned order is
            // handed back; an empty array yields null.
            if ((schedules.Length > 0)) {
                return schedules[0];
            }
            else {
                return null;
            }
        }
        public void ClearBookDepreciationForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearBookDepreciationForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads the single linked schedule and breaks only that one. If the getter returned the
        /// first of several schedules, any others remain linked after this call.
        /// </summary>
        public void ClearBookDepreciationForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule schedule = this.GetBookDepreciationForChassisManagementControllerById(chassisManagementControllerId, nsName, token, useHttps);
            // A null result from the getter means nothing is linked, so no BreakAssociation call
            // is made.
            if ((schedule != null)) {
                modelService.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForChassisManagementController"), chassisManagementControllerId, new global::System.Guid[] {
                            schedule.Id});
            }
        }
        public void SetBookDepreciationForChassisManagementController(ChassisManagementController chassisManagementController, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetBookDepreciationForChassisManagementControllerById(chassisManagementController.Id, bookDepreciation.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the existing book schedule, then links childId, so at most the one link formed
        /// here comes from this call. If FormAssociation throws, the cleared link is not restored.
        /// </summary>
        public void SetBookDepreciationForChassisManagementControllerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Enforce 1-N association
            this.ClearBookDepreciationForChassisManagementControllerById(parentId, nsName, token, useHttps);
            // The association Guid is derived from the same name string the getter uses, so a
            // change to one string must be made in both places.
            modelService.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForChassisManagementController"), parentId, new global::System.Guid[] {
                        childId});
        }
        public Department GetDepartmentOwnersForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetDepartmentOwnersForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reduces the read to the first department in the returned order, or null if the array is
        /// empty.
        /// </summary>
        public Department GetDepartmentOwnersForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps) {
            Department[] departments = ((Department[])(ServiceHelper.GetAssociatedResourcesForParent(chassisManagementControllerId, "DepartmentOwnersForChassisManagementController", global::System.Type.GetType("LorveTra.ChassisManagementController"), global::System.Type.GetType("LorveTra.Department"), nsName, token, useHttps)));
            if ((departments.Length > 0)) {
                return departments[0];
            }
            else {
                return null;
            }
        }
        public void ClearDepartmentOwnersForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearDepartmentOwnersForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the link to the one department the getter returns. When no department is linked
        /// the method ends after the read.
        /// </summary>
        public void ClearDepartmentOwnersForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
            Department department = this.GetDepartmentOwnersForChassisManagementControllerById(chassisManagementControllerId, nsName, token, useHttps);
            if ((department != null)) {
                modelService.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForChassisManagementController"), chassisManagementControllerId, new global::System.Guid[] {
                            department.Id});
            }
        }
        public void SetDepartmentOwnersForChassisManagementController(ChassisManagementController chassisManagementController, Department departmentOwners, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetDepartmentOwnersForChassisManagementControllerById(chassisManagementController.Id, departmentOwners.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the current department owner: the clear reads and breaks the existing link,
        /// then FormAssociation links childId. Three service calls can occur in total: read, break
        /// and form.
        /// </summary>
        public void SetDepartmentOwnersForChassisManagementControllerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Enforce 1-N association
            this.ClearDepartmentOwnersForChassisManagementControllerById(parentId, nsName, token, useHttps);
            modelService.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForChassisManagementController"), parentId, new global::System.Guid[] {
                        childId});
        }
        /// <summary>
        /// Forwards the controller's Id; the result is one custom schedule or null.
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetCustomDepreciationForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Same reduction as the book depreciation getter, but under the custom depreciation
        /// association name.
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps) {
            // The child type is resolved from the DepreciationSchedule name, so the cast to
            // DepreciationSchedule[] relies on that resolution matching the array the helper
            // builds.
            DepreciationSchedule[] schedules = ((DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(chassisManagementControllerId, "CustomDepreciationForChassisManagementController", global::System.Type.GetType("LorveTra.ChassisManagementController"), global::System.Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps)));
            if ((schedules.Length > 0)) {
                return schedules[0];
            }
            else {
                return null;
            }
        }
        public void ClearCustomDepreciationForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearCustomDepreciationForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the custom schedule link found by the getter; when none is found, no break call
        /// is sent.
        /// </summary>
        public void ClearCustomDepreciationForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule schedule = this.GetCustomDepreciationForChassisManagementControllerById(chassisManagementControllerId, nsName, token, useHttps);
            if ((schedule != null)) {
                modelService.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForChassisManagementController"), chassisManagementControllerId, new global::System.Guid[] {
                            schedule.Id});
            }
        }
        public void SetCustomDepreciationForChassisManagementController(ChassisManagementController chassisManagementController, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetCustomDepreciationForChassisManagementControllerById(chassisManagementController.Id, customDepreciation.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears first and then forms the custom depreciation link to childId, in that order;
        /// swapping the two steps would let the clear break the link just formed.
        /// </summary>
        public void SetCustomDepreciationForChassisManagementControllerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Enforce 1-N association
            this.ClearCustomDepreciationForChassisManagementControllerById(parentId, nsName, token, useHttps);
            modelService.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForChassisManagementController"), parentId, new global::System.Guid[] {
                        childId});
        }
        /// <summary>
        /// Forwards the controller's Id to the ById form and returns its single location or null.
        /// </summary>
        public Location GetLocationForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetLocationForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Picks the first location the read returns; with no locations the result is null rather
        /// than an empty array.
        /// </summary>
        public Location GetLocationForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps) {
            Location[] locations = ((Location[])(ServiceHelper.GetAssociatedResourcesForParent(chassisManagementControllerId, "LocationForChassisManagementController", global::System.Type.GetType("LorveTra.ChassisManagementController"), global::System.Type.GetType("LorveTra.Location"), nsName, token, useHttps)));
            if ((locations.Length > 0)) {
                return locations[0];
            }
            else {
                return null;
            }
        }
        public void ClearLocationForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearLocationForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the location returned by the getter, sending its Id in a one-element array.
        /// </summary>
        public void ClearLocationForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
            Location location = this.GetLocationForChassisManagementControllerById(chassisManagementControllerId, nsName, token, useHttps);
            if ((location != null)) {
                modelService.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForChassisManagementController"), chassisManagementControllerId, new global::System.Guid[] {
                            location.Id});
            }
        }
        public void SetLocationForChassisManagementController(ChassisManagementController chassisManagementController, Location location, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetLocationForChassisManagementControllerById(chassisManagementController.Id, location.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Sets the location by clearing the current one and forming a link to childId. Clear
        /// completes before FormAssociation runs, so if forming the link throws, the controller is
        /// left with no location from this code.
        /// </summary>
        public void SetLocationForChassisManagementControllerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Enforce 1-N association
            this.ClearLocationForChassisManagementControllerById(parentId, nsName, token, useHttps);
            modelService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForChassisManagementController"), parentId, new global::System.Guid[] {
                        childId});
        }
        /// <summary>
        /// Returns the full array of computers, not a single item, for the controller's Id.
        /// </summary>
        public Computer[] GetVirtualManagerManagesVirtualHostsForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetVirtualManagerManagesVirtualHostsForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Passes the computer array straight back, with no reduction to the first item, unlike the
        /// single-valued getters in this class.
        /// </summary>
        public Computer[] GetVirtualManagerManagesVirtualHostsForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps) {
            return ((Computer[])(ServiceHelper.GetAssociatedResourcesForParent(chassisManagementControllerId, "VirtualManagerManagesVirtualHostsForChassisManagementController", global::System.Type.GetType("LorveTra.ChassisManagementController"), global::System.Type.GetType("LorveTra.Computer"), nsName, token, useHttps)));
        }
        public void ClearVirtualManagerManagesVirtualHostsForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearVirtualManagerManagesVirtualHostsForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads every linked computer and breaks all of them in one call. A null or empty read
        /// ends the method with no BreakAssociation call.
        /// </summary>
        public void ClearVirtualManagerManagesVirtualHostsForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
            Computer[] virtualManagerManagesVirtualHosts = this.GetVirtualManagerManagesVirtualHostsForChassisManagementControllerById(chassisManagementControllerId, nsName, token, useHttps);
            if ((virtualManagerManagesVirtualHosts != null)) {
                if ((virtualManagerManagesVirtualHosts.Length > 0)) {
                    modelService.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForChassisManagementController"), chassisManagementControllerId, ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts));
                }
            }
        }
        /// <summary>
        /// Converts the given computers to ids and breaks only those links; computers not in the
        /// array stay linked.
        /// </summary>
        public void RemoveVirtualManagerManagesVirtualHostsForChassisManagementController(Computer[] virtualManagerManagesVirtualHosts, ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps) {
            this.RemoveVirtualManagerManagesVirtualHostsForChassisManagementControllerById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), chassisManagementController.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks exactly the given computer ids. A null or empty array makes the method return
        /// after fetching the service, with no BreakAssociation call.
        /// </summary>
        public void RemoveVirtualManagerManagesVirtualHostsForChassisManagementControllerById(global::System.Guid[] virtualManagerManagesVirtualHostsIds, global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
            if ((virtualManagerManagesVirtualHostsIds != null)) {
                if ((virtualManagerManagesVirtualHostsIds.Length > 0)) {
                    modelService.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForChassisManagementController"), chassisManagementControllerId, virtualManagerManagesVirtualHostsIds);
                }
            }
        }
        /// <summary>
        /// Forwards both Ids; the ById form removes every existing computer link before linking
        /// this one.
        /// </summary>
        public void SetVirtualManagerManagesVirtualHostsForChassisManagementController(ChassisManagementController chassisManagementController, Computer virtualManagerManagesVirtualHosts, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetVirtualManagerManagesVirtualHostsForChassisManagementControllerById(chassisManagementController.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Although the getter returns many computers, this method leaves at most the one link it
        /// forms: if three computers were linked, all three are broken by the clear and then
        /// childId is linked.
        /// </summary>
        public void SetVirtualManagerManagesVirtualHostsForChassisManagementControllerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Enforce 1-N association
            this.ClearVirtualManagerManagesVirtualHostsForChassisManagementControllerById(parentId, nsName, token, useHttps);
            modelService.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForChassisManagementController"), parentId, new global::System.Guid[] {
                        childId});
        }
        public DepreciationSchedule GetTaxDepreciationForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetTaxDepreciationForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns the first tax depreciation schedule from the read, or null for an empty array.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps) {
            DepreciationSchedule[] schedules = ((DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(chassisManagementControllerId, "TaxDepreciationForChassisManagementController", global::System.Type.GetType("LorveTra.ChassisManagementController"), global::System.Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps)));
            if ((schedules.Length > 0)) {
                return schedules[0];
            }
            else {
                return null;
            }
        }
        public void ClearTaxDepreciationForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearTaxDepreciationForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the link to the tax schedule the getter returns, if any.
        /// </summary>
        public void ClearTaxDepreciationForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule schedule = this.GetTaxDepreciationForChassisManagementControllerById(chassisManagementControllerId, nsName, token, useHttps);
            if ((schedule != null)) {
                modelService.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForChassisManagementController"), chassisManagementControllerId, new global::System.Guid[] {
                            schedule.Id});
            }
        }
        public void SetTaxDepreciationForChassisManagementController(ChassisManagementController chassisManagementController, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetTaxDepreciationForChassisManagementControllerById(chassisManagementController.Id, taxDepreciation.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the current tax schedule, then links childId through FormAssociation with a
        /// one-element array.
        /// </summary>
        public void SetTaxDepreciationForChassisManagementControllerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Enforce 1-N association
            this.ClearTaxDepreciationForChassisManagementControllerById(parentId, nsName, token, useHttps);
            modelService.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForChassisManagementController"), parentId, new global::System.Guid[] {
                        childId});
        }
        /// <summary>
        /// Returns every cost center linked to the controller as an array.
        /// </summary>
        public CostCenter[] GetCostCenterForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetCostCenterForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Passes the cost center array back unchanged; callers that need one item choose it
        /// themselves.
        /// </summary>
        public CostCenter[] GetCostCenterForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps) {
            return ((CostCenter[])(ServiceHelper.GetAssociatedResourcesForParent(chassisManagementControllerId, "CostCenterForChassisManagementController", global::System.Type.GetType("LorveTra.ChassisManagementController"), global::System.Type.GetType("LorveTra.CostCenter"), nsName, token, useHttps)));
        }
        public void ClearCostCenterForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearCostCenterForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads all linked cost centers, converts them to ids with BuildGuidsFromResources and
        /// breaks every link in one call. Nothing is sent when the read is null or empty.
        /// </summary>
        public void ClearCostCenterForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
            CostCenter[] costCenter = this.GetCostCenterForChassisManagementControllerById(chassisManagementControllerId, nsName, token, useHttps);
            if ((costCenter != null)) {
                if ((costCenter.Length > 0)) {
                    modelService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForChassisManagementController"), chassisManagementControllerId, ServiceHelper.BuildGuidsFromResources(costCenter));
                }
            }
        }
        /// <summary>
        /// Breaks only the listed cost centers, without reading the current links first.
        /// </summary>
        public void RemoveCostCenterForChassisManagementController(CostCenter[] costCenter, ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps) {
            this.RemoveCostCenterForChassisManagementControllerById(ServiceHelper.BuildGuidsFromResources(costCenter), chassisManagementController.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Sends the given ids to BreakAssociation as one batch; null or empty input leads to no
        /// break call.
        /// </summary>
        public void RemoveCostCenterForChassisManagementControllerById(global::System.Guid[] costCenterIds, global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
            if ((costCenterIds != null)) {
                if ((costCenterIds.Length > 0)) {
                    modelService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForChassisManagementController"), chassisManagementControllerId, costCenterIds);
                }
            }
        }
        /// <summary>
        /// Forwards both Ids; the ById form replaces all current cost centers with this one.
        /// </summary>
        public void SetCostCenterForChassisManagementController(ChassisManagementController chassisManagementController, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetCostCenterForChassisManagementControllerById(chassisManagementController.Id, costCenter.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears every cost center link and then links only childId. If FormAssociation throws,
        /// the cleared links remain broken.
        /// </summary>
        public void SetCostCenterForChassisManagementControllerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Enforce 1-N association
            this.ClearCostCenterForChassisManagementControllerById(parentId, nsName, token, useHttps);
            modelService.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForChassisManagementController"), parentId, new global::System.Guid[] {
                        childId});
        }
        /// <summary>
        /// Returns one catalog item or null for the controller.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetAssociatedCatalogItemForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads catalog items under the catalog item association name and keeps only the first.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps) {
            FixedAssetCatalogItem[] associatedCatalogItem = ((FixedAssetCatalogItem[])(ServiceHelper.GetAssociatedResourcesForParent(chassisManagementControllerId, "AssociatedCatalogItemForChassisManagementController", global::System.Type.GetType("LorveTra.ChassisManagementController"), global::System.Type.GetType("LorveTra.FixedAssetCatalogItem"), nsName, token, useHttps)));
            // An empty read yields null, which the Clear method below takes to mean nothing is
            // linked.
            if ((associatedCatalogItem.Length > 0)) {
                return associatedCatalogItem[0];
            }
            else {
                return null;
            }
        }
        public void ClearAssociatedCatalogItemForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearAssociatedCatalogItemForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the link to the catalog item found by the getter, if there is one.
        /// </summary>
        public void ClearAssociatedCatalogItemForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
            FixedAssetCatalogItem associatedCatalogItem = this.GetAssociatedCatalogItemForChassisManagementControllerById(chassisManagementControllerId, nsName, token, useHttps);
            // Sends the single catalog item id wrapped in a one-element array, the form
            // BreakAssociation takes.
            if ((associatedCatalogItem != null)) {
                modelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForChassisManagementController"), chassisManagementControllerId, new global::System.Guid[] {
                            associatedCatalogItem.Id});
            }
        }
        /// <summary>
        /// Reads only the two Ids and forwards them, so a null controller or catalog item throws
        /// NullReferenceException before any service call.
        /// </summary>
        public void SetAssociatedCatalogItemForChassisManagementController(ChassisManagementController chassisManagementController, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetAssociatedCatalogItemForChassisManagementControllerById(chassisManagementController.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }
    }
}
