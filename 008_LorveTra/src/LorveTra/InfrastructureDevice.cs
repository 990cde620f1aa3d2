/*
 * Wraps one infrastructure device resource as a typed object whose fields mirror the named
 * sections of a ResourceData record. The data constructor fills each field from its section
 * through ServiceHelper and then makes one RemoveDataClassesByResource call. The default
 * constructor instead starts a new record with a fixed type GUID and the current time. Twelve
 * properties accept writes and call the inherited setDirty with their own name, while the rest
 * ignore assigned values. Three collections, CostCenterOwnership, CostItems and OwnershipDetails,
 * also have add and remove helpers that rebuild the array and assign it through the property so
 * the change is flagged.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using System.Collections;

namespace LorveTra
{
	[Serializable]
	public class InfrastructureDevice : BaseResource
	{
		/// <summary>
		/// Starts a new, unsaved device: the fixed type GUID goes into the inherited field,
		/// CreateDate takes the local time from DateTime.Now, and every section field stays null
		/// until set.
		/// </summary>
		public InfrastructureDevice() 
		{
			_resourceTypeGUID = new Guid("9bcf2da3-3f8e-430f-ae36-afb1cc74cd76");
			CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Reads each section by its display label and casts the result to the matching class. A
		/// label that differs from the record's label in any character, spacing included, reads a
		/// different section. A result of the wrong class makes the cast throw
		/// InvalidCastException. This constructor sets neither the type GUID nor CreateDate and
		/// leaves both to base(data).
		/// </summary>
		public InfrastructureDevice(ResourceData data) : base(data)
		{
			// A single section goes through PopulateDataClass and arrives as one object. A
			// repeated section goes through PopulateDataClassArray and arrives as an array of the
			// type passed in, which must match the cast.
			this._accountingInformation = (LorveTra.AccountingInformation) ServiceHelper.PopulateDataClass(this, "Accounting Information", typeof(LorveTra.AccountingInformation));
			this._assetMergeEvent = (LorveTra.AssetMergeEvent[]) ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", typeof(LorveTra.AssetMergeEvent));
			this._audit = (LorveTra.Audit[]) ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit));
			this._barcode = (LorveTra.Barcode) ServiceHelper.PopulateDataClass(this, "Barcode", typeof(LorveTra.Barcode));
			this._comment = (LorveTra.Comment) ServiceHelper.PopulateDataClass(this, "Comment", typeof(LorveTra.Comment));
			this._costCenterOwnership = (LorveTra.CostCenterOwnership[]) ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", typeof(LorveTra.CostCenterOwnership));
			this._costItems = (LorveTra.CostItems[]) ServiceHelper.PopulateDataClassArray(this, "Cost Items", typeof(LorveTra.CostItems));
			this._deviceAMTNetworkInfo = (LorveTra.DeviceAMTNetworkInfo[]) ServiceHelper.PopulateDataClassArray(this, "Device AMT Network Info", typeof(LorveTra.DeviceAMTNetworkInfo));
			this._deviceASFNetworkInfo = (LorveTra.DeviceASFNetworkInfo[]) ServiceHelper.PopulateDataClassArray(this, "Device ASF Network Info", typeof(LorveTra.DeviceASFNetworkInfo));
			this._deviceBridgePort = (LorveTra.DeviceBridgePort[]) ServiceHelper.PopulateDataClassArray(this, "Device Bridge Port", typeof(LorveTra.DeviceBridgePort));
			this._deviceDetails = (LorveTra.DeviceDetails) ServiceHelper.PopulateDataClass(this, "Device Details", typeof(LorveTra.DeviceDetails));
			this._deviceDiscoveryTask = (LorveTra.DeviceDiscoveryTask[]) ServiceHelper.PopulateDataClassArray(this, "Device Discovery Task", typeof(LorveTra.DeviceDiscoveryTask));
			this._deviceIdentification = (LorveTra.DeviceIdentification) ServiceHelper.PopulateDataClass(this, "Device Identification", typeof(LorveTra.DeviceIdentification));
			this._deviceMediumMember = (LorveTra.DeviceMediumMember[]) ServiceHelper.PopulateDataClassArray(this, "Device Medium Member", typeof(LorveTra.DeviceMediumMember));
			this._deviceNetworkInterface = (LorveTra.DeviceNetworkInterface[]) ServiceHelper.PopulateDataClassArray(this, "Device Network Interface", typeof(LorveTra.DeviceNetworkInterface));
			this._deviceSNMPInfo = (LorveTra.DeviceSNMPInfo) ServiceHelper.PopulateDataClass(this, "Device SNMP Info", typeof(LorveTra.DeviceSNMPInfo));
			this._deviceTCPIP = (LorveTra.DeviceTCPIP[]) ServiceHelper.PopulateDataClassArray(this, "Device TCPIP", typeof(LorveTra.DeviceTCPIP));
			this._deviceVLAN = (LorveTra.DeviceVLAN[]) ServiceHelper.PopulateDataClassArray(this, "Device VLAN", typeof(LorveTra.DeviceVLAN));
			this._deviceVLANMembership = (LorveTra.DeviceVLANMembership[]) ServiceHelper.PopulateDataClassArray(this, "Device VLAN Membership", typeof(LorveTra.DeviceVLANMembership));
			// These labels keep their underscores and missing spaces, "DSM_Protocol_Info" here and
			// "ProtocolMask" below, unlike their neighbours, and must stay exactly as written.
			this._dSM_Protocol_Info = (LorveTra.DSM_Protocol_Info[]) ServiceHelper.PopulateDataClassArray(this, "DSM_Protocol_Info", typeof(LorveTra.DSM_Protocol_Info));
			this._identity = (LorveTra.Identity) ServiceHelper.PopulateDataClass(this, "Identity", typeof(LorveTra.Identity));
			this._inventoryRulePrerequisite = (LorveTra.InventoryRulePrerequisite[]) ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite));
			this._manufacturer = (LorveTra.Manufacturer) ServiceHelper.PopulateDataClass(this, "Manufacturer", typeof(LorveTra.Manufacturer));
			this._networkResourceDetails = (LorveTra.NetworkResourceDetails) ServiceHelper.PopulateDataClass(this, "Network Resource Details", typeof(LorveTra.NetworkResourceDetails));
			this._ownershipDetails = (LorveTra.OwnershipDetails[]) ServiceHelper.PopulateDataClassArray(this, "Ownership Details", typeof(LorveTra.OwnershipDetails));
			this._powerConsumption = (LorveTra.PowerConsumption) ServiceHelper.PopulateDataClass(this, "Power Consumption", typeof(LorveTra.PowerConsumption));
			this._protocolMask = (LorveTra.ProtocolMask[]) ServiceHelper.PopulateDataClassArray(this, "ProtocolMask", typeof(LorveTra.ProtocolMask));
			this._rackUnits = (LorveTra.RackUnits) ServiceHelper.PopulateDataClass(this, "Rack Units", typeof(LorveTra.RackUnits));
			this._resourceMerge = (LorveTra.ResourceMerge[]) ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge));
			this._serialNumber = (LorveTra.SerialNumber) ServiceHelper.PopulateDataClass(this, "Serial Number", typeof(LorveTra.SerialNumber));
			// Every SNMP section from here to the end of the list is read as an array, and none of
			// them has a working setter below.
			this._sNMPHostDevices = (LorveTra.SNMPHostDevices[]) ServiceHelper.PopulateDataClassArray(this, "SNMP Host Devices", typeof(LorveTra.SNMPHostDevices));
			this._sNMPHostResources = (LorveTra.SNMPHostResources[]) ServiceHelper.PopulateDataClassArray(this, "SNMP Host Resources", typeof(LorveTra.SNMPHostResources));
			this._sNMPHPPrinter = (LorveTra.SNMPHPPrinter[]) ServiceHelper.PopulateDataClassArray(this, "SNMP HP Printer", typeof(LorveTra.SNMPHPPrinter));
			this._sNMPNWAdapters = (LorveTra.SNMPNWAdapters[]) ServiceHelper.PopulateDataClassArray(this, "SNMP NW Adapters", typeof(LorveTra.SNMPNWAdapters));
			this._sNMPNWDiskStorage = (LorveTra.SNMPNWDiskStorage[]) ServiceHelper.PopulateDataClassArray(this, "SNMP NW Disk Storage", typeof(LorveTra.SNMPNWDiskStorage));
			this._sNMPNWNLM = (LorveTra.SNMPNWNLM[]) ServiceHelper.PopulateDataClassArray(this, "SNMP NW NLM", typeof(LorveTra.SNMPNWNLM));
			this._sNMPNWPartitions = (LorveTra.SNMPNWPartitions[]) ServiceHelper.PopulateDataClassArray(this, "SNMP NW Partitions", typeof(LorveTra.SNMPNWPartitions));
			this._sNMPNWPrinters = (LorveTra.SNMPNWPrinters[]) ServiceHelper.PopulateDataClassArray(this, "SNMP NW Printers", typeof(LorveTra.SNMPNWPrinters));
			this._sNMPNWServer = (LorveTra.SNMPNWServer[]) ServiceHelper.PopulateDataClassArray(this, "SNMP NW Server", typeof(LorveTra.SNMPNWServer));
			this._sNMPNWSettings = (LorveTra.SNMPNWSettings[]) ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings", typeof(LorveTra.SNMPNWSettings));
			this._sNMPNWSettingsDescriptions = (LorveTra.SNMPNWSettingsDescriptions[]) ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings Descriptions", typeof(LorveTra.SNMPNWSettingsDescriptions));
			this._sNMPNWVolume = (LorveTra.SNMPNWVolume[]) ServiceHelper.PopulateDataClassArray(this, "SNMP NW Volume", typeof(LorveTra.SNMPNWVolume));
			this._sNMPPhysicalEntities = (LorveTra.SNMPPhysicalEntities[]) ServiceHelper.PopulateDataClassArray(this, "SNMP Physical Entities", typeof(LorveTra.SNMPPhysicalEntities));
			this._sNMPPrinterCover = (LorveTra.SNMPPrinterCover[]) ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Cover", typeof(LorveTra.SNMPPrinterCover));
			this._sNMPPrinterInputTray = (LorveTra.SNMPPrinterInputTray[]) ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Input Tray", typeof(LorveTra.SNMPPrinterInputTray));
			this._sNMPPrinterOutputTray = (LorveTra.SNMPPrinterOutputTray[]) ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Output Tray", typeof(LorveTra.SNMPPrinterOutputTray));
			this._sNMPPrinterSupply = (LorveTra.SNMPPrinterSupply[]) ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Supply", typeof(LorveTra.SNMPPrinterSupply));
			this._sNMPSoftware = (LorveTra.SNMPSoftware[]) ServiceHelper.PopulateDataClassArray(this, "SNMP Software", typeof(LorveTra.SNMPSoftware));
			this._sNMPStorage = (LorveTra.SNMPStorage[]) ServiceHelper.PopulateDataClassArray(this, "SNMP Storage", typeof(LorveTra.SNMPStorage));
			this._sNMPWin32PrintQueues = (LorveTra.SNMPWin32PrintQueues[]) ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Print Queues", typeof(LorveTra.SNMPWin32PrintQueues));
			this._sNMPWin32Services = (LorveTra.SNMPWin32Services[]) ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Services", typeof(LorveTra.SNMPWin32Services));
			this._sNMPWin32Shares = (LorveTra.SNMPWin32Shares[]) ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Shares", typeof(LorveTra.SNMPWin32Shares));
			// Comes after every section read, so a new section read must be placed above this call
			// or it would run after it.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		/// <summary>
		/// Each field holds the cast result of its section read. On a resource built with the
		/// default constructor, every field starts null. Fields behind an empty setter are written
		/// only by the data constructor.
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
		/// A writable single section stores the new object and marks its property name dirty.
		/// Assigning null is stored as is and is flagged the same way.
		/// </summary>
		public AccountingInformation AccountingInformation
		{
			get { return _accountingInformation; }
			set 
			{ 
				_accountingInformation = value;
				setDirty(@"AccountingInformation");
			}
		}

		public AssetMergeEvent[] AssetMergeEvent
		{
			get { return _assetMergeEvent; }
			// The setter discards its value and calls no setDirty, so assigning here has no effect
			// and the loaded array remains.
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
			set 
			{ 
				_barcode = value;
				setDirty(@"Barcode");
			}
		}

		public Comment Comment
		{
			get { return _comment; }
			set 
			{ 
				_comment = value;
				setDirty(@"Comment");
			}
		}

		/// <summary>
		/// Replacing the whole array flags the section. The getter returns the stored array itself,
		/// so changing an element in place bypasses setDirty.
		/// </summary>
		public CostCenterOwnership[] CostCenterOwnership
		{
			get { return _costCenterOwnership; }
			set 
			{ 
				_costCenterOwnership = value;
				setDirty(@"CostCenterOwnership");
			}
		}

		/// <summary>
		/// Passes the current array and the new item to MergeItems, then converts the returned
		/// ArrayList with ToArray(typeof(CostCenterOwnership)). That conversion throws
		/// InvalidCastException if the list holds an element of another type. On a
		/// default-constructed device the field passed in is null.
		/// </summary>
		public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			ArrayList arrayList = ServiceHelper.MergeItems(this._costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[])arrayList.ToArray(typeof(CostCenterOwnership));
		}

		/// <summary>
		/// Mirrors the add helper but uses RemoveItem. The result always goes through the
		/// CostCenterOwnership setter, so the section is marked dirty even when nothing was
		/// removed.
		/// </summary>
		public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			ArrayList arrayList = ServiceHelper.RemoveItem(this._costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[])arrayList.ToArray(typeof(CostCenterOwnership));
		}

		public CostItems[] CostItems
		{
			get { return _costItems; }
			set 
			{ 
				_costItems = value;
				setDirty(@"CostItems");
			}
		}

		/// <summary>
		/// Follows the same pattern as AddCostCenterOwnershipItem. The dirty key is "CostItems",
		/// matching the property, while the label read at load time is "Cost Items".
		/// </summary>
		public void AddCostItemsItem(CostItems costItems)
		{
			ArrayList arrayList = ServiceHelper.MergeItems(this._costItems, costItems);
			this.CostItems = (CostItems[])arrayList.ToArray(typeof(CostItems));
		}

		/// <summary>
		/// Assigns the RemoveItem result through the CostItems setter, so setDirty runs for every
		/// call.
		/// </summary>
		public void RemoveCostItemsItem(CostItems costItems)
		{
			ArrayList arrayList = ServiceHelper.RemoveItem(this._costItems, costItems);
			this.CostItems = (CostItems[])arrayList.ToArray(typeof(CostItems));
		}

		/// <summary>
		/// The device network sections from here through DeviceVLANMembership are read-only in
		/// effect: each getter returns the loaded value, and each setter drops what it is given.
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

		/// <summary>
		/// Backed by the "DSM_Protocol_Info" section, whose label matches the property name
		/// character for character.
		/// </summary>
		public DSM_Protocol_Info[] DSM_Protocol_Info
		{
			get { return _dSM_Protocol_Info; }
			set {}
		}

		/// <summary>
		/// Replacing the Identity object marks "Identity" dirty. Changing a member of the object
		/// returned by the getter does not call setDirty.
		/// </summary>
		public Identity Identity
		{
			get { return _identity; }
			set 
			{ 
				_identity = value;
				setDirty(@"Identity");
			}
		}

		/// <summary>
		/// Loaded from the "Inventory Rule Prerequisite" label. Writes are ignored, as in the other
		/// resource classes here.
		/// </summary>
		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get { return _inventoryRulePrerequisite; }
			set {}
		}

		public Manufacturer Manufacturer
		{
			get { return _manufacturer; }
			set 
			{ 
				_manufacturer = value;
				setDirty(@"Manufacturer");
			}
		}

		/// <summary>
		/// The dirty key "NetworkResourceDetails" has no spaces, while the load label "Network
		/// Resource Details" has them.
		/// </summary>
		public NetworkResourceDetails NetworkResourceDetails
		{
			get { return _networkResourceDetails; }
			set 
			{ 
				_networkResourceDetails = value;
				setDirty(@"NetworkResourceDetails");
			}
		}

		public OwnershipDetails[] OwnershipDetails
		{
			get { return _ownershipDetails; }
			set 
			{ 
				_ownershipDetails = value;
				setDirty(@"OwnershipDetails");
			}
		}

		/// <summary>
		/// Rebuilds the OwnershipDetails array from the MergeItems result and assigns it through
		/// the property so "OwnershipDetails" is flagged.
		/// </summary>
		public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList arrayList = ServiceHelper.MergeItems(this._ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[])arrayList.ToArray(typeof(OwnershipDetails));
		}

		/// <summary>
		/// Always reassigns through the setter, so the section is flagged even if the item was
		/// absent.
		/// </summary>
		public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList arrayList = ServiceHelper.RemoveItem(this._ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[])arrayList.ToArray(typeof(OwnershipDetails));
		}

		public PowerConsumption PowerConsumption
		{
			get { return _powerConsumption; }
			set 
			{ 
				_powerConsumption = value;
				setDirty(@"PowerConsumption");
			}
		}

		/// <summary>
		/// Loaded from the "ProtocolMask" label without a space. Assigned arrays are discarded.
		/// </summary>
		public ProtocolMask[] ProtocolMask
		{
			get { return _protocolMask; }
			set {}
		}

		public RackUnits RackUnits
		{
			get { return _rackUnits; }
			set 
			{ 
				_rackUnits = value;
				setDirty(@"RackUnits");
			}
		}

		/// <summary>
		/// Read-only in effect: the loaded ResourceMerge array is the only value this property
		/// returns.
		/// </summary>
		public ResourceMerge[] ResourceMerge
		{
			get { return _resourceMerge; }
			set {}
		}

		/// <summary>
		/// Stores the new SerialNumber object and flags "SerialNumber" on every assignment,
		/// including null or the same object again.
		/// </summary>
		public SerialNumber SerialNumber
		{
			get { return _serialNumber; }
			set 
			{ 
				_serialNumber = value;
				setDirty(@"SerialNumber");
			}
		}

		/// <summary>
		/// Each SNMP property from here down returns the array loaded from its section. That array
		/// is null if the device was built with the default constructor, and nothing assigned
		/// through these setters is kept.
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
		/// This last SNMP property follows the same read-only pattern and returns the array read
		/// from "SNMP Win32 Shares".
		/// </summary>
		public SNMPWin32Shares[] SNMPWin32Shares
		{
			get { return _sNMPWin32Shares; }
			set {}
		}
	}
}
