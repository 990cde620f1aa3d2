/*
 * Enumerates the association and data-class kinds for one resource type, numbered implicitly from
 * zero in declaration order.
 */
#pragma warning disable 1591

namespace LorveTra
{
    
    public enum NewResourceTypeAssociations
    {
        
        IsInstalledForNewResourceType,
        
        IsApplicableForNewResourceType,
        
        ServiceDeskIncidentsForNewResourceType,
        
        IsUpgradableForNewResourceType,
    }
    
    public enum NewResourceTypeDataClasses
    {
        
        Audit,
        
        InventoryRulePrerequisite,
        
        /// <summary>
        /// Has value 2, the last of the three.
        /// </summary>
        ResourceMerge,
    }
}

#pragma warning restore 1591
