/*
 * Maps a resource record, passed in as ResourceData, onto a typed object with one field per named
 * data class, each read through ServiceHelper in the data constructor. The parameterless
 * constructor instead starts a new resource with no data classes loaded, stamped with a fixed
 * resource-type GUID and the current local time. Callers then read the data classes through
 * properties. Some setters store the new value and report it through setDirty under the property's
 * name. The Add...Item and Remove...Item helpers rebuild an array through ServiceHelper and assign
 * it back through those same setters, so the change is recorded there too.
 */
namespace LorveTra {
    using global::System;
    
    
    /// <summary>
    /// Binary serialization of this type also walks every field below, so each data-class type held
    /// in a field has to be serializable for a populated instance to serialize without a
    /// SerializationException.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class IPPhone : BaseResource {
        /// <summary>
        /// Single-object fields such as this one hold the one instance of a data class returned for
        /// its name. Under the parameterless constructor nothing assigns them, so they stay null
        /// until a setter is called.
        /// </summary>
        private AccountingInformation _accountingInformation;
        /// <summary>
        /// Array fields hold the repeating data classes, as the typed array built from the helper's
        /// result; the same array object is what the matching getter hands out.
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
        /// Builds a new resource without going to ServiceHelper, so every data-class field starts
        /// null and getters return null until something is assigned.
        /// </summary>
        public IPPhone() {
            // The same literal is parsed on every construction, so all new instances carry an
            // identical resource-type id; change it only together with whatever matches resources
            // by that id.
            this._resourceTypeGUID = new global::System.Guid("d7038528-1b2b-4339-9229-c7938a064a6e");
            // DateTime.Now is local time, not UTC, so two instances created on machines in
            // different time zones at the same moment get different CreateDate values.
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Runs base(data) before the body, so the base class has the record in hand before any of
        /// the ServiceHelper calls, each of which receives this instance rather than data.
        /// </summary>
        public IPPhone(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : 
                base(data) {
            // The helper is given the stored data-class name, spaces included, and the CLR type to
            // build; its result is cast back, so the name, the type argument and the cast must all
            // refer to the same class or the cast throws InvalidCastException. A null result
            // passes the cast and leaves the field null.
            this._accountingInformation = ((AccountingInformation)(ServiceHelper.PopulateDataClass(this, "Accounting Information", typeof(AccountingInformation))));
            // The array form of the lookup is used for data classes that can occur more than once;
            // its result is cast to the matching array type, so a new repeating data class needs
            // both the Array call and an array-typed field.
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
            // Names are passed exactly as written, with no normalizing: this one keeps its
            // underscores, and "ProtocolMask" further down has no space, unlike most neighbours.
            // Lookups depend on the stored spelling, not on the property name.
            this._dSM_Protocol_Info = ((DSM_Protocol_Info[])(ServiceHelper.PopulateDataClassArray(this, "DSM_Protocol_Info", typeof(DSM_Protocol_Info))));
            this._identity = ((Identity)(ServiceHelper.PopulateDataClass(this, "Identity", typeof(Identity))));
            this._inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(InventoryRulePrerequisite))));
            this._manufacturer = ((Manufacturer)(ServiceHelper.PopulateDataClass(this, "Manufacturer", typeof(Manufacturer))));
            this._networkResourceDetails = ((NetworkResourceDetails)(ServiceHelper.PopulateDataClass(this, "Network Resource Details", typeof(NetworkResourceDetails))));
            this._ownershipDetails = ((OwnershipDetails[])(ServiceHelper.PopulateDataClassArray(this, "Ownership Details", typeof(OwnershipDetails))));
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
            // Placed after every Populate call, so it runs once all data classes for this instance
            // have been read; a new data-class lookup added to this constructor belongs above this
            // line, matching the others.
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        /// <summary>
        /// Setters that record changes pass the property name without spaces
        /// ("AccountingInformation"), while the constructor reads the same data under "Accounting
        /// Information". The two strings are separate keys and are not interchangeable.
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
        
