/*
 * Wraps one resource as a set of typed data-class records, each shown as a single object or an
 * array property. The default constructor builds a new, empty instance stamped with a fixed GUID
 * and the current local time. The data constructor passes the raw ResourceData to the base class,
 * loads every field through ServiceHelper with one call per data class, and then calls
 * RemoveDataClassesByResource. Some setters store the new value and report the property name to
 * setDirty, while the rest ignore writes. The array properties that have Add/Remove methods
 * rebuild their array through ServiceHelper and assign it back through the setter.
 */
namespace LorveTra {
    using global::System.Web.Services;
    using global::System.Collections;
    using global::System;
    
    
    /// <summary>
    /// SerializableAttribute lets binary serialization record this object's fields directly,
    /// private ones included, without going through the properties. The setters that ignore writes
    /// therefore play no part in it, and any non-null field value must be of a serializable type
    /// for serialization to succeed.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class ChassisManagementController : BaseResource {
        
        /// <summary>
        /// Singular Data Classes
        /// </summary>
        private AccountingInformation _accountingInformation;
        
        /// <summary>
        /// Multi-Instance Data Classes
        /// </summary>
        private AssetMergeEvent[] _assetMergeEvent;
        
        /// <summary>
        /// The fields are ordered alphabetically by type name, so single-object fields and array
        /// fields are mixed together. A field's shape decides whether the data constructor fills it
        /// with PopulateDataClass or PopulateDataClassArray, and it must match the cast used there,
        /// or that cast throws InvalidCastException.
        /// </summary>
        private Audit[] _audit;
        
        /// <summary>
        /// This is a single object, not an array: the data constructor fills it with
        /// PopulateDataClass, and its setter stores the value and flags it.
        /// </summary>
        private Barcode _barcode;
        
        private Comment _comment;
        
        /// <summary>
        /// This is one of the three arrays edited by Add/Remove methods; the other two are
        /// _costItems and _ownershipDetails. Each rebuild replaces the array reference rather than
        /// resizing it.
        /// </summary>
        private CostCenterOwnership[] _costCenterOwnership;
        
        private CostItems[] _costItems;
        
        private DeviceAMTNetworkInfo[] _deviceAMTNetworkInfo;
        
        private DeviceASFNetworkInfo[] _deviceASFNetworkInfo;
        
        private DeviceBridgePort[] _deviceBridgePort;
        
        /// <summary>
        /// This is a single object like _barcode, but its property setter discards assignments, so
        /// only the data constructor writes this field.
        /// </summary>
        private DeviceDetails _deviceDetails;
        
        private DeviceDiscoveryTask[] _deviceDiscoveryTask;
        
        private DeviceIdentification _deviceIdentification;
        
        private DeviceMediumMember[] _deviceMediumMember;
        
        private DeviceNetworkInterface[] _deviceNetworkInterface;
        
        private DeviceSNMPInfo _deviceSNMPInfo;
        
        private DeviceTCPIP[] _deviceTCPIP;
        
        private DeviceVLAN[] _deviceVLAN;
        
        private DeviceVLANMembership[] _deviceVLANMembership;
        
        /// <summary>
        /// Its load label "DSM_Protocol_Info" keeps the underscores and matches the type name
        /// exactly, unlike spaced labels such as "Device VLAN".
        /// </summary>
        private DSM_Protocol_Info[] _dSM_Protocol_Info;
        
        /// <summary>
        /// This is a single object whose setter stores the value and calls setDirty, unlike the
        /// neighbouring device fields.
        /// </summary>
        private Identity _identity;
        
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        private Manufacturer _manufacturer;
        
        private NetworkResourceDetails _networkResourceDetails;
        
        private OwnershipDetails[] _ownershipDetails;
        
        private PowerConsumption _powerConsumption;
        
        /// <summary>
        /// Its label is "ProtocolMask" as one word, while other two-word types such as RackUnits
        /// get a spaced label ("Rack Units"). Labels are therefore copied, not derived.
        /// </summary>
        private ProtocolMask[] _protocolMask;
        
        private RackUnits _rackUnits;
        
        private ResourceMerge[] _resourceMerge;
        
        private SerialNumber _serialNumber;
        
        /// <summary>
        /// From here to the end, every SNMP field is an array that PopulateDataClassArray fills and
        /// whose property setter ignores writes.
        /// </summary>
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
        /// Default constructor
        /// </summary>
        public ChassisManagementController() {
            // _resourceTypeGUID is inherited, and every instance built this way gets the same
            // value. The literal must stay in a valid GUID format, or the Guid constructor throws
            // FormatException.
            this._resourceTypeGUID = new global::System.Guid(@"cd09349c-091d-4d0d-ba8c-305ad0d59f50");
            // DateTime.Now gives local time, so the stamp depends on the machine's time zone. The
            // data constructor doesn't assign CreateDate in its own body.
            this.CreateDate = DateTime.Now;
        }
        
