/*
 * Maps one resource record, supplied as ResourceData, onto typed fields. The data constructor asks
 * ServiceHelper for each named data class, storing either one record or an array of rows, and then
 * calls ServiceHelper.RemoveDataClassesByResource once at the end. The parameterless constructor
 * instead starts a fresh instance that has only a fixed type GUID and the current local time. Some
 * properties can be reassigned and report the change through setDirty with the property name,
 * while the others have setters that discard the value. The Add and Remove helpers rebuild an
 * array through ServiceHelper and store it back through the matching property, so those edits are
 * marked dirty too.
 */
namespace LorveTra {
    using Alvovio.Workflow.Core.ResourceModelService7;
    
    
    /// <summary>
    /// SerializableAttribute lets serializers that honour it write every private field below, so
    /// any field added to this class becomes part of that serialized form unless it is marked
    /// NonSerialized.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class PhysicalBay : BaseResource {
        
        /// <summary>
        /// Single-valued fields such as this one hold one data class, and array-typed fields hold
        /// every row of a repeatable data class. All of them start null after the parameterless
        /// constructor and are assigned only in the data constructor or in a property setter that
        /// calls setDirty.
        /// </summary>
        private AccountingInformation _accountingInformation;
        
        /// <summary>
        /// _assetMergeEvent and the other fields whose properties have empty setters are assigned
        /// only in the data constructor, so their contents always come from the ResourceData passed
        /// to it.
        /// </summary>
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
        
        private ILO[] _iLO;
        
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        private Manufacturer _manufacturer;

        private NetworkResourceDetails _networkResourceDetails;

        private OwnershipDetails[] _ownershipDetails;

        /// <summary>
        /// _physicalBays holds an array of the PhysicalBays data class, which is a separate type
        /// from this PhysicalBay resource despite the similar name.
        /// </summary>
        private PhysicalBays[] _physicalBays;

        private PhysicalEnclosures[] _physicalEnclosures;