        public AssetMergeEvent[] AssetMergeEvent {
            get {
                // Array getters return the field itself, not a copy, so a caller that changes an
                // element changes the array this object holds, and no setDirty call is made for
                // that.
                return this._assetMergeEvent;
            }
            set {
            }
        }
        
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
        /// The setter stores the array reference it is given and then records the change. Later
        /// edits to that same array by the caller change this object's data, but only a fresh
        /// assignment raises setDirty again.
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
        /// Hands the current array and the new item to ServiceHelper.MergeItems and converts the
        /// returned ArrayList with ToArray(typeof(CostCenterOwnership)), which allocates a new
        /// typed array. If MergeItems returns three entries, a new three-element array replaces the
        /// field and any array a caller got earlier from the getter keeps its old contents.
        /// </summary>
        public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) {
            global::System.Collections.ArrayList newItems = ServiceHelper.MergeItems(this._costCenterOwnership, costCenterOwnership);
            // Assigns through the property, not the field, so setDirty("CostCenterOwnership")
            // runs. ToArray throws InvalidCastException if the list holds an element of another
            // type.
            this.CostCenterOwnership = ((CostCenterOwnership[])(newItems.ToArray(typeof(CostCenterOwnership))));
        }
        
        /// <summary>
        /// Same rebuild as the add method but through ServiceHelper.RemoveItem; the result again
        /// goes through the property setter, so removals are recorded under the same dirty key as
        /// additions.
        /// </summary>
        public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) {
            global::System.Collections.ArrayList newItems = ServiceHelper.RemoveItem(this._costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = ((CostCenterOwnership[])(newItems.ToArray(typeof(CostCenterOwnership))));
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
        /// Follows the same MergeItems, ToArray and setter sequence as AddCostCenterOwnershipItem,
        /// recording the change under "CostItems".
        /// </summary>
        public void AddCostItemsItem(CostItems costItems) {
            global::System.Collections.ArrayList newItems = ServiceHelper.MergeItems(this._costItems, costItems);
            this.CostItems = ((CostItems[])(newItems.ToArray(typeof(CostItems))));
        }
        
        public void RemoveCostItemsItem(CostItems costItems) {
            global::System.Collections.ArrayList newItems = ServiceHelper.RemoveItem(this._costItems, costItems);
            this.CostItems = ((CostItems[])(newItems.ToArray(typeof(CostItems))));
        }
        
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
        /// Filled only by the data constructor's lookup of "Device Details"; on an instance made
        /// with the parameterless constructor this returns null.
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
        /// Stores the given Identity and records the change under "Identity"; a null value is
        /// stored and recorded the same way as any other.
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
        
        public InventoryRulePrerequisite[] InventoryRulePrerequisite {
            get {
                return this._inventoryRulePrerequisite;
            }
            set {
            }
        }
        
        public Manufacturer Manufacturer {
            get {
                return this._manufacturer;
            }
            set {
                this._manufacturer = value;
                this.setDirty("Manufacturer");
            }
        }
        
        public NetworkResourceDetails NetworkResourceDetails {
            get {
                return this._networkResourceDetails;
            }
            set {
                this._networkResourceDetails = value;
                this.setDirty("NetworkResourceDetails");
            }
        }
        
        /// <summary>
        /// OwnershipDetails is the third array here with Add and Remove helpers, and they depend on
        /// this setter to record the change under "OwnershipDetails".
        /// </summary>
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
        /// MergeItems gets the current array and the new item; the returned list becomes a new
        /// OwnershipDetails[] assigned through the property, so setDirty runs once per call.
        /// </summary>
        public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails) {
            global::System.Collections.ArrayList newItems = ServiceHelper.MergeItems(this._ownershipDetails, ownershipDetails);
            this.OwnershipDetails = ((OwnershipDetails[])(newItems.ToArray(typeof(OwnershipDetails))));
        }
        
        /// <summary>
        /// Mirrors the add method through ServiceHelper.RemoveItem, replacing the field with a
        /// newly built array rather than editing the existing one.
        /// </summary>
        public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails) {
            global::System.Collections.ArrayList newItems = ServiceHelper.RemoveItem(this._ownershipDetails, ownershipDetails);
            this.OwnershipDetails = ((OwnershipDetails[])(newItems.ToArray(typeof(OwnershipDetails))));
        }
        
        public PowerConsumption PowerConsumption {
            get {
                return this._powerConsumption;
            }
            set {
                this._powerConsumption = value;
                this.setDirty("PowerConsumption");
            }
        }
        
        public ProtocolMask[] ProtocolMask {
            get {
                return this._protocolMask;
            }
            set {
            }
        }
        
        /// <summary>
        /// Stores the RackUnits object as given, with no copy, and records the change under
        /// "RackUnits".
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
        
        public ResourceMerge[] ResourceMerge {
            get {
                return this._resourceMerge;
            }
            set {
            }
        }
        
        /// <summary>
        /// Records changes under "SerialNumber", while the constructor reads the value under
        /// "Serial Number", with a space.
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
        /// The SNMP array getters from here down return exactly what the data constructor cast from
        /// the helper's result, and null on instances built with the parameterless constructor.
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
        /// Like the arrays above it, this returns the field's own array, so element changes made
        /// through it are not reported through setDirty.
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
