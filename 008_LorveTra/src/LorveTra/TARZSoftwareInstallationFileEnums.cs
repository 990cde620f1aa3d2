/*
 * Names the associations and data classes of one resource type, with implicit zero-based values
 * set by declaration order.
 */
#pragma warning disable 1591

namespace LorveTra
{
    
    public enum TARZSoftwareInstallationFileAssociations
    {
        
        IsInstalledForTARZSoftwareInstallationFile,
        
        IsApplicableForTARZSoftwareInstallationFile,
        
        ServiceDeskIncidentsForTARZSoftwareInstallationFile,
        
        IsUpgradableForTARZSoftwareInstallationFile,
    }
    
    /// <summary>
    /// Lists the same three members, in the same order, as the arrays on
    /// TARZSoftwareInstallationFile.
    /// </summary>
    public enum TARZSoftwareInstallationFileDataClasses
    {
        
        Audit,
        
        InventoryRulePrerequisite,
        
        ResourceMerge,
    }
}

#pragma warning restore 1591
