/*
 * Enumerates three service pack data classes, with values 0, 1 and 2.
 */
namespace ElroLia
{
    public enum ServicePackDataClasses
    {
        Audit,
        D_ServicePack,
        D_SoftwareComponent,
    }
}
