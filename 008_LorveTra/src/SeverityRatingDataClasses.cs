/*
 * Defines five data-class constants, 0 to 4, with D_SeverityRating at 3.
 */
using System;namespace LorveTra
{
  public enum SeverityRatingDataClasses {
    Audit = 0,
    InventoryRulePrerequisite = 1,
    ResourceMerge = 2,
    D_SeverityRating = 3,
    SeverityRatingLevel = 4,
  }
}