        /// <summary>
        /// base(data) finishes before this body runs, so every load call below gets an instance the
        /// base constructor has already handled. Those calls receive this rather than data, each
        /// pairs a display label with a type-name string, and the single or array form of the call
        /// matches the field's shape.
        /// </summary>
        public ChassisManagementController(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : 
                base(data) {
            // Type.GetType with a namespace-qualified name and no assembly searches only the
            // executing assembly and mscorlib, and returns null when nothing matches. Renaming a
            // data class or moving its namespace means changing this string as well. The label
            // beside it is a separate, spaced string.
            this._accountingInformation = ((AccountingInformation)(ServiceHelper.PopulateDataClass(this, "Accounting Information", Type.GetType("LorveTra.AccountingInformation"))));
            // The array variant's object result is cast to the typed array. If the helper returned
            // an object[] or an array of another element type, this cast would throw
            // InvalidCastException rather than convert.
            this._assetMergeEvent = ((AssetMergeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", Type.GetType("LorveTra.AssetMergeEvent"))));
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"))));
            this._barcode = ((Barcode)(ServiceHelper.PopulateDataClass(this, "Barcode", Type.GetType("LorveTra.Barcode"))));
            this._comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("LorveTra.Comment"))));
            this._costCenterOwnership = ((CostCenterOwnership[])(ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", Type.GetType("LorveTra.CostCenterOwnership"))));
            this._costItems = ((CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", Type.GetType("LorveTra.CostItems"))));
            this._deviceAMTNetworkInfo = ((DeviceAMTNetworkInfo[])(ServiceHelper.PopulateDataClassArray(this, "Device AMT Network Info", Type.GetType("LorveTra.DeviceAMTNetworkInfo"))));
            this._deviceASFNetworkInfo = ((DeviceASFNetworkInfo[])(ServiceHelper.PopulateDataClassArray(this, "Device ASF Network Info", Type.GetType("LorveTra.DeviceASFNetworkInfo"))));
            this._deviceBridgePort = ((DeviceBridgePort[])(ServiceHelper.PopulateDataClassArray(this, "Device Bridge Port", Type.GetType("LorveTra.DeviceBridgePort"))));
            this._deviceDetails = ((DeviceDetails)(ServiceHelper.PopulateDataClass(this, "Device Details", Type.GetType("LorveTra.DeviceDetails"))));
            this._deviceDiscoveryTask = ((DeviceDiscoveryTask[])(ServiceHelper.PopulateDataClassArray(this, "Device Discovery Task", Type.GetType("LorveTra.DeviceDiscoveryTask"))));
            this._deviceIdentification = ((DeviceIdentification)(ServiceHelper.PopulateDataClass(this, "Device Identification", Type.GetType("LorveTra.DeviceIdentification"))));
            this._deviceMediumMember = ((DeviceMediumMember[])(ServiceHelper.PopulateDataClassArray(this, "Device Medium Member", Type.GetType("LorveTra.DeviceMediumMember"))));
            this._deviceNetworkInterface = ((DeviceNetworkInterface[])(ServiceHelper.PopulateDataClassArray(this, "Device Network Interface", Type.GetType("LorveTra.DeviceNetworkInterface"))));
            this._deviceSNMPInfo = ((DeviceSNMPInfo)(ServiceHelper.PopulateDataClass(this, "Device SNMP Info", Type.GetType("LorveTra.DeviceSNMPInfo"))));
            // The label "Device TCPIP" keeps TCPIP as one token, so spacing follows the label text
            // as written rather than any rule about capitals.
            this._deviceTCPIP = ((DeviceTCPIP[])(ServiceHelper.PopulateDataClassArray(this, "Device TCPIP", Type.GetType("LorveTra.DeviceTCPIP"))));
            this._deviceVLAN = ((DeviceVLAN[])(ServiceHelper.PopulateDataClassArray(this, "Device VLAN", Type.GetType("LorveTra.DeviceVLAN"))));
            this._deviceVLANMembership = ((DeviceVLANMembership[])(ServiceHelper.PopulateDataClassArray(this, "Device VLAN Membership", Type.GetType("LorveTra.DeviceVLANMembership"))));
            // The underscored label is passed exactly as the type name reads. A new data class
            // needs its label copied exactly, because nothing here derives it.
            this._dSM_Protocol_Info = ((DSM_Protocol_Info[])(ServiceHelper.PopulateDataClassArray(this, "DSM_Protocol_Info", Type.GetType("LorveTra.DSM_Protocol_Info"))));
            this._identity = ((Identity)(ServiceHelper.PopulateDataClass(this, "Identity", Type.GetType("LorveTra.Identity"))));
            this._inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"))));
            this._manufacturer = ((Manufacturer)(ServiceHelper.PopulateDataClass(this, "Manufacturer", Type.GetType("LorveTra.Manufacturer"))));
            this._networkResourceDetails = ((NetworkResourceDetails)(ServiceHelper.PopulateDataClass(this, "Network Resource Details", Type.GetType("LorveTra.NetworkResourceDetails"))));
            this._ownershipDetails = ((OwnershipDetails[])(ServiceHelper.PopulateDataClassArray(this, "Ownership Details", Type.GetType("LorveTra.OwnershipDetails"))));
            this._powerConsumption = ((PowerConsumption)(ServiceHelper.PopulateDataClass(this, "Power Consumption", Type.GetType("LorveTra.PowerConsumption"))));
            // Written without a space, in contrast to "Rack Units" below; keep each string as it
            // stands.
            this._protocolMask = ((ProtocolMask[])(ServiceHelper.PopulateDataClassArray(this, "ProtocolMask", Type.GetType("LorveTra.ProtocolMask"))));
            this._rackUnits = ((RackUnits)(ServiceHelper.PopulateDataClass(this, "Rack Units", Type.GetType("LorveTra.RackUnits"))));
            this._resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"))));
            this._serialNumber = ((SerialNumber)(ServiceHelper.PopulateDataClass(this, "Serial Number", Type.GetType("LorveTra.SerialNumber"))));
            this._sNMPHostDevices = ((SNMPHostDevices[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Host Devices", Type.GetType("LorveTra.SNMPHostDevices"))));
            this._sNMPHostResources = ((SNMPHostResources[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Host Resources", Type.GetType("LorveTra.SNMPHostResources"))));
            // Worked case: the type SNMPHPPrinter maps to the label "SNMP HP Printer", whereas
            // splitting the name on capitals would give single letters. Labels can't be produced
            // mechanically from type names.
            this._sNMPHPPrinter = ((SNMPHPPrinter[])(ServiceHelper.PopulateDataClassArray(this, "SNMP HP Printer", Type.GetType("LorveTra.SNMPHPPrinter"))));
            this._sNMPNWAdapters = ((SNMPNWAdapters[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Adapters", Type.GetType("LorveTra.SNMPNWAdapters"))));
            this._sNMPNWDiskStorage = ((SNMPNWDiskStorage[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Disk Storage", Type.GetType("LorveTra.SNMPNWDiskStorage"))));
            this._sNMPNWNLM = ((SNMPNWNLM[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW NLM", Type.GetType("LorveTra.SNMPNWNLM"))));
            this._sNMPNWPartitions = ((SNMPNWPartitions[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Partitions", Type.GetType("LorveTra.SNMPNWPartitions"))));
            this._sNMPNWPrinters = ((SNMPNWPrinters[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Printers", Type.GetType("LorveTra.SNMPNWPrinters"))));
            this._sNMPNWServer = ((SNMPNWServer[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Server", Type.GetType("LorveTra.SNMPNWServer"))));
            this._sNMPNWSettings = ((SNMPNWSettings[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings", Type.GetType("LorveTra.SNMPNWSettings"))));
            this._sNMPNWSettingsDescriptions = ((SNMPNWSettingsDescriptions[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings Descriptions", Type.GetType("LorveTra.SNMPNWSettingsDescriptions"))));
            this._sNMPNWVolume = ((SNMPNWVolume[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Volume", Type.GetType("LorveTra.SNMPNWVolume"))));
            this._sNMPPhysicalEntities = ((SNMPPhysicalEntities[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Physical Entities", Type.GetType("LorveTra.SNMPPhysicalEntities"))));
            this._sNMPPrinterCover = ((SNMPPrinterCover[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Cover", Type.GetType("LorveTra.SNMPPrinterCover"))));
            this._sNMPPrinterInputTray = ((SNMPPrinterInputTray[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Input Tray", Type.GetType("LorveTra.SNMPPrinterInputTray"))));
            this._sNMPPrinterOutputTray = ((SNMPPrinterOutputTray[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Output Tray", Type.GetType("LorveTra.SNMPPrinterOutputTray"))));
            this._sNMPPrinterSupply = ((SNMPPrinterSupply[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Supply", Type.GetType("LorveTra.SNMPPrinterSupply"))));
            this._sNMPSoftware = ((SNMPSoftware[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Software", Type.GetType("LorveTra.SNMPSoftware"))));
            this._sNMPStorage = ((SNMPStorage[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Storage", Type.GetType("LorveTra.SNMPStorage"))));
            this._sNMPWin32PrintQueues = ((SNMPWin32PrintQueues[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Print Queues", Type.GetType("LorveTra.SNMPWin32PrintQueues"))));
            this._sNMPWin32Services = ((SNMPWin32Services[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Services", Type.GetType("LorveTra.SNMPWin32Services"))));
            this._sNMPWin32Shares = ((SNMPWin32Shares[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Shares", Type.GetType("LorveTra.SNMPWin32Shares"))));
            // Runs once, after the last field is loaded, and gets the same instance the load calls
            // received. Any new load call belongs above this line.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// Singular Properties
        /// </summary>
        public AccountingInformation AccountingInformation {
            get {
                // Returns the stored reference itself, so a caller holding it sees later changes
                // made through the setter.
                return this._accountingInformation;
            }
            // Stores the value as given, null included. It then passes the property name
            // ("AccountingInformation"), not the spaced data-class label, to setDirty.
            set {
                this._accountingInformation = value;
                this.setDirty("AccountingInformation");
            }
        }
        
        /// <summary>
        /// Multi-Instance Data Classes
        /// </summary>
        public AssetMergeEvent[] AssetMergeEvent {
            get {
                // Returns the array itself, not a copy. Writing an element in place changes this
                // object's data without going through any setter, so setDirty isn't called for it.
                return this._assetMergeEvent;
            }
            // The setter body is empty: an assigned value is dropped, and the field keeps what the
            // data constructor loaded, or null after the default constructor.
            set {
            }
        }
        
        public Audit[] Audit {
            get {
                return this._audit;
            }
            // Assignments here are also dropped, so Audit records can be read through this class
            // but not replaced by it.
            set {
            }
        }
        
        public Barcode Barcode {
            get {
                return this._barcode;
            }
            set {
                this._barcode = value;
                // The name passed to setDirty matches the property name, which here is also the
                // load label.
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
        
        public CostCenterOwnership[] CostCenterOwnership {
            get {
                return this._costCenterOwnership;
            }
            set {
                // Replaces the whole array reference. The Add/Remove methods below assign through
                // this setter rather than the field, so their changes also reach setDirty.
                this._costCenterOwnership = value;
                this.setDirty("CostCenterOwnership");
            }
        }
        
        /// <summary>
        /// Passes the current field and the new item to MergeItems. After the default constructor
        /// that field is still null and is passed as is. The returned ArrayList is then copied into
        /// a typed array.
        /// </summary>
        public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) {
            ArrayList arrResult;
            arrResult = ServiceHelper.MergeItems(this._costCenterOwnership, costCenterOwnership);
            // ToArray(typeof(CostCenterOwnership)) throws InvalidCastException if any element
            // isn't that type. Assigning the property instead of the field is what calls setDirty.
            this.CostCenterOwnership = ((CostCenterOwnership[])(arrResult.ToArray(typeof(CostCenterOwnership))));
        }
        
        /// <summary>
        /// Mirrors the add path using RemoveItem. If the returned list is empty, ToArray yields a
        /// zero-length array rather than null, so callers see Length 0 after the last item goes.
        /// </summary>
        public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) {
            ArrayList arrResult;
            arrResult = ServiceHelper.RemoveItem(this._costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = ((CostCenterOwnership[])(arrResult.ToArray(typeof(CostCenterOwnership))));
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
        /// Same pattern as AddCostCenterOwnershipItem, applied to _costItems. For example, a stored
        /// two-element array with a merged result of three items becomes a new three-element array,
        /// set through CostItems so setDirty runs.
        /// </summary>
        public void AddCostItemsItem(CostItems costItems) {
            ArrayList arrResult;
            arrResult = ServiceHelper.MergeItems(this._costItems, costItems);
            this.CostItems = ((CostItems[])(arrResult.ToArray(typeof(CostItems))));
        }
        
        /// <summary>
        /// Removal goes through RemoveItem and then the CostItems setter, so both adding and
        /// removing end in one setDirty call with the name "CostItems".
        /// </summary>
        public void RemoveCostItemsItem(CostItems costItems) {
            ArrayList arrResult;
            arrResult = ServiceHelper.RemoveItem(this._costItems, costItems);
            this.CostItems = ((CostItems[])(arrResult.ToArray(typeof(CostItems))));
        }
        
        public DeviceAMTNetworkInfo[] DeviceAMTNetworkInfo {
            get {
                return this._deviceAMTNetworkInfo;
            }
            // Dropped like the other device setters, so network info stays as loaded.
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
        
        public DeviceDetails DeviceDetails {
            get {
                return this._deviceDetails;
            }
            // This single object's setter discards the value, unlike Barcode's or Identity's;
            // DeviceDetails changes only through the data constructor.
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
            // Also discarded: assigning a new DeviceIdentification has no effect on this object.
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
            // DeviceSNMPInfo is read-only in effect, although it is declared with a setter.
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
        /// One of the writable single objects; compare DeviceIdentification, whose setter ignores
        /// writes.
        /// </summary>
        public Identity Identity {
            get {
                return this._identity;
            }
            set {
                this._identity = value;
                // The argument "Identity" is the property name; the load call used the same text
                // as its label.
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
                // Stores the value, then flags it under "Manufacturer"; a null value is stored and
                // flagged too.
                this.setDirty("Manufacturer");
            }
        }
        
        public NetworkResourceDetails NetworkResourceDetails {
            get {
                return this._networkResourceDetails;
            }
            set {
                this._networkResourceDetails = value;
                // The setDirty name is unspaced ("NetworkResourceDetails"), while the load label
                // is "Network Resource Details".
                this.setDirty("NetworkResourceDetails");
            }
        }
        
        public OwnershipDetails[] OwnershipDetails {
            get {
                return this._ownershipDetails;
            }
            set {
                this._ownershipDetails = value;
                // The setter for the third editable array, also used by the two methods below.
                this.setDirty("OwnershipDetails");
            }
        }
        
        /// <summary>
        /// Calls MergeItems with _ownershipDetails as it stands, null or populated, then assigns
        /// the typed result through OwnershipDetails so setDirty runs.
        /// </summary>
        public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails) {
            ArrayList arrResult;
            arrResult = ServiceHelper.MergeItems(this._ownershipDetails, ownershipDetails);
            this.OwnershipDetails = ((OwnershipDetails[])(arrResult.ToArray(typeof(OwnershipDetails))));
        }
        
        /// <summary>
        /// Calls RemoveItem and assigns the rebuilt array through the property. An empty result
        /// becomes a zero-length array, not null.
        /// </summary>
        public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails) {
            ArrayList arrResult;
            arrResult = ServiceHelper.RemoveItem(this._ownershipDetails, ownershipDetails);
            this.OwnershipDetails = ((OwnershipDetails[])(arrResult.ToArray(typeof(OwnershipDetails))));
        }
        
        public PowerConsumption PowerConsumption {
            get {
                return this._powerConsumption;
            }
            set {
                this._powerConsumption = value;
                // Flags "PowerConsumption" after storing; reading PowerConsumption straight
                // afterwards returns this same reference.
                this.setDirty("PowerConsumption");
            }
        }
        
        public ProtocolMask[] ProtocolMask {
            get {
                return this._protocolMask;
            }
            // Writes are ignored, so the ProtocolMask array keeps its loaded contents.
            set {
            }
        }
        
        public RackUnits RackUnits {
            get {
                return this._rackUnits;
            }
            set {
                this._rackUnits = value;
                // Stores the new RackUnits and flags the property name, in the same order as the
                // other writable setters: field first, then setDirty.
                this.setDirty("RackUnits");
            }
        }
        
        public ResourceMerge[] ResourceMerge {
            get {
                return this._resourceMerge;
            }
            // ResourceMerge can't be replaced here because the assignment is dropped.
            set {
            }
        }
        
        public SerialNumber SerialNumber {
            get {
                return this._serialNumber;
            }
            set {
                this._serialNumber = value;
                // Flags "SerialNumber" after the field changes.
                this.setDirty("SerialNumber");
            }
        }
        
        /// <summary>
        /// Starts the SNMP arrays, each exposed the same way: a getter returning the stored array
        /// and a setter that discards the value.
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
        
        /// <summary>
        /// Its label, "SNMP HP Printer", differs in spacing from this property name.
        /// </summary>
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
        
        /// <summary>
        /// Settings and the descriptions below load as separate arrays with separate labels. This
        /// class holds no link between their elements.
        /// </summary>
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
        /// Read-only in effect, as are the other SNMP arrays.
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
        /// Printer supply records are returned as loaded; in-place element writes bypass setDirty.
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
        /// The last data class. Adding another one needs a field, a load call in the data
        /// constructor and a property, all in the same single or array shape.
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
