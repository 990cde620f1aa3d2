/*
 * Manages, through a remote resource model service, the links between DMGSoftwareInstallationFile
 * resources and their ServiceDeskProblem, ServiceDeskIncident and InventoryRule children, and
 * loads, saves and deletes DriverDBResource resources along with their Culture links. Each
 * operation resolves the service from nsName, token and useHttps through ServiceHelper, and names
 * the relation by a string that EnumHelper turns into a GUID. Overloads that take resource objects
 * only unwrap their Id values and delegate to the matching ById method. Clear methods read the
 * current children and break links to exactly those. Set methods call Clear first and then form
 * one link, so a single call leaves one child linked. Saving creates a new resource first when its
 * Id is empty, then sends the data classes that changed and resets the dirty flags.
 */
using System;

namespace LorveTra
{
    public partial class ResourceService
    {
        /// <summary>
        /// Clear all ServiceDeskProblem resources that are associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void ClearServiceDeskProblemsForDMGSoftwareInstallationFileById(global::System.Guid dMGSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The service is resolved here but only used for the break call; the current children
            // are read through the relation's own getter, so the list of ids to break matches what
            // is linked at the time of the call.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] assocResources = this.GetServiceDeskProblemsForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFileId, nsName, token, useHttps);

            // A null or empty result skips the remote call, so clearing a file with no linked
            // problems costs one lookup and no BreakAssociation.
            if (assocResources != null && assocResources.Length > 0)
            {
                // The relation string must be the same one used by the getter and by
                // FormAssociation, because EnumHelper maps each string to its own relation GUID.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDMGSoftwareInstallationFile"), dMGSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(assocResources));
            }
        }

