/*
 * Lists, as fixed integer codes 0 to 55 in name order, the data classes a physical bay record can
 * carry. These are the network device and SNMP classes, plus ILO and the bay, enclosure and rack
 * classes.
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
    /// At 56 members, this is the longest data class list here. Every value is set by hand, and C#
    /// does not flag two members sharing a number, so uniqueness is kept only by care.
    /// </summary>
    public enum PhysicalBayDataClasses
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
        /// ILO at 21 and the three Physical classes at 26 to 28 are why the numbers here run ahead
        /// of the network resource list. For example, SNMPWin32Shares is 55 here against 51 there.
        /// </summary>
        ILO = 21,
        InventoryRulePrerequisite = 22,
        Manufacturer = 23,
        NetworkResourceDetails = 24,
        OwnershipDetails = 25,
        PhysicalBays = 26,
        PhysicalEnclosures = 27,
        PhysicalRacks = 28,
        PowerConsumption = 29,
        ProtocolMask = 30,
        RackUnits = 31,
        ResourceMerge = 32,
        SerialNumber = 33,
        SNMPHostDevices = 34,
        SNMPHostResources = 35,
        SNMPHPPrinter = 36,
        SNMPNWAdapters = 37,
        SNMPNWDiskStorage = 38,
        SNMPNWNLM = 39,
        SNMPNWPartitions = 40,
        SNMPNWPrinters = 41,
        SNMPNWServer = 42,
        SNMPNWSettings = 43,
        SNMPNWSettingsDescriptions = 44,
        SNMPNWVolume = 45,
        SNMPPhysicalEntities = 46,
        SNMPPrinterCover = 47,
        SNMPPrinterInputTray = 48,
        SNMPPrinterOutputTray = 49,
        SNMPPrinterSupply = 50,
        SNMPSoftware = 51,
        SNMPStorage = 52,
        SNMPWin32PrintQueues = 53,
        SNMPWin32Services = 54,
        SNMPWin32Shares = 55
    }
}
