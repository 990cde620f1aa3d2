/*
 * Defines seven association constants, 0 through 6. They cover only the seven stems that every
 * association enum here shares.
 */
using System;namespace LorveTra
{
  public enum ReceivingSlipAssociations {
    ServiceDeskChangesAffectingResourceForReceivingSlip = 0,
    ServiceDeskProblemsForReceivingSlip = 1,
    IsInstalledForReceivingSlip = 2,
    IsApplicableForReceivingSlip = 3,
    ServiceDeskIncidentsForReceivingSlip = 4,
    IsUpgradableForReceivingSlip = 5,
    DefaultPackagePolicyForReceivingSlip = 6,
  }
}
