/*
 * Seven association names for a subnet, with values 0 to 6 by position.
 */
namespace LorveTra
{
    public enum SubnetAssociations
    {
        ServiceDeskChangesAffectingResourceForSubnet,
        ServiceDeskProblemsForSubnet,
        IsInstalledForSubnet,
        IsApplicableForSubnet,
        ServiceDeskIncidentsForSubnet,
        IsUpgradableForSubnet,
        DefaultPackagePolicyForSubnet
    }
}
