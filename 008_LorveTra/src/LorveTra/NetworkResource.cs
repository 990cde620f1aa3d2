/*
 * Holds one network resource record as typed fields, one per named data class, some single-valued
 * and most as arrays. The parameterless constructor starts a fresh record by setting the resource
 * type GUID and a creation time. The ResourceData constructor hands the data to the base class,
 * asks ServiceHelper to read each data class by its display name into its field, and then calls
 * RemoveDataClassesByResource. Writable properties store the new value and report the property
 * name through setDirty, while the many read-only properties keep empty setters. The Add and
 * Remove item methods rebuild an array through ServiceHelper and assign it via the property, so
 * those changes are reported too.
 */
namespace LorveTra
{
    /// <summary>
    /// Marks the type for runtime serialization, which walks the private fields listed below; each
    /// data class type held here must itself be serializable for that to succeed.
    /// </summary>
    [global::System.Serializable()]
    public class NetworkResource : LorveTra.BaseResource
    {
        /// <summary>
        /// Single-valued data classes are held in fields like this one and arrays in the others;
        /// after the parameterless constructor every field stays null, and only the ResourceData
        /// constructor fills them.
        /// </summary>
        private LorveTra.AccountingInformation _accountingInformation;
        /// <summary>
        /// Like most array fields here, this one is set only by the ResourceData constructor,
        /// because its property setter discards the assigned value.
        /// </summary>
        private LorveTra.AssetMergeEvent[] _assetMergeEvent;
        private LorveTra.Audit[] _audit;
        private LorveTra.Barcode _barcode;
        private LorveTra.Comment _comment;
        /// <summary>
        /// One of only three arrays, with CostItems and OwnershipDetails, that can be replaced
        /// through a working setter and changed by Add and Remove item methods.
        /// </summary>
        private LorveTra.CostCenterOwnership[] _costCenterOwnership;
        private LorveTra.CostItems[] _costItems;
        private LorveTra.DeviceAMTNetworkInfo[] _deviceAMTNetworkInfo;
        private LorveTra.DeviceASFNetworkInfo[] _deviceASFNetworkInfo;
        private LorveTra.DeviceBridgePort[] _deviceBridgePort;
        /// <summary>
        /// DeviceDetails, DeviceIdentification and DeviceSNMPInfo are the single-valued fields
        /// whose properties ignore assignment, unlike the other single-valued ones.
        /// </summary>
        private LorveTra.DeviceDetails _deviceDetails;
        private LorveTra.DeviceDiscoveryTask[] _deviceDiscoveryTask;
        private LorveTra.DeviceIdentification _deviceIdentification;
        private LorveTra.DeviceMediumMember[] _deviceMediumMember;
        private LorveTra.DeviceNetworkInterface[] _deviceNetworkInterface;
        private LorveTra.DeviceSNMPInfo _deviceSNMPInfo;
        private LorveTra.DeviceTCPIP[] _deviceTCPIP;
        private LorveTra.DeviceVLAN[] _deviceVLAN;
        private LorveTra.DeviceVLANMembership[] _deviceVLANMembership;
        private LorveTra.DSM_Protocol_Info[] _dSM_Protocol_Info;
        private LorveTra.Identity _identity;
        private LorveTra.InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        private LorveTra.Manufacturer _manufacturer;
        private LorveTra.NetworkResourceDetails _networkResourceDetails;
        private LorveTra.OwnershipDetails[] _ownershipDetails;
        private LorveTra.PowerConsumption _powerConsumption;
        private LorveTra.ProtocolMask[] _protocolMask;
        private LorveTra.RackUnits _rackUnits;
        private LorveTra.ResourceMerge[] _resourceMerge;
        private LorveTra.SerialNumber _serialNumber;
        /// <summary>
        /// From here to the end of the list, every SNMP field is an array that its property setter
        /// never replaces.
        /// </summary>
        private LorveTra.SNMPHostDevices[] _sNMPHostDevices;
        private LorveTra.SNMPHostResources[] _sNMPHostResources;
        private LorveTra.SNMPHPPrinter[] _sNMPHPPrinter;
        private LorveTra.SNMPNWAdapters[] _sNMPNWAdapters;
        private LorveTra.SNMPNWDiskStorage[] _sNMPNWDiskStorage;
        private LorveTra.SNMPNWNLM[] _sNMPNWNLM;
        private LorveTra.SNMPNWPartitions[] _sNMPNWPartitions;
        private LorveTra.SNMPNWPrinters[] _sNMPNWPrinters;
        private LorveTra.SNMPNWServer[] _sNMPNWServer;
        private LorveTra.SNMPNWSettings[] _sNMPNWSettings;
        private LorveTra.SNMPNWSettingsDescriptions[] _sNMPNWSettingsDescriptions;
        private LorveTra.SNMPNWVolume[] _sNMPNWVolume;
        private LorveTra.SNMPPhysicalEntities[] _sNMPPhysicalEntities;
        private LorveTra.SNMPPrinterCover[] _sNMPPrinterCover;
        private LorveTra.SNMPPrinterInputTray[] _sNMPPrinterInputTray;
        private LorveTra.SNMPPrinterOutputTray[] _sNMPPrinterOutputTray;
        private LorveTra.SNMPPrinterSupply[] _sNMPPrinterSupply;
        private LorveTra.SNMPSoftware[] _sNMPSoftware;
        private LorveTra.SNMPStorage[] _sNMPStorage;
        private LorveTra.SNMPWin32PrintQueues[] _sNMPWin32PrintQueues;
        private LorveTra.SNMPWin32Services[] _sNMPWin32Services;
        private LorveTra.SNMPWin32Shares[] _sNMPWin32Shares;

