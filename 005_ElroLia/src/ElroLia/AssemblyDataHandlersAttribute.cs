/*
 * Registers this assembly's data handlers through the assembly-level attribute below. The getter
 * hands back one static array, built once when the class is first used, so every call from any
 * instance gets the same array in the same order. The array holds eleven MultipleValueDataHandler
 * entries, one per resource class, followed by thirteen EnumValueDataHandler entries, one per
 * DataClasses enum.
 */
using JalteZa.Core.Data;

[assembly: ElroLia.AssemblyDataHandlers]

namespace ElroLia
{
    /// <summary>
    /// Hands the workflow engine the data handlers of the step input types that have no handler
    /// class of their own: the resource types and the data class enums the steps take.
    /// </summary>
    internal sealed class AssemblyDataHandlersAttribute : DataHandlersAttribute
    {
        /// <summary>
        /// A type with no entry here gets no handler from this attribute, so a new step input type
        /// needs its own line in this array.
        /// </summary>
        private static readonly IDataHandler[] dataHandlers = new IDataHandler[] {
            new MultipleValueDataHandler(typeof(Computer)),
            new MultipleValueDataHandler(typeof(ComputerType)),
            new MultipleValueDataHandler(typeof(CostCenter)),
            new MultipleValueDataHandler(typeof(Department)),
            new MultipleValueDataHandler(typeof(FixedAssetStatusResourceType)),
            new MultipleValueDataHandler(typeof(Invoice)),
            new MultipleValueDataHandler(typeof(LeaseSchedule)),
            new MultipleValueDataHandler(typeof(Location)),
            new MultipleValueDataHandler(typeof(PurchaseOrder)),
            new MultipleValueDataHandler(typeof(Service)),
            new MultipleValueDataHandler(typeof(SoftwareLicense)),
            new EnumValueDataHandler(typeof(AssetDataClasses)),
            new EnumValueDataHandler(typeof(CatalogDataClasses)),
            new EnumValueDataHandler(typeof(CatalogItemDataClasses)),
            new EnumValueDataHandler(typeof(ComputerDataClasses)),
            new EnumValueDataHandler(typeof(CostCenterDataClasses)),
            new EnumValueDataHandler(typeof(DepartmentDataClasses)),
            new EnumValueDataHandler(typeof(FixedAssetCatalogItemDataClasses)),
            new EnumValueDataHandler(typeof(InvoiceDataClasses)),
            new EnumValueDataHandler(typeof(LocationDataClasses)),
            new EnumValueDataHandler(typeof(PurchaseOrderDataClasses)),
            new EnumValueDataHandler(typeof(ServiceDataClasses)),
            new EnumValueDataHandler(typeof(SystemDataClasses)),
            new EnumValueDataHandler(typeof(UserDataClasses))};

        public override IDataHandler[] DataHandlers {
            get {
                // Returns the shared static array itself, not a copy.
                return dataHandlers;
            }
        }
    }
}
