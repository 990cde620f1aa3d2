/*
 * Names, as fixed integer codes 0 to 13, the associations an OS file resource record can have.
 * Software component links come first: locale, dependency, superseded, conflicting, contained file
 * and contained component. A company link follows, then the shared service desk and package
 * members.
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
    
    
    
    public enum OSFileResourceAssociations
    {
        /// <summary>
        /// Members 0 to 6 match PersonalityResourceAssociations in order and number, with only the
        /// type suffix changed.
        /// </summary>
        ApplicableLocaleForOSFileResource = 0,
        DependsonSoftwareComponentForOSFileResource = 1,
        FileContainedInOSFileResource = 2,
        SupercededSoftwareComponentForOSFileResource = 3,
        ConflictingSoftwareComponentForOSFileResource = 4,
        SoftwareComponentContainedInOSFileResource = 5,
        CompanyForOSFileResource = 6,
        ServiceDeskChangesAffectingResourceForOSFileResource = 7,
        ServiceDeskProblemsForOSFileResource = 8,
        IsInstalledForOSFileResource = 9,
        IsApplicableForOSFileResource = 10,
        ServiceDeskIncidentsForOSFileResource = 11,
        IsUpgradableForOSFileResource = 12,
        DefaultPackagePolicyForOSFileResource = 13
    }
}
