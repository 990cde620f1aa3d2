/*
 * Enumerates the associations and data classes of one resource type, valued implicitly by
 * zero-based declaration order.
 */
#pragma warning disable 1591

namespace LorveTra
{
    
    public enum VSASoftwareInstallationFileAssociations
    {
        
        IsInstalledForVSASoftwareInstallationFile,
        
        IsApplicableForVSASoftwareInstallationFile,
        
        ServiceDeskIncidentsForVSASoftwareInstallationFile,
        
        IsUpgradableForVSASoftwareInstallationFile,
        
        /// <summary>
        /// Has value 4, after the four associations shared with the other installation-file enums;
        /// it appears only in this enum.
        /// </summary>
        VSAProvidesVirtualSoftwareLayerForVSASoftwareInstallationFile,
    }
    
    public enum VSASoftwareInstallationFileDataClasses
    {
        
        Audit,
        
        InventoryRulePrerequisite,
        
        ResourceMerge,
    }
}

#pragma warning restore 1591
