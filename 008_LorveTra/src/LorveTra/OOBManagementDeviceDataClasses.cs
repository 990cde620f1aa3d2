/*
 * Lists, as fixed integer codes numbered 0 to 51 in name order, the data classes an OOB management
 * device record can carry. The names and numbers match NetworkResourceDataClasses exactly.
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
    /// The enum types are distinct, so moving a value to NetworkResourceDataClasses still needs a
    /// cast, even though the number keeps its name. For example, 47 is SNMPSoftware in both.
    /// </summary>
    public enum OOBManagementDeviceDataClasses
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
        /// <summary>
        /// Identity at 20 is followed directly by InventoryRulePrerequisite. The printer list puts
        /// IDNetworkPrinter between them, which is why its numbers run one higher from this point.
        /// </summary>
        Identity = 20,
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
