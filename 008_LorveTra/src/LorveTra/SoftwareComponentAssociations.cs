/*
 * Declares fourteen association names for a software component, numbered 0 to 13 by position.
 */
namespace LorveTra
{
    public enum SoftwareComponentAssociations
    {
        ApplicableLocaleForSoftwareComponent,
        DependsonSoftwareComponentForSoftwareComponent,
        FileContainedInSoftwareComponent,
        SupercededSoftwareComponentForSoftwareComponent,
        ConflictingSoftwareComponentForSoftwareComponent,
        SoftwareComponentContainedInSoftwareComponent,
        CompanyForSoftwareComponent,
        ServiceDeskChangesAffectingResourceForSoftwareComponent,
        ServiceDeskProblemsForSoftwareComponent,
        IsInstalledForSoftwareComponent,
        IsApplicableForSoftwareComponent,
        ServiceDeskIncidentsForSoftwareComponent,
        IsUpgradableForSoftwareComponent,
        /// <summary>
        /// This is the last member, at 13; inserting a member above it shifts every later number
        /// wherever these values are kept as integers.
        /// </summary>
        DefaultPackagePolicyForSoftwareComponent
    }
}
