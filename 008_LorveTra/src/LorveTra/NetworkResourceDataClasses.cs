/*
 * Lists, as fixed integer codes numbered 0 to 51 in name order, the data classes a network
 * resource record can carry. It matches the network printer list member for member, except that it
 * has no IDNetworkPrinter entry.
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
    /// The values are explicit and contiguous. Inserting a class in name order forces every later
    /// member to be renumbered by hand, because nothing in C# stops two members from sharing a
    /// value.
    /// </summary>
    public enum NetworkResourceDataClasses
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
        /// From here on, each value is one lower than the same name in NetworkPrinterDataClasses,
        /// because this list has no IDNetworkPrinter. For example, InventoryRulePrerequisite is 21
        /// here and 22 there.
        /// </summary>
        InventoryRulePrerequisite = 21,
        Manufacturer = 22,
        NetworkResourceDetails = 23,
        OwnershipDetails = 24,
        PowerConsumption = 25,
        ProtocolMask = 26,
        RackUnits = 27,
        ResourceMerge = 28,
        SerialNumber = 29,
        SNMPHostDevices = 30,
        SNMPHostResources = 31,
        SNMPHPPrinter = 32,
        SNMPNWAdapters = 33,
        SNMPNWDiskStorage = 34,
        SNMPNWNLM = 35,
        SNMPNWPartitions = 36,
        SNMPNWPrinters = 37,
        SNMPNWServer = 38,
        SNMPNWSettings = 39,
        SNMPNWSettingsDescriptions = 40,
        SNMPNWVolume = 41,
        SNMPPhysicalEntities = 42,
        SNMPPrinterCover = 43,
        SNMPPrinterInputTray = 44,
        SNMPPrinterOutputTray = 45,
        SNMPPrinterSupply = 46,
        SNMPSoftware = 47,
        SNMPStorage = 48,
        SNMPWin32PrintQueues = 49,
        SNMPWin32Services = 50,
        SNMPWin32Shares = 51
    }
}
