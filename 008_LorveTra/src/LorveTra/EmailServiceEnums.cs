/*
 * Lists the associations and data classes of one resource type; each member's value is its
 * position, counting from zero.
 */
#pragma warning disable 1591

namespace LorveTra
{
    
    public enum EmailServiceAssociations
    {
        
        BusinessOwnerForEmailService,
        
        SLAForEmailService,
        
        DependentCIsForEmailService,
        
        ITOwnerForEmailService,
        
        SupportingSystemsForEmailService,
        
        ChangeOwnerForEmailService,
        
        /// <summary>
        /// Has value 6; from here the list repeats the IsInstalled, IsApplicable,
        /// ServiceDeskIncidents, IsUpgradable order seen in the other association enums.
        /// </summary>
        IsInstalledForEmailService,
        
        IsApplicableForEmailService,
        
        ServiceDeskIncidentsForEmailService,
        
        IsUpgradableForEmailService,
    }
    
    public enum EmailServiceDataClasses
    {
        
        AssociatedDocuments,
        
        Audit,
        
        Comment,
        
        InventoryRulePrerequisite,
        
        ResourceMerge,
    }
}

#pragma warning restore 1591
