#pragma warning disable 1591

namespace LorveTra
{
    
    /// <summary>
    /// Associations for the Bravivo Type resource type, which has one extra association ahead of
    /// the four common ones.
    /// </summary>
    public enum BravivoTypeAssociations
    {
        
        BravivoassociationForBravivoType,
        
        IsInstalledForBravivoType,
        
        IsApplicableForBravivoType,
        
        ServiceDeskIncidentsForBravivoType,
        
        IsUpgradableForBravivoType,
    }
    
    /// <summary>
    /// This type carries more data classes than the installation file types, covering ownership,
    /// identity and hardware details.
    /// </summary>
    public enum BravivoTypeDataClasses
    {
        
        AssetMergeEvent,
        
        Audit,
        
        Barcode,
        
        Comment,
        
        CostCenterOwnership,
        
        Identity,
        
        InventoryRulePrerequisite,
        
        Manufacturer,
        
        OwnershipDetails,
        
        PhoneDetails,
        
        ResourceMerge,
        
        SerialNumber,
    }
}

#pragma warning restore 1591
