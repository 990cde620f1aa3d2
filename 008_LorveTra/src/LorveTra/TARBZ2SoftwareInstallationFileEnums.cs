/*
 * Enumerates one resource type's associations and data classes; values are implicit, zero-based
 * and follow declaration order, so reordering renumbers the members.
 */
#pragma warning disable 1591

namespace LorveTra
{
    
    public enum TARBZ2SoftwareInstallationFileAssociations
    {
        
        IsInstalledForTARBZ2SoftwareInstallationFile,
        
        IsApplicableForTARBZ2SoftwareInstallationFile,
        
        ServiceDeskIncidentsForTARBZ2SoftwareInstallationFile,
        
        IsUpgradableForTARBZ2SoftwareInstallationFile,
    }
    
    public enum TARBZ2SoftwareInstallationFileDataClasses
    {
        
        /// <summary>
        /// Has value 0; this three-member data-class list matches the other installation-file
        /// enums.
        /// </summary>
        Audit,
        
        InventoryRulePrerequisite,
        
        ResourceMerge,
    }
}

#pragma warning restore 1591
