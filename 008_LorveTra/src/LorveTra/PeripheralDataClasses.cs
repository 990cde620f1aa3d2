/*
 * Lists, as codes 0 to 12 in name order, the asset and accounting data classes a peripheral record
 * can carry. The set and numbers are the same as the office equipment list.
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
    /// With no device network or SNMP classes, Identity is 7 here, against 20 in the network device
    /// lists.
    /// </summary>
    public enum PeripheralDataClasses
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
