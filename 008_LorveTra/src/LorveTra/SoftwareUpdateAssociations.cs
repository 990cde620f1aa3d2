/*
 * Fifteen association names for a software update, numbered 0 to 14.
 */
namespace LorveTra
{
    public enum SoftwareUpdateAssociations
    {
        ApplicableLocaleForSoftwareUpdate,
        DependsonSoftwareComponentForSoftwareUpdate,
        FileContainedInSoftwareUpdate,
        SupercededSoftwareComponentForSoftwareUpdate,
        ConflictingSoftwareComponentForSoftwareUpdate,
        SoftwareComponentContainedInSoftwareUpdate,
        CompanyForSoftwareUpdate,
        /// <summary>
        /// This member sits after CompanyForSoftwareUpdate and takes 7, so each member below it is
        /// one higher than its counterpart in SoftwareComponentAssociations.
        /// </summary>
        ApplicableSoftwareReleaseForSoftwareUpdate,
        ServiceDeskChangesAffectingResourceForSoftwareUpdate,
        ServiceDeskProblemsForSoftwareUpdate,
        IsInstalledForSoftwareUpdate,
        IsApplicableForSoftwareUpdate,
        ServiceDeskIncidentsForSoftwareUpdate,
        IsUpgradableForSoftwareUpdate,
        DefaultPackagePolicyForSoftwareUpdate
    }
}
