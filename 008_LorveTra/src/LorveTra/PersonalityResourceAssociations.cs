/*
 * Names, as fixed integer codes 0 to 13, the associations a personality resource record can have.
 * Members and numbers follow OSFileResourceAssociations with the suffix changed: software
 * component links first, then company, then the shared members.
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
    
    
    
    public enum PersonalityResourceAssociations
    {
        ApplicableLocaleForPersonalityResource = 0,
        DependsonSoftwareComponentForPersonalityResource = 1,
        FileContainedInPersonalityResource = 2,
        SupercededSoftwareComponentForPersonalityResource = 3,
        ConflictingSoftwareComponentForPersonalityResource = 4,
        SoftwareComponentContainedInPersonalityResource = 5,
        CompanyForPersonalityResource = 6,
        ServiceDeskChangesAffectingResourceForPersonalityResource = 7,
        ServiceDeskProblemsForPersonalityResource = 8,
        IsInstalledForPersonalityResource = 9,
        IsApplicableForPersonalityResource = 10,
        ServiceDeskIncidentsForPersonalityResource = 11,
        IsUpgradableForPersonalityResource = 12,
        /// <summary>
        /// DefaultPackagePolicy closes the list at 13. A member added after it would take 14
        /// without moving any existing value.
        /// </summary>
        DefaultPackagePolicyForPersonalityResource = 13
    }
}
