/*
 * Maps one KVM device resource onto typed data-class properties. An instance is built in one of
 * two ways. The empty constructor only stamps the resource-type GUID and a creation time. The
 * ResourceData constructor hands the record to the base class, and ServiceHelper then fills each
 * backing field from a named data class, either as one object or as an array. Twelve properties
 * accept writes and call setDirty with their property name, and the Add/Remove helpers for the
 * three editable arrays rebuild the whole array and assign it through those properties so the
 * change is recorded; the other properties expose loaded data only, because their setters drop the
 * assigned value.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.Exceptions;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework.Logging;

namespace LorveTra
{
	/// <summary>
	/// KVM Device resource is a special type of <see cref="NetworkResource"/> that can be defined using specific SNMP and/or IPMI characteristics.<br></br>
	/// <br></br>
	/// To access the properties of this resource, invoke the ResourceFactory <br></br>
	/// GetResource method passing it the GUID of the resource type for this resource and the resource GUID.
	/// <br></br>
	/// </summary>
	[Serializable()]
	public class KVMDevice : BaseResource
	{
		/// <summary>
		/// Default constructor for KVMDevice instances.
		/// </summary>
		public KVMDevice()
		{
			// Every instance built this way carries the same resource-type GUID, written straight
			// to the inherited field; this constructor loads no data classes.
			_resourceTypeGUID = new Guid("88ad03d5-b397-4ec1-b000-14b14ebb640a");
			// DateTime.Now gives local time, not UTC. Because nothing is populated here, every
			// backing field below stays null until it is assigned.
			CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Loads a stored record. The base(data) call runs before this body, so the base class
		/// already holds the data when each Populate call below receives this instance.
		/// </summary>
		public KVMDevice(ResourceData data) : base(data)
		{
			// Each call pairs a data-class key, passed verbatim, with the CLR type to build.
			// PopulateDataClass results are cast to a single object and PopulateDataClassArray
			// results to a typed array. A cast throws InvalidCastException if the helper returns
			// another type, while a null result passes the cast and leaves the field null.
			_accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this,"Accounting Information", typeof(AccountingInformation));
			// Array-valued classes go through PopulateDataClassArray; the cast must name the array
			// type, for example AssetMergeEvent[], not AssetMergeEvent.
			_assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this,"Asset Merge Event", typeof(AssetMergeEvent));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this,"Audit", typeof(Audit));
			_barcode = (Barcode)ServiceHelper.PopulateDataClass(this,"Barcode", typeof(Barcode));
			_comment = (Comment)ServiceHelper.PopulateDataClass(this,"Comment", typeof(Comment));
			_costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this,"Cost Center Ownership", typeof(CostCenterOwnership));
			_costItems = (CostItems[])ServiceHelper.PopulateDataClassArray(this,"Cost Items", typeof(CostItems));
			_deviceAMTNetworkInfo = (DeviceAMTNetworkInfo[])ServiceHelper.PopulateDataClassArray(this,"Device AMT Network Info", typeof(DeviceAMTNetworkInfo));
			_deviceASFNetworkInfo = (DeviceASFNetworkInfo[])ServiceHelper.PopulateDataClassArray(this,"Device ASF Network Info", typeof(DeviceASFNetworkInfo));
			_deviceBridgePort = (DeviceBridgePort[])ServiceHelper.PopulateDataClassArray(this,"Device Bridge Port", typeof(DeviceBridgePort));
			_deviceDetails = (DeviceDetails)ServiceHelper.PopulateDataClass(this,"Device Details", typeof(DeviceDetails));
			_deviceDiscoveryTask = (DeviceDiscoveryTask[])ServiceHelper.PopulateDataClassArray(this,"Device Discovery Task", typeof(DeviceDiscoveryTask));
			_deviceIdentification = (DeviceIdentification)ServiceHelper.PopulateDataClass(this,"Device Identification", typeof(DeviceIdentification));
			_deviceMediumMember = (DeviceMediumMember[])ServiceHelper.PopulateDataClassArray(this,"Device Medium Member", typeof(DeviceMediumMember));
			_deviceNetworkInterface = (DeviceNetworkInterface[])ServiceHelper.PopulateDataClassArray(this,"Device Network Interface", typeof(DeviceNetworkInterface));
			_deviceSNMPInfo = (DeviceSNMPInfo)ServiceHelper.PopulateDataClass(this,"Device SNMP Info", typeof(DeviceSNMPInfo));
			_deviceTCPIP = (DeviceTCPIP[])ServiceHelper.PopulateDataClassArray(this,"Device TCPIP", typeof(DeviceTCPIP));
			_deviceVLAN = (DeviceVLAN[])ServiceHelper.PopulateDataClassArray(this,"Device VLAN", typeof(DeviceVLAN));
			_deviceVLANMembership = (DeviceVLANMembership[])ServiceHelper.PopulateDataClassArray(this,"Device VLAN Membership", typeof(DeviceVLANMembership));
			// This key keeps its underscores instead of the spaced style of its neighbours,
			// because keys are matched as written and are not derived from the type name.
			_dSM_Protocol_Info = (DSM_Protocol_Info[])ServiceHelper.PopulateDataClassArray(this,"DSM_Protocol_Info", typeof(DSM_Protocol_Info));
			_identity = (Identity)ServiceHelper.PopulateDataClass(this,"Identity", typeof(Identity));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this,"Inventory Rule Prerequisite", typeof(InventoryRulePrerequisite));
			_manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this,"Manufacturer", typeof(Manufacturer));
			_networkResourceDetails = (NetworkResourceDetails)ServiceHelper.PopulateDataClass(this,"Network Resource Details", typeof(NetworkResourceDetails));
			_ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this,"Ownership Details", typeof(OwnershipDetails));
			_powerConsumption = (PowerConsumption)ServiceHelper.PopulateDataClass(this,"Power Consumption", typeof(PowerConsumption));
			// Written without a space, unlike most keys here, which spell the class name with
			// spaces.
			_protocolMask = (ProtocolMask[])ServiceHelper.PopulateDataClassArray(this,"ProtocolMask", typeof(ProtocolMask));
			_rackUnits = (RackUnits)ServiceHelper.PopulateDataClass(this,"Rack Units", typeof(RackUnits));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this,"Resource Merge", typeof(ResourceMerge));
			_serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass(this,"Serial Number", typeof(SerialNumber));
			_sNMPHostDevices = (SNMPHostDevices[])ServiceHelper.PopulateDataClassArray(this,"SNMP Host Devices", typeof(SNMPHostDevices));
			_sNMPHostResources = (SNMPHostResources[])ServiceHelper.PopulateDataClassArray(this,"SNMP Host Resources", typeof(SNMPHostResources));
			_sNMPHPPrinter = (SNMPHPPrinter[])ServiceHelper.PopulateDataClassArray(this,"SNMP HP Printer", typeof(SNMPHPPrinter));
			_sNMPNWAdapters = (SNMPNWAdapters[])ServiceHelper.PopulateDataClassArray(this,"SNMP NW Adapters", typeof(SNMPNWAdapters));
			_sNMPNWDiskStorage = (SNMPNWDiskStorage[])ServiceHelper.PopulateDataClassArray(this,"SNMP NW Disk Storage", typeof(SNMPNWDiskStorage));
			_sNMPNWNLM = (SNMPNWNLM[])ServiceHelper.PopulateDataClassArray(this,"SNMP NW NLM", typeof(SNMPNWNLM));
			_sNMPNWPartitions = (SNMPNWPartitions[])ServiceHelper.PopulateDataClassArray(this,"SNMP NW Partitions", typeof(SNMPNWPartitions));
			_sNMPNWPrinters = (SNMPNWPrinters[])ServiceHelper.PopulateDataClassArray(this,"SNMP NW Printers", typeof(SNMPNWPrinters));
			_sNMPNWServer = (SNMPNWServer[])ServiceHelper.PopulateDataClassArray(this,"SNMP NW Server", typeof(SNMPNWServer));
			_sNMPNWSettings = (SNMPNWSettings[])ServiceHelper.PopulateDataClassArray(this,"SNMP NW Settings", typeof(SNMPNWSettings));
			_sNMPNWSettingsDescriptions = (SNMPNWSettingsDescriptions[])ServiceHelper.PopulateDataClassArray(this,"SNMP NW Settings Descriptions", typeof(SNMPNWSettingsDescriptions));
			_sNMPNWVolume = (SNMPNWVolume[])ServiceHelper.PopulateDataClassArray(this,"SNMP NW Volume", typeof(SNMPNWVolume));
			_sNMPPhysicalEntities = (SNMPPhysicalEntities[])ServiceHelper.PopulateDataClassArray(this,"SNMP Physical Entities", typeof(SNMPPhysicalEntities));
			_sNMPPrinterCover = (SNMPPrinterCover[])ServiceHelper.PopulateDataClassArray(this,"SNMP Printer Cover", typeof(SNMPPrinterCover));
			_sNMPPrinterInputTray = (SNMPPrinterInputTray[])ServiceHelper.PopulateDataClassArray(this,"SNMP Printer Input Tray", typeof(SNMPPrinterInputTray));
			_sNMPPrinterOutputTray = (SNMPPrinterOutputTray[])ServiceHelper.PopulateDataClassArray(this,"SNMP Printer Output Tray", typeof(SNMPPrinterOutputTray));
			_sNMPPrinterSupply = (SNMPPrinterSupply[])ServiceHelper.PopulateDataClassArray(this,"SNMP Printer Supply", typeof(SNMPPrinterSupply));
			_sNMPSoftware = (SNMPSoftware[])ServiceHelper.PopulateDataClassArray(this,"SNMP Software", typeof(SNMPSoftware));
			_sNMPStorage = (SNMPStorage[])ServiceHelper.PopulateDataClassArray(this,"SNMP Storage", typeof(SNMPStorage));
			_sNMPWin32PrintQueues = (SNMPWin32PrintQueues[])ServiceHelper.PopulateDataClassArray(this,"SNMP Win32 Print Queues", typeof(SNMPWin32PrintQueues));
			_sNMPWin32Services = (SNMPWin32Services[])ServiceHelper.PopulateDataClassArray(this,"SNMP Win32 Services", typeof(SNMPWin32Services));
			_sNMPWin32Shares = (SNMPWin32Shares[])ServiceHelper.PopulateDataClassArray(this,"SNMP Win32 Shares", typeof(SNMPWin32Shares));

			// Called once, after every Populate call on this instance. A data class added to this
			// resource needs its Populate line above this call so that it runs in the same order
			// as the others.
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		/// <summary>
		/// Backing fields, one per data class. Singular types hold one record and array types hold
		/// every record of that class. All of them are null after the default constructor.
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
		public AccountingInformation AccountingInformation
		{
			get
			{
				return _accountingInformation; 
			}
			set
			{
				// Assigning replaces the whole object. The change is recorded under the property
				// name, not the spaced key used when loading, so a renamed property needs its
				// setDirty string changed too.
				_accountingInformation = value;
				setDirty("AccountingInformation");
			}
		}
		public AssetMergeEvent[] AssetMergeEvent
		{
			get
			{
				return _assetMergeEvent; 
			}
			// This setter discards the value, so the array only ever holds what the data
			// constructor loaded. The same applies to every property below whose setter body is
			// empty.
			set
			{
			}
		}
		public Audit[] Audit
		{
			get
			{
				return _audit; 
			}
			set
			{
			}
		}
		public Barcode Barcode
		{
			get
			{
				return _barcode; 
			}
			// Editable singular class: the new object replaces the old one outright, and null is
			// accepted and recorded like any other value.
			set
			{
				_barcode = value;
				setDirty("Barcode");
			}
		}
		public Comment Comment
		{
			get
			{
				return _comment; 
			}
			set
			{
				_comment = value;
				setDirty("Comment");
			}
		}
		public CostCenterOwnership[] CostCenterOwnership
		{
			get
			{
				return _costCenterOwnership; 
			}
			// Replacing the array through this setter records the change. Editing an element of
			// the returned array in place does not call setDirty.
			set
			{
				_costCenterOwnership = value;
				setDirty("CostCenterOwnership");
			}
		}

		/// <summary>
		/// Add one or more costCenterOwnership items to an existing CostCenterOwnership array.
		/// </summary>
		/// <param name="costCenterOwnership">Should be an instance of CostCenterOwnership.</param>
		public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			// MergeItems receives the current array, which is null after the default constructor,
			// together with the new item, and whatever list it returns becomes the new contents.
			ArrayList resultArray = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
			// Assigning through the property rather than the field is what calls setDirty.
			// ArrayList.ToArray(Type) throws InvalidCastException if any merged element is not a
			// CostCenterOwnership.
			CostCenterOwnership = (CostCenterOwnership[])resultArray.ToArray(typeof(CostCenterOwnership));
		}

		/// <summary>
		/// Use to remove one or more items from CostCenterOwnership item array.
		/// </summary>
		/// <param name="costCenterOwnership">Should be an instance of CostCenterOwnership.</param>
		public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			// RemoveItem works on the current array and the given item and returns the list to
			// keep.
			ArrayList resultArray = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
			// The array is rebuilt and reassigned the same way as in the add helper, so a removal
			// is also recorded as a change.
			CostCenterOwnership = (CostCenterOwnership[])resultArray.ToArray(typeof(CostCenterOwnership));
		}
		public CostItems[] CostItems
		{
			get
			{
				return _costItems; 
			}
			set
			{
				// The setter takes the caller's array as is; both helpers below route through it,
				// so any extra rule placed here applies to them as well.
				_costItems = value;
				setDirty("CostItems");
			}
		}

		/// <summary>
		/// Add one or more costItems items to an existing CostItems array.
		/// </summary>
		/// <param name="costItems">Should be an instance of CostItems.</param>
		public void AddCostItemsItem(CostItems costItems)
		{
			// Same merge pattern as the cost-center helper: the current field is the base and the
			// result is assigned through CostItems so setDirty fires.
			ArrayList resultArray = ServiceHelper.MergeItems(_costItems, costItems);
			CostItems = (CostItems[])resultArray.ToArray(typeof(CostItems));
		}

		/// <summary>
		/// Use to remove one or more items from CostItems item array.
		/// </summary>
		/// <param name="costItems">Should be an instance of CostItems.</param>
		public void RemoveCostItemsItem(CostItems costItems)
		{
			ArrayList resultArray = ServiceHelper.RemoveItem(_costItems, costItems);
			// Rebuilding with typeof(CostItems) gives a CostItems[] rather than object[], which
			// the cast on this line needs.
			CostItems = (CostItems[])resultArray.ToArray(typeof(CostItems));
		}
		public DeviceAMTNetworkInfo[] DeviceAMTNetworkInfo
		{
			get
			{
				return _deviceAMTNetworkInfo; 
			}
			set
			{
			}
		}
		public DeviceASFNetworkInfo[] DeviceASFNetworkInfo
		{
			get
			{
				return _deviceASFNetworkInfo; 
			}
			set
			{
			}
		}
		public DeviceBridgePort[] DeviceBridgePort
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
		/// Singular but still read-only from outside: like the arrays with empty setters, it can
		/// only be filled by the data constructor.
		/// </summary>
		public DeviceDetails DeviceDetails
		{
			get
			{
				return _deviceDetails; 
			}
			set
			{
			}
		}
		public DeviceDiscoveryTask[] DeviceDiscoveryTask
		{
			get
			{
				return _deviceDiscoveryTask; 
			}
			set
			{
			}
		}
		public DeviceIdentification DeviceIdentification
		{
			get
			{
				return _deviceIdentification; 
			}
			set
			{
			}
		}
		public DeviceMediumMember[] DeviceMediumMember
		{
			get
			{
				return _deviceMediumMember; 
			}
			set
			{
			}
		}
		public DeviceNetworkInterface[] DeviceNetworkInterface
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
		/// The SNMP info object is loaded as a single record, unlike the SNMP collections further
		/// down, which are arrays.
		/// </summary>
		public DeviceSNMPInfo DeviceSNMPInfo
		{
			get
			{
				return _deviceSNMPInfo; 
			}
			set
			{
			}
		}
		public DeviceTCPIP[] DeviceTCPIP
		{
			get
			{
				return _deviceTCPIP; 
			}
			set
			{
			}
		}
		public DeviceVLAN[] DeviceVLAN
		{
			get
			{
				return _deviceVLAN; 
			}
			set
			{
			}
		}
		public DeviceVLANMembership[] DeviceVLANMembership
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
		/// The property name keeps the underscores of its type and data-class key.
		/// </summary>
		public DSM_Protocol_Info[] DSM_Protocol_Info
		{
			get
			{
				return _dSM_Protocol_Info; 
			}
			set
			{
			}
		}
		public Identity Identity
		{
			get
			{
				return _identity; 
			}
			set
			{
				// Identity is an editable singular class: any value, null included, is stored and
				// recorded as a change.
				_identity = value;
				setDirty("Identity");
			}
		}
		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
				return _inventoryRulePrerequisite; 
			}
			set
			{
			}
		}
		public Manufacturer Manufacturer
		{
			get
			{
				return _manufacturer; 
			}
			set
			{
				// The manufacturer object is swapped whole. setDirty receives the property name,
				// the same string pattern used by every editable property here.
				_manufacturer = value;
				setDirty("Manufacturer");
			}
		}
		public NetworkResourceDetails NetworkResourceDetails
		{
			get
			{
				return _networkResourceDetails; 
			}
			set
			{
				// Recorded as NetworkResourceDetails, the property name, while loading used the
				// spaced key.
				_networkResourceDetails = value;
				setDirty("NetworkResourceDetails");
			}
		}
		public OwnershipDetails[] OwnershipDetails
		{
			get
			{
				return _ownershipDetails; 
			}
			set
			{
				// Third editable array. Its add and remove helpers below assign through this
				// setter, so both paths record the change.
				_ownershipDetails = value;
				setDirty("OwnershipDetails");
			}
		}

		/// <summary>
		/// Add one or more ownershipDetails items to an existing OwnershipDetails array.
		/// </summary>
		/// <param name="ownershipDetails">Should be an instance of OwnershipDetails.</param>
		public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			// The current OwnershipDetails array, possibly null, is merged with the one new item,
			// and the returned list replaces the array.
			ArrayList resultArray = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
			OwnershipDetails = (OwnershipDetails[])resultArray.ToArray(typeof(OwnershipDetails));
		}

		/// <summary>
		/// Use to remove one or more items from OwnershipDetails item array.
		/// </summary>
		/// <param name="ownershipDetails">Should be an instance of OwnershipDetails.</param>
		public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			// Removal returns the list to keep, which is turned back into an OwnershipDetails[]
			// and assigned through the property.
			ArrayList resultArray = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
			OwnershipDetails = (OwnershipDetails[])resultArray.ToArray(typeof(OwnershipDetails));
		}
		public PowerConsumption PowerConsumption
		{
			get
			{
				return _powerConsumption; 
			}
			set
			{
				// Editable singular class: the object is replaced and recorded under the property
				// name.
				_powerConsumption = value;
				setDirty("PowerConsumption");
			}
		}
		public ProtocolMask[] ProtocolMask
		{
			get
			{
				return _protocolMask; 
			}
			// Assignments are ignored, so ProtocolMask always reflects the loaded record or stays
			// null.
			set
			{
			}
		}
		public RackUnits RackUnits
		{
			get
			{
				return _rackUnits; 
			}
			set
			{
				// Rack units can be set from outside; the value is stored as given, with no range
				// check in this setter.
				_rackUnits = value;
				setDirty("RackUnits");
			}
		}
		public ResourceMerge[] ResourceMerge
		{
			get
			{
				return _resourceMerge; 
			}
			// Merge records are read-only here: this setter stores nothing.
			set
			{
			}
		}
		public SerialNumber SerialNumber
		{
			get
			{
				return _serialNumber; 
			}
			set
			{
				// Last editable property of this class. The value is stored as given, null
				// included, and recorded as a change.
				_serialNumber = value;
				setDirty("SerialNumber");
			}
		}
		/// <summary>
		/// From here on every SNMP property only exposes loaded data. Each getter returns the
		/// stored array, which is null after the default constructor.
		/// </summary>
		public SNMPHostDevices[] SNMPHostDevices
		{
			get
			{
				return _sNMPHostDevices; 
			}
			set
			{
			}
		}
		public SNMPHostResources[] SNMPHostResources
		{
			get
			{
				return _sNMPHostResources; 
			}
			set
			{
			}
		}
		public SNMPHPPrinter[] SNMPHPPrinter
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
		/// The NW-prefixed SNMP arrays that follow share this read-only pattern, and each one is
		/// filled from its own spaced key in the data constructor.
		/// </summary>
		public SNMPNWAdapters[] SNMPNWAdapters
		{
			get
			{
				return _sNMPNWAdapters; 
			}
			set
			{
			}
		}
		public SNMPNWDiskStorage[] SNMPNWDiskStorage
		{
			get
			{
				return _sNMPNWDiskStorage; 
			}
			set
			{
			}
		}
		public SNMPNWNLM[] SNMPNWNLM
		{
			get
			{
				return _sNMPNWNLM; 
			}
			set
			{
			}
		}
		public SNMPNWPartitions[] SNMPNWPartitions
		{
			get
			{
				return _sNMPNWPartitions; 
			}
			set
			{
			}
		}
		public SNMPNWPrinters[] SNMPNWPrinters
		{
			get
			{
				return _sNMPNWPrinters; 
			}
			set
			{
			}
		}
		public SNMPNWServer[] SNMPNWServer
		{
			get
			{
				return _sNMPNWServer; 
			}
			set
			{
			}
		}
		public SNMPNWSettings[] SNMPNWSettings
		{
			get
			{
				return _sNMPNWSettings; 
			}
			set
			{
			}
		}
		public SNMPNWSettingsDescriptions[] SNMPNWSettingsDescriptions
		{
			get
			{
				return _sNMPNWSettingsDescriptions; 
			}
			set
			{
			}
		}
		public SNMPNWVolume[] SNMPNWVolume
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
		/// Each getter hands back the field itself, not a copy, because arrays are reference types.
		/// </summary>
		public SNMPPhysicalEntities[] SNMPPhysicalEntities
		{
			get
			{
				return _sNMPPhysicalEntities; 
			}
			set
			{
			}
		}
		public SNMPPrinterCover[] SNMPPrinterCover
		{
			get
			{
				return _sNMPPrinterCover; 
			}
			set
			{
			}
		}
		public SNMPPrinterInputTray[] SNMPPrinterInputTray
		{
			get
			{
				return _sNMPPrinterInputTray; 
			}
			set
			{
			}
		}
		public SNMPPrinterOutputTray[] SNMPPrinterOutputTray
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
		/// Printer supply records are loaded like the other printer arrays, and writes through this
		/// property are dropped.
		/// </summary>
		public SNMPPrinterSupply[] SNMPPrinterSupply
		{
			get
			{
				return _sNMPPrinterSupply; 
			}
			set
			{
			}
		}
		public SNMPSoftware[] SNMPSoftware
		{
			get
			{
				return _sNMPSoftware; 
			}
			set
			{
			}
		}
		public SNMPStorage[] SNMPStorage
		{
			get
			{
				return _sNMPStorage; 
			}
			set
			{
			}
		}
		public SNMPWin32PrintQueues[] SNMPWin32PrintQueues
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
		/// Read-only array: the value comes only from the SNMP Win32 Services data class.
		/// </summary>
		public SNMPWin32Services[] SNMPWin32Services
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
		/// Last of the read-only SNMP arrays. Element changes made by callers reach this instance
		/// without setDirty being called.
		/// </summary>
		public SNMPWin32Shares[] SNMPWin32Shares
		{
			get
			{
				return _sNMPWin32Shares; 
			}
			set
			{
			}
		}
	}

#pragma warning restore 1591
}
