/*
 * Holds one resource record as typed data-class objects and arrays. An instance is built either
 * empty, with a fixed resource type GUID and the current creation time, or from a ResourceData
 * handed to the base class. The data constructor fills every field through ServiceHelper, one call
 * per field keyed by a display-name string, and then calls RemoveDataClassesByResource on the
 * instance. Nine single-object properties and three array properties have setters that store the
 * value and pass the property name to setDirty. The other setters keep nothing, so those
 * properties expose only what the constructor loaded. The three writable arrays also get Add and
 * Remove helpers, which rebuild the array through ServiceHelper and assign it back through the
 * setter so the change is marked dirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Alvovio.Workflow.Components.ServiceComponent;
using Alvovio.Workflow.ResourceOperation;
namespace LorveTra
{
    /// <summary>
    /// Marked [Serializable] for runtime binary serialization, which also needs every field type
    /// below to be serializable for that to succeed.
    /// </summary>
    [Serializable]
    public class NetworkBackupDevice : BaseResource
    {
        /// <summary>
        /// After the parameterless constructor every field is null. The data constructor assigns
        /// each of them, and afterwards only the storing setters and the Add/Remove helpers change
        /// them.
        /// </summary>
        private AccountingInformation _accountingInformation;
        private AssetMergeEvent[] _assetMergeEvent;
        private Audit[] _audit;
        private Barcode _barcode;
        private Comment _comment;
        /// <summary>
        /// One of the three arrays with Add/Remove helpers: they read this field directly and write
        /// the rebuilt array back through the property.
        /// </summary>
        private CostCenterOwnership[] _costCenterOwnership;
        private CostItems[] _costItems;
        private DeviceAMTNetworkInfo[] _deviceAMTNetworkInfo;
        private DeviceASFNetworkInfo[] _deviceASFNetworkInfo;
        private DeviceBridgePort[] _deviceBridgePort;
        /// <summary>
        /// Single object, but its property setter stores nothing, so after construction only code
        /// inside this class can replace it.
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
        /// The underscore spelling carries through to the property name and to the lookup key
        /// "DSM_Protocol_Info" used in the data constructor.
        /// </summary>
        private DSM_Protocol_Info[] _dSM_Protocol_Info;
        private Identity _identity;
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        private Manufacturer _manufacturer;
        private NetworkResourceDetails _networkResourceDetails;
        /// <summary>
        /// The third array with Add/Remove helpers, handled the same way as _costCenterOwnership.
        /// </summary>
        private OwnershipDetails[] _ownershipDetails;
        private PowerConsumption _powerConsumption;
        private ProtocolMask[] _protocolMask;
        private RackUnits _rackUnits;
        private ResourceMerge[] _resourceMerge;
        private SerialNumber _serialNumber;
        /// <summary>
        /// Every SNMP field from here down is array-typed and read-only in effect through its
        /// property.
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
        /// Path for a new, unsaved record: no data is read and every data-class field stays null.
        /// </summary>
        public NetworkBackupDevice() : 
                base() {
            // _resourceTypeGUID belongs to the base class. The data constructor does not set it
            // here, so on loaded instances its value comes from base(data).
            _resourceTypeGUID = new Guid("e7595097-e176-41bf-a1ce-b44f56cdfa6e");
            // DateTime.Now gives local time, not UTC. CreateDate is set only on this path.
            CreateDate = DateTime.Now;
        }
        /// <summary>
        /// base(data) runs before any line of this body, so every ServiceHelper call below receives
        /// an instance the base has already initialised from data.
        /// </summary>
        public NetworkBackupDevice(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : 
                base(data) {
            // Single-object fields use PopulateDataClass with this instance, a key string and the
            // target type. The result comes back as object, so if it is not of the named type the
            // cast throws InvalidCastException here and the constructor fails.
            _accountingInformation =
                ((AccountingInformation)(ServiceHelper.PopulateDataClass(this, "Accounting Information", typeof(LorveTra.AccountingInformation))));
            // Array fields use PopulateDataClassArray and cast to T[]. That cast needs the
            // returned array's runtime element type to be T or derived from T; an object[] would
            // throw even if every element were a T.
            _assetMergeEvent =
                ((AssetMergeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", typeof(LorveTra.AssetMergeEvent))));
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit))));
            _barcode = ((Barcode)(ServiceHelper.PopulateDataClass(this, "Barcode", typeof(LorveTra.Barcode))));
            _comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", typeof(LorveTra.Comment))));
            _costCenterOwnership =
                ((CostCenterOwnership[])(ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", typeof(LorveTra.CostCenterOwnership))));
            _costItems = ((CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", typeof(LorveTra.CostItems))));
            _deviceAMTNetworkInfo =
                ((DeviceAMTNetworkInfo[])(ServiceHelper.PopulateDataClassArray(this, "Device AMT Network Info", typeof(LorveTra.DeviceAMTNetworkInfo))));
            _deviceASFNetworkInfo =
                ((DeviceASFNetworkInfo[])(ServiceHelper.PopulateDataClassArray(this, "Device ASF Network Info", typeof(LorveTra.DeviceASFNetworkInfo))));
            _deviceBridgePort =
                ((DeviceBridgePort[])(ServiceHelper.PopulateDataClassArray(this, "Device Bridge Port", typeof(LorveTra.DeviceBridgePort))));
            // DeviceDetails is one of the three single objects whose setter stores nothing, so
            // this assignment is the only way it gets a value.
            _deviceDetails = ((DeviceDetails)(ServiceHelper.PopulateDataClass(this, "Device Details", typeof(LorveTra.DeviceDetails))));
            _deviceDiscoveryTask =
                ((DeviceDiscoveryTask[])(ServiceHelper.PopulateDataClassArray(this, "Device Discovery Task", typeof(LorveTra.DeviceDiscoveryTask))));
            _deviceIdentification =
                ((DeviceIdentification)(ServiceHelper.PopulateDataClass(this, "Device Identification", typeof(LorveTra.DeviceIdentification))));
            _deviceMediumMember =
                ((DeviceMediumMember[])(ServiceHelper.PopulateDataClassArray(this, "Device Medium Member", typeof(LorveTra.DeviceMediumMember))));
            _deviceNetworkInterface =
                ((DeviceNetworkInterface[])(ServiceHelper.PopulateDataClassArray(this, "Device Network Interface", typeof(LorveTra.DeviceNetworkInterface))));
            _deviceSNMPInfo = ((DeviceSNMPInfo)(ServiceHelper.PopulateDataClass(this, "Device SNMP Info", typeof(LorveTra.DeviceSNMPInfo))));
            _deviceTCPIP = ((DeviceTCPIP[])(ServiceHelper.PopulateDataClassArray(this, "Device TCPIP", typeof(LorveTra.DeviceTCPIP))));
            _deviceVLAN = ((DeviceVLAN[])(ServiceHelper.PopulateDataClassArray(this, "Device VLAN", typeof(LorveTra.DeviceVLAN))));
            _deviceVLANMembership =
                ((DeviceVLANMembership[])(ServiceHelper.PopulateDataClassArray(this, "Device VLAN Membership", typeof(LorveTra.DeviceVLANMembership))));
            // Unlike most keys this one keeps underscores instead of spaces, so keys cannot be
            // derived from type names by a rule and must be copied exactly.
            _dSM_Protocol_Info =
                ((DSM_Protocol_Info[])(ServiceHelper.PopulateDataClassArray(this, "DSM_Protocol_Info", typeof(LorveTra.DSM_Protocol_Info))));
            _identity = ((Identity)(ServiceHelper.PopulateDataClass(this, "Identity", typeof(LorveTra.Identity))));
            _inventoryRulePrerequisite =
                ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite))));
            _manufacturer = ((Manufacturer)(ServiceHelper.PopulateDataClass(this, "Manufacturer", typeof(LorveTra.Manufacturer))));
            _networkResourceDetails =
                ((NetworkResourceDetails)(ServiceHelper.PopulateDataClass(this, "Network Resource Details", typeof(LorveTra.NetworkResourceDetails))));
            _ownershipDetails =
                ((OwnershipDetails[])(ServiceHelper.PopulateDataClassArray(this, "Ownership Details", typeof(LorveTra.OwnershipDetails))));
            _powerConsumption =
                ((PowerConsumption)(ServiceHelper.PopulateDataClass(this, "Power Consumption", typeof(LorveTra.PowerConsumption))));
            // "ProtocolMask" has no space, unlike the spaced keys around it; copy the key as
            // written when adding similar lines.
            _protocolMask = ((ProtocolMask[])(ServiceHelper.PopulateDataClassArray(this, "ProtocolMask", typeof(LorveTra.ProtocolMask))));
            _rackUnits = ((RackUnits)(ServiceHelper.PopulateDataClass(this, "Rack Units", typeof(LorveTra.RackUnits))));
            _resourceMerge =
                ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge))));
            _serialNumber = ((SerialNumber)(ServiceHelper.PopulateDataClass(this, "Serial Number", typeof(LorveTra.SerialNumber))));
            _sNMPHostDevices =
                ((SNMPHostDevices[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Host Devices", typeof(LorveTra.SNMPHostDevices))));
            _sNMPHostResources =
                ((SNMPHostResources[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Host Resources", typeof(LorveTra.SNMPHostResources))));
            _sNMPHPPrinter =
                ((SNMPHPPrinter[])(ServiceHelper.PopulateDataClassArray(this, "SNMP HP Printer", typeof(LorveTra.SNMPHPPrinter))));
            _sNMPNWAdapters =
                ((SNMPNWAdapters[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Adapters", typeof(LorveTra.SNMPNWAdapters))));
            _sNMPNWDiskStorage =
                ((SNMPNWDiskStorage[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Disk Storage", typeof(LorveTra.SNMPNWDiskStorage))));
            _sNMPNWNLM = ((SNMPNWNLM[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW NLM", typeof(LorveTra.SNMPNWNLM))));
            _sNMPNWPartitions =
                ((SNMPNWPartitions[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Partitions", typeof(LorveTra.SNMPNWPartitions))));
            _sNMPNWPrinters =
                ((SNMPNWPrinters[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Printers", typeof(LorveTra.SNMPNWPrinters))));
            _sNMPNWServer =
                ((SNMPNWServer[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Server", typeof(LorveTra.SNMPNWServer))));
            _sNMPNWSettings =
                ((SNMPNWSettings[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings", typeof(LorveTra.SNMPNWSettings))));
            _sNMPNWSettingsDescriptions =
                ((SNMPNWSettingsDescriptions[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings Descriptions", typeof(LorveTra.SNMPNWSettingsDescriptions))));
            _sNMPNWVolume =
                ((SNMPNWVolume[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Volume", typeof(LorveTra.SNMPNWVolume))));
            _sNMPPhysicalEntities =
                ((SNMPPhysicalEntities[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Physical Entities", typeof(LorveTra.SNMPPhysicalEntities))));
            _sNMPPrinterCover =
                ((SNMPPrinterCover[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Cover", typeof(LorveTra.SNMPPrinterCover))));
            _sNMPPrinterInputTray =
                ((SNMPPrinterInputTray[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Input Tray", typeof(LorveTra.SNMPPrinterInputTray))));
            _sNMPPrinterOutputTray =
                ((SNMPPrinterOutputTray[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Output Tray", typeof(LorveTra.SNMPPrinterOutputTray))));
            _sNMPPrinterSupply =
                ((SNMPPrinterSupply[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Supply", typeof(LorveTra.SNMPPrinterSupply))));
            _sNMPSoftware = ((SNMPSoftware[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Software", typeof(LorveTra.SNMPSoftware))));
            _sNMPStorage = ((SNMPStorage[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Storage", typeof(LorveTra.SNMPStorage))));
            _sNMPWin32PrintQueues =
                ((SNMPWin32PrintQueues[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Print Queues", typeof(LorveTra.SNMPWin32PrintQueues))));
            _sNMPWin32Services =
                ((SNMPWin32Services[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Services", typeof(LorveTra.SNMPWin32Services))));
            _sNMPWin32Shares =
                ((SNMPWin32Shares[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Shares", typeof(LorveTra.SNMPWin32Shares))));
            // Called once, after every field has been assigned. New populate calls belong above it
            // so they run before it, as all existing ones do.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        /// <summary>
        /// Storing setters like this one assign the value and then call setDirty with the
        /// property's own name. There is no equality check, so assigning the same object again
        /// still calls setDirty. Keep the string matching the property name if either is renamed.
        /// </summary>
        public AccountingInformation AccountingInformation {
            get {
                return _accountingInformation;
            }
            set {
                _accountingInformation = value;
                setDirty("AccountingInformation");
            }
        }
        /// <summary>
        /// The setter body is empty: an assigned value is dropped with no exception. The getter
        /// keeps returning what the data constructor loaded, or null on an instance made with the
        /// parameterless constructor.
        /// </summary>
        public AssetMergeEvent[] AssetMergeEvent {
            get {
                return _assetMergeEvent;
            }
            set {
            }
        }
        /// <summary>
        /// Same empty-setter shape as AssetMergeEvent.
        /// </summary>
        public Audit[] Audit {
            get {
                return _audit;
            }
            set {
            }
        }
        /// <summary>
        /// Stores the reference as given and marks "Barcode" dirty; null is accepted and stored
        /// like any other value.
        /// </summary>
        public Barcode Barcode {
            get {
                return _barcode;
            }
            set {
                _barcode = value;
                setDirty("Barcode");
            }
        }
        public Comment Comment {
            get {
                return _comment;
            }
            set {
                _comment = value;
                setDirty("Comment");
            }
        }
        /// <summary>
        /// Stores the caller's array reference, not a copy. Later edits to that array's elements
        /// show up here without another setDirty call.
        /// </summary>
        public CostCenterOwnership[] CostCenterOwnership {
            get {
                return _costCenterOwnership;
            }
            set {
                _costCenterOwnership = value;
                setDirty("CostCenterOwnership");
            }
        }
        /// <summary>
        /// MergeItems receives the current field and the new item and returns an ArrayList.
        /// ToArray(typeof(CostCenterOwnership)) builds a typed array from it. Assigning through the
        /// property rather than the field is what triggers setDirty("CostCenterOwnership"); writing
        /// the field directly would skip the dirty mark.
        /// </summary>
        public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) {
            ArrayList arrayList = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = ((CostCenterOwnership[])(arrayList.ToArray(typeof(CostCenterOwnership))));
        }
        /// <summary>
        /// Same shape, using RemoveItem. ToArray always produces a new array, so the field is
        /// replaced and setDirty runs even when nothing matched and no item was removed.
        /// </summary>
        public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) {
            ArrayList arrayList = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = ((CostCenterOwnership[])(arrayList.ToArray(typeof(CostCenterOwnership))));
        }
        /// <summary>
        /// Writable array, marked dirty under "CostItems" on every assignment.
        /// </summary>
        public CostItems[] CostItems {
            get {
                return _costItems;
            }
            set {
                _costItems = value;
                setDirty("CostItems");
            }
        }
        /// <summary>
        /// Follows the same merge, convert and assign-through-property path as
        /// AddCostCenterOwnershipItem, so the dirty mark comes from the CostItems setter.
        /// </summary>
        public void AddCostItemsItem(CostItems costItems) {
            ArrayList arrayList = ServiceHelper.MergeItems(_costItems, costItems);
            this.CostItems = ((CostItems[])(arrayList.ToArray(typeof(CostItems))));
        }
        /// <summary>
        /// Like RemoveCostCenterOwnershipItem: always assigns a freshly built array and marks
        /// "CostItems" dirty.
        /// </summary>
        public void RemoveCostItemsItem(CostItems costItems) {
            ArrayList arrayList = ServiceHelper.RemoveItem(_costItems, costItems);
            this.CostItems = ((CostItems[])(arrayList.ToArray(typeof(CostItems))));
        }
        /// <summary>
        /// Empty setter: the network info arrays loaded by the constructor cannot be replaced
        /// through this property.
        /// </summary>
        public DeviceAMTNetworkInfo[] DeviceAMTNetworkInfo {
            get {
                return _deviceAMTNetworkInfo;
            }
            set {
            }
        }
        public DeviceASFNetworkInfo[] DeviceASFNetworkInfo {
            get {
                return _deviceASFNetworkInfo;
            }
            set {
            }
        }
        public DeviceBridgePort[] DeviceBridgePort {
            get {
                return _deviceBridgePort;
            }
            set {
            }
        }
        /// <summary>
        /// Single object with an empty setter, unlike the nine single objects whose setters store
        /// and mark dirty.
        /// </summary>
        public DeviceDetails DeviceDetails {
            get {
                return _deviceDetails;
            }
            set {
            }
        }
        public DeviceDiscoveryTask[] DeviceDiscoveryTask {
            get {
                return _deviceDiscoveryTask;
            }
            set {
            }
        }
        /// <summary>
        /// Also a single object whose setter discards the assigned value.
        /// </summary>
        public DeviceIdentification DeviceIdentification {
            get {
                return _deviceIdentification;
            }
            set {
            }
        }
        public DeviceMediumMember[] DeviceMediumMember {
            get {
                return _deviceMediumMember;
            }
            set {
            }
        }
        public DeviceNetworkInterface[] DeviceNetworkInterface {
            get {
                return _deviceNetworkInterface;
            }
            set {
            }
        }
        /// <summary>
        /// The third single object with an empty setter; reads return the constructor-loaded value
        /// or null.
        /// </summary>
        public DeviceSNMPInfo DeviceSNMPInfo {
            get {
                return _deviceSNMPInfo;
            }
            set {
            }
        }
        public DeviceTCPIP[] DeviceTCPIP {
            get {
                return _deviceTCPIP;
            }
            set {
            }
        }
        public DeviceVLAN[] DeviceVLAN {
            get {
                return _deviceVLAN;
            }
            set {
            }
        }
        public DeviceVLANMembership[] DeviceVLANMembership {
            get {
                return _deviceVLANMembership;
            }
            set {
            }
        }
        public DSM_Protocol_Info[] DSM_Protocol_Info {
            get {
                return _dSM_Protocol_Info;
            }
            set {
            }
        }
        /// <summary>
        /// Storing setter: assigns _identity and marks "Identity" dirty.
        /// </summary>
        public Identity Identity {
            get {
                return _identity;
            }
            set {
                _identity = value;
                setDirty("Identity");
            }
        }
        public InventoryRulePrerequisite[] InventoryRulePrerequisite {
            get {
                return _inventoryRulePrerequisite;
            }
            set {
            }
        }
        /// <summary>
        /// Stores and marks "Manufacturer" dirty; the value loaded by the constructor is replaced
        /// outright, not merged.
        /// </summary>
        public Manufacturer Manufacturer {
            get {
                return _manufacturer;
            }
            set {
                _manufacturer = value;
                setDirty("Manufacturer");
            }
        }
        public NetworkResourceDetails NetworkResourceDetails {
            get {
                return _networkResourceDetails;
            }
            set {
                _networkResourceDetails = value;
                setDirty("NetworkResourceDetails");
            }
        }
        /// <summary>
        /// Writable array with Add/Remove helpers. It stores the caller's reference, as
        /// CostCenterOwnership does.
        /// </summary>
        public OwnershipDetails[] OwnershipDetails {
            get {
                return _ownershipDetails;
            }
            set {
                _ownershipDetails = value;
                setDirty("OwnershipDetails");
            }
        }
        /// <summary>
        /// Rebuilds through MergeItems and assigns through the OwnershipDetails property so
        /// setDirty runs.
        /// </summary>
        public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails) {
            ArrayList arrayList = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
            this.OwnershipDetails = ((OwnershipDetails[])(arrayList.ToArray(typeof(OwnershipDetails))));
        }
        /// <summary>
        /// Removes through RemoveItem and always reassigns, so "OwnershipDetails" is marked dirty
        /// even when nothing changes.
        /// </summary>
        public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails) {
            ArrayList arrayList = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
            this.OwnershipDetails = ((OwnershipDetails[])(arrayList.ToArray(typeof(OwnershipDetails))));
        }
        public PowerConsumption PowerConsumption {
            get {
                return _powerConsumption;
            }
            set {
                _powerConsumption = value;
                setDirty("PowerConsumption");
            }
        }
        /// <summary>
        /// Empty setter, so the array under the "ProtocolMask" key keeps its loaded contents.
        /// </summary>
        public ProtocolMask[] ProtocolMask {
            get {
                return _protocolMask;
            }
            set {
            }
        }
        /// <summary>
        /// Stores and marks "RackUnits" dirty.
        /// </summary>
        public RackUnits RackUnits {
            get {
                return _rackUnits;
            }
            set {
                _rackUnits = value;
                setDirty("RackUnits");
            }
        }
        /// <summary>
        /// Read-only in effect: the assigned value is discarded.
        /// </summary>
        public ResourceMerge[] ResourceMerge {
            get {
                return _resourceMerge;
            }
            set {
            }
        }
        /// <summary>
        /// Stores and marks "SerialNumber" dirty; no format or null check is applied here.
        /// </summary>
        public SerialNumber SerialNumber {
            get {
                return _serialNumber;
            }
            set {
                _serialNumber = value;
                setDirty("SerialNumber");
            }
        }
        /// <summary>
        /// From here to the end of the class every property is an SNMP array with an empty setter.
        /// Only the data constructor fills these values, and assignments from outside have no
        /// effect.
        /// </summary>
        public SNMPHostDevices[] SNMPHostDevices {
            get {
                return _sNMPHostDevices;
            }
            set {
            }
        }
        public SNMPHostResources[] SNMPHostResources {
            get {
                return _sNMPHostResources;
            }
            set {
            }
        }
        public SNMPHPPrinter[] SNMPHPPrinter {
            get {
                return _sNMPHPPrinter;
            }
            set {
            }
        }
        public SNMPNWAdapters[] SNMPNWAdapters {
            get {
                return _sNMPNWAdapters;
            }
            set {
            }
        }
        public SNMPNWDiskStorage[] SNMPNWDiskStorage {
            get {
                return _sNMPNWDiskStorage;
            }
            set {
            }
        }
        /// <summary>
        /// Same empty-setter shape; the constructor loads it under the key "SNMP NW NLM".
        /// </summary>
        public SNMPNWNLM[] SNMPNWNLM {
            get {
                return _sNMPNWNLM;
            }
            set {
            }
        }
        public SNMPNWPartitions[] SNMPNWPartitions {
            get {
                return _sNMPNWPartitions;
            }
            set {
            }
        }
        public SNMPNWPrinters[] SNMPNWPrinters {
            get {
                return _sNMPNWPrinters;
            }
            set {
            }
        }
        public SNMPNWServer[] SNMPNWServer {
            get {
                return _sNMPNWServer;
            }
            set {
            }
        }
        public SNMPNWSettings[] SNMPNWSettings {
            get {
                return _sNMPNWSettings;
            }
            set {
            }
        }
        public SNMPNWSettingsDescriptions[] SNMPNWSettingsDescriptions {
            get {
                return _sNMPNWSettingsDescriptions;
            }
            set {
            }
        }
        public SNMPNWVolume[] SNMPNWVolume {
            get {
                return _sNMPNWVolume;
            }
            set {
            }
        }
        /// <summary>
        /// Physical entity rows come only from the constructor; assigning this property keeps the
        /// old array.
        /// </summary>
        public SNMPPhysicalEntities[] SNMPPhysicalEntities {
            get {
                return _sNMPPhysicalEntities;
            }
            set {
            }
        }
        public SNMPPrinterCover[] SNMPPrinterCover {
            get {
                return _sNMPPrinterCover;
            }
            set {
            }
        }
        public SNMPPrinterInputTray[] SNMPPrinterInputTray {
            get {
                return _sNMPPrinterInputTray;
            }
            set {
            }
        }
        public SNMPPrinterOutputTray[] SNMPPrinterOutputTray {
            get {
                return _sNMPPrinterOutputTray;
            }
            set {
            }
        }
        /// <summary>
        /// Supply rows are read-only in effect, like the other printer arrays around it.
        /// </summary>
        public SNMPPrinterSupply[] SNMPPrinterSupply {
            get {
                return _sNMPPrinterSupply;
            }
            set {
            }
        }
        public SNMPSoftware[] SNMPSoftware {
            get {
                return _sNMPSoftware;
            }
            set {
            }
        }
        public SNMPStorage[] SNMPStorage {
            get {
                return _sNMPStorage;
            }
            set {
            }
        }
        public SNMPWin32PrintQueues[] SNMPWin32PrintQueues {
            get {
                return _sNMPWin32PrintQueues;
            }
            set {
            }
        }
        public SNMPWin32Services[] SNMPWin32Services {
            get {
                return _sNMPWin32Services;
            }
            set {
            }
        }
        /// <summary>
        /// Last SNMP array; like the others it returns null on an instance created with the
        /// parameterless constructor.
        /// </summary>
        public SNMPWin32Shares[] SNMPWin32Shares {
            get {
                return _sNMPWin32Shares;
            }
            set {
            }
        }
    }
}
