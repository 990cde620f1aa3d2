namespace ElroLia
{
    /// <summary>
    /// Enumerates three update data classes, from Audit at 0 to D_SoftwareComponent at 2.
    /// </summary>
    public enum SoftwareUpdateDataClasses
    {
        Audit,
        InventoryRulePrerequisite,
        D_SoftwareComponent,
    }
}
