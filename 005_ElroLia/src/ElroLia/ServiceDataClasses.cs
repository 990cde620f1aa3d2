/*
 * Enumerates the three service data classes, which are numbered 0 to 2.
 */
namespace ElroLia
{
    public enum ServiceDataClasses
    {
        AssociatedDocuments,
        Audit,
        Comment,
    }
}
