/*
 * Names, as fixed integer codes 0 to 16, the associations a patch software update record can have.
 * Two update-specific links come first, then the software component links also found in the OS
 * file and personality resource lists. A release link follows, then the seven shared members.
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
    
    
    
    public enum PatchSoftwareUpdateAssociations
    {
        /// <summary>
        /// The two update-specific links take 0 and 1, so ApplicableLocale is 2 here but 0 in the
        /// OS file resource list.
        /// </summary>
        SoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdate = 0,
        SoftwareUpdateAppliesToServicePackForPatchSoftwareUpdate = 1,
        ApplicableLocaleForPatchSoftwareUpdate = 2,
        DependsonSoftwareComponentForPatchSoftwareUpdate = 3,
        FileContainedInPatchSoftwareUpdate = 4,
        SupercededSoftwareComponentForPatchSoftwareUpdate = 5,
        ConflictingSoftwareComponentForPatchSoftwareUpdate = 6,
        SoftwareComponentContainedInPatchSoftwareUpdate = 7,
        CompanyForPatchSoftwareUpdate = 8,
        /// <summary>
        /// ApplicableSoftwareRelease sits between the company link and the shared members, so the
        /// shared block starts at 10 here.
        /// </summary>
        ApplicableSoftwareReleaseForPatchSoftwareUpdate = 9,
        ServiceDeskChangesAffectingResourceForPatchSoftwareUpdate = 10,
        ServiceDeskProblemsForPatchSoftwareUpdate = 11,
        IsInstalledForPatchSoftwareUpdate = 12,
        IsApplicableForPatchSoftwareUpdate = 13,
        ServiceDeskIncidentsForPatchSoftwareUpdate = 14,
        IsUpgradableForPatchSoftwareUpdate = 15,
        DefaultPackagePolicyForPatchSoftwareUpdate = 16
    }
}
