/*
 * Defines six data-class constants, 0 to 5, with D_SoftwareBulletin sorted last, at 5.
 */
using System;namespace LorveTra
{
  public enum SoftwareBulletinDataClasses {
    Audit = 0,
    InventoryRulePrerequisite = 1,
    PMSeverityRating = 2,
    ProviderReference = 3,
    ResourceMerge = 4,
    D_SoftwareBulletin = 5,
  }
}