        /// <summary>
        /// Remove all specified ServiceDeskProblem resources that are associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void RemoveServiceDeskProblemsForDMGSoftwareInstallationFile(ServiceDeskProblem[] serviceDeskProblems, DMGSoftwareInstallationFile dMGSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Only the ids of the given problems are passed on, and the file comes second here,
            // unlike Set where the parent comes first; a null file throws NullReferenceException
            // before any service call.
            RemoveServiceDeskProblemsForDMGSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), dMGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Remove all specified ServiceDeskProblem resources that are associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void RemoveServiceDeskProblemsForDMGSoftwareInstallationFileById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid dMGSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Unlike Clear, this method does not look up the current links; the caller's ids go to
            // BreakAssociation exactly as given.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id array makes the method do nothing beyond resolving the service.
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDMGSoftwareInstallationFile"), dMGSoftwareInstallationFileId, serviceDeskProblemsIds);
            }
        }

        /// <summary>
        /// Make this ServiceDeskProblem the only ServiceDeskProblem resource that is associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void SetServiceDeskProblemsForDMGSoftwareInstallationFile(DMGSoftwareInstallationFile dMGSoftwareInstallationFile, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects are reduced to their Id values; a null problem or file throws here
            // before anything is changed remotely.
            SetServiceDeskProblemsForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Make this ServiceDeskProblem the only ServiceDeskProblem resource that is associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void SetServiceDeskProblemsForDMGSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing before forming is what makes childId the only linked problem. For example,
            // with A and B linked, setting C breaks A and B and then forms C. These are separate
            // remote calls, so if FormAssociation throws, the file is left with nothing linked.
            ClearServiceDeskProblemsForDMGSoftwareInstallationFileById(parentId, nsName, token, useHttps);

            // The child is wrapped in a one-element array because FormAssociation takes an array
            // of child ids, so each call adds exactly one link.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDMGSoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Get the InventoryRule resource that is associated with this DMGSoftwareInstallationFile
        /// </summary>
        public InventoryRule GetIsInstalledForDMGSoftwareInstallationFile(DMGSoftwareInstallationFile dMGSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Delegates with the file's Id; the result is the single linked rule or null.
            return GetIsInstalledForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Get the InventoryRule resource that is associated with this DMGSoftwareInstallationFile
        /// </summary>
        public InventoryRule GetIsInstalledForDMGSoftwareInstallationFileById(global::System.Guid dMGSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The helper's result is cast to InventoryRule[]. Type.GetType with a
            // namespace-qualified name resolves types from the calling assembly or the core
            // library, so these names must match types in this assembly.
            InventoryRule[] assocResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(dMGSoftwareInstallationFileId, "IsInstalledForDMGSoftwareInstallationFile", Type.GetType("LorveTra.DMGSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);

            // Only the first linked rule is returned. If the service reports several, the rest are
            // ignored.
            if (assocResources.Length > 0)
                return assocResources[0];

            // Null means no rule is linked; ClearIsInstalledForDMGSoftwareInstallationFileById
            // uses this to skip the break call.
            return null;
        }

        /// <summary>
        /// Clear the InventoryRule resource that is associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void ClearIsInstalledForDMGSoftwareInstallationFile(DMGSoftwareInstallationFile dMGSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Delegates with the file's Id.
            ClearIsInstalledForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear the InventoryRule resource that is associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void ClearIsInstalledForDMGSoftwareInstallationFileById(global::System.Guid dMGSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // The current rule comes from the single-value getter, so at most one link is broken
            // per call.
            InventoryRule assocResource = this.GetIsInstalledForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFileId, nsName, token, useHttps);

            // With no linked rule there is nothing to break and no remote call is made.
            if (assocResource != null)
            {
                // The one rule's Id is wrapped in an array to fit BreakAssociation's parameter.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDMGSoftwareInstallationFile"), dMGSoftwareInstallationFileId, new global::System.Guid[] { assocResource.Id });
            }
        }

        /// <summary>
        /// Set the condition this DMGSoftwareInstallationFile has to meet to be in installed status
        /// </summary>
        public void SetIsInstalledForDMGSoftwareInstallationFile(DMGSoftwareInstallationFile dMGSoftwareInstallationFile, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Passes the file's Id as parent and the rule's Id as child; a null rule throws
            // NullReferenceException here.
            SetIsInstalledForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Set the condition this DMGSoftwareInstallationFile has to meet to be in installed status
        /// </summary>
        public void SetIsInstalledForDMGSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Removing the previous rule first keeps this a single-valued relation. If R1 is
            // linked and R2 is set, R1 is broken and then R2 is formed.
            ClearIsInstalledForDMGSoftwareInstallationFileById(parentId, nsName, token, useHttps);

            // The link is formed under the same relation name that the getter and Clear use.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDMGSoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Get the InventoryRule resource that is associated with this DMGSoftwareInstallationFile
        /// </summary>
        public InventoryRule GetIsApplicableForDMGSoftwareInstallationFile(DMGSoftwareInstallationFile dMGSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Delegates with the file's Id; IsApplicable follows the same single-rule pattern as
            // IsInstalled but uses its own relation name.
            return GetIsApplicableForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Get the InventoryRule resource that is associated with this DMGSoftwareInstallationFile
        /// </summary>
        public InventoryRule GetIsApplicableForDMGSoftwareInstallationFileById(global::System.Guid dMGSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The relation string differs from IsInstalled, so the two rules are stored and read
            // independently even though both are InventoryRule.
            InventoryRule[] assocResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(dMGSoftwareInstallationFileId, "IsApplicableForDMGSoftwareInstallationFile", Type.GetType("LorveTra.DMGSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);

            // The first rule wins when several are linked, and an empty result falls through to
            // null.
            if (assocResources.Length > 0)
                return assocResources[0];

            // Null means no applicability rule is linked.
            return null;
        }

        /// <summary>
        /// Clear the InventoryRule resource that is associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void ClearIsApplicableForDMGSoftwareInstallationFile(DMGSoftwareInstallationFile dMGSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Delegates with the file's Id.
            ClearIsApplicableForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear the InventoryRule resource that is associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void ClearIsApplicableForDMGSoftwareInstallationFileById(global::System.Guid dMGSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads the one current rule so that only its link is broken.
            InventoryRule assocResource = this.GetIsApplicableForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFileId, nsName, token, useHttps);

            // No linked rule means no remote call.
            if (assocResource != null)
            {
                // Breaks only the rule the getter returned.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDMGSoftwareInstallationFile"), dMGSoftwareInstallationFileId, new global::System.Guid[] { assocResource.Id });
            }
        }

        /// <summary>
        /// Set the condition this DMGSoftwareInstallationFile has to meet to be in applicable status
        /// </summary>
        public void SetIsApplicableForDMGSoftwareInstallationFile(DMGSoftwareInstallationFile dMGSoftwareInstallationFile, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A null isApplicable throws NullReferenceException before any link changes.
            SetIsApplicableForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Set the condition this DMGSoftwareInstallationFile has to meet to be in applicable status
        /// </summary>
        public void SetIsApplicableForDMGSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear runs before the form call so that the new rule replaces the old one instead of
            // being added next to it.
            ClearIsApplicableForDMGSoftwareInstallationFileById(parentId, nsName, token, useHttps);

            // Forms the single link under the IsApplicable relation.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDMGSoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Get all ServiceDeskIncident resources that are associated with this DMGSoftwareInstallationFile
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForDMGSoftwareInstallationFile(DMGSoftwareInstallationFile dMGSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Delegates with the file's Id; this relation is many-valued, so the whole array is
            // returned.
            return GetServiceDeskIncidentsForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Get all ServiceDeskIncident resources that are associated with this DMGSoftwareInstallationFile
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForDMGSoftwareInstallationFileById(global::System.Guid dMGSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The cast array comes straight from the helper with no filtering; callers get every
            // linked incident.
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(dMGSoftwareInstallationFileId, "ServiceDeskIncidentsForDMGSoftwareInstallationFile", Type.GetType("LorveTra.DMGSoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }

        /// <summary>
        /// Clear all ServiceDeskIncident resources that are associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void ClearServiceDeskIncidentsForDMGSoftwareInstallationFile(DMGSoftwareInstallationFile dMGSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Delegates with the file's Id.
            ClearServiceDeskIncidentsForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear all ServiceDeskIncident resources that are associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void ClearServiceDeskIncidentsForDMGSoftwareInstallationFileById(global::System.Guid dMGSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // The current incidents are read first so that the break list holds exactly the ids
            // linked now.
            ServiceDeskIncident[] assocResources = this.GetServiceDeskIncidentsForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFileId, nsName, token, useHttps);

            // The null check and the length check both guard the remote call; an empty link set
            // means no break is sent.
            if (assocResources != null && assocResources.Length > 0)
            {
                // All current incident links are broken in one call by passing their ids together.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDMGSoftwareInstallationFile"), dMGSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(assocResources));
            }
        }

        /// <summary>
        /// Remove all specified ServiceDeskIncident resources that are associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void RemoveServiceDeskIncidentsForDMGSoftwareInstallationFile(ServiceDeskIncident[] serviceDeskIncidents, DMGSoftwareInstallationFile dMGSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Converts the given incidents to ids; the file object is only used for its Id.
            RemoveServiceDeskIncidentsForDMGSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), dMGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Remove all specified ServiceDeskIncident resources that are associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void RemoveServiceDeskIncidentsForDMGSoftwareInstallationFileById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid dMGSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The ids are not checked against the current links before they are sent.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id array leaves the links untouched.
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                // Breaks only the listed incident links; any others stay in place.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDMGSoftwareInstallationFile"), dMGSoftwareInstallationFileId, serviceDeskIncidentsIds);
            }
        }

        /// <summary>
        /// Make this ServiceDeskIncident the only ServiceDeskIncident resource that is associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void SetServiceDeskIncidentsForDMGSoftwareInstallationFile(DMGSoftwareInstallationFile dMGSoftwareInstallationFile, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The parameter is a single incident, so this overload always leaves exactly one
            // incident linked.
            SetServiceDeskIncidentsForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Make this ServiceDeskIncident the only ServiceDeskIncident resource that is associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void SetServiceDeskIncidentsForDMGSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Every existing incident link is broken before the new one is formed. With three
            // incidents linked, setting a fourth leaves only the fourth.
            ClearServiceDeskIncidentsForDMGSoftwareInstallationFileById(parentId, nsName, token, useHttps);

            // One link is formed for childId under the incidents relation.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDMGSoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Get the InventoryRule resource that is associated with this DMGSoftwareInstallationFile
        /// </summary>
        public InventoryRule GetIsUpgradableForDMGSoftwareInstallationFile(DMGSoftwareInstallationFile dMGSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Delegates with the file's Id; IsUpgradable is the third single-rule relation.
            return GetIsUpgradableForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Get the InventoryRule resource that is associated with this DMGSoftwareInstallationFile
        /// </summary>
        public InventoryRule GetIsUpgradableForDMGSoftwareInstallationFileById(global::System.Guid dMGSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The IsUpgradable string keeps this rule separate from IsInstalled and IsApplicable.
            InventoryRule[] assocResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(dMGSoftwareInstallationFileId, "IsUpgradableForDMGSoftwareInstallationFile", Type.GetType("LorveTra.DMGSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);

            // Only element zero is used when rules are found.
            if (assocResources.Length > 0)
                return assocResources[0];

            // Null means no upgrade rule is linked.
            return null;
        }

        /// <summary>
        /// Clear the InventoryRule resource that is associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void ClearIsUpgradableForDMGSoftwareInstallationFile(DMGSoftwareInstallationFile dMGSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Delegates with the file's Id.
            ClearIsUpgradableForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear the InventoryRule resource that is associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void ClearIsUpgradableForDMGSoftwareInstallationFileById(global::System.Guid dMGSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // The single-value getter supplies the one link to break.
            InventoryRule assocResource = this.GetIsUpgradableForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFileId, nsName, token, useHttps);

            // Nothing is sent when no rule is linked.
            if (assocResource != null)
            {
                // Breaks the one rule found under IsUpgradable.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForDMGSoftwareInstallationFile"), dMGSoftwareInstallationFileId, new global::System.Guid[] { assocResource.Id });
            }
        }

        /// <summary>
        /// Set the condition this DMGSoftwareInstallationFile has to meet to be in Upgradable status
        /// </summary>
        public void SetIsUpgradableForDMGSoftwareInstallationFile(DMGSoftwareInstallationFile dMGSoftwareInstallationFile, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both Id values are read here; a null argument throws NullReferenceException.
            SetIsUpgradableForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Set the condition this DMGSoftwareInstallationFile has to meet to be in Upgradable status
        /// </summary>
        public void SetIsUpgradableForDMGSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear then form makes the new rule replace any previous upgrade rule.
            ClearIsUpgradableForDMGSoftwareInstallationFileById(parentId, nsName, token, useHttps);

            // Forms the single upgrade link.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForDMGSoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Get all InventoryRule resources that are associated with this DMGSoftwareInstallationFile
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForDMGSoftwareInstallationFile(DMGSoftwareInstallationFile dMGSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Delegates with the file's Id. Unlike the Is* relations, this getter returns every
            // linked InventoryRule.
            return GetDefaultPackagePolicyForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Get all InventoryRule resources that are associated with this DMGSoftwareInstallationFile
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForDMGSoftwareInstallationFileById(global::System.Guid dMGSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The array is returned as the helper gives it, with no first-element reduction.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(dMGSoftwareInstallationFileId, "DefaultPackagePolicyForDMGSoftwareInstallationFile", Type.GetType("LorveTra.DMGSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
        }

        /// <summary>
        /// Clear all InventoryRule resources that are associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void ClearDefaultPackagePolicyForDMGSoftwareInstallationFile(DMGSoftwareInstallationFile dMGSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Delegates with the file's Id.
            ClearDefaultPackagePolicyForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear all InventoryRule resources that are associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void ClearDefaultPackagePolicyForDMGSoftwareInstallationFileById(global::System.Guid dMGSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads all current policy rules so that every one of them can be unlinked.
            InventoryRule[] assocResources = this.GetDefaultPackagePolicyForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFileId, nsName, token, useHttps);

            // Null or empty skips the break call.
            if (assocResources != null && assocResources.Length > 0)
            {
                // Breaks every policy link in one call.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDMGSoftwareInstallationFile"), dMGSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(assocResources));
            }
        }

        /// <summary>
        /// Remove all specified InventoryRule resources that are associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void RemoveDefaultPackagePolicyForDMGSoftwareInstallationFile(InventoryRule[] defaultPackagePolicy, DMGSoftwareInstallationFile dMGSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Only the ids of the given rules are used.
            RemoveDefaultPackagePolicyForDMGSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), dMGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Remove all specified InventoryRule resources that are associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void RemoveDefaultPackagePolicyForDMGSoftwareInstallationFileById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid dMGSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The caller's ids are sent as given, with no lookup of the current links.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty array does nothing remotely.
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                // Breaks just the listed policy links.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDMGSoftwareInstallationFile"), dMGSoftwareInstallationFileId, defaultPackagePolicyIds);
            }
        }

        /// <summary>
        /// Make this InventoryRule the only InventoryRule resource that is associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void SetDefaultPackagePolicyForDMGSoftwareInstallationFile(DMGSoftwareInstallationFile dMGSoftwareInstallationFile, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Although the getter is many-valued, this setter takes one rule and leaves only that
            // rule linked.
            SetDefaultPackagePolicyForDMGSoftwareInstallationFileById(dMGSoftwareInstallationFile.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Make this InventoryRule the only InventoryRule resource that is associated with this DMGSoftwareInstallationFile
        /// </summary>
        public void SetDefaultPackagePolicyForDMGSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // With rules P1 and P2 linked, setting P3 breaks P1 and P2 and then forms P3.
            ClearDefaultPackagePolicyForDMGSoftwareInstallationFileById(parentId, nsName, token, useHttps);

            // Forms the one policy link.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDMGSoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Get the specified DriverDBResource resources
        /// </summary>
        public DriverDBResource[] GetDriverDBResourceByIds(global::System.Guid[] ids, DriverDBResourceDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // ids and fetchDataWith are handed straight to the helper; the cast needs the helper
            // to return an array built as DriverDBResource[].
            return (DriverDBResource[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.DriverDBResource"), nsName, token, useHttps);
        }

        /// <summary>
        /// Get all DriverDBResource resources
        /// </summary>
        public DriverDBResource[] GetAllDriverDBResources(DriverDBResourceDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Fetches every DriverDBResource, loading the data classes named in fetchDataWith.
            return (DriverDBResource[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.DriverDBResource"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Save this DriverDBResource resource
        /// </summary>
        public global::System.Guid SaveDriverDBResource(DriverDBResource driverDBResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The service is resolved up front because it is used twice, by
            // RemoveDataClassFromResource and by SaveResource.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // newResource makes every non-null data class get sent, whatever its dirty flags say.
            bool newResource = false;
            // An empty Guid marks a resource that does not yet exist remotely.
            if (driverDBResource.Id.Equals(global::System.Guid.Empty))
            {
                newResource = true;
                // Creates the remote resource from Name and Description only; the data classes
                // follow in the SaveResource call below.
                DriverDBResource newDriverDBResource = (DriverDBResource)ServiceHelper.CreateResource(driverDBResource.Name, driverDBResource.Description, Type.GetType("LorveTra.DriverDBResource"), nsName, token, useHttps);
                // The new Id must be set before CreateResourceDataFromResource and
                // RemoveDataClassFromResource run, since both read driverDBResource.Id.
                driverDBResource.SetProtectedInfo("_id", newDriverDBResource.Id);
                // The owner, creation date and creator come from the created resource, so the
                // local object matches what the service assigned.
                driverDBResource.OwnerNSGUID = newDriverDBResource.OwnerNSGUID;
                driverDBResource.CreateDate = newDriverDBResource.CreateDate;
                driverDBResource.CreatedBy = newDriverDBResource.CreatedBy;
            }

            // Built after the Id is set, so the saved data refers to the resource created above.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData saveResourceData = ServiceHelper.CreateResourceDataFromResource(driverDBResource);
            // dataClassArray gathers one DataClassData per class to send; dataClassRows is a
            // scratch list of rows.
            global::System.Collections.ArrayList dataClassArray = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList dataClassRows = new global::System.Collections.ArrayList();
            Alvovio.Workflow.Core.ResourceModelService7.DataClassData dm;

            // A null DataProvider skips the class entirely, so it is neither sent nor removed. An
            // empty array, in contrast, removes it.
            if (driverDBResource.DataProvider != null)
            {
                // For an existing resource the class is sent only when marked dirty, so unchanged
                // classes are not rewritten.
                if (newResource || driverDBResource.IsDirty("DataProvider"))
                {
                    DataProvider[] instances = driverDBResource.DataProvider;
                    dm = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    dm.DataClassName = "DataProvider";
                    dm.DataClassGUID = EnumHelper.GetGuidForEnum("DataProvider");
                    // Clears the scratch list so that it holds only this class's rows.
                    dataClassRows.Clear();
                    foreach (DataProvider current in instances)
                    {
                        // Null entries are skipped; an array of [p, null] sends one row.
                        if (current != null)
                        {
                            dataClassRows.Add(current.MyDataRow);
                        }
                    }
                    // The test uses the array length, not the number of rows kept. An array that
                    // holds only nulls is not empty, so it sends the class with no rows instead of
                    // removing it.
                    if (instances.Length == 0)
                    {
                        //Remove the entire data class from the resource
                        resourceModelService.RemoveDataClassFromResource(driverDBResource.Id, dm.DataClassGUID);
                    }
                    else
                    {
                        // ToArray with a type builds a typed array; an element that is not
                        // DataClassRowData would throw InvalidCastException.
                        dm.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])dataClassRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
                    }
                    // The class entry is added in both branches, including after removal, where
                    // its DataRows is left unset.
                    dataClassArray.Add(dm);
                }
            }

            // SoftwareImage is a single object, so it is sent as one row; when it is null the
            // class is skipped.
            if (driverDBResource.SoftwareImage != null)
            {
                // Same rule as DataProvider: always sent for a new resource, otherwise only when
                // dirty.
                if (newResource || driverDBResource.IsDirty("SoftwareImage"))
                {
                    SoftwareImage current2 = driverDBResource.SoftwareImage;
                    dm = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    dm.DataClassName = "SoftwareImage";
                    dm.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareImage");
                    // Always a one-row array built from the image's data row.
                    dm.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]
					{
						current2.MyDataRow
					};
                    dataClassArray.Add(dm);
                }
            }

            // If nothing is dirty on an existing resource, ClassData is an empty array and only
            // the base resource data is sent.
            saveResourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])dataClassArray.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));
            try
            {
                // One remote call sends the base data and all selected classes together.
                resourceModelService.SaveResource(saveResourceData);
            }
            catch (Exception ex)
            {
                // The rethrow names the type and Id and keeps the original as InnerException. For
                // a new resource the Id is the one created above, and that resource still exists
                // remotely after the failure.
                throw new Exception(String.Format("Error saving resource: {0} - {1}", "DriverDBResource", driverDBResource.Id), ex);
            }

            // Dirty flags are reset only after a successful save; after an exception they stay
            // set, so a retry sends the same classes again.
            driverDBResource.ClearDirtyAttributes();

            // Returns the GUID held in the saved data, read through its ResourceDataInfo form.
            return ((Alvovio.Workflow.Core.ResourceModelService7.ResourceDataInfo)saveResourceData).ResourceGUID;
        }

        /// <summary>
        /// Delete this DriverDBResource resource
        /// </summary>
        public void DeleteDriverDBResource(DriverDBResource driverDBResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Delegates with the resource's Id.
            DeleteDriverDBResourceById(driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Delete this DriverDBResource resource
        /// </summary>
        public void DeleteDriverDBResourceById(global::System.Guid driverDBResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Deletes by Id in one call, with no association cleanup before it.
            resourceModelService.DeleteResource(driverDBResourceId);
        }

        /// <summary>
        /// Get all Culture resources that are associated with this DriverDBResource
        /// </summary>
        public Culture[] GetApplicableLocaleForDriverDBResource(DriverDBResource driverDBResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Delegates with the resource's Id; ApplicableLocale is many-valued.
            return GetApplicableLocaleForDriverDBResourceById(driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Get all Culture resources that are associated with this DriverDBResource
        /// </summary>
        public Culture[] GetApplicableLocaleForDriverDBResourceById(global::System.Guid driverDBResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Returns every linked Culture, cast from the helper's result.
            return (Culture[])ServiceHelper.GetAssociatedResourcesForParent(driverDBResourceId, "ApplicableLocaleForDriverDBResource", Type.GetType("LorveTra.DriverDBResource"), Type.GetType("LorveTra.Culture"), nsName, token, useHttps);
        }

        /// <summary>
        /// Clear all Culture resources that are associated with this DriverDBResource
        /// </summary>
        public void ClearApplicableLocaleForDriverDBResource(DriverDBResource driverDBResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Delegates with the resource's Id.
            ClearApplicableLocaleForDriverDBResourceById(driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear all Culture resources that are associated with this DriverDBResource
        /// </summary>
        public void ClearApplicableLocaleForDriverDBResourceById(global::System.Guid driverDBResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads the current Culture links so that exactly those are broken.
            Culture[] assocResources = this.GetApplicableLocaleForDriverDBResourceById(driverDBResourceId, nsName, token, useHttps);

            // No linked cultures means no remote call.
            if (assocResources != null && assocResources.Length > 0)
            {
                // Breaks all current locale links in one call.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForDriverDBResource"), driverDBResourceId, ServiceHelper.BuildGuidsFromResources(assocResources));
            }
        }

        /// <summary>
        /// Remove all specified Culture resources that are associated with this DriverDBResource
        /// </summary>
        public void RemoveApplicableLocaleForDriverDBResource(Culture[] applicableLocale, DriverDBResource driverDBResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Converts the given cultures to ids and delegates with the resource's Id; a null
            // resource throws NullReferenceException here.
            RemoveApplicableLocaleForDriverDBResourceById(ServiceHelper.BuildGuidsFromResources(applicableLocale), driverDBResource.Id, nsName, token, useHttps);
        }
    }
}
