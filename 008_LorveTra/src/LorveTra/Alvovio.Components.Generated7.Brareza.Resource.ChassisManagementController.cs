/*
 * Reads and rewrites the links between one chassis management controller (the parent) and its
 * related resources through a ResourceModelService that ServiceHelper.GetService builds from the
 * namespace name, security token and HTTPS flag. Each link kind is named by a string, which
 * EnumHelper.GetGuidForEnum turns into the association id the service uses. Getters read linked
 * children with ServiceHelper.GetAssociatedResourcesForParent. Clear methods read the current
 * children and then break those links. Set methods clear first and then form one new link. Every
 * method taking a controller object only passes its Id to the matching ById method, which does the
 * work.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Security;
    using global::System.Security.Permissions;
    using global::System.Web;
    using global::System.Web.Services;
    using global::System.Web.Services.Description;
    using global::System.Web.Services.Protocols;
    using global::System.Xml.Serialization;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using JalteZa.Components.Default.Security;

    public partial class ResourceService
    {
        /// <summary>
        /// Makes childId the only catalog item linked to parentId under this link kind: the current
        /// links are cleared first, then one new link is formed.
        /// </summary>
        public void SetAssociatedCatalogItemForChassisManagementControllerById(
            global::System.Guid parentId,
            global::System.Guid childId,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing has to come before forming. The clear breaks every link it finds, so if the
            // new link were formed first, the clear would find it and break it as well.
            this.ClearAssociatedCatalogItemForChassisManagementControllerById(parentId, nsName, token, useHttps);
            // FormAssociation receives a one-element array, so each Set call adds exactly one
            // child. If this call throws after the clear has already run, the parent is left with
            // no link of this kind.
            rms.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForChassisManagementController"), parentId, new Guid[] { childId });
            return;
        }

        /// <summary>
        /// Reads chassisManagementController.Id, so a null argument throws NullReferenceException
        /// before any service call is made.
        /// </summary>
        public FixedAssetStatusResourceType
            GetStatusForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetStatusForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
             
        }

        /// <summary>
        /// Treats the status link as holding at most one child. It returns the first linked
        /// FixedAssetStatusResourceType, or null when the controller has none.
        /// </summary>
        public FixedAssetStatusResourceType
            GetStatusForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The explicit array cast works only if the helper returns an array whose element type
            // is FixedAssetStatusResourceType or derives from it; an object[] would throw
            // InvalidCastException. Type.GetType with a name that has no assembly part looks only
            // in the calling assembly and the core library, and returns null when the type is not
            // found there.
            FixedAssetStatusResourceType[] status = (FixedAssetStatusResourceType[])
                ServiceHelper.GetAssociatedResourcesForParent(chassisManagementControllerId, "StatusForChassisManagementController", 
            Type.GetType("LorveTra.ChassisManagementController"), Type.GetType("LorveTra.FixedAssetStatusResourceType"), nsName, token, useHttps);
            // With two linked statuses, for example [S1, S2], this returns S1 and ignores S2. The
            // order depends on what the helper returns.
            if (status.Length > 0)
            {
                return status[0];
            }
            
            // A null return means "no status linked", and
            // ClearStatusForChassisManagementControllerById depends on that to skip its
            // BreakAssociation call.
            return null;
        }

        public void
            ClearStatusForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearStatusForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Looks up the current status through the getter and breaks only that one link. If more
        /// than one status is linked, any beyond the first stay in place.
        /// </summary>
        public void
            ClearStatusForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // This is a read before the write, so a clear costs one lookup plus at most one
            // BreakAssociation call on the service obtained above.
            FixedAssetStatusResourceType status = this.GetStatusForChassisManagementControllerById(chassisManagementControllerId, nsName, token, useHttps);

	        // A controller with no status makes the clear a no-op, so calling it twice in a row is
	        // harmless.
	        if (status != null)
	        {
	            rms.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForChassisManagementController"), chassisManagementControllerId, new Guid[] { status.Id });
	        }
        }

        /// <summary>
        /// Dereferences both controller and status for their Ids, so either being null throws
        /// before the service is contacted.
        /// </summary>
        public void
            SetStatusForChassisManagementController(ChassisManagementController chassisManagementController, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetStatusForChassisManagementControllerById(chassisManagementController.Id, status.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the controller's status: the old one is cleared, then a link to childId is
        /// formed. For example, with status S1 linked, calling this with S2 breaks S1 and links S2.
        /// </summary>
        public void
            SetStatusForChassisManagementControllerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear fetches its own service object and reads the current status before this
            // method's FormAssociation runs. The two steps are separate calls with nothing making
            // them one unit.
            this.ClearStatusForChassisManagementControllerById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("StatusForChassisManagementController"), parentId, new Guid[] { childId });
            return;
        }

        /// <summary>
        /// Returns every Computer linked to the controller. Unlike the single-valued getters, the
        /// whole array is passed back.
        /// </summary>
        public Computer[]
            GetManagesComputersForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetManagesComputersForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
             
        }

        /// <summary>
        /// Returns the helper's array cast to Computer[] and adds no empty-to-null handling.
        /// Callers get whatever the helper produces, including an empty array.
        /// </summary>
        public Computer[]
            GetManagesComputersForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (Computer[])
                ServiceHelper.GetAssociatedResourcesForParent(chassisManagementControllerId, "ManagesComputersForChassisManagementController", 
            Type.GetType("LorveTra.ChassisManagementController"), Type.GetType("LorveTra.Computer"), nsName, token, useHttps);
        }

        public void
            ClearManagesComputersForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearManagesComputersForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks every Computer link of this controller in one BreakAssociation call, built from
        /// the ids of the computers read just before.
        /// </summary>
        public void
            ClearManagesComputersForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            Computer[] associatedResources = this.GetManagesComputersForChassisManagementControllerById(chassisManagementControllerId, nsName, token, useHttps);

            // Skips the service call when the helper returns null or an empty array, so clearing a
            // controller that manages no computers does nothing.
            if (associatedResources != null && associatedResources.Length > 0)
            {
                // BuildGuidsFromResources turns the fetched Computer objects into the id array
                // that BreakAssociation expects.
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ManagesComputersForChassisManagementController"), chassisManagementControllerId,
                    ServiceHelper.BuildGuidsFromResources(associatedResources));
            }
        }

        /// <summary>
        /// Converts the given computers to ids and removes only those links. Other computers linked
        /// to the controller are kept.
        /// </summary>
        public void
            RemoveManagesComputersForChassisManagementController(Computer[] managesComputers, ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveManagesComputersForChassisManagementControllerById(
                ServiceHelper.BuildGuidsFromResources(managesComputers), chassisManagementController.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlike the clear, this does not read the current links first. It breaks exactly the ids
        /// passed in, in one call, and does not check whether each id is actually linked.
        /// </summary>
        public void
            RemoveManagesComputersForChassisManagementControllerById(global::System.Guid[] managesComputersIds, global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id array makes the removal a no-op, so the service is never called
            // with an empty id list.
            if (managesComputersIds != null && managesComputersIds.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ManagesComputersForChassisManagementController"), chassisManagementControllerId, managesComputersIds);
            }
        }

        /// <summary>
        /// Takes a single Computer, not an array, because the ById method links exactly one child.
        /// </summary>
        public void
            SetManagesComputersForChassisManagementController(ChassisManagementController chassisManagementController, Computer managesComputers, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetManagesComputersForChassisManagementControllerById(chassisManagementController.Id, managesComputers.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Although the link kind holds many computers, this replaces all of them with one. For
        /// example, with A and B linked, the clear reads [A, B] and breaks both, then C is linked,
        /// leaving [C]. To add a computer without dropping the others, call FormAssociation
        /// directly rather than this method.
        /// </summary>
        public void
            SetManagesComputersForChassisManagementControllerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // This clear call is what gives Set its replace-all behavior; without it, Set would
            // append childId to the existing computers.
            this.ClearManagesComputersForChassisManagementControllerById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("ManagesComputersForChassisManagementController"), parentId, new Guid[] { childId });
            return;
        }

        /// <summary>
        /// Delegates to the ById method using the controller's Id.
        /// </summary>
        public ServiceDeskChange[]
            GetServiceDeskChangesAffectingResourceForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskChangesAffectingResourceForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
             
        }

        /// <summary>
        /// Returns all ServiceDeskChange resources linked under this link kind, with no reduction
        /// to a single item.
        /// </summary>
        public ServiceDeskChange[]
            GetServiceDeskChangesAffectingResourceForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskChange[])
                ServiceHelper.GetAssociatedResourcesForParent(chassisManagementControllerId, "ServiceDeskChangesAffectingResourceForChassisManagementController", 
            Type.GetType("LorveTra.ChassisManagementController"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }

        public void
            ClearServiceDeskChangesAffectingResourceForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskChangesAffectingResourceForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks every change link found by the getter in one call, and skips the call when the
        /// getter returns null or an empty array.
        /// </summary>
        public void
            ClearServiceDeskChangesAffectingResourceForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] associatedResources = this.GetServiceDeskChangesAffectingResourceForChassisManagementControllerById(chassisManagementControllerId, nsName, token, useHttps);

            if (associatedResources != null && associatedResources.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForChassisManagementController"), chassisManagementControllerId,
                    ServiceHelper.BuildGuidsFromResources(associatedResources));
            }
        }

        /// <summary>
        /// Removes only the given changes by id, through the ById method.
        /// </summary>
        public void
            RemoveServiceDeskChangesAffectingResourceForChassisManagementController(ServiceDeskChange[] serviceDeskChangesAffectingResource, ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskChangesAffectingResourceForChassisManagementControllerById(
                ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), chassisManagementController.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks just the supplied ids and does not read the current links, so ids that are not
        /// linked are passed to the service unchanged.
        /// </summary>
        public void
            RemoveServiceDeskChangesAffectingResourceForChassisManagementControllerById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForChassisManagementController"), chassisManagementControllerId, serviceDeskChangesAffectingResourceIds);
            }
        }

        public void
            SetServiceDeskChangesAffectingResourceForChassisManagementController(ChassisManagementController chassisManagementController, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskChangesAffectingResourceForChassisManagementControllerById(chassisManagementController.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Leaves exactly one linked change: all current change links are cleared before childId is
        /// linked, as with the computers.
        /// </summary>
        public void
            SetServiceDeskChangesAffectingResourceForChassisManagementControllerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskChangesAffectingResourceForChassisManagementControllerById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForChassisManagementController"), parentId, new Guid[] { childId });
            return;
        }

        public ServiceDeskProblem[]
            GetServiceDeskProblemsForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskProblemsForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
             
        }

        /// <summary>
        /// Returns every ServiceDeskProblem linked to the controller as a typed array.
        /// </summary>
        public ServiceDeskProblem[]
            GetServiceDeskProblemsForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskProblem[])
                ServiceHelper.GetAssociatedResourcesForParent(chassisManagementControllerId, "ServiceDeskProblemsForChassisManagementController", 
            Type.GetType("LorveTra.ChassisManagementController"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }

        public void
            ClearServiceDeskProblemsForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskProblemsForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads all linked problems and breaks them together. A null or empty result means no
        /// service write is made.
        /// </summary>
        public void
            ClearServiceDeskProblemsForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] associatedResources = this.GetServiceDeskProblemsForChassisManagementControllerById(chassisManagementControllerId, nsName, token, useHttps);

            if (associatedResources != null && associatedResources.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForChassisManagementController"), chassisManagementControllerId,
                    ServiceHelper.BuildGuidsFromResources(associatedResources));
            }
        }

        public void
            RemoveServiceDeskProblemsForChassisManagementController(ServiceDeskProblem[] serviceDeskProblems, ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskProblemsForChassisManagementControllerById(
                ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), chassisManagementController.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the listed problem ids, and does nothing for a null or empty array.
        /// </summary>
        public void
            RemoveServiceDeskProblemsForChassisManagementControllerById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForChassisManagementController"), chassisManagementControllerId, serviceDeskProblemsIds);
            }
        }

        public void
            SetServiceDeskProblemsForChassisManagementController(ChassisManagementController chassisManagementController, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskProblemsForChassisManagementControllerById(chassisManagementController.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the whole set of linked problems with the single problem childId, because the
        /// clear runs first.
        /// </summary>
        public void
            SetServiceDeskProblemsForChassisManagementControllerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskProblemsForChassisManagementControllerById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForChassisManagementController"), parentId, new Guid[] { childId });
            return;
        }

        public InventoryRule
            GetIsInstalledForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
             
        }

        /// <summary>
        /// Single-valued like the status getter: returns the first InventoryRule linked under this
        /// link kind, or null when there is none.
        /// </summary>
        public InventoryRule
            GetIsInstalledForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] isInstalled = (InventoryRule[])
                ServiceHelper.GetAssociatedResourcesForParent(chassisManagementControllerId, "IsInstalledForChassisManagementController", 
            Type.GetType("LorveTra.ChassisManagementController"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // Reads Length directly, without the null check that the many-valued clears make
            // before using the array.
            if (isInstalled.Length > 0)
            {
                return isInstalled[0];
            }
            
            return null;
        }

        public void
            ClearIsInstalledForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsInstalledForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the link to the one rule the getter returns. When the getter returns null,
        /// nothing is sent.
        /// </summary>
        public void
            ClearIsInstalledForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isInstalled = this.GetIsInstalledForChassisManagementControllerById(chassisManagementControllerId, nsName, token, useHttps);

	        if (isInstalled != null)
	        {
	            rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForChassisManagementController"), chassisManagementControllerId, new Guid[] { isInstalled.Id });
	        }
        }

        public void
            SetIsInstalledForChassisManagementController(ChassisManagementController chassisManagementController, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsInstalledForChassisManagementControllerById(chassisManagementController.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Swaps the installed rule: the current one, if any, is unlinked before childId is linked.
        /// </summary>
        public void
            SetIsInstalledForChassisManagementControllerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsInstalledForChassisManagementControllerById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForChassisManagementController"), parentId, new Guid[] { childId });
            return;
        }

        public InventoryRule
            GetIsApplicableForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsApplicableForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
             
        }

        /// <summary>
        /// Uses the same parent and child types as the installed and upgradable getters. Only the
        /// link-kind string tells the three InventoryRule links apart, so a wrong string reads a
        /// different link without any error.
        /// </summary>
        public InventoryRule
            GetIsApplicableForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] isApplicable = (InventoryRule[])
                ServiceHelper.GetAssociatedResourcesForParent(chassisManagementControllerId, "IsApplicableForChassisManagementController", 
            Type.GetType("LorveTra.ChassisManagementController"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (isApplicable.Length > 0)
            {
                return isApplicable[0];
            }
            
            return null;
        }

        public void
            ClearIsApplicableForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsApplicableForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the single applicable rule if one exists. The rules under the other two
        /// InventoryRule link kinds are not touched.
        /// </summary>
        public void
            ClearIsApplicableForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isApplicable = this.GetIsApplicableForChassisManagementControllerById(chassisManagementControllerId, nsName, token, useHttps);

	        if (isApplicable != null)
	        {
	            rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForChassisManagementController"), chassisManagementControllerId, new Guid[] { isApplicable.Id });
	        }
        }

        public void
            SetIsApplicableForChassisManagementController(ChassisManagementController chassisManagementController, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForChassisManagementControllerById(chassisManagementController.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear-then-form, so afterwards childId is the only applicable rule read back by the
        /// getter.
        /// </summary>
        public void
            SetIsApplicableForChassisManagementControllerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsApplicableForChassisManagementControllerById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForChassisManagementController"), parentId, new Guid[] { childId });
            return;
        }

        public ServiceDeskIncident[]
            GetServiceDeskIncidentsForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskIncidentsForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
             
        }

        /// <summary>
        /// Returns all ServiceDeskIncident resources linked to the controller, cast to a typed
        /// array.
        /// </summary>
        public ServiceDeskIncident[]
            GetServiceDeskIncidentsForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskIncident[])
                ServiceHelper.GetAssociatedResourcesForParent(chassisManagementControllerId, "ServiceDeskIncidentsForChassisManagementController", 
            Type.GetType("LorveTra.ChassisManagementController"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }

        public void
            ClearServiceDeskIncidentsForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskIncidentsForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the linked incidents and breaks them all in one call, skipping null or empty
        /// results.
        /// </summary>
        public void
            ClearServiceDeskIncidentsForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] associatedResources = this.GetServiceDeskIncidentsForChassisManagementControllerById(chassisManagementControllerId, nsName, token, useHttps);

            if (associatedResources != null && associatedResources.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForChassisManagementController"), chassisManagementControllerId,
                    ServiceHelper.BuildGuidsFromResources(associatedResources));
            }
        }

        public void
            RemoveServiceDeskIncidentsForChassisManagementController(ServiceDeskIncident[] serviceDeskIncidents, ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskIncidentsForChassisManagementControllerById(
                ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), chassisManagementController.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the incident ids supplied, without reading the current links, and does
        /// nothing for a null or empty array.
        /// </summary>
        public void
            RemoveServiceDeskIncidentsForChassisManagementControllerById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForChassisManagementController"), chassisManagementControllerId, serviceDeskIncidentsIds);
            }
        }

        public void
            SetServiceDeskIncidentsForChassisManagementController(ChassisManagementController chassisManagementController, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskIncidentsForChassisManagementControllerById(chassisManagementController.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces every incident link with one link to childId. Two incidents cannot be attached
        /// by calling this twice, because the second call clears the first.
        /// </summary>
        public void
            SetServiceDeskIncidentsForChassisManagementControllerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskIncidentsForChassisManagementControllerById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForChassisManagementController"), parentId, new Guid[] { childId });
            return;
        }

        public InventoryRule
            GetIsUpgradableForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsUpgradableForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
             
        }

        /// <summary>
        /// Returns the first rule linked under the upgradable link kind, or null when there is
        /// none. Any further linked rules are ignored.
        /// </summary>
        public InventoryRule
            GetIsUpgradableForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] isUpgradable = (InventoryRule[])
                ServiceHelper.GetAssociatedResourcesForParent(chassisManagementControllerId, "IsUpgradableForChassisManagementController", 
            Type.GetType("LorveTra.ChassisManagementController"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (isUpgradable.Length > 0)
            {
                return isUpgradable[0];
            }
            
            return null;
        }

        public void
            ClearIsUpgradableForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsUpgradableForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks the upgradable rule returned by the getter, if there is one. This is one read
        /// and at most one write.
        /// </summary>
        public void
            ClearIsUpgradableForChassisManagementControllerById(global::System.Guid chassisManagementControllerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isUpgradable = this.GetIsUpgradableForChassisManagementControllerById(chassisManagementControllerId, nsName, token, useHttps);

	        if (isUpgradable != null)
	        {
	            rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForChassisManagementController"), chassisManagementControllerId, new Guid[] { isUpgradable.Id });
	        }
        }

        public void
            SetIsUpgradableForChassisManagementController(ChassisManagementController chassisManagementController, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsUpgradableForChassisManagementControllerById(chassisManagementController.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The old upgradable rule is cleared before the new one is linked, so the getter then
        /// returns childId.
        /// </summary>
        public void
            SetIsUpgradableForChassisManagementControllerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsUpgradableForChassisManagementControllerById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForChassisManagementController"), parentId, new Guid[] { childId });
            return;
        }

        /// <summary>
        /// Returns an InventoryRule array rather than a single rule, so this link kind is read as
        /// many-valued. The controller's Id is passed to the ById overload.
        /// </summary>
        public InventoryRule[]
            GetDefaultPackagePolicyForChassisManagementController(ChassisManagementController chassisManagementController, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackagePolicyForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
             
        }
    }

}
