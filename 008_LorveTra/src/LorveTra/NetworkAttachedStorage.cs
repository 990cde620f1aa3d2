/*
 * Represents one network attached storage resource as a typed view over ResourceData from the
 * resource model service. The ResourceData constructor fills each field by asking ServiceHelper
 * for one named data class, or an array of them, and casting the result to the matching type. It
 * then calls ServiceHelper.RemoveDataClassesByResource once every field is set. Writable
 * properties pass their own property name to the inherited setDirty. The Add and Remove helpers
 * for three array properties rebuild the array through ServiceHelper and write it back through
 * those setters, so the change is marked as well.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Serializable lets .NET serialization write this object's fields, including every private
    /// data-class field below, so each type stored in them also has to be serializable for that to
    /// succeed.
    /// </summary>
    [global::System.Serializable()]
    public class NetworkAttachedStorage : BaseResource
    {
        /// <summary>
        /// Builds an empty resource. None of the data-class fields are touched, so each one stays
        /// null until a setter or an Add helper assigns it.
        /// </summary>
        public NetworkAttachedStorage() : 
                base()
        {
            // Only this constructor assigns the type identifier to the inherited _resourceTypeGUID
            // field; the ResourceData constructor leaves it to base(data).
            this._resourceTypeGUID = new global::System.Guid("74b8609c-4b75-4551-8205-e38fbef2dd7f");
            // DateTime.Now is local machine time, not UTC, so machines in different time zones
            // record different values for the same moment.
            this.CreateDate = DateTime.Now;
        }

        /// <summary>
        /// Loads a resource from ResourceData. base(data) runs first, then each field is read by a
        /// name string in declaration order, and the cleanup call comes last.
        /// </summary>
        public NetworkAttachedStorage(ResourceData data) : 
                base(data)
        {
            // PopulateDataClass returns object, so each result is cast. A null result stays null,
            // while an object of any other type throws InvalidCastException and aborts
            // construction. The first argument is this, not data, so each lookup works from the
            // instance that base(data) has just initialised.
            this._accountingInformation = ((AccountingInformation)(ServiceHelper.PopulateDataClass(this, "Accounting Information", typeof(global::LorveTra.AccountingInformation))));
            // Array members use PopulateDataClassArray instead. The cast to AssetMergeEvent[]
            // succeeds only if the returned object is null or really an array of that element
            // type, so an object[] holding the right items would still throw.
            this._assetMergeEvent = ((AssetMergeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", typeof(global::LorveTra.AssetMergeEvent))));
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(global::LorveTra.Audit))));
            this._barcode = ((Barcode)(ServiceHelper.PopulateDataClass(this, "Barcode", typeof(global::LorveTra.Barcode))));
            this._comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", typeof(global::LorveTra.Comment))));
            this._costCenterOwnership = ((CostCenterOwnership[])(ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", typeof(global::LorveTra.CostCenterOwnership))));
            this._costItems = ((CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", typeof(global::LorveTra.CostItems))));
            this._deviceAMTNetworkInfo = ((DeviceAMTNetworkInfo[])(ServiceHelper.PopulateDataClassArray(this, "Device AMT Network Info", typeof(global::LorveTra.DeviceAMTNetworkInfo))));
            this._deviceASFNetworkInfo = ((DeviceASFNetworkInfo[])(ServiceHelper.PopulateDataClassArray(this, "Device ASF Network Info", typeof(global::LorveTra.DeviceASFNetworkInfo))));
            this._deviceBridgePort = ((DeviceBridgePort[])(ServiceHelper.PopulateDataClassArray(this, "Device Bridge Port", typeof(global::LorveTra.DeviceBridgePort))));
            this._deviceDetails = ((DeviceDetails)(ServiceHelper.PopulateDataClass(this, "Device Details", typeof(global::LorveTra.DeviceDetails))));
            this._deviceDiscoveryTask = ((DeviceDiscoveryTask[])(ServiceHelper.PopulateDataClassArray(this, "Device Discovery Task", typeof(global::LorveTra.DeviceDiscoveryTask))));
            this._deviceIdentification = ((DeviceIdentification)(ServiceHelper.PopulateDataClass(this, "Device Identification", typeof(global::LorveTra.DeviceIdentification))));
            this._deviceMediumMember = ((DeviceMediumMember[])(ServiceHelper.PopulateDataClassArray(this, "Device Medium Member", typeof(global::LorveTra.DeviceMediumMember))));
            this._deviceNetworkInterface = ((DeviceNetworkInterface[])(ServiceHelper.PopulateDataClassArray(this, "Device Network Interface", typeof(global::LorveTra.DeviceNetworkInterface))));
            this._deviceSNMPInfo = ((DeviceSNMPInfo)(ServiceHelper.PopulateDataClass(this, "Device SNMP Info", typeof(global::LorveTra.DeviceSNMPInfo))));
            this._deviceTCPIP = ((DeviceTCPIP[])(ServiceHelper.PopulateDataClassArray(this, "Device TCPIP", typeof(global::LorveTra.DeviceTCPIP))));
            this._deviceVLAN = ((DeviceVLAN[])(ServiceHelper.PopulateDataClassArray(this, "Device VLAN", typeof(global::LorveTra.DeviceVLAN))));
            this._deviceVLANMembership = ((DeviceVLANMembership[])(ServiceHelper.PopulateDataClassArray(this, "Device VLAN Membership", typeof(global::LorveTra.DeviceVLANMembership))));
            // The name strings are passed exactly as written: underscores here, and no space in
            // "ProtocolMask" below. A rename of the C# member must leave the string matching the
            // name ServiceHelper is asked for.
            this._dSM_Protocol_Info = ((DSM_Protocol_Info[])(ServiceHelper.PopulateDataClassArray(this, "DSM_Protocol_Info", typeof(global::LorveTra.DSM_Protocol_Info))));
            this._identity = ((Identity)(ServiceHelper.PopulateDataClass(this, "Identity", typeof(global::LorveTra.Identity))));
            this._inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(global::LorveTra.InventoryRulePrerequisite))));
            this._manufacturer = ((Manufacturer)(ServiceHelper.PopulateDataClass(this, "Manufacturer", typeof(global::LorveTra.Manufacturer))));
            this._networkResourceDetails = ((NetworkResourceDetails)(ServiceHelper.PopulateDataClass(this, "Network Resource Details", typeof(global::LorveTra.NetworkResourceDetails))));
            this._ownershipDetails = ((OwnershipDetails[])(ServiceHelper.PopulateDataClassArray(this, "Ownership Details", typeof(global::LorveTra.OwnershipDetails))));
            this._powerConsumption = ((PowerConsumption)(ServiceHelper.PopulateDataClass(this, "Power Consumption", typeof(global::LorveTra.PowerConsumption))));
            this._protocolMask = ((ProtocolMask[])(ServiceHelper.PopulateDataClassArray(this, "ProtocolMask", typeof(global::LorveTra.ProtocolMask))));
            this._rackUnits = ((RackUnits)(ServiceHelper.PopulateDataClass(this, "Rack Units", typeof(global::LorveTra.RackUnits))));
            this._resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(global::LorveTra.ResourceMerge))));
            this._serialNumber = ((SerialNumber)(ServiceHelper.PopulateDataClass(this, "Serial Number", typeof(global::LorveTra.SerialNumber))));
            this._sNMPHostDevices = ((SNMPHostDevices[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Host Devices", typeof(global::LorveTra.SNMPHostDevices))));
            this._sNMPHostResources = ((SNMPHostResources[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Host Resources", typeof(global::LorveTra.SNMPHostResources))));
            this._sNMPHPPrinter = ((SNMPHPPrinter[])(ServiceHelper.PopulateDataClassArray(this, "SNMP HP Printer", typeof(global::LorveTra.SNMPHPPrinter))));
            this._sNMPNWAdapters = ((SNMPNWAdapters[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Adapters", typeof(global::LorveTra.SNMPNWAdapters))));
            this._sNMPNWDiskStorage = ((SNMPNWDiskStorage[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Disk Storage", typeof(global::LorveTra.SNMPNWDiskStorage))));
            this._sNMPNWNLM = ((SNMPNWNLM[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW NLM", typeof(global::LorveTra.SNMPNWNLM))));
            this._sNMPNWPartitions = ((SNMPNWPartitions[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Partitions", typeof(global::LorveTra.SNMPNWPartitions))));
            this._sNMPNWPrinters = ((SNMPNWPrinters[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Printers", typeof(global::LorveTra.SNMPNWPrinters))));
            this._sNMPNWServer = ((SNMPNWServer[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Server", typeof(global::LorveTra.SNMPNWServer))));
            this._sNMPNWSettings = ((SNMPNWSettings[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings", typeof(global::LorveTra.SNMPNWSettings))));
            this._sNMPNWSettingsDescriptions = ((SNMPNWSettingsDescriptions[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings Descriptions", typeof(global::LorveTra.SNMPNWSettingsDescriptions))));
            this._sNMPNWVolume = ((SNMPNWVolume[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Volume", typeof(global::LorveTra.SNMPNWVolume))));
            this._sNMPPhysicalEntities = ((SNMPPhysicalEntities[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Physical Entities", typeof(global::LorveTra.SNMPPhysicalEntities))));
            this._sNMPPrinterCover = ((SNMPPrinterCover[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Cover", typeof(global::LorveTra.SNMPPrinterCover))));
            this._sNMPPrinterInputTray = ((SNMPPrinterInputTray[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Input Tray", typeof(global::LorveTra.SNMPPrinterInputTray))));
            this._sNMPPrinterOutputTray = ((SNMPPrinterOutputTray[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Output Tray", typeof(global::LorveTra.SNMPPrinterOutputTray))));
            this._sNMPPrinterSupply = ((SNMPPrinterSupply[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Supply", typeof(global::LorveTra.SNMPPrinterSupply))));
            this._sNMPSoftware = ((SNMPSoftware[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Software", typeof(global::LorveTra.SNMPSoftware))));
            this._sNMPStorage = ((SNMPStorage[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Storage", typeof(global::LorveTra.SNMPStorage))));
            this._sNMPWin32PrintQueues = ((SNMPWin32PrintQueues[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Print Queues", typeof(global::LorveTra.SNMPWin32PrintQueues))));
            this._sNMPWin32Services = ((SNMPWin32Services[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Services", typeof(global::LorveTra.SNMPWin32Services))));
            this._sNMPWin32Shares = ((SNMPWin32Shares[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Shares", typeof(global::LorveTra.SNMPWin32Shares))));
            // Runs after all the populate calls above and receives the same instance used for
            // every lookup. Keep any new populate line above it so the order of lookups followed
            // by cleanup stays as it is.
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        /// <summary>
        /// Backing fields hold either a single data class or an array of them. The getters hand out
        /// these exact references, so editing an element of a returned array changes this object
        /// without any setDirty call.
        /// </summary>
        private AccountingInformation _accountingInformation;

        private AssetMergeEvent[] _assetMergeEvent;

        private Audit[] _audit;

        private Barcode _barcode;

        private Comment _comment;

        private CostCenterOwnership[] _costCenterOwnership;

        private CostItems[] _costItems;

        private DeviceAMTNetworkInfo[] _deviceAMTNetworkInfo;

        private DeviceASFNetworkInfo[] _deviceASFNetworkInfo;

        private DeviceBridgePort[] _deviceBridgePort;

        private DeviceDetails _deviceDetails;

        private DeviceDiscoveryTask[] _deviceDiscoveryTask;

        private DeviceIdentification _deviceIdentification;

        private DeviceMediumMember[] _deviceMediumMember;

        private DeviceNetworkInterface[] _deviceNetworkInterface;

        private DeviceSNMPInfo _deviceSNMPInfo;

        private DeviceTCPIP[] _deviceTCPIP;

        private DeviceVLAN[] _deviceVLAN;

        private DeviceVLANMembership[] _deviceVLANMembership;

        private DSM_Protocol_Info[] _dSM_Protocol_Info;

        private Identity _identity;

        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;

        private Manufacturer _manufacturer;

        private NetworkResourceDetails _networkResourceDetails;

        private OwnershipDetails[] _ownershipDetails;

        private PowerConsumption _powerConsumption;

        private ProtocolMask[] _protocolMask;

        private RackUnits _rackUnits;

        private ResourceMerge[] _resourceMerge;

        private SerialNumber _serialNumber;

        private SNMPHostDevices[] _sNMPHostDevices;

        private SNMPHostResources[] _sNMPHostResources;

        private SNMPHPPrinter[] _sNMPHPPrinter;

        private SNMPNWAdapters[] _sNMPNWAdapters;

        private SNMPNWDiskStorage[] _sNMPNWDiskStorage;

        private SNMPNWNLM[] _sNMPNWNLM;

        private SNMPNWPartitions[] _sNMPNWPartitions;

        private SNMPNWPrinters[] _sNMPNWPrinters;

        private SNMPNWServer[] _sNMPNWServer;

        private SNMPNWSettings[] _sNMPNWSettings;

        private SNMPNWSettingsDescriptions[] _sNMPNWSettingsDescriptions;

        private SNMPNWVolume[] _sNMPNWVolume;

        private SNMPPhysicalEntities[] _sNMPPhysicalEntities;

        private SNMPPrinterCover[] _sNMPPrinterCover;

        private SNMPPrinterInputTray[] _sNMPPrinterInputTray;

        private SNMPPrinterOutputTray[] _sNMPPrinterOutputTray;

        private SNMPPrinterSupply[] _sNMPPrinterSupply;

        private SNMPSoftware[] _sNMPSoftware;

        private SNMPStorage[] _sNMPStorage;

        private SNMPWin32PrintQueues[] _sNMPWin32PrintQueues;

        private SNMPWin32Services[] _sNMPWin32Services;

        private SNMPWin32Shares[] _sNMPWin32Shares;

        /// <summary>
        /// Writable single-value properties follow one pattern: store the value, then record the
        /// property name as dirty.
        /// </summary>
        public AccountingInformation AccountingInformation
        {
            get
            {
                return this._accountingInformation;
            }
            set
            {
                // There is no null or equality check, so assigning null or the same object still
                // marks the property dirty.
                this._accountingInformation = value;
                // The string given to setDirty is the C# property name, not the spaced name used
                // when loading ("Accounting Information"). A new property therefore needs both
                // strings written separately.
                this.setDirty("AccountingInformation");
            }
        }

        /// <summary>
        /// AssetMergeEvent and the other properties with an empty setter are read-only in effect.
        /// An assignment compiles but the value is dropped, the field keeps its loaded value, and
        /// nothing is marked dirty.
        /// </summary>
        public AssetMergeEvent[] AssetMergeEvent
        {
            get
            {
                return this._assetMergeEvent;
            }
            set
            {
            }
        }

        public Audit[] Audit
        {
            get
            {
                return this._audit;
            }
            set
            {
            }
        }

        /// <summary>
        /// Barcode is writable, so its replacement is recorded under the name "Barcode".
        /// </summary>
        public Barcode Barcode
        {
            get
            {
                return this._barcode;
            }
            set
            {
                this._barcode = value;
                this.setDirty("Barcode");
            }
        }

        /// <summary>
        /// Comment holds a single data class, not an array; setting it replaces the whole object
        /// and marks "Comment" dirty.
        /// </summary>
        public Comment Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                this._comment = value;
                this.setDirty("Comment");
            }
        }

        /// <summary>
        /// CostCenterOwnership is one of three array properties with a working setter. It replaces
        /// the whole array reference at once, so setting an empty array or null both count as a
        /// change.
        /// </summary>
        public CostCenterOwnership[] CostCenterOwnership
        {
            get
            {
                return this._costCenterOwnership;
            }
            set
            {
                this._costCenterOwnership = value;
                this.setDirty("CostCenterOwnership");
            }
        }

        /// <summary>
        /// Adds one item by letting ServiceHelper.MergeItems combine the current array with it,
        /// then converting the returned ArrayList back to a typed array. For example, with two
        /// items stored and a list of three returned, the property gets a fresh three-element array
        /// and is marked dirty.
        /// </summary>
        public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
        {
            // Reads the field directly, so MergeItems receives the current array. On an object
            // built with the parameterless constructor that array is still null.
            global::System.Collections.ArrayList results = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
            // Assigning through the property rather than the field is what makes setDirty run.
            // ToArray(Type) throws InvalidCastException if any list element is not a
            // CostCenterOwnership, and a null list would throw NullReferenceException here.
            CostCenterOwnership = ((CostCenterOwnership[])(results.ToArray(typeof(global::LorveTra.CostCenterOwnership))));
        }

        /// <summary>
        /// Mirrors the Add helper using ServiceHelper.RemoveItem. Whatever list that call returns
        /// becomes the new array, and the property is marked dirty even when the list still holds
        /// the same items.
        /// </summary>
        public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
        {
            global::System.Collections.ArrayList results = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
            CostCenterOwnership = ((CostCenterOwnership[])(results.ToArray(typeof(global::LorveTra.CostCenterOwnership))));
        }

        /// <summary>
        /// CostItems follows the same settable-array shape as CostCenterOwnership.
        /// </summary>
        public CostItems[] CostItems
        {
            get
            {
                return this._costItems;
            }
            set
            {
                this._costItems = value;
                this.setDirty("CostItems");
            }
        }

        /// <summary>
        /// Uses the same merge path as AddCostCenterOwnershipItem: the current _costItems array and
        /// the new item go to MergeItems, and the returned list is copied into a new CostItems[]
        /// through the setter. The method name appends Item to the plural type name, giving
        /// AddCostItemsItem.
        /// </summary>
        public void AddCostItemsItem(CostItems costItems)
        {
            global::System.Collections.ArrayList results = ServiceHelper.MergeItems(_costItems, costItems);
            CostItems = ((CostItems[])(results.ToArray(typeof(global::LorveTra.CostItems))));
        }

        /// <summary>
        /// Removal goes through ServiceHelper.RemoveItem and the CostItems setter. A caller holding
        /// the old array reference keeps seeing the old contents; only the property holds the
        /// rebuilt array.
        /// </summary>
        public void RemoveCostItemsItem(CostItems costItems)
        {
            global::System.Collections.ArrayList results = ServiceHelper.RemoveItem(_costItems, costItems);
            CostItems = ((CostItems[])(results.ToArray(typeof(global::LorveTra.CostItems))));
        }

        /// <summary>
        /// Network-related arrays such as this one can only be filled by the ResourceData
        /// constructor; assigning them has no effect.
        /// </summary>
        public DeviceAMTNetworkInfo[] DeviceAMTNetworkInfo
        {
            get
            {
                return this._deviceAMTNetworkInfo;
            }
            set
            {
            }
        }

        public DeviceASFNetworkInfo[] DeviceASFNetworkInfo
        {
            get
            {
                return this._deviceASFNetworkInfo;
            }
            set
            {
            }
        }

        public DeviceBridgePort[] DeviceBridgePort
        {
            get
            {
                return this._deviceBridgePort;
            }
            set
            {
            }
        }

        /// <summary>
        /// DeviceDetails is a single object rather than an array, but like the arrays around it, it
        /// cannot be replaced through its setter. Changes must be made on the returned object
        /// itself, which bypasses setDirty.
        /// </summary>
        public DeviceDetails DeviceDetails
        {
            get
            {
                return this._deviceDetails;
            }
            set
            {
            }
        }

        public DeviceDiscoveryTask[] DeviceDiscoveryTask
        {
            get
            {
                return this._deviceDiscoveryTask;
            }
            set
            {
            }
        }

        /// <summary>
        /// DeviceIdentification is loaded once by the ResourceData constructor. On an instance
        /// built with the parameterless constructor it stays null for the object's lifetime,
        /// because the setter ignores values.
        /// </summary>
        public DeviceIdentification DeviceIdentification
        {
            get
            {
                return this._deviceIdentification;
            }
            set
            {
            }
        }

        public DeviceMediumMember[] DeviceMediumMember
        {
            get
            {
                return this._deviceMediumMember;
            }
            set
            {
            }
        }

        public DeviceNetworkInterface[] DeviceNetworkInterface
        {
            get
            {
                return this._deviceNetworkInterface;
            }
            set
            {
            }
        }

        public DeviceSNMPInfo DeviceSNMPInfo
        {
            get
            {
                return this._deviceSNMPInfo;
            }
            set
            {
            }
        }

        public DeviceTCPIP[] DeviceTCPIP
        {
            get
            {
                return this._deviceTCPIP;
            }
            set
            {
            }
        }

        public DeviceVLAN[] DeviceVLAN
        {
            get
            {
                return this._deviceVLAN;
            }
            set
            {
            }
        }

        public DeviceVLANMembership[] DeviceVLANMembership
        {
            get
            {
                return this._deviceVLANMembership;
            }
            set
            {
            }
        }

        /// <summary>
        /// The property name keeps the underscores of its type and of the load key
        /// "DSM_Protocol_Info".
        /// </summary>
        public DSM_Protocol_Info[] DSM_Protocol_Info
        {
            get
            {
                return this._dSM_Protocol_Info;
            }
            set
            {
            }
        }

        /// <summary>
        /// Identity is writable and marked dirty as "Identity", unlike the neighbouring device and
        /// discovery members whose setters drop the value.
        /// </summary>
        public Identity Identity
        {
            get
            {
                return this._identity;
            }
            set
            {
                this._identity = value;
                this.setDirty("Identity");
            }
        }

        public InventoryRulePrerequisite[] InventoryRulePrerequisite
        {
            get
            {
                return this._inventoryRulePrerequisite;
            }
            set
            {
            }
        }

        /// <summary>
        /// Manufacturer follows the writable single-value pattern; a null assignment clears it and
        /// is still marked dirty.
        /// </summary>
        public Manufacturer Manufacturer
        {
            get
            {
                return this._manufacturer;
            }
            set
            {
                this._manufacturer = value;
                this.setDirty("Manufacturer");
            }
        }

        /// <summary>
        /// NetworkResourceDetails is writable, while the device and SNMP network data alongside it
        /// stay read-only.
        /// </summary>
        public NetworkResourceDetails NetworkResourceDetails
        {
            get
            {
                return this._networkResourceDetails;
            }
            set
            {
                this._networkResourceDetails = value;
                this.setDirty("NetworkResourceDetails");
            }
        }

        /// <summary>
        /// OwnershipDetails is the third array with Add and Remove helpers, and its setter makes
        /// the same setDirty call.
        /// </summary>
        public OwnershipDetails[] OwnershipDetails
        {
            get
            {
                return this._ownershipDetails;
            }
            set
            {
                this._ownershipDetails = value;
                this.setDirty("OwnershipDetails");
            }
        }

        /// <summary>
        /// Merges one item into _ownershipDetails through ServiceHelper.MergeItems and writes the
        /// result back through the OwnershipDetails setter, which marks it dirty.
        /// </summary>
        public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
        {
            global::System.Collections.ArrayList results = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
            OwnershipDetails = ((OwnershipDetails[])(results.ToArray(typeof(global::LorveTra.OwnershipDetails))));
        }

        /// <summary>
        /// Removes through ServiceHelper.RemoveItem. If the returned list has no elements, ToArray
        /// yields an empty OwnershipDetails[], not null.
        /// </summary>
        public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
        {
            global::System.Collections.ArrayList results = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
            OwnershipDetails = ((OwnershipDetails[])(results.ToArray(typeof(global::LorveTra.OwnershipDetails))));
        }

        /// <summary>
        /// PowerConsumption is a writable single object, marked dirty under its own property name.
        /// </summary>
        public PowerConsumption PowerConsumption
        {
            get
            {
                return this._powerConsumption;
            }
            set
            {
                this._powerConsumption = value;
                this.setDirty("PowerConsumption");
            }
        }

        /// <summary>
        /// Loaded from the key "ProtocolMask", which has no space unlike most keys; assignments are
        /// ignored.
        /// </summary>
        public ProtocolMask[] ProtocolMask
        {
            get
            {
                return this._protocolMask;
            }
            set
            {
            }
        }

        /// <summary>
        /// RackUnits writes its field and marks "RackUnits" dirty.
        /// </summary>
        public RackUnits RackUnits
        {
            get
            {
                return this._rackUnits;
            }
            set
            {
                this._rackUnits = value;
                this.setDirty("RackUnits");
            }
        }

        /// <summary>
        /// ResourceMerge entries are read-only here because the setter body is empty.
        /// </summary>
        public ResourceMerge[] ResourceMerge
        {
            get
            {
                return this._resourceMerge;
            }
            set
            {
            }
        }

        /// <summary>
        /// SerialNumber is the last writable property in the class; the setter of every member
        /// after it ignores its value.
        /// </summary>
        public SerialNumber SerialNumber
        {
            get
            {
                return this._serialNumber;
            }
            set
            {
                this._serialNumber = value;
                this.setDirty("SerialNumber");
            }
        }

        /// <summary>
        /// From here to the end of the class, each property is an SNMP array loaded from data. A
        /// getter returns null if PopulateDataClassArray gave null for its key, so callers need a
        /// null check before indexing or reading Length.
        /// </summary>
        public SNMPHostDevices[] SNMPHostDevices
        {
            get
            {
                return this._sNMPHostDevices;
            }
            set
            {
            }
        }

        public SNMPHostResources[] SNMPHostResources
        {
            get
            {
                return this._sNMPHostResources;
            }
            set
            {
            }
        }

        public SNMPHPPrinter[] SNMPHPPrinter
        {
            get
            {
                return this._sNMPHPPrinter;
            }
            set
            {
            }
        }

        public SNMPNWAdapters[] SNMPNWAdapters
        {
            get
            {
                return this._sNMPNWAdapters;
            }
            set
            {
            }
        }

        public SNMPNWDiskStorage[] SNMPNWDiskStorage
        {
            get
            {
                return this._sNMPNWDiskStorage;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMPNWNLM keeps its type's exact casing, and its load key is "SNMP NW NLM".
        /// </summary>
        public SNMPNWNLM[] SNMPNWNLM
        {
            get
            {
                return this._sNMPNWNLM;
            }
            set
            {
            }
        }

        public SNMPNWPartitions[] SNMPNWPartitions
        {
            get
            {
                return this._sNMPNWPartitions;
            }
            set
            {
            }
        }

        public SNMPNWPrinters[] SNMPNWPrinters
        {
            get
            {
                return this._sNMPNWPrinters;
            }
            set
            {
            }
        }

        public SNMPNWServer[] SNMPNWServer
        {
            get
            {
                return this._sNMPNWServer;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMPNWSettings and SNMPNWSettingsDescriptions are loaded by separate keys into separate
        /// arrays. Nothing here keeps their lengths or order in step.
        /// </summary>
        public SNMPNWSettings[] SNMPNWSettings
        {
            get
            {
                return this._sNMPNWSettings;
            }
            set
            {
            }
        }

        public SNMPNWSettingsDescriptions[] SNMPNWSettingsDescriptions
        {
            get
            {
                return this._sNMPNWSettingsDescriptions;
            }
            set
            {
            }
        }

        public SNMPNWVolume[] SNMPNWVolume
        {
            get
            {
                return this._sNMPNWVolume;
            }
            set
            {
            }
        }

        public SNMPPhysicalEntities[] SNMPPhysicalEntities
        {
            get
            {
                return this._sNMPPhysicalEntities;
            }
            set
            {
            }
        }

        /// <summary>
        /// The four printer arrays (cover, input tray, output tray and supply) are separate data
        /// classes loaded by separate keys, so one can be filled while another is null.
        /// </summary>
        public SNMPPrinterCover[] SNMPPrinterCover
        {
            get
            {
                return this._sNMPPrinterCover;
            }
            set
            {
            }
        }

        public SNMPPrinterInputTray[] SNMPPrinterInputTray
        {
            get
            {
                return this._sNMPPrinterInputTray;
            }
            set
            {
            }
        }

        public SNMPPrinterOutputTray[] SNMPPrinterOutputTray
        {
            get
            {
                return this._sNMPPrinterOutputTray;
            }
            set
            {
            }
        }

        public SNMPPrinterSupply[] SNMPPrinterSupply
        {
            get
            {
                return this._sNMPPrinterSupply;
            }
            set
            {
            }
        }

        public SNMPSoftware[] SNMPSoftware
        {
            get
            {
                return this._sNMPSoftware;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMPStorage is loaded independently of SNMPNWDiskStorage and SNMPNWVolume, and each can
        /// be null on its own.
        /// </summary>
        public SNMPStorage[] SNMPStorage
        {
            get
            {
                return this._sNMPStorage;
            }
            set
            {
            }
        }

        public SNMPWin32PrintQueues[] SNMPWin32PrintQueues
        {
            get
            {
                return this._sNMPWin32PrintQueues;
            }
            set
            {
            }
        }

        public SNMPWin32Services[] SNMPWin32Services
        {
            get
            {
                return this._sNMPWin32Services;
            }
            set
            {
            }
        }

        /// <summary>
        /// This is the last of the read-only SNMP arrays. A new data class added to this resource
        /// needs a field, a populate line in the ResourceData constructor above
        /// RemoveDataClassesByResource, and a property here, plus a setDirty call if it is to be
        /// writable.
        /// </summary>
        public SNMPWin32Shares[] SNMPWin32Shares
        {
            get
            {
                return this._sNMPWin32Shares;
            }
            set
            {
            }
        }
    }
}
