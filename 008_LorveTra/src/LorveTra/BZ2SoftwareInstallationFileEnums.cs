/*
 * Names the associations and data classes of one resource type; members take implicit values in
 * declaration order.
 */
#pragma warning disable 1591

namespace LorveTra
{
    
    public enum BZ2SoftwareInstallationFileAssociations
    {
        
        IsInstalledForBZ2SoftwareInstallationFile,
        
        IsApplicableForBZ2SoftwareInstallationFile,
        
        ServiceDeskIncidentsForBZ2SoftwareInstallationFile,
        
        /// <summary>
        /// Holds value 3; inserting a member above it shifts its number.
        /// </summary>
        IsUpgradableForBZ2SoftwareInstallationFile,
    }
    
    public enum BZ2SoftwareInstallationFileDataClasses
    {
        
        Audit,
        
        InventoryRulePrerequisite,
        
        ResourceMerge,
    }
}

#pragma warning restore 1591
