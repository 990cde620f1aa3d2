/*
 * Defines eight association constants, 0 through 7. IsInstalled is 3 here but 4 in
 * PowerAssociations, so these numbers don't carry between enums.
 */
using System;namespace LorveTra
{
  public enum PrintQueueAssociations {
    PrinterForPrintQueue = 0,
    ServiceDeskChangesAffectingResourceForPrintQueue = 1,
    ServiceDeskProblemsForPrintQueue = 2,
    IsInstalledForPrintQueue = 3,
    IsApplicableForPrintQueue = 4,
    ServiceDeskIncidentsForPrintQueue = 5,
    IsUpgradableForPrintQueue = 6,
    DefaultPackagePolicyForPrintQueue = 7,
  }
}
