/*
 * Wraps one network-printer resource as typed data-class objects on top of BaseResource. A new,
 * empty instance comes from the parameterless constructor. The ResourceData constructor fills
 * every field through ServiceHelper, matching each field to a spaced display name and a class
 * resolved by name, and then calls RemoveDataClassesByResource. About a dozen properties can be
 * written: their setters store the value and report the property name to setDirty. The rest have
 * setters that drop the value. For the three writable arrays, the Add/Remove helpers rebuild the
 * array through ServiceHelper and assign it back through the property, so the change is also
 * flagged.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService7;
using System.Web.Services.Protocols;
using JalteZa.Framework;

namespace LorveTra
{
	/// <summary>
	/// The attribute opts into runtime (binary) serialization of every instance field. Each data
	/// class type held below must itself be serializable, or serializing a NetworkPrinter throws
	/// SerializationException.
	/// </summary>
	[Serializable()]
	public class NetworkPrinter : BaseResource
	{
		/// <summary>
		/// Single-valued fields hold one data class and array fields hold a repeating one. These
		/// fields are private to this class, so nothing but this class's own code can assign them.
		/// After the parameterless constructor they are all still null.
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
		private IDNetworkPrinter _iDNetworkPrinter;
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
		/// Builds an unsaved instance. It does not touch any data-class field, so every getter
		/// below returns null until its setter or Add helper is used.
		/// </summary>
		public NetworkPrinter() : base()
		{
			// Writes the inherited resource-type field with a fixed Guid. Every instance made this
			// way carries the same value.
			this._resourceTypeGUID = new global::System.Guid("8e4f62f4-948c-4071-87a0-f39edffa9795");
			// DateTime.Now gives local time, not UTC, so the stamp depends on the machine's time
			// zone.
			this.CreateDate = global::System.DateTime.Now;
 		}	
 		
		/// <summary>
		/// Loads an instance from ResourceData. base(data) runs first, so the ServiceHelper calls
		/// below already see the base state it sets up. This constructor, unlike the parameterless
		/// one, sets neither the resource-type Guid nor CreateDate itself.
		/// </summary>
		public NetworkPrinter(ResourceData data) : base(data)
		{
			// Type.GetType with a bare namespace-qualified name searches only the calling assembly
			// and mscorlib and returns null if no match is found. Renaming or moving a data class
			// therefore means updating this string too.
			this._accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this, "Accounting Information", Type.GetType("LorveTra.AccountingInformation"));
			// Repeating data classes go through PopulateDataClassArray and single ones through
			// PopulateDataClass. The cast on each result must match the field's type, or an
			// InvalidCastException is thrown here.
			this._assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", Type.GetType("LorveTra.AssetMergeEvent"));
			this._audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			this._barcode = (Barcode)ServiceHelper.PopulateDataClass(this, "Barcode", Type.GetType("LorveTra.Barcode"));
			this._comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("LorveTra.Comment"));
			this._costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", Type.GetType("LorveTra.CostCenterOwnership"));
			this._costItems = (CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", Type.GetType("LorveTra.CostItems"));
			this._deviceAMTNetworkInfo = (DeviceAMTNetworkInfo[])ServiceHelper.PopulateDataClassArray(this, "Device AMT Network Info", Type.GetType("LorveTra.DeviceAMTNetworkInfo"));
			this._deviceASFNetworkInfo = (DeviceASFNetworkInfo[])ServiceHelper.PopulateDataClassArray(this, "Device ASF Network Info", Type.GetType("LorveTra.DeviceASFNetworkInfo"));
			this._deviceBridgePort = (DeviceBridgePort[])ServiceHelper.PopulateDataClassArray(this, "Device Bridge Port", Type.GetType("LorveTra.DeviceBridgePort"));
			this._deviceDetails = (DeviceDetails)ServiceHelper.PopulateDataClass(this, "Device Details", Type.GetType("LorveTra.DeviceDetails"));
			this._deviceDiscoveryTask = (DeviceDiscoveryTask[])ServiceHelper.PopulateDataClassArray(this, "Device Discovery Task", Type.GetType("LorveTra.DeviceDiscoveryTask"));
			this._deviceIdentification = (DeviceIdentification)ServiceHelper.PopulateDataClass(this, "Device Identification", Type.GetType("LorveTra.DeviceIdentification"));
			this._deviceMediumMember = (DeviceMediumMember[])ServiceHelper.PopulateDataClassArray(this, "Device Medium Member", Type.GetType("LorveTra.DeviceMediumMember"));
			this._deviceNetworkInterface = (DeviceNetworkInterface[])ServiceHelper.PopulateDataClassArray(this, "Device Network Interface", Type.GetType("LorveTra.DeviceNetworkInterface"));
			this._deviceSNMPInfo = (DeviceSNMPInfo)ServiceHelper.PopulateDataClass(this, "Device SNMP Info", Type.GetType("LorveTra.DeviceSNMPInfo"));
			this._deviceTCPIP = (DeviceTCPIP[])ServiceHelper.PopulateDataClassArray(this, "Device TCPIP", Type.GetType("LorveTra.DeviceTCPIP"));
			this._deviceVLAN = (DeviceVLAN[])ServiceHelper.PopulateDataClassArray(this, "Device VLAN", Type.GetType("LorveTra.DeviceVLAN"));
			this._deviceVLANMembership = (DeviceVLANMembership[])ServiceHelper.PopulateDataClassArray(this, "Device VLAN Membership", Type.GetType("LorveTra.DeviceVLANMembership"));
			// Unlike most names here, this display name keeps its underscores and has no spaces.
			// It is passed as written.
			this._dSM_Protocol_Info = (DSM_Protocol_Info[])ServiceHelper.PopulateDataClassArray(this, "DSM_Protocol_Info", Type.GetType("LorveTra.DSM_Protocol_Info"));
			this._identity = (Identity)ServiceHelper.PopulateDataClass(this, "Identity", Type.GetType("LorveTra.Identity"));
			this._iDNetworkPrinter = (IDNetworkPrinter)ServiceHelper.PopulateDataClass(this, "ID Network Printer", Type.GetType("LorveTra.IDNetworkPrinter"));
			this._inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			this._manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this, "Manufacturer", Type.GetType("LorveTra.Manufacturer"));
			this._networkResourceDetails = (NetworkResourceDetails)ServiceHelper.PopulateDataClass(this, "Network Resource Details", Type.GetType("LorveTra.NetworkResourceDetails"));
			this._ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this, "Ownership Details", Type.GetType("LorveTra.OwnershipDetails"));
			this._powerConsumption = (PowerConsumption)ServiceHelper.PopulateDataClass(this, "Power Consumption", Type.GetType("LorveTra.PowerConsumption"));
			// This display name is written without a space, unlike the spaced form used for most
			// other entries.
			this._protocolMask = (ProtocolMask[])ServiceHelper.PopulateDataClassArray(this, "ProtocolMask", Type.GetType("LorveTra.ProtocolMask"));
			this._rackUnits = (RackUnits)ServiceHelper.PopulateDataClass(this, "Rack Units", Type.GetType("LorveTra.RackUnits"));
			this._resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			this._serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass(this, "Serial Number", Type.GetType("LorveTra.SerialNumber"));
			this._sNMPHostDevices = (SNMPHostDevices[])ServiceHelper.PopulateDataClassArray(this, "SNMP Host Devices", Type.GetType("LorveTra.SNMPHostDevices"));
			this._sNMPHostResources = (SNMPHostResources[])ServiceHelper.PopulateDataClassArray(this, "SNMP Host Resources", Type.GetType("LorveTra.SNMPHostResources"));
			this._sNMPHPPrinter = (SNMPHPPrinter[])ServiceHelper.PopulateDataClassArray(this, "SNMP HP Printer", Type.GetType("LorveTra.SNMPHPPrinter"));
			this._sNMPNWAdapters = (SNMPNWAdapters[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Adapters", Type.GetType("LorveTra.SNMPNWAdapters"));
			this._sNMPNWDiskStorage = (SNMPNWDiskStorage[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Disk Storage", Type.GetType("LorveTra.SNMPNWDiskStorage"));
			this._sNMPNWNLM = (SNMPNWNLM[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW NLM", Type.GetType("LorveTra.SNMPNWNLM"));
			this._sNMPNWPartitions = (SNMPNWPartitions[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Partitions", Type.GetType("LorveTra.SNMPNWPartitions"));
			this._sNMPNWPrinters = (SNMPNWPrinters[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Printers", Type.GetType("LorveTra.SNMPNWPrinters"));
			this._sNMPNWServer = (SNMPNWServer[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Server", Type.GetType("LorveTra.SNMPNWServer"));
			this._sNMPNWSettings = (SNMPNWSettings[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings", Type.GetType("LorveTra.SNMPNWSettings"));
			this._sNMPNWSettingsDescriptions = (SNMPNWSettingsDescriptions[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings Descriptions", Type.GetType("LorveTra.SNMPNWSettingsDescriptions"));
			this._sNMPNWVolume = (SNMPNWVolume[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Volume", Type.GetType("LorveTra.SNMPNWVolume"));
			this._sNMPPhysicalEntities = (SNMPPhysicalEntities[])ServiceHelper.PopulateDataClassArray(this, "SNMP Physical Entities", Type.GetType("LorveTra.SNMPPhysicalEntities"));
			this._sNMPPrinterCover = (SNMPPrinterCover[])ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Cover", Type.GetType("LorveTra.SNMPPrinterCover"));
			this._sNMPPrinterInputTray = (SNMPPrinterInputTray[])ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Input Tray", Type.GetType("LorveTra.SNMPPrinterInputTray"));
			this._sNMPPrinterOutputTray = (SNMPPrinterOutputTray[])ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Output Tray", Type.GetType("LorveTra.SNMPPrinterOutputTray"));
			this._sNMPPrinterSupply = (SNMPPrinterSupply[])ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Supply", Type.GetType("LorveTra.SNMPPrinterSupply"));
			this._sNMPSoftware = (SNMPSoftware[])ServiceHelper.PopulateDataClassArray(this, "SNMP Software", Type.GetType("LorveTra.SNMPSoftware"));
			this._sNMPStorage = (SNMPStorage[])ServiceHelper.PopulateDataClassArray(this, "SNMP Storage", Type.GetType("LorveTra.SNMPStorage"));
			this._sNMPWin32PrintQueues = (SNMPWin32PrintQueues[])ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Print Queues", Type.GetType("LorveTra.SNMPWin32PrintQueues"));
			this._sNMPWin32Services = (SNMPWin32Services[])ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Services", Type.GetType("LorveTra.SNMPWin32Services"));
			this._sNMPWin32Shares = (SNMPWin32Shares[])ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Shares", Type.GetType("LorveTra.SNMPWin32Shares"));
		 	// Runs only after all of the populate calls above. Any new data-class field has to be
		 	// populated before this line so that it is read before this call is made.
		 	ServiceHelper.RemoveDataClassesByResource(this); 
		}
		
		/// <summary>
		/// Writable single-valued property. The setter stores the reference and passes the
		/// property's own name to setDirty. That name differs from the spaced display name the
		/// constructor uses for the same class, for example "AccountingInformation" against
		/// "Accounting Information".
		/// </summary>
		public AccountingInformation AccountingInformation
		{
			get { return _accountingInformation; }
			set { _accountingInformation = value;
				setDirty("AccountingInformation"); }
		}

		/// <summary>
		/// Read-only in effect. Assigning this property compiles, but the value is discarded and
		/// setDirty is never called. The getter hands back the stored array itself, so a caller can
		/// still change its elements in place, and such changes are not flagged.
		/// </summary>
		public AssetMergeEvent[] AssetMergeEvent
		{
			get { return _assetMergeEvent; }
			set {}
		}

		public Audit[] Audit
		{
			get { return _audit; }
			set {}
		}

		public Barcode Barcode
		{
			get { return _barcode; }
			set { _barcode = value;
				setDirty("Barcode"); }
		}

		public Comment Comment
		{
			get { return _comment; }
			set { _comment = value;
				setDirty("Comment"); }
		}

		/// <summary>
		/// Writable array property. Replacing the whole array flags "CostCenterOwnership" as dirty.
		/// Changing its elements in place does not.
		/// </summary>
		public CostCenterOwnership[] CostCenterOwnership
		{
			get { return _costCenterOwnership; }
			set { _costCenterOwnership = value;
				setDirty("CostCenterOwnership"); }
		}
		/// <summary>
		/// Builds the new contents from the current field and the given item through
		/// ServiceHelper.MergeItems. The returned ArrayList is converted with
		/// ToArray(typeof(CostCenterOwnership)), which throws InvalidCastException if any element
		/// is not of that type. The result goes through the property setter rather than the field,
		/// which is what marks it dirty.
		/// </summary>
		public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership){
			ArrayList _costCenterOwnershipList = ServiceHelper.MergeItems(_costCenterOwnership,costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[]) _costCenterOwnershipList.ToArray(typeof(CostCenterOwnership));
		}
		/// <summary>
		/// Mirrors the Add helper: ServiceHelper.RemoveItem builds the list, then the typed array
		/// is assigned through the property, so the removal is also flagged dirty.
		/// </summary>
		public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership){
			ArrayList _costCenterOwnershipList = ServiceHelper.RemoveItem(_costCenterOwnership,costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[]) _costCenterOwnershipList.ToArray(typeof(CostCenterOwnership));
		}

		public CostItems[] CostItems
		{
			get { return _costItems; }
			set { _costItems = value;
				setDirty("CostItems"); }
		}
		/// <summary>
		/// Same rebuild-and-assign pattern as the cost-center helpers, flagging "CostItems" through
		/// the property setter.
		/// </summary>
		public void AddCostItemsItem(CostItems costItems){
			ArrayList _costItemsList = ServiceHelper.MergeItems(_costItems,costItems);
			this.CostItems = (CostItems[]) _costItemsList.ToArray(typeof(CostItems));
		}
		public void RemoveCostItemsItem(CostItems costItems){
			ArrayList _costItemsList = ServiceHelper.RemoveItem(_costItems,costItems);
			this.CostItems = (CostItems[]) _costItemsList.ToArray(typeof(CostItems));
		}

		/// <summary>
		/// Another array with a discarding setter, as are the rest of the Device* collections
		/// below. Its contents come only from the data constructor.
		/// </summary>
		public DeviceAMTNetworkInfo[] DeviceAMTNetworkInfo
		{
			get { return _deviceAMTNetworkInfo; }
			set {}
		}

		public DeviceASFNetworkInfo[] DeviceASFNetworkInfo
		{
			get { return _deviceASFNetworkInfo; }
			set {}
		}

		public DeviceBridgePort[] DeviceBridgePort
		{
			get { return _deviceBridgePort; }
			set {}
		}

		/// <summary>
		/// A single-valued data class whose setter drops the value. Unlike Barcode or Comment, a
		/// new DeviceDetails object cannot be attached through this property.
		/// </summary>
		public DeviceDetails DeviceDetails
		{
			get { return _deviceDetails; }
			set {}
		}

		public DeviceDiscoveryTask[] DeviceDiscoveryTask
		{
			get { return _deviceDiscoveryTask; }
			set {}
		}

		public DeviceIdentification DeviceIdentification
		{
			get { return _deviceIdentification; }
			set {}
		}

		public DeviceMediumMember[] DeviceMediumMember
		{
			get { return _deviceMediumMember; }
			set {}
		}

		public DeviceNetworkInterface[] DeviceNetworkInterface
		{
			get { return _deviceNetworkInterface; }
			set {}
		}

		public DeviceSNMPInfo DeviceSNMPInfo
		{
			get { return _deviceSNMPInfo; }
			set {}
		}

		public DeviceTCPIP[] DeviceTCPIP
		{
			get { return _deviceTCPIP; }
			set {}
		}

		public DeviceVLAN[] DeviceVLAN
		{
			get { return _deviceVLAN; }
			set {}
		}

		public DeviceVLANMembership[] DeviceVLANMembership
		{
			get { return _deviceVLANMembership; }
			set {}
		}

		public DSM_Protocol_Info[] DSM_Protocol_Info
		{
			get { return _dSM_Protocol_Info; }
			set {}
		}

		/// <summary>
		/// Writable single value. Assigning null here is still stored and still flagged as dirty,
		/// since the setter does not check the value.
		/// </summary>
		public Identity Identity
		{
			get { return _identity; }
			set { _identity = value;
				setDirty("Identity"); }
		}

		public IDNetworkPrinter IDNetworkPrinter
		{
			get { return _iDNetworkPrinter; }
			set { _iDNetworkPrinter = value;
				setDirty("IDNetworkPrinter"); }
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get { return _inventoryRulePrerequisite; }
			set {}
		}

		public Manufacturer Manufacturer
		{
			get { return _manufacturer; }
			set { _manufacturer = value;
				setDirty("Manufacturer"); }
		}

		public NetworkResourceDetails NetworkResourceDetails
		{
			get { return _networkResourceDetails; }
			set { _networkResourceDetails = value;
				setDirty("NetworkResourceDetails"); }
		}

		/// <summary>
		/// One of the three array properties with a working setter, along with CostCenterOwnership
		/// and CostItems. Each of the three has Add and Remove helpers.
		/// </summary>
		public OwnershipDetails[] OwnershipDetails
		{
			get { return _ownershipDetails; }
			set { _ownershipDetails = value;
				setDirty("OwnershipDetails"); }
		}
		/// <summary>
		/// Merges through ServiceHelper and reassigns through the OwnershipDetails property, so
		/// "OwnershipDetails" is flagged dirty.
		/// </summary>
		public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails){
			ArrayList _ownershipDetailsList = ServiceHelper.MergeItems(_ownershipDetails,ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[]) _ownershipDetailsList.ToArray(typeof(OwnershipDetails));
		}
		/// <summary>
		/// Removal counterpart. The rebuilt typed array replaces the field through the setter.
		/// </summary>
		public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails){
			ArrayList _ownershipDetailsList = ServiceHelper.RemoveItem(_ownershipDetails,ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[]) _ownershipDetailsList.ToArray(typeof(OwnershipDetails));
		}

		/// <summary>
		/// Writable single value that flags "PowerConsumption" on every assignment, even when the
		/// same object is assigned again.
		/// </summary>
		public PowerConsumption PowerConsumption
		{
			get { return _powerConsumption; }
			set { _powerConsumption = value;
				setDirty("PowerConsumption"); }
		}

		public ProtocolMask[] ProtocolMask
		{
			get { return _protocolMask; }
			set {}
		}

		/// <summary>
		/// Writable. The dirty key is the property name "RackUnits", which here matches the spaced
		/// display name only after the space is removed.
		/// </summary>
		public RackUnits RackUnits
		{
			get { return _rackUnits; }
			set { _rackUnits = value;
				setDirty("RackUnits"); }
		}

		/// <summary>
		/// Read-only in effect. An assignment is discarded, so this array keeps what the data
		/// constructor loaded.
		/// </summary>
		public ResourceMerge[] ResourceMerge
		{
			get { return _resourceMerge; }
			set {}
		}

		/// <summary>
		/// Writable single value that stores the reference and flags "SerialNumber".
		/// </summary>
		public SerialNumber SerialNumber
		{
			get { return _serialNumber; }
			set { _serialNumber = value;
				setDirty("SerialNumber"); }
		}

		/// <summary>
		/// From here to the end of the class every property is an array whose setter ignores its
		/// value. Each returns exactly what PopulateDataClassArray produced in the data
		/// constructor, or null on an instance built by the parameterless constructor.
		/// </summary>
		public SNMPHostDevices[] SNMPHostDevices
		{
			get { return _sNMPHostDevices; }
			set {}
		}

		public SNMPHostResources[] SNMPHostResources
		{
			get { return _sNMPHostResources; }
			set {}
		}

		public SNMPHPPrinter[] SNMPHPPrinter
		{
			get { return _sNMPHPPrinter; }
			set {}
		}

		public SNMPNWAdapters[] SNMPNWAdapters
		{
			get { return _sNMPNWAdapters; }
			set {}
		}

		public SNMPNWDiskStorage[] SNMPNWDiskStorage
		{
			get { return _sNMPNWDiskStorage; }
			set {}
		}

		public SNMPNWNLM[] SNMPNWNLM
		{
			get { return _sNMPNWNLM; }
			set {}
		}

		public SNMPNWPartitions[] SNMPNWPartitions
		{
			get { return _sNMPNWPartitions; }
			set {}
		}

		public SNMPNWPrinters[] SNMPNWPrinters
		{
			get { return _sNMPNWPrinters; }
			set {}
		}

		public SNMPNWServer[] SNMPNWServer
		{
			get { return _sNMPNWServer; }
			set {}
		}

		public SNMPNWSettings[] SNMPNWSettings
		{
			get { return _sNMPNWSettings; }
			set {}
		}

		public SNMPNWSettingsDescriptions[] SNMPNWSettingsDescriptions
		{
			get { return _sNMPNWSettingsDescriptions; }
			set {}
		}

		public SNMPNWVolume[] SNMPNWVolume
		{
			get { return _sNMPNWVolume; }
			set {}
		}

		public SNMPPhysicalEntities[] SNMPPhysicalEntities
		{
			get { return _sNMPPhysicalEntities; }
			set {}
		}

		public SNMPPrinterCover[] SNMPPrinterCover
		{
			get { return _sNMPPrinterCover; }
			set {}
		}

		public SNMPPrinterInputTray[] SNMPPrinterInputTray
		{
			get { return _sNMPPrinterInputTray; }
			set {}
		}

		public SNMPPrinterOutputTray[] SNMPPrinterOutputTray
		{
			get { return _sNMPPrinterOutputTray; }
			set {}
		}

		/// <summary>
		/// The same pattern applies. A caller editing elements of this returned array changes the
		/// stored objects directly, with no dirty flag raised.
		/// </summary>
		public SNMPPrinterSupply[] SNMPPrinterSupply
		{
			get { return _sNMPPrinterSupply; }
			set {}
		}

		public SNMPSoftware[] SNMPSoftware
		{
			get { return _sNMPSoftware; }
			set {}
		}

		public SNMPStorage[] SNMPStorage
		{
			get { return _sNMPStorage; }
			set {}
		}

		public SNMPWin32PrintQueues[] SNMPWin32PrintQueues
		{
			get { return _sNMPWin32PrintQueues; }
			set {}
		}

		public SNMPWin32Services[] SNMPWin32Services
		{
			get { return _sNMPWin32Services; }
			set {}
		}

		/// <summary>
		/// The last read-only collection. Adding a writable one would need a setter that calls
		/// setDirty, as CostItems does, plus Add/Remove helpers if items are to be merged one at a
		/// time.
		/// </summary>
		public SNMPWin32Shares[] SNMPWin32Shares
		{
			get { return _sNMPWin32Shares; }
			set {}
		}
	}
}
