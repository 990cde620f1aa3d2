/*
 * Lists, as codes 0 to 12 in name order, the asset and accounting data classes an office equipment
 * record can carry.
 */
namespace LorveTra
{
    using global::System.Xml.Serialization;
    using JalteZa.Core;
    using Alvovio.Workflow.Core.Execution;
    using Alvovio.Workflow.Core.Base;
    using Alvovio.Workflow.Core.Execution.Diagnostics;
    using Alvovio.Workflow.Core.Execution.Serialization;
    using Alvovio.Workflow.Core.Execution.RemoteAgent;
    using Alvovio.Workflow.Core.Diagnostics.State;
    using global::System.Web.Services;
    
    
    
    /// <summary>
    /// Names and numbers are the same as PeripheralDataClasses. This list has no device network or
    /// SNMP entries, so Identity is 7 here.
    /// </summary>
    public enum OfficeEquipmentDataClasses
    {
        AccountingInformation = 0,
        AssetMergeEvent = 1,
        Audit = 2,
        Barcode = 3,
        Comment = 4,
        CostCenterOwnership = 5,
        CostItems = 6,
        Identity = 7,
        InventoryRulePrerequisite = 8,
        Manufacturer = 9,
        OwnershipDetails = 10,
        ResourceMerge = 11,
        SerialNumber = 12
    }
}
