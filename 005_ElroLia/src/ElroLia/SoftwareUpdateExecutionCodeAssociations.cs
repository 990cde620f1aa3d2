namespace ElroLia
{
    /// <summary>
    /// Enumerates four execution code associations, where
    /// SoftwareInstallationTypeForSoftwareUpdateExecutionCode is 0 and the rest take 1 to 3.
    /// </summary>
    public enum SoftwareUpdateExecutionCodeAssociations
    {
        SoftwareInstallationTypeForSoftwareUpdateExecutionCode,
        IsInstalledForSoftwareUpdateExecutionCode,
        IsApplicableForSoftwareUpdateExecutionCode,
        DefaultPackageRuleForSoftwareUpdateExecutionCode,
    }
}