        private PhysicalRacks[] _physicalRacks;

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
        /// Builds an instance from scratch. Every data-class field stays null, and only the
        /// inherited type GUID and creation time are given values.
        /// </summary>
        public PhysicalBay() {
            // This fixed GUID is assigned to every instance built this way. The data constructor
            // has no matching line and relies on whatever base(data) sets.
            this._resourceTypeGUID = new global::System.Guid("151400e1-b16f-4a0a-bd23-913a4edd91a3");
            // DateTime.Now is local time, not UTC, so instances created on machines in different
            // time zones at the same moment record different clock values.
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// base(data) runs before this body, so the inherited state is already built from data by
        /// the time any ServiceHelper call receives this.
        /// </summary>
        public PhysicalBay(ResourceData data) : 
                base(data) {
            // PopulateDataClass is called with this, the data class name written with spaces, and
            // the target type. The result is cast to that type: a null result is stored as null,
            // and an object of another type throws InvalidCastException.
            this._accountingInformation = ((AccountingInformation)(ServiceHelper.PopulateDataClass(this, "Accounting Information", typeof(AccountingInformation))));
            // Repeatable data classes go through PopulateDataClassArray instead, and the result is
            // cast to the typed array, here AssetMergeEvent[]. These spaced strings are the keys
            // passed to ServiceHelper, and they differ from the names given to setDirty, which
            // have no spaces.
            this._assetMergeEvent = ((AssetMergeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", typeof(AssetMergeEvent))));
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(Audit))));
            this._barcode = ((Barcode)(ServiceHelper.PopulateDataClass(this, "Barcode", typeof(Barcode))));
            this._comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", typeof(Comment))));
            this._costCenterOwnership = ((CostCenterOwnership[])(ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", typeof(CostCenterOwnership))));
            this._costItems = ((CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", typeof(CostItems))));
            this._deviceAMTNetworkInfo = ((DeviceAMTNetworkInfo[])(ServiceHelper.PopulateDataClassArray(this, "Device AMT Network Info", typeof(DeviceAMTNetworkInfo))));
            this._deviceASFNetworkInfo = ((DeviceASFNetworkInfo[])(ServiceHelper.PopulateDataClassArray(this, "Device ASF Network Info", typeof(DeviceASFNetworkInfo))));
            this._deviceBridgePort = ((DeviceBridgePort[])(ServiceHelper.PopulateDataClassArray(this, "Device Bridge Port", typeof(DeviceBridgePort))));
            this._deviceDetails = ((DeviceDetails)(ServiceHelper.PopulateDataClass(this, "Device Details", typeof(DeviceDetails))));
            this._deviceDiscoveryTask = ((DeviceDiscoveryTask[])(ServiceHelper.PopulateDataClassArray(this, "Device Discovery Task", typeof(DeviceDiscoveryTask))));
            this._deviceIdentification = ((DeviceIdentification)(ServiceHelper.PopulateDataClass(this, "Device Identification", typeof(DeviceIdentification))));
            this._deviceMediumMember = ((DeviceMediumMember[])(ServiceHelper.PopulateDataClassArray(this, "Device Medium Member", typeof(DeviceMediumMember))));
            this._deviceNetworkInterface = ((DeviceNetworkInterface[])(ServiceHelper.PopulateDataClassArray(this, "Device Network Interface", typeof(DeviceNetworkInterface))));
            this._deviceSNMPInfo = ((DeviceSNMPInfo)(ServiceHelper.PopulateDataClass(this, "Device SNMP Info", typeof(DeviceSNMPInfo))));
            this._deviceTCPIP = ((DeviceTCPIP[])(ServiceHelper.PopulateDataClassArray(this, "Device TCPIP", typeof(DeviceTCPIP))));
            this._deviceVLAN = ((DeviceVLAN[])(ServiceHelper.PopulateDataClassArray(this, "Device VLAN", typeof(DeviceVLAN))));
            this._deviceVLANMembership = ((DeviceVLANMembership[])(ServiceHelper.PopulateDataClassArray(this, "Device VLAN Membership", typeof(DeviceVLANMembership))));
            // This key, and the ProtocolMask key further down, keep the type's own spelling
            // (underscores or no spaces) rather than the spaced form used by most entries. Any
            // edit changes the exact string ServiceHelper receives.
            this._dSM_Protocol_Info = ((DSM_Protocol_Info[])(ServiceHelper.PopulateDataClassArray(this, "DSM_Protocol_Info", typeof(DSM_Protocol_Info))));
            this._identity = ((Identity)(ServiceHelper.PopulateDataClass(this, "Identity", typeof(Identity))));
            // The key here is spelled iLO with a lower-case i, while the type, property and
            // setDirty name all use ILO. Changing the case changes the string passed to
            // ServiceHelper.
            this._iLO = ((ILO[])(ServiceHelper.PopulateDataClassArray(this, "iLO", typeof(ILO))));
            this._inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(InventoryRulePrerequisite))));
            this._manufacturer = ((Manufacturer)(ServiceHelper.PopulateDataClass(this, "Manufacturer", typeof(Manufacturer))));
            this._networkResourceDetails = ((NetworkResourceDetails)(ServiceHelper.PopulateDataClass(this, "Network Resource Details", typeof(NetworkResourceDetails))));
            this._ownershipDetails = ((OwnershipDetails[])(ServiceHelper.PopulateDataClassArray(this, "Ownership Details", typeof(OwnershipDetails))));
            this._physicalBays = ((PhysicalBays[])(ServiceHelper.PopulateDataClassArray(this, "Physical Bays", typeof(PhysicalBays))));
            this._physicalEnclosures = ((PhysicalEnclosures[])(ServiceHelper.PopulateDataClassArray(this, "Physical Enclosures", typeof(PhysicalEnclosures))));
            this._physicalRacks = ((PhysicalRacks[])(ServiceHelper.PopulateDataClassArray(this, "Physical Racks", typeof(PhysicalRacks))));
            this._powerConsumption = ((PowerConsumption)(ServiceHelper.PopulateDataClass(this, "Power Consumption", typeof(PowerConsumption))));
            this._protocolMask = ((ProtocolMask[])(ServiceHelper.PopulateDataClassArray(this, "ProtocolMask", typeof(ProtocolMask))));
            this._rackUnits = ((RackUnits)(ServiceHelper.PopulateDataClass(this, "Rack Units", typeof(RackUnits))));
            this._resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(ResourceMerge))));
            this._serialNumber = ((SerialNumber)(ServiceHelper.PopulateDataClass(this, "Serial Number", typeof(SerialNumber))));
            this._sNMPHostDevices = ((SNMPHostDevices[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Host Devices", typeof(SNMPHostDevices))));
            this._sNMPHostResources = ((SNMPHostResources[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Host Resources", typeof(SNMPHostResources))));
            this._sNMPHPPrinter = ((SNMPHPPrinter[])(ServiceHelper.PopulateDataClassArray(this, "SNMP HP Printer", typeof(SNMPHPPrinter))));
            this._sNMPNWAdapters = ((SNMPNWAdapters[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Adapters", typeof(SNMPNWAdapters))));
            this._sNMPNWDiskStorage = ((SNMPNWDiskStorage[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Disk Storage", typeof(SNMPNWDiskStorage))));
            this._sNMPNWNLM = ((SNMPNWNLM[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW NLM", typeof(SNMPNWNLM))));
            this._sNMPNWPartitions = ((SNMPNWPartitions[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Partitions", typeof(SNMPNWPartitions))));
            this._sNMPNWPrinters = ((SNMPNWPrinters[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Printers", typeof(SNMPNWPrinters))));
            this._sNMPNWServer = ((SNMPNWServer[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Server", typeof(SNMPNWServer))));
            this._sNMPNWSettings = ((SNMPNWSettings[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings", typeof(SNMPNWSettings))));
            this._sNMPNWSettingsDescriptions = ((SNMPNWSettingsDescriptions[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings Descriptions", typeof(SNMPNWSettingsDescriptions))));
            this._sNMPNWVolume = ((SNMPNWVolume[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Volume", typeof(SNMPNWVolume))));
            this._sNMPPhysicalEntities = ((SNMPPhysicalEntities[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Physical Entities", typeof(SNMPPhysicalEntities))));
            this._sNMPPrinterCover = ((SNMPPrinterCover[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Cover", typeof(SNMPPrinterCover))));
            this._sNMPPrinterInputTray = ((SNMPPrinterInputTray[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Input Tray", typeof(SNMPPrinterInputTray))));
            this._sNMPPrinterOutputTray = ((SNMPPrinterOutputTray[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Output Tray", typeof(SNMPPrinterOutputTray))));
            this._sNMPPrinterSupply = ((SNMPPrinterSupply[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Supply", typeof(SNMPPrinterSupply))));
            this._sNMPSoftware = ((SNMPSoftware[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Software", typeof(SNMPSoftware))));
            this._sNMPStorage = ((SNMPStorage[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Storage", typeof(SNMPStorage))));
            this._sNMPWin32PrintQueues = ((SNMPWin32PrintQueues[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Print Queues", typeof(SNMPWin32PrintQueues))));
            this._sNMPWin32Services = ((SNMPWin32Services[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Services", typeof(SNMPWin32Services))));
            this._sNMPWin32Shares = ((SNMPWin32Shares[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Shares", typeof(SNMPWin32Shares))));
            // Runs once, only after every field above has been populated from this instance. A new
            // Populate call belongs above this line so that it runs in the same state as the
            // others.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// Settable properties like this one store the value as given, with no null or equality
        /// check, and then call setDirty with the property name, here "AccountingInformation".
        /// Assigning the same object again still marks it dirty.
        /// </summary>
        public AccountingInformation AccountingInformation {
            get {
                return this._accountingInformation;
            }
            set {
                this._accountingInformation = value;
                this.setDirty("AccountingInformation");
            }
        }
        
        /// <summary>
        /// The setter is empty, so an assignment such as resource.AssetMergeEvent = rows compiles
        /// but leaves _assetMergeEvent unchanged and calls no setDirty. The getter keeps returning
        /// the array read in the data constructor.
        /// </summary>
        public AssetMergeEvent[] AssetMergeEvent {
            get {
                return this._assetMergeEvent;
            }
            set {
            }
        }
        
        /// <summary>
        /// Like AssetMergeEvent, Audit has an empty setter, so its rows can be read but not
        /// replaced through this class.
        /// </summary>
        public Audit[] Audit {
            get {
                return this._audit;
            }
            set {
            }
        }
        
        public Barcode Barcode {
            get {
                return this._barcode;
            }
            set {
                this._barcode = value;
                this.setDirty("Barcode");
            }
        }
        
        public Comment Comment {
            get {
                return this._comment;
            }
            set {
                this._comment = value;
                this.setDirty("Comment");
            }
        }
        
        /// <summary>
        /// The getter returns the stored array itself, so changing an element in place alters this
        /// resource without calling setDirty. Only replacing the array through the setter, or using
        /// the Add and Remove helpers, records the change.
        /// </summary>
        public CostCenterOwnership[] CostCenterOwnership {
            get {
                return this._costCenterOwnership;
            }
            set {
                this._costCenterOwnership = value;
                this.setDirty("CostCenterOwnership");
            }
        }
        
        /// <summary>
        /// MergeItems receives the current array, which is still null on an instance built with the
        /// parameterless constructor, together with the new item, and returns an ArrayList.
        /// ToArray(typeof(CostCenterOwnership)) turns that list back into a typed array, and
        /// assigning through the property rather than the field is what calls
        /// setDirty("CostCenterOwnership").
        /// </summary>
        public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) {
            global::System.Collections.ArrayList returnValue = ServiceHelper.MergeItems(this._costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = ((CostCenterOwnership[])(returnValue.ToArray(typeof(CostCenterOwnership))));
        }
        
        /// <summary>
        /// Follows the add helper but uses ServiceHelper.RemoveItem. If the returned ArrayList is
        /// empty, ToArray yields a zero-length array, so the property then holds an empty array
        /// rather than null.
        /// </summary>
        public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) {
            global::System.Collections.ArrayList returnValue = ServiceHelper.RemoveItem(this._costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = ((CostCenterOwnership[])(returnValue.ToArray(typeof(CostCenterOwnership))));
        }
        
        public CostItems[] CostItems {
            get {
                return this._costItems;
            }
            set {
                this._costItems = value;
                this.setDirty("CostItems");
            }
        }
        
        /// <summary>
        /// Uses the same add pattern for CostItems. ToArray(typeof(CostItems)) throws
        /// InvalidCastException if any element of the merged list cannot be stored in a CostItems
        /// array.
        /// </summary>
        public void AddCostItemsItem(CostItems costItems) {
            global::System.Collections.ArrayList returnValue = ServiceHelper.MergeItems(this._costItems, costItems);
            this.CostItems = ((CostItems[])(returnValue.ToArray(typeof(CostItems))));
        }
        
        /// <summary>
        /// The result replaces _costItems with a new array from ToArray, so an array obtained
        /// earlier from the getter keeps its previous contents.
        /// </summary>
        public void RemoveCostItemsItem(CostItems costItems) {
            global::System.Collections.ArrayList returnValue = ServiceHelper.RemoveItem(this._costItems, costItems);
            this.CostItems = ((CostItems[])(returnValue.ToArray(typeof(CostItems))));
        }
        
        /// <summary>
        /// DeviceAMTNetworkInfo through DeviceVLANMembership all have empty setters, so these
        /// arrays reflect only what the data constructor loaded.
        /// </summary>
        public DeviceAMTNetworkInfo[] DeviceAMTNetworkInfo {
            get {
                return this._deviceAMTNetworkInfo;
            }
            set {
            }
        }
        
        public DeviceASFNetworkInfo[] DeviceASFNetworkInfo {
            get {
                return this._deviceASFNetworkInfo;
            }
            set {
            }
        }
        
        public DeviceBridgePort[] DeviceBridgePort {
            get {
                return this._deviceBridgePort;
            }
            set {
            }
        }
        
        /// <summary>
        /// DeviceDetails is a single record, not an array, but its setter is also empty, so it
        /// cannot be replaced through this property.
        /// </summary>
        public DeviceDetails DeviceDetails {
            get {
                return this._deviceDetails;
            }
            set {
            }
        }
        
        public DeviceDiscoveryTask[] DeviceDiscoveryTask {
            get {
                return this._deviceDiscoveryTask;
            }
            set {
            }
        }
        
        public DeviceIdentification DeviceIdentification {
            get {
                return this._deviceIdentification;
            }
            set {
            }
        }
        
        public DeviceMediumMember[] DeviceMediumMember {
            get {
                return this._deviceMediumMember;
            }
            set {
            }
        }
        
        public DeviceNetworkInterface[] DeviceNetworkInterface {
            get {
                return this._deviceNetworkInterface;
            }
            set {
            }
        }
        
        /// <summary>
        /// DeviceSNMPInfo is single-valued and also has an empty setter, so its value comes only
        /// from the "Device SNMP Info" lookup in the data constructor.
        /// </summary>
        public DeviceSNMPInfo DeviceSNMPInfo {
            get {
                return this._deviceSNMPInfo;
            }
            set {
            }
        }
        
        public DeviceTCPIP[] DeviceTCPIP {
            get {
                return this._deviceTCPIP;
            }
            set {
            }
        }
        
        public DeviceVLAN[] DeviceVLAN {
            get {
                return this._deviceVLAN;
            }
            set {
            }
        }
        
        public DeviceVLANMembership[] DeviceVLANMembership {
            get {
                return this._deviceVLANMembership;
            }
            set {
            }
        }
        
        public DSM_Protocol_Info[] DSM_Protocol_Info {
            get {
                return this._dSM_Protocol_Info;
            }
            set {
            }
        }
        
        /// <summary>
        /// Identity is settable and marked dirty under "Identity", unlike the device data classes
        /// around it.
        /// </summary>
        public Identity Identity {
            get {
                return this._identity;
            }
            set {
                this._identity = value;
                this.setDirty("Identity");
            }
        }
        
        /// <summary>
        /// ILO is one of the array properties with a working setter, so its rows can be replaced
        /// directly or edited through AddILOItem and RemoveILOItem.
        /// </summary>
        public ILO[] ILO {
            get {
                return this._iLO;
            }
            set {
                this._iLO = value;
                this.setDirty("ILO");
            }
        }
        
        /// <summary>
        /// Whatever list MergeItems returns, ToArray(typeof(ILO)) copies it into a new ILO[] with
        /// exactly as many elements as that list. The setter then replaces _iLO and calls
        /// setDirty("ILO").
        /// </summary>
        public void AddILOItem(ILO iLO) {
            global::System.Collections.ArrayList returnValue = ServiceHelper.MergeItems(this._iLO, iLO);
            this.ILO = ((ILO[])(returnValue.ToArray(typeof(ILO))));
        }
        
        /// <summary>
        /// Removal takes the same path through the ILO setter, so a removal is marked dirty under
        /// "ILO" just as an addition is.
        /// </summary>
        public void RemoveILOItem(ILO iLO) {
            global::System.Collections.ArrayList returnValue = ServiceHelper.RemoveItem(this._iLO, iLO);
            this.ILO = ((ILO[])(returnValue.ToArray(typeof(ILO))));
        }
        
        /// <summary>
        /// InventoryRulePrerequisite has an empty setter, so its rows come only from the data
        /// constructor.
        /// </summary>
        public InventoryRulePrerequisite[] InventoryRulePrerequisite {
            get {
                return this._inventoryRulePrerequisite;
            }
            set {
            }
        }
        
        /// <summary>
        /// Manufacturer follows the settable pattern and reports changes as "Manufacturer".
        /// </summary>
        public Manufacturer Manufacturer {
            get {
                return this._manufacturer;
            }
            set {
                this._manufacturer = value;
                this.setDirty("Manufacturer");
            }
        }

        /// <summary>
        /// NetworkResourceDetails is single-valued and settable, and each assignment is marked
        /// dirty as "NetworkResourceDetails".
        /// </summary>
        public NetworkResourceDetails NetworkResourceDetails {
            get {
                return this._networkResourceDetails;
            }
            set {
                this._networkResourceDetails = value;
                this.setDirty("NetworkResourceDetails");
            }
        }

        public OwnershipDetails[] OwnershipDetails {
            get {
                return this._ownershipDetails;
            }
            set {
                this._ownershipDetails = value;
                this.setDirty("OwnershipDetails");
            }
        }
        
        /// <summary>
        /// The field is replaced by a new array from ToArray, so a reference taken from the
        /// OwnershipDetails getter before this call still points at the previous array.
        /// </summary>
        public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails) {
            global::System.Collections.ArrayList returnValue = ServiceHelper.MergeItems(this._ownershipDetails, ownershipDetails);
            this.OwnershipDetails = ((OwnershipDetails[])(returnValue.ToArray(typeof(OwnershipDetails))));
        }
        
        /// <summary>
        /// Removal goes through the OwnershipDetails setter, so it is recorded under
        /// "OwnershipDetails" just as an addition is.
        /// </summary>
        public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails) {
            global::System.Collections.ArrayList returnValue = ServiceHelper.RemoveItem(this._ownershipDetails, ownershipDetails);
            this.OwnershipDetails = ((OwnershipDetails[])(returnValue.ToArray(typeof(OwnershipDetails))));
        }
        
        /// <summary>
        /// PhysicalBays holds PhysicalBays data-class rows and is settable. Its changes are
        /// recorded under "PhysicalBays".
        /// </summary>
        public PhysicalBays[] PhysicalBays {
            get {
                return this._physicalBays;
            }
            set {
                this._physicalBays = value;
                this.setDirty("PhysicalBays");
            }
        }
        
        /// <summary>
        /// Adds one PhysicalBays row through MergeItems and writes the rebuilt array back through
        /// the property so that setDirty runs.
        /// </summary>
        public void AddPhysicalBaysItem(PhysicalBays physicalBays) {
            global::System.Collections.ArrayList returnValue = ServiceHelper.MergeItems(this._physicalBays, physicalBays);
            this.PhysicalBays = ((PhysicalBays[])(returnValue.ToArray(typeof(PhysicalBays))));
        }
        
        /// <summary>
        /// Removal rebuilds the array with RemoveItem and assigns it through the PhysicalBays
        /// setter.
        /// </summary>
        public void RemovePhysicalBaysItem(PhysicalBays physicalBays) {
            global::System.Collections.ArrayList returnValue = ServiceHelper.RemoveItem(this._physicalBays, physicalBays);
            this.PhysicalBays = ((PhysicalBays[])(returnValue.ToArray(typeof(PhysicalBays))));
        }
        
        /// <summary>
        /// PhysicalEnclosures uses the same settable array pattern, with changes recorded as
        /// "PhysicalEnclosures".
        /// </summary>
        public PhysicalEnclosures[] PhysicalEnclosures {
            get {
                return this._physicalEnclosures;
            }
            set {
                this._physicalEnclosures = value;
                this.setDirty("PhysicalEnclosures");
            }
        }
        
        /// <summary>
        /// Adding goes through MergeItems and ToArray(typeof(PhysicalEnclosures)), then through the
        /// setter so that the change is marked dirty.
        /// </summary>
        public void AddPhysicalEnclosuresItem(PhysicalEnclosures physicalEnclosures) {
            global::System.Collections.ArrayList returnValue = ServiceHelper.MergeItems(this._physicalEnclosures, physicalEnclosures);
            this.PhysicalEnclosures = ((PhysicalEnclosures[])(returnValue.ToArray(typeof(PhysicalEnclosures))));
        }
        
        /// <summary>
        /// Removal uses RemoveItem, and an empty result becomes a zero-length PhysicalEnclosures
        /// array rather than null.
        /// </summary>
        public void RemovePhysicalEnclosuresItem(PhysicalEnclosures physicalEnclosures) {
            global::System.Collections.ArrayList returnValue = ServiceHelper.RemoveItem(this._physicalEnclosures, physicalEnclosures);
            this.PhysicalEnclosures = ((PhysicalEnclosures[])(returnValue.ToArray(typeof(PhysicalEnclosures))));
        }
        
        /// <summary>
        /// PhysicalRacks is settable and marked dirty as "PhysicalRacks".
        /// </summary>
        public PhysicalRacks[] PhysicalRacks {
            get {
                return this._physicalRacks;
            }
            set {
                this._physicalRacks = value;
                this.setDirty("PhysicalRacks");
            }
        }
        
        /// <summary>
        /// Adding rebuilds the rack array through MergeItems and assigns it through the property,
        /// replacing the previous array reference.
        /// </summary>
        public void AddPhysicalRacksItem(PhysicalRacks physicalRacks) {
            global::System.Collections.ArrayList returnValue = ServiceHelper.MergeItems(this._physicalRacks, physicalRacks);
            this.PhysicalRacks = ((PhysicalRacks[])(returnValue.ToArray(typeof(PhysicalRacks))));
        }
        
        /// <summary>
        /// Removal rebuilds the rack array through RemoveItem and assigns it through the
        /// PhysicalRacks setter.
        /// </summary>
        public void RemovePhysicalRacksItem(PhysicalRacks physicalRacks) {
            global::System.Collections.ArrayList returnValue = ServiceHelper.RemoveItem(this._physicalRacks, physicalRacks);
            this.PhysicalRacks = ((PhysicalRacks[])(returnValue.ToArray(typeof(PhysicalRacks))));
        }
        
        /// <summary>
        /// PowerConsumption is single-valued and settable, with no null check, so assigning null
        /// clears it and still calls setDirty.
        /// </summary>
        public PowerConsumption PowerConsumption {
            get {
                return this._powerConsumption;
            }
            set {
                this._powerConsumption = value;
                this.setDirty("PowerConsumption");
            }
        }
        
        /// <summary>
        /// ProtocolMask has an empty setter, so its rows are fixed once the data constructor has
        /// read them.
        /// </summary>
        public ProtocolMask[] ProtocolMask {
            get {
                return this._protocolMask;
            }
            set {
            }
        }
        
        /// <summary>
        /// RackUnits is single-valued and settable, and changes are recorded as "RackUnits".
        /// </summary>
        public RackUnits RackUnits {
            get {
                return this._rackUnits;
            }
            set {
                this._rackUnits = value;
                this.setDirty("RackUnits");
            }
        }
        
        /// <summary>
        /// ResourceMerge has an empty setter and reflects only the "Resource Merge" rows loaded in
        /// the data constructor.
        /// </summary>
        public ResourceMerge[] ResourceMerge {
            get {
                return this._resourceMerge;
            }
            set {
            }
        }
        
        /// <summary>
        /// SerialNumber is settable and marked dirty as "SerialNumber".
        /// </summary>
        public SerialNumber SerialNumber {
            get {
                return this._serialNumber;
            }
            set {
                this._serialNumber = value;
                this.setDirty("SerialNumber");
            }
        }
        
        /// <summary>
        /// Every SNMP property from here to the end of the class has an empty setter, so SNMP data
        /// cannot be changed through this class and is replaced only by loading another instance
        /// from ResourceData.
        /// </summary>
        public SNMPHostDevices[] SNMPHostDevices {
            get {
                return this._sNMPHostDevices;
            }
            set {
            }
        }
        
        public SNMPHostResources[] SNMPHostResources {
            get {
                return this._sNMPHostResources;
            }
            set {
            }
        }
        
        public SNMPHPPrinter[] SNMPHPPrinter {
            get {
                return this._sNMPHPPrinter;
            }
            set {
            }
        }
        
        public SNMPNWAdapters[] SNMPNWAdapters {
            get {
                return this._sNMPNWAdapters;
            }
            set {
            }
        }
        
        public SNMPNWDiskStorage[] SNMPNWDiskStorage {
            get {
                return this._sNMPNWDiskStorage;
            }
            set {
            }
        }
        
        public SNMPNWNLM[] SNMPNWNLM {
            get {
                return this._sNMPNWNLM;
            }
            set {
            }
        }
        
        public SNMPNWPartitions[] SNMPNWPartitions {
            get {
                return this._sNMPNWPartitions;
            }
            set {
            }
        }
        
        public SNMPNWPrinters[] SNMPNWPrinters {
            get {
                return this._sNMPNWPrinters;
            }
            set {
            }
        }
        
        public SNMPNWServer[] SNMPNWServer {
            get {
                return this._sNMPNWServer;
            }
            set {
            }
        }
        
        public SNMPNWSettings[] SNMPNWSettings {
            get {
                return this._sNMPNWSettings;
            }
            set {
            }
        }
        
        public SNMPNWSettingsDescriptions[] SNMPNWSettingsDescriptions {
            get {
                return this._sNMPNWSettingsDescriptions;
            }
            set {
            }
        }
        
        public SNMPNWVolume[] SNMPNWVolume {
            get {
                return this._sNMPNWVolume;
            }
            set {
            }
        }
        
        /// <summary>
        /// SNMPPhysicalEntities follows the same pattern: the getter returns the loaded array, and
        /// assignments are discarded.
        /// </summary>
        public SNMPPhysicalEntities[] SNMPPhysicalEntities {
            get {
                return this._sNMPPhysicalEntities;
            }
            set {
            }
        }
        
        public SNMPPrinterCover[] SNMPPrinterCover {
            get {
                return this._sNMPPrinterCover;
            }
            set {
            }
        }
        
        public SNMPPrinterInputTray[] SNMPPrinterInputTray {
            get {
                return this._sNMPPrinterInputTray;
            }
            set {
            }
        }
        
        public SNMPPrinterOutputTray[] SNMPPrinterOutputTray {
            get {
                return this._sNMPPrinterOutputTray;
            }
            set {
            }
        }
        
        /// <summary>
        /// SNMPPrinterSupply rows come only from the "SNMP Printer Supply" lookup.
        /// </summary>
        public SNMPPrinterSupply[] SNMPPrinterSupply {
            get {
                return this._sNMPPrinterSupply;
            }
            set {
            }
        }
        
        public SNMPSoftware[] SNMPSoftware {
            get {
                return this._sNMPSoftware;
            }
            set {
            }
        }
        
        public SNMPStorage[] SNMPStorage {
            get {
                return this._sNMPStorage;
            }
            set {
            }
        }
        
        public SNMPWin32PrintQueues[] SNMPWin32PrintQueues {
            get {
                return this._sNMPWin32PrintQueues;
            }
            set {
            }
        }
        
        public SNMPWin32Services[] SNMPWin32Services {
            get {
                return this._sNMPWin32Services;
            }
            set {
            }
        }
        
        /// <summary>
        /// SNMPWin32Shares is the last field loaded before RemoveDataClassesByResource runs in the
        /// data constructor, and like the rest of this group its setter drops the value.
        /// </summary>
        public SNMPWin32Shares[] SNMPWin32Shares {
            get {
                return this._sNMPWin32Shares;
            }
            set {
            }
        }
    }
}
