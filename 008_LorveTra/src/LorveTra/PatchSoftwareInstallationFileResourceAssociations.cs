/*
 * Names, as fixed integer codes 0 to 7, the associations a patch software installation file
 * resource can have. A link to its software installation type comes first, then the seven shared
 * service desk, install state and package policy members.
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
    
    
    
    public enum PatchSoftwareInstallationFileResourceAssociations
    {
        /// <summary>
        /// This member holds 0, so default(PatchSoftwareInstallationFileResourceAssociations) and
        /// any field of this type left unassigned equal it.
        /// </summary>
        SoftwareInstallationTypeForPatchSoftwareInstallationFileResource = 0,
        ServiceDeskChangesAffectingResourceForPatchSoftwareInstallationFileResource = 1,
        ServiceDeskProblemsForPatchSoftwareInstallationFileResource = 2,
        IsInstalledForPatchSoftwareInstallationFileResource = 3,
        IsApplicableForPatchSoftwareInstallationFileResource = 4,
        ServiceDeskIncidentsForPatchSoftwareInstallationFileResource = 5,
        IsUpgradableForPatchSoftwareInstallationFileResource = 6,
        DefaultPackagePolicyForPatchSoftwareInstallationFileResource = 7
    }
}