        /// <summary>
        /// Create Resource Asset of type Network Resource
        /// </summary>
        public NetworkResource()
        {
            // Fixed GUID that tags the record as a network resource; it differs from the one
            // OfficeEquipment sets, so copying a constructor between types means changing it. The
            // data constructor does not set this field itself and leaves it to the base class.
            _resourceTypeGUID = new global::System.Guid("ecaddec9-3178-4ffb-beb4-d29e0767a79e");
            // Local time from DateTime.Now, not UTC; it is set only for a new record, since the
            // data constructor does not touch CreateDate here.
            CreateDate = global::System.DateTime.Now;
        }

        /// <summary>
        /// Create Resource Asset of type Network Resource from the underlying data
        /// </summary>
        public NetworkResource(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : 
                base(data)
        {
            // Each data class is read by its display name with spaces, a different spelling from
            // the property name later sent to setDirty. The cast accepts null or an object of the
            // requested type; any other returned type throws InvalidCastException.
            _accountingInformation = ((LorveTra.AccountingInformation)(ServiceHelper.PopulateDataClass(this, "Accounting Information", typeof(LorveTra.AccountingInformation))));
            // Array-valued data classes go through PopulateDataClassArray instead, and the result
            // must be null or an array of this element type (or a derived one) for the cast to
            // succeed.
            _assetMergeEvent = ((LorveTra.AssetMergeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", typeof(LorveTra.AssetMergeEvent))));
            _audit = ((LorveTra.Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit))));
            _barcode = ((LorveTra.Barcode)(ServiceHelper.PopulateDataClass(this, "Barcode", typeof(LorveTra.Barcode))));
            _comment = ((LorveTra.Comment)(ServiceHelper.PopulateDataClass(this, "Comment", typeof(LorveTra.Comment))));
            _costCenterOwnership = ((LorveTra.CostCenterOwnership[])(ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", typeof(LorveTra.CostCenterOwnership))));
            _costItems = ((LorveTra.CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", typeof(LorveTra.CostItems))));
            _deviceAMTNetworkInfo = ((LorveTra.DeviceAMTNetworkInfo[])(ServiceHelper.PopulateDataClassArray(this, "Device AMT Network Info", typeof(LorveTra.DeviceAMTNetworkInfo))));
            _deviceASFNetworkInfo = ((LorveTra.DeviceASFNetworkInfo[])(ServiceHelper.PopulateDataClassArray(this, "Device ASF Network Info", typeof(LorveTra.DeviceASFNetworkInfo))));
            _deviceBridgePort = ((LorveTra.DeviceBridgePort[])(ServiceHelper.PopulateDataClassArray(this, "Device Bridge Port", typeof(LorveTra.DeviceBridgePort))));
            // Read here even though assigning DeviceDetails later has no effect, so this call is
            // the only way the field gets a value.
            _deviceDetails = ((LorveTra.DeviceDetails)(ServiceHelper.PopulateDataClass(this, "Device Details", typeof(LorveTra.DeviceDetails))));
            _deviceDiscoveryTask = ((LorveTra.DeviceDiscoveryTask[])(ServiceHelper.PopulateDataClassArray(this, "Device Discovery Task", typeof(LorveTra.DeviceDiscoveryTask))));
            _deviceIdentification = ((LorveTra.DeviceIdentification)(ServiceHelper.PopulateDataClass(this, "Device Identification", typeof(LorveTra.DeviceIdentification))));
            _deviceMediumMember = ((LorveTra.DeviceMediumMember[])(ServiceHelper.PopulateDataClassArray(this, "Device Medium Member", typeof(LorveTra.DeviceMediumMember))));
            _deviceNetworkInterface = ((LorveTra.DeviceNetworkInterface[])(ServiceHelper.PopulateDataClassArray(this, "Device Network Interface", typeof(LorveTra.DeviceNetworkInterface))));
            _deviceSNMPInfo = ((LorveTra.DeviceSNMPInfo)(ServiceHelper.PopulateDataClass(this, "Device SNMP Info", typeof(LorveTra.DeviceSNMPInfo))));
            _deviceTCPIP = ((LorveTra.DeviceTCPIP[])(ServiceHelper.PopulateDataClassArray(this, "Device TCPIP", typeof(LorveTra.DeviceTCPIP))));
            _deviceVLAN = ((LorveTra.DeviceVLAN[])(ServiceHelper.PopulateDataClassArray(this, "Device VLAN", typeof(LorveTra.DeviceVLAN))));
            _deviceVLANMembership = ((LorveTra.DeviceVLANMembership[])(ServiceHelper.PopulateDataClassArray(this, "Device VLAN Membership", typeof(LorveTra.DeviceVLANMembership))));
            // Unlike the spaced names around it, this key keeps underscores, and the ProtocolMask
            // key below has no space; each string is passed exactly as written.
            _dSM_Protocol_Info = ((LorveTra.DSM_Protocol_Info[])(ServiceHelper.PopulateDataClassArray(this, "DSM_Protocol_Info", typeof(LorveTra.DSM_Protocol_Info))));
            _identity = ((LorveTra.Identity)(ServiceHelper.PopulateDataClass(this, "Identity", typeof(LorveTra.Identity))));
            _inventoryRulePrerequisite = ((LorveTra.InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite))));
            _manufacturer = ((LorveTra.Manufacturer)(ServiceHelper.PopulateDataClass(this, "Manufacturer", typeof(LorveTra.Manufacturer))));
            _networkResourceDetails = ((LorveTra.NetworkResourceDetails)(ServiceHelper.PopulateDataClass(this, "Network Resource Details", typeof(LorveTra.NetworkResourceDetails))));
            _ownershipDetails = ((LorveTra.OwnershipDetails[])(ServiceHelper.PopulateDataClassArray(this, "Ownership Details", typeof(LorveTra.OwnershipDetails))));
            _powerConsumption = ((LorveTra.PowerConsumption)(ServiceHelper.PopulateDataClass(this, "Power Consumption", typeof(LorveTra.PowerConsumption))));
            _protocolMask = ((LorveTra.ProtocolMask[])(ServiceHelper.PopulateDataClassArray(this, "ProtocolMask", typeof(LorveTra.ProtocolMask))));
            _rackUnits = ((LorveTra.RackUnits)(ServiceHelper.PopulateDataClass(this, "Rack Units", typeof(LorveTra.RackUnits))));
            _resourceMerge = ((LorveTra.ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge))));
            _serialNumber = ((LorveTra.SerialNumber)(ServiceHelper.PopulateDataClass(this, "Serial Number", typeof(LorveTra.SerialNumber))));
            // The SNMP data classes that follow are all arrays read the same way, each into its
            // own field, so their order among themselves does not affect one another here.
            _sNMPHostDevices = ((LorveTra.SNMPHostDevices[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Host Devices", typeof(LorveTra.SNMPHostDevices))));
            _sNMPHostResources = ((LorveTra.SNMPHostResources[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Host Resources", typeof(LorveTra.SNMPHostResources))));
            _sNMPHPPrinter = ((LorveTra.SNMPHPPrinter[])(ServiceHelper.PopulateDataClassArray(this, "SNMP HP Printer", typeof(LorveTra.SNMPHPPrinter))));
            _sNMPNWAdapters = ((LorveTra.SNMPNWAdapters[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Adapters", typeof(LorveTra.SNMPNWAdapters))));
            _sNMPNWDiskStorage = ((LorveTra.SNMPNWDiskStorage[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Disk Storage", typeof(LorveTra.SNMPNWDiskStorage))));
            _sNMPNWNLM = ((LorveTra.SNMPNWNLM[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW NLM", typeof(LorveTra.SNMPNWNLM))));
            _sNMPNWPartitions = ((LorveTra.SNMPNWPartitions[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Partitions", typeof(LorveTra.SNMPNWPartitions))));
            _sNMPNWPrinters = ((LorveTra.SNMPNWPrinters[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Printers", typeof(LorveTra.SNMPNWPrinters))));
            _sNMPNWServer = ((LorveTra.SNMPNWServer[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Server", typeof(LorveTra.SNMPNWServer))));
            _sNMPNWSettings = ((LorveTra.SNMPNWSettings[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings", typeof(LorveTra.SNMPNWSettings))));
            _sNMPNWSettingsDescriptions = ((LorveTra.SNMPNWSettingsDescriptions[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings Descriptions", typeof(LorveTra.SNMPNWSettingsDescriptions))));
            _sNMPNWVolume = ((LorveTra.SNMPNWVolume[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Volume", typeof(LorveTra.SNMPNWVolume))));
            _sNMPPhysicalEntities = ((LorveTra.SNMPPhysicalEntities[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Physical Entities", typeof(LorveTra.SNMPPhysicalEntities))));
            _sNMPPrinterCover = ((LorveTra.SNMPPrinterCover[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Cover", typeof(LorveTra.SNMPPrinterCover))));
            _sNMPPrinterInputTray = ((LorveTra.SNMPPrinterInputTray[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Input Tray", typeof(LorveTra.SNMPPrinterInputTray))));
            _sNMPPrinterOutputTray = ((LorveTra.SNMPPrinterOutputTray[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Output Tray", typeof(LorveTra.SNMPPrinterOutputTray))));
            _sNMPPrinterSupply = ((LorveTra.SNMPPrinterSupply[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Supply", typeof(LorveTra.SNMPPrinterSupply))));
            _sNMPSoftware = ((LorveTra.SNMPSoftware[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Software", typeof(LorveTra.SNMPSoftware))));
            _sNMPStorage = ((LorveTra.SNMPStorage[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Storage", typeof(LorveTra.SNMPStorage))));
            _sNMPWin32PrintQueues = ((LorveTra.SNMPWin32PrintQueues[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Print Queues", typeof(LorveTra.SNMPWin32PrintQueues))));
            _sNMPWin32Services = ((LorveTra.SNMPWin32Services[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Services", typeof(LorveTra.SNMPWin32Services))));
            _sNMPWin32Shares = ((LorveTra.SNMPWin32Shares[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Shares", typeof(LorveTra.SNMPWin32Shares))));
            // Runs last, after every PopulateDataClass and PopulateDataClassArray call in this
            // constructor; a new data class read is added above this line to keep that order.
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        /// <summary>
        /// Accounting Information
        /// </summary>
        public LorveTra.AccountingInformation AccountingInformation
        {
            get
            {
                return _accountingInformation;
            }
            set
            {
                // Stores the new value, null included, before reporting the change; setDirty gets
                // the property name without spaces, not the display name used to read the data
                // class.
                this._accountingInformation = value;
                setDirty("AccountingInformation");
            }
        }

        /// <summary>
        /// Asset Merge Event
        /// </summary>
        public LorveTra.AssetMergeEvent[] AssetMergeEvent
        {
            get
            {
                // Returns the field's own array, not a copy, so changing an element through it
                // bypasses setDirty.
                return _assetMergeEvent;
            }
            // The assigned value is discarded and setDirty is not called, so the array stays as
            // the ResourceData constructor left it.
            set
            {
            }
        }

        /// <summary>
        /// Audit
        /// </summary>
        public LorveTra.Audit[] Audit
        {
            get
            {
                return _audit;
            }
            set
            {
            }
        }

        /// <summary>
        /// Barcode
        /// </summary>
        public LorveTra.Barcode Barcode
        {
            get
            {
                return _barcode;
            }
            set
            {
                // Same store-then-setDirty order as the other writable single-valued properties;
                // only changes made through such setters are reported.
                this._barcode = value;
                setDirty("Barcode");
            }
        }

        /// <summary>
        /// Comment
        /// </summary>
        public LorveTra.Comment Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                // The value is stored as given; nothing here checks it before setDirty is called.
                this._comment = value;
                setDirty("Comment");
            }
        }

        /// <summary>
        /// Cost Center Ownership
        /// </summary>
        public LorveTra.CostCenterOwnership[] CostCenterOwnership
        {
            get
            {
                // Returns the live array; the Add and Remove item methods read the field directly
                // rather than this getter.
                return _costCenterOwnership;
            }
            set
            {
                // Replacing the whole array marks it dirty; this is also the path the Add and
                // Remove item methods use.
                this._costCenterOwnership = value;
                setDirty("CostCenterOwnership");
            }
        }

        /// <summary>
        /// Merges one item into the current array via ServiceHelper.MergeItems and writes the
        /// result back through the property setter, so the change is reported through setDirty.
        /// </summary>
        public void AddCostCenterOwnershipItem(LorveTra.CostCenterOwnership costCenterOwnership)
        {
            // The current field is passed as is, so how a null array or a repeated item is handled
            // is decided inside MergeItems.
            global::System.Collections.ArrayList list = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
            // ArrayList.ToArray with the element type builds a new typed array and throws
            // InvalidCastException if an element is of another type; assigning through the
            // property rather than the field is what triggers setDirty.
            this.CostCenterOwnership = ((LorveTra.CostCenterOwnership[])(list.ToArray(typeof(LorveTra.CostCenterOwnership))));
        }

        /// <summary>
        /// Mirror of the add method: RemoveItem returns the remaining items, and the rebuilt array
        /// replaces the field through the setter.
        /// </summary>
        public void RemoveCostCenterOwnershipItem(LorveTra.CostCenterOwnership costCenterOwnership)
        {
            // Passes the field itself; which item counts as a match is decided inside RemoveItem.
            global::System.Collections.ArrayList list = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
            // Even when nothing was removed, a new array is assigned and setDirty is called.
            this.CostCenterOwnership = ((LorveTra.CostCenterOwnership[])(list.ToArray(typeof(LorveTra.CostCenterOwnership))));
        }

        /// <summary>
        /// Cost Items
        /// </summary>
        public LorveTra.CostItems[] CostItems
        {
            get
            {
                return _costItems;
            }
            set
            {
                this._costItems = value;
                setDirty("CostItems");
            }
        }

        /// <summary>
        /// Same merge-and-reassign pattern as AddCostCenterOwnershipItem, applied to the cost items
        /// array.
        /// </summary>
        public void AddCostItemsItem(LorveTra.CostItems costItems)
        {
            global::System.Collections.ArrayList list = ServiceHelper.MergeItems(_costItems, costItems);
            this.CostItems = ((LorveTra.CostItems[])(list.ToArray(typeof(LorveTra.CostItems))));
        }

        /// <summary>
        /// Removes one cost item the same way; the result always replaces the array and is reported
        /// dirty.
        /// </summary>
        public void RemoveCostItemsItem(LorveTra.CostItems costItems)
        {
            global::System.Collections.ArrayList list = ServiceHelper.RemoveItem(_costItems, costItems);
            this.CostItems = ((LorveTra.CostItems[])(list.ToArray(typeof(LorveTra.CostItems))));
        }

        /// <summary>
        /// Device AMT Network Info
        /// </summary>
        public LorveTra.DeviceAMTNetworkInfo[] DeviceAMTNetworkInfo
        {
            get
            {
                return _deviceAMTNetworkInfo;
            }
            // Ignored assignment, as for every device discovery array in this class.
            set
            {
            }
        }

        /// <summary>
        /// Device ASF Network Info
        /// </summary>
        public LorveTra.DeviceASFNetworkInfo[] DeviceASFNetworkInfo
        {
            get
            {
                return _deviceASFNetworkInfo;
            }
            set
            {
            }
        }

        /// <summary>
        /// Device Bridge Port
        /// </summary>
        public LorveTra.DeviceBridgePort[] DeviceBridgePort
        {
            get
            {
                return _deviceBridgePort;
            }
            set
            {
            }
        }

        /// <summary>
        /// Device Details
        /// </summary>
        public LorveTra.DeviceDetails DeviceDetails
        {
            get
            {
                return _deviceDetails;
            }
            // DeviceDetails is single-valued yet read-only: assignment is dropped and the
            // populated value stays.
            set
            {
            }
        }

        /// <summary>
        /// Device Discovery Task
        /// </summary>
        public LorveTra.DeviceDiscoveryTask[] DeviceDiscoveryTask
        {
            get
            {
                return _deviceDiscoveryTask;
            }
            set
            {
            }
        }

        /// <summary>
        /// Device Identification
        /// </summary>
        public LorveTra.DeviceIdentification DeviceIdentification
        {
            get
            {
                return _deviceIdentification;
            }
            // Read-only like DeviceDetails; assigning a new identification object has no effect.
            set
            {
            }
        }

        /// <summary>
        /// Device Medium Member
        /// </summary>
        public LorveTra.DeviceMediumMember[] DeviceMediumMember
        {
            get
            {
                return _deviceMediumMember;
            }
            set
            {
            }
        }

        /// <summary>
        /// Device Network Interface
        /// </summary>
        public LorveTra.DeviceNetworkInterface[] DeviceNetworkInterface
        {
            get
            {
                return _deviceNetworkInterface;
            }
            set
            {
            }
        }

        /// <summary>
        /// Device SNMP Info
        /// </summary>
        public LorveTra.DeviceSNMPInfo DeviceSNMPInfo
        {
            get
            {
                return _deviceSNMPInfo;
            }
            // Discarded assignment; the SNMP info read in the data constructor cannot be replaced
            // through this property.
            set
            {
            }
        }

        /// <summary>
        /// Device TCPIP
        /// </summary>
        public LorveTra.DeviceTCPIP[] DeviceTCPIP
        {
            get
            {
                return _deviceTCPIP;
            }
            set
            {
            }
        }

        /// <summary>
        /// Device VLAN
        /// </summary>
        public LorveTra.DeviceVLAN[] DeviceVLAN
        {
            get
            {
                return _deviceVLAN;
            }
            set
            {
            }
        }

        /// <summary>
        /// Device VLAN Membership
        /// </summary>
        public LorveTra.DeviceVLANMembership[] DeviceVLANMembership
        {
            get
            {
                return _deviceVLANMembership;
            }
            set
            {
            }
        }

        /// <summary>
        /// DSM_Protocol_Info
        /// </summary>
        public LorveTra.DSM_Protocol_Info[] DSM_Protocol_Info
        {
            get
            {
                return _dSM_Protocol_Info;
            }
            set
            {
            }
        }

        /// <summary>
        /// Identity
        /// </summary>
        public LorveTra.Identity Identity
        {
            get
            {
                return _identity;
            }
            set
            {
                // Identity is writable here, unlike DeviceIdentification above, and changing it is
                // reported under the name Identity.
                this._identity = value;
                setDirty("Identity");
            }
        }

        /// <summary>
        /// Inventory Rule Prerequisite
        /// </summary>
        public LorveTra.InventoryRulePrerequisite[] InventoryRulePrerequisite
        {
            get
            {
                return _inventoryRulePrerequisite;
            }
            set
            {
            }
        }

        /// <summary>
        /// Manufacturer
        /// </summary>
        public LorveTra.Manufacturer Manufacturer
        {
            get
            {
                return _manufacturer;
            }
            set
            {
                this._manufacturer = value;
                setDirty("Manufacturer");
            }
        }

        /// <summary>
        /// Network Resource Details
        /// </summary>
        public LorveTra.NetworkResourceDetails NetworkResourceDetails
        {
            get
            {
                return _networkResourceDetails;
            }
            set
            {
                // Network resource details appear only in this type, not in OfficeEquipment;
                // changes are reported as NetworkResourceDetails.
                this._networkResourceDetails = value;
                setDirty("NetworkResourceDetails");
            }
        }

        /// <summary>
        /// Ownership Details
        /// </summary>
        public LorveTra.OwnershipDetails[] OwnershipDetails
        {
            get
            {
                return _ownershipDetails;
            }
            set
            {
                // Third of the arrays with a working setter; the Add and Remove item methods below
                // route through it.
                this._ownershipDetails = value;
                setDirty("OwnershipDetails");
            }
        }

        /// <summary>
        /// Adds through MergeItems and reassigns via OwnershipDetails, so the resulting array is
        /// marked dirty.
        /// </summary>
        public void AddOwnershipDetailsItem(LorveTra.OwnershipDetails ownershipDetails)
        {
            global::System.Collections.ArrayList list = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
            this.OwnershipDetails = ((LorveTra.OwnershipDetails[])(list.ToArray(typeof(LorveTra.OwnershipDetails))));
        }

        /// <summary>
        /// Removes through RemoveItem and reassigns the rebuilt array via the property, which calls
        /// setDirty even if the array is unchanged.
        /// </summary>
        public void RemoveOwnershipDetailsItem(LorveTra.OwnershipDetails ownershipDetails)
        {
            global::System.Collections.ArrayList list = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
            this.OwnershipDetails = ((LorveTra.OwnershipDetails[])(list.ToArray(typeof(LorveTra.OwnershipDetails))));
        }

        /// <summary>
        /// Power Consumption
        /// </summary>
        public LorveTra.PowerConsumption PowerConsumption
        {
            get
            {
                return _powerConsumption;
            }
            set
            {
                this._powerConsumption = value;
                setDirty("PowerConsumption");
            }
        }

        /// <summary>
        /// ProtocolMask
        /// </summary>
        public LorveTra.ProtocolMask[] ProtocolMask
        {
            get
            {
                return _protocolMask;
            }
            // ProtocolMask cannot be replaced; only the data constructor sets it.
            set
            {
            }
        }

        /// <summary>
        /// Rack Units
        /// </summary>
        public LorveTra.RackUnits RackUnits
        {
            get
            {
                return _rackUnits;
            }
            set
            {
                // Rack units are stored as given and reported dirty, the same way as power
                // consumption above.
                this._rackUnits = value;
                setDirty("RackUnits");
            }
        }

        /// <summary>
        /// Resource Merge
        /// </summary>
        public LorveTra.ResourceMerge[] ResourceMerge
        {
            get
            {
                return _resourceMerge;
            }
            // Resource merge entries are read-only here; the assignment is dropped.
            set
            {
            }
        }

        /// <summary>
        /// Serial Number
        /// </summary>
        public LorveTra.SerialNumber SerialNumber
        {
            get
            {
                return _serialNumber;
            }
            set
            {
                this._serialNumber = value;
                setDirty("SerialNumber");
            }
        }

        /// <summary>
        /// SNMP Host Devices
        /// </summary>
        public LorveTra.SNMPHostDevices[] SNMPHostDevices
        {
            get
            {
                return _sNMPHostDevices;
            }
            // Every SNMP property from here on has a getter that returns the populated array and a
            // setter that ignores its value.
            set
            {
            }
        }

        /// <summary>
        /// SNMP Host Resources
        /// </summary>
        public LorveTra.SNMPHostResources[] SNMPHostResources
        {
            get
            {
                return _sNMPHostResources;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMP HP Printer
        /// </summary>
        public LorveTra.SNMPHPPrinter[] SNMPHPPrinter
        {
            get
            {
                return _sNMPHPPrinter;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMP NW Adapters
        /// </summary>
        public LorveTra.SNMPNWAdapters[] SNMPNWAdapters
        {
            get
            {
                return _sNMPNWAdapters;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMP NW Disk Storage
        /// </summary>
        public LorveTra.SNMPNWDiskStorage[] SNMPNWDiskStorage
        {
            get
            {
                return _sNMPNWDiskStorage;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMP NW NLM
        /// </summary>
        public LorveTra.SNMPNWNLM[] SNMPNWNLM
        {
            get
            {
                return _sNMPNWNLM;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMP NW Partitions
        /// </summary>
        public LorveTra.SNMPNWPartitions[] SNMPNWPartitions
        {
            get
            {
                return _sNMPNWPartitions;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMP NW Printers
        /// </summary>
        public LorveTra.SNMPNWPrinters[] SNMPNWPrinters
        {
            get
            {
                return _sNMPNWPrinters;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMP NW Server
        /// </summary>
        public LorveTra.SNMPNWServer[] SNMPNWServer
        {
            get
            {
                return _sNMPNWServer;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMP NW Settings
        /// </summary>
        public LorveTra.SNMPNWSettings[] SNMPNWSettings
        {
            get
            {
                return _sNMPNWSettings;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMP NW Settings Descriptions
        /// </summary>
        public LorveTra.SNMPNWSettingsDescriptions[] SNMPNWSettingsDescriptions
        {
            get
            {
                return _sNMPNWSettingsDescriptions;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMP NW Volume
        /// </summary>
        public LorveTra.SNMPNWVolume[] SNMPNWVolume
        {
            get
            {
                return _sNMPNWVolume;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMP Physical Entities
        /// </summary>
        public LorveTra.SNMPPhysicalEntities[] SNMPPhysicalEntities
        {
            get
            {
                return _sNMPPhysicalEntities;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMP Printer Cover
        /// </summary>
        public LorveTra.SNMPPrinterCover[] SNMPPrinterCover
        {
            get
            {
                return _sNMPPrinterCover;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMP Printer Input Tray
        /// </summary>
        public LorveTra.SNMPPrinterInputTray[] SNMPPrinterInputTray
        {
            get
            {
                return _sNMPPrinterInputTray;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMP Printer Output Tray
        /// </summary>
        public LorveTra.SNMPPrinterOutputTray[] SNMPPrinterOutputTray
        {
            get
            {
                return _sNMPPrinterOutputTray;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMP Printer Supply
        /// </summary>
        public LorveTra.SNMPPrinterSupply[] SNMPPrinterSupply
        {
            get
            {
                return _sNMPPrinterSupply;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMP Software
        /// </summary>
        public LorveTra.SNMPSoftware[] SNMPSoftware
        {
            get
            {
                return _sNMPSoftware;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMP Storage
        /// </summary>
        public LorveTra.SNMPStorage[] SNMPStorage
        {
            get
            {
                return _sNMPStorage;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMP Win32 Print Queues
        /// </summary>
        public LorveTra.SNMPWin32PrintQueues[] SNMPWin32PrintQueues
        {
            get
            {
                return _sNMPWin32PrintQueues;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMP Win32 Services
        /// </summary>
        public LorveTra.SNMPWin32Services[] SNMPWin32Services
        {
            get
            {
                return _sNMPWin32Services;
            }
            set
            {
            }
        }

        /// <summary>
        /// SNMP Win32 Shares
        /// </summary>
        public LorveTra.SNMPWin32Shares[] SNMPWin32Shares
        {
            get
            {
                return _sNMPWin32Shares;
            }
            // Last of the SNMP arrays; like the rest, it stays as populated, or null after the
            // parameterless constructor.
            set
            {
            }
        }
    }
}
