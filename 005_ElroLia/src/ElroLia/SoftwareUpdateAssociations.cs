namespace ElroLia
{
    /// <summary>
    /// Enumerates eleven update associations, numbered implicitly 0 to 10 in declaration order.
    /// </summary>
    public enum SoftwareUpdateAssociations
    {
        ApplicableLocaleForSoftwareUpdate,
        VendorForSoftwareUpdate,
        SupercededSoftwareUpdateForSoftwareUpdate,
        ApplicableComputerModelForSoftwareUpdate,
        ConflictingSoftwareUpdateForSoftwareUpdate,
        ApplicableSoftwareReleaseForSoftwareUpdate,
        ApplicableComputerDeviceForSoftwareUpdate,
        ApplicableServicePackForSoftwareUpdate,
        /// <summary>
        /// The eight members above take 0 to 7, so this member is 8 and the last member is 10.
        /// </summary>
        IsInstalledForSoftwareUpdate,
        IsApplicableForSoftwareUpdate,
        DefaultPackageRuleForSoftwareUpdate,
    }
}
