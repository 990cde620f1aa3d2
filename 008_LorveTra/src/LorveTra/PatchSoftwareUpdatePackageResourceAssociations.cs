/*
 * Names, as fixed integer codes 0 to 10, the associations a patch software update package resource
 * can have. Four links come first: a required command line, contained files, installed software
 * components and contained installation files. The seven shared service desk, install state and
 * package policy members follow.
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
    
    
    
    public enum PatchSoftwareUpdatePackageResourceAssociations
    {
        /// <summary>
        /// CommandLineRequiresPackage holds 0, so a field of this type that is never assigned reads
        /// as this association. The list has no member meaning none.
        /// </summary>
        CommandLineRequiresPackageForPatchSoftwareUpdatePackageResource = 0,
        FileContainedInPatchSoftwareUpdatePackageResource = 1,
        InstallsSoftwareComponentForPatchSoftwareUpdatePackageResource = 2,
        SoftwareInstallationFileContainedInPatchSoftwareUpdatePackageResource = 3,
        ServiceDeskChangesAffectingResourceForPatchSoftwareUpdatePackageResource = 4,
        ServiceDeskProblemsForPatchSoftwareUpdatePackageResource = 5,
        IsInstalledForPatchSoftwareUpdatePackageResource = 6,
        IsApplicableForPatchSoftwareUpdatePackageResource = 7,
        ServiceDeskIncidentsForPatchSoftwareUpdatePackageResource = 8,
        IsUpgradableForPatchSoftwareUpdatePackageResource = 9,
        DefaultPackagePolicyForPatchSoftwareUpdatePackageResource = 10
    }
}
