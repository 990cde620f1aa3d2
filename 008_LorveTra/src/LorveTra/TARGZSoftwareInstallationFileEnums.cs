/*
 * Holds the association and data-class names of one resource type, each valued by its zero-based
 * position.
 */
#pragma warning disable 1591

namespace LorveTra
{
    
    public enum TARGZSoftwareInstallationFileAssociations
    {
        
        IsInstalledForTARGZSoftwareInstallationFile,
        
        IsApplicableForTARGZSoftwareInstallationFile,
        
        ServiceDeskIncidentsForTARGZSoftwareInstallationFile,
        
        /// <summary>
        /// Has value 3 and is the last association; a new member appended after it takes 4.
        /// </summary>
        IsUpgradableForTARGZSoftwareInstallationFile,
    }
    
    public enum TARGZSoftwareInstallationFileDataClasses
    {
        
        Audit,
        
        InventoryRulePrerequisite,
        
        ResourceMerge,
    }
}

#pragma warning restore 1591
