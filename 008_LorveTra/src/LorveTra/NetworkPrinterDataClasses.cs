/*
 * Lists the data classes a network printer record can carry, as fixed integer codes. They cover
 * accounting, asset, device network and SNMP inventory data. Members are ordered by name, ignoring
 * case, and numbered from 0 to 52 with no gaps.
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
    /// Each value is set by hand. A class added in name order therefore means renumbering every
    /// member after it. C# accepts two members with the same value, so a missed renumber compiles
    /// without complaint.
    /// </summary>
    public enum NetworkPrinterDataClasses
    {
        AccountingInformation = 0,
        AssetMergeEvent = 1,
        Audit = 2,
        Barcode = 3,
        Comment = 4,
        CostCenterOwnership = 5,
        CostItems = 6,
        DeviceAMTNetworkInfo = 7,
        DeviceASFNetworkInfo = 8,
        DeviceBridgePort = 9,
        DeviceDetails = 10,
        DeviceDiscoveryTask = 11,
        DeviceIdentification = 12,
        DeviceMediumMember = 13,
        DeviceNetworkInterface = 14,
        DeviceSNMPInfo = 15,
        DeviceTCPIP = 16,
        DeviceVLAN = 17,
        DeviceVLANMembership = 18,
        DSM_Protocol_Info = 19,
        Identity = 20,
        /// <summary>
        /// Only the printer list has IDNetworkPrinter, and it pushes every later value one above
        /// the same name in NetworkResourceDataClasses. For example, SNMPWin32Shares is 52 here and
        /// 51 there, so a value cannot be carried between the two enums by number.
        /// </summary>
        IDNetworkPrinter = 21,
        InventoryRulePrerequisite = 22,
        Manufacturer = 23,
        NetworkResourceDetails = 24,
        OwnershipDetails = 25,
        PowerConsumption = 26,
        ProtocolMask = 27,
        RackUnits = 28,
        ResourceMerge = 29,
        SerialNumber = 30,
        SNMPHostDevices = 31,
        SNMPHostResources = 32,
        SNMPHPPrinter = 33,
        SNMPNWAdapters = 34,
        SNMPNWDiskStorage = 35,
        SNMPNWNLM = 36,
        SNMPNWPartitions = 37,
        SNMPNWPrinters = 38,
        SNMPNWServer = 39,
        SNMPNWSettings = 40,
        SNMPNWSettingsDescriptions = 41,
        SNMPNWVolume = 42,
        SNMPPhysicalEntities = 43,
        SNMPPrinterCover = 44,
        SNMPPrinterInputTray = 45,
        SNMPPrinterOutputTray = 46,
        SNMPPrinterSupply = 47,
        SNMPSoftware = 48,
        SNMPStorage = 49,
        SNMPWin32PrintQueues = 50,
        SNMPWin32Services = 51,
        SNMPWin32Shares = 52
    }
}
