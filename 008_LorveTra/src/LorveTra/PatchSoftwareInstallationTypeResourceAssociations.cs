/*
 * Names, as fixed integer codes 0 to 6, the associations a patch software installation type
 * resource can have. It holds only the seven shared service desk, install state and package policy
 * members, numbered as in PackageAssociations.
 */
namespace LorveTra
{
    using global::System.Xml.Serialization;
    using JalteZa.Core;
    using Alvovio.Workflow.Core.Execution;
    using Alvovio.Workflow.Core.Base;
    using Alvovio.Workflow.Core.Execution.Diagnostics;
    using Alvovio.Workflow.Core.Execution.Serialization;
    using Alvovio.Workflow.Core.Execution.RemoteAgent;
    using Alvovio.Workflow.Core.Diagnostics.State;
    using global::System.Web.Services;
    
    
    
    public enum PatchSoftwareInstallationTypeResourceAssociations
    {
        /// <summary>
        /// With no type-specific member in front, ServiceDeskChangesAffectingResource is 0 here but
        /// 1 in the installation file resource list.
        /// </summary>
        ServiceDeskChangesAffectingResourceForPatchSoftwareInstallationTypeResource = 0,
        ServiceDeskProblemsForPatchSoftwareInstallationTypeResource = 1,
        IsInstalledForPatchSoftwareInstallationTypeResource = 2,
        IsApplicableForPatchSoftwareInstallationTypeResource = 3,
        ServiceDeskIncidentsForPatchSoftwareInstallationTypeResource = 4,
        IsUpgradableForPatchSoftwareInstallationTypeResource = 5,
        DefaultPackagePolicyForPatchSoftwareInstallationTypeResource = 6
    }
}
