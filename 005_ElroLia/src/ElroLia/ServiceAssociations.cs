/*
 * Enumerates nine service associations whose values follow declaration order, so inserting a
 * member shifts the number of every member after it.
 */
namespace ElroLia
{
    public enum ServiceAssociations
    {
        BusinessOwnerForService,
        SLAForService,
        DependentCIsForService,
        ITOwnerForService,
        SupportingSystemsForService,
        ChangeOwnerForService,
        IsInstalledForService,
        IsApplicableForService,
        DefaultPackageRuleForService,
    }
}
