/*
 * Lists, as fixed integer codes 0 to 53 in name order, the data classes a physical enclosure
 * record can carry. These are the network device and SNMP classes plus PhysicalEnclosures and
 * PhysicalRacks, without the ILO and PhysicalBays entries of the bay list.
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
    /// The values are explicit and contiguous. C# accepts two members with the same value, so a
    /// slip when renumbering would not be caught at compile time.
    /// </summary>
    public enum PhysicalEnclosureDataClasses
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
        InventoryRulePrerequisite = 21,
        Manufacturer = 22,
        NetworkResourceDetails = 23,
        OwnershipDetails = 24,
        /// <summary>
        /// The two Physical classes at 25 and 26 put every later value two above the network
        /// resource list. For example, ResourceMerge is 30 here against 28 there.
        /// </summary>
        PhysicalEnclosures = 25,
        PhysicalRacks = 26,
        PowerConsumption = 27,
        ProtocolMask = 28,
        RackUnits = 29,
        ResourceMerge = 30,
        SerialNumber = 31,
        SNMPHostDevices = 32,
        SNMPHostResources = 33,
        SNMPHPPrinter = 34,
        SNMPNWAdapters = 35,
        SNMPNWDiskStorage = 36,
        SNMPNWNLM = 37,
        SNMPNWPartitions = 38,
        SNMPNWPrinters = 39,
        SNMPNWServer = 40,
        SNMPNWSettings = 41,
        SNMPNWSettingsDescriptions = 42,
        SNMPNWVolume = 43,
        SNMPPhysicalEntities = 44,
        SNMPPrinterCover = 45,
        SNMPPrinterInputTray = 46,
        SNMPPrinterOutputTray = 47,
        SNMPPrinterSupply = 48,
        SNMPSoftware = 49,
        SNMPStorage = 50,
        SNMPWin32PrintQueues = 51,
        SNMPWin32Services = 52,
        SNMPWin32Shares = 53
    }
}
