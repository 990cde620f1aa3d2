/*
 * Wraps a physical rack resource record as a typed object. The data constructor hands the raw
 * ResourceData to BaseResource, copies each named data class out of it into a single-object or
 * array field, and then calls RemoveDataClassesByResource. The default constructor instead starts
 * an empty record with a fixed type GUID and the current time. Some properties have setters that
 * store the value and call setDirty with the property's name; the rest have empty setters and keep
 * what was loaded. Four array properties also get Add and Remove helpers that rebuild the array
 * through ServiceHelper and assign it back through the setter.
 */
using System;
using System.Data;
using System.Collections;
using Alvovio.Workflow.Components.CustomConsole.Resource;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework;

namespace LorveTra
{
	/// <summary>
	/// Marked serializable so the runtime's formatters can serialize instances, which requires
	/// every field type held here to be serializable as well.
	/// </summary>
	[Serializable()]
	public class PhysicalRack : BaseResource
	{
		/// <summary>
		/// Each field mirrors one data class of the record. The data constructor fills
		/// single-valued ones with PopulateDataClass and array ones with PopulateDataClassArray.
		/// Under the default constructor all of them stay null until a setter or Add helper assigns
		/// them.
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
	
		/// <summary>
		/// PhysicalRacks is a data-class type distinct from this PhysicalRack resource class,
		/// loaded from the "Physical Racks" data class.
		/// </summary>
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
		/// Builds a record without reading any data source, so every data-class field starts null.
		/// Callers must assign values through the dirty-tracked setters or the Add helpers before
		/// reading them.
		/// </summary>
		public PhysicalRack()
		{
			// Sets the inherited resource type GUID for this class. Power and PrintQueue each set
			// their own distinct value in their default constructors.
			_resourceTypeGUID = new Guid("93ec4b43-cf75-4a8a-8a21-f78c409d0ff1");
			// DateTime.Now is local time, so CreateDate reflects the machine's time zone rather
			// than UTC.
			CreateDate = DateTime.Now;
		}
		
		/// <summary>
		/// The base constructor receives the ResourceData before this body runs. Each ServiceHelper
		/// call can then be given this resource, the display name of a data class and the type to
		/// build from it.
		/// </summary>
		public PhysicalRack(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data)
			: base((global::Alvovio.Workflow.Core.ResourceModelService7.ResourceData)data)
		{
			// The string is the data class's display name, which differs from the key later passed
			// to setDirty. For example, "Accounting Information" is read here, while the setter
			// marks "AccountingInformation".
			_accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this, "Accounting Information", typeof(AccountingInformation)) ;
			// PopulateDataClassArray returns an object that is cast to an array of the element
			// type. Keep the cast and the typeof argument on the same type when adding or changing
			// a line.
			_assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", typeof(AssetMergeEvent)) ;
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(Audit)) ;
			_barcode = (Barcode)ServiceHelper.PopulateDataClass(this, "Barcode", typeof(Barcode)) ;
			_comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", typeof(Comment)) ;
			_costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", typeof(CostCenterOwnership)) ;
			_costItems = (CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", typeof(CostItems)) ;
			_deviceAMTNetworkInfo = (DeviceAMTNetworkInfo[])ServiceHelper.PopulateDataClassArray(this, "Device AMT Network Info", typeof(DeviceAMTNetworkInfo)) ;
			_deviceASFNetworkInfo = (DeviceASFNetworkInfo[])ServiceHelper.PopulateDataClassArray(this, "Device ASF Network Info", typeof(DeviceASFNetworkInfo)) ;
			_deviceBridgePort = (DeviceBridgePort[])ServiceHelper.PopulateDataClassArray(this, "Device Bridge Port", typeof(DeviceBridgePort)) ;
			_deviceDetails = (DeviceDetails)ServiceHelper.PopulateDataClass(this, "Device Details", typeof(DeviceDetails)) ;
			_deviceDiscoveryTask = (DeviceDiscoveryTask[])ServiceHelper.PopulateDataClassArray(this, "Device Discovery Task", typeof(DeviceDiscoveryTask)) ;
			_deviceIdentification = (DeviceIdentification)ServiceHelper.PopulateDataClass(this, "Device Identification", typeof(DeviceIdentification)) ;
			_deviceMediumMember = (DeviceMediumMember[])ServiceHelper.PopulateDataClassArray(this, "Device Medium Member", typeof(DeviceMediumMember)) ;
			_deviceNetworkInterface = (DeviceNetworkInterface[])ServiceHelper.PopulateDataClassArray(this, "Device Network Interface", typeof(DeviceNetworkInterface)) ;
			_deviceSNMPInfo = (DeviceSNMPInfo)ServiceHelper.PopulateDataClass(this, "Device SNMP Info", typeof(DeviceSNMPInfo)) ;
			_deviceTCPIP = (DeviceTCPIP[])ServiceHelper.PopulateDataClassArray(this, "Device TCPIP", typeof(DeviceTCPIP)) ;
			_deviceVLAN = (DeviceVLAN[])ServiceHelper.PopulateDataClassArray(this, "Device VLAN", typeof(DeviceVLAN)) ;
			_deviceVLANMembership = (DeviceVLANMembership[])ServiceHelper.PopulateDataClassArray(this, "Device VLAN Membership", typeof(DeviceVLANMembership)) ;
			// DSM_Protocol_Info and, further down, ProtocolMask are looked up by names without
			// spaces, unlike most others. Copy the key string exactly as the data class is named
			// rather than deriving it from the type name.
			_dSM_Protocol_Info = (DSM_Protocol_Info[])ServiceHelper.PopulateDataClassArray(this, "DSM_Protocol_Info", typeof(DSM_Protocol_Info)) ;
			_identity = (Identity)ServiceHelper.PopulateDataClass(this, "Identity", typeof(Identity)) ;
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(InventoryRulePrerequisite)) ;
			_manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this, "Manufacturer", typeof(Manufacturer)) ;
			_networkResourceDetails = (NetworkResourceDetails)ServiceHelper.PopulateDataClass(this, "Network Resource Details", typeof(NetworkResourceDetails)) ;
			_ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this, "Ownership Details", typeof(OwnershipDetails)) ;
			_physicalRacks = (PhysicalRacks[])ServiceHelper.PopulateDataClassArray(this, "Physical Racks", typeof(PhysicalRacks)) ;
			_powerConsumption = (PowerConsumption)ServiceHelper.PopulateDataClass(this, "Power Consumption", typeof(PowerConsumption)) ;
			_protocolMask = (ProtocolMask[])ServiceHelper.PopulateDataClassArray(this, "ProtocolMask", typeof(ProtocolMask)) ;
			_rackUnits = (RackUnits)ServiceHelper.PopulateDataClass(this, "Rack Units", typeof(RackUnits)) ;
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(ResourceMerge)) ;
			_serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass(this, "Serial Number", typeof(SerialNumber)) ;
			_sNMPHostDevices = (SNMPHostDevices[])ServiceHelper.PopulateDataClassArray(this, "SNMP Host Devices", typeof(SNMPHostDevices)) ;
			_sNMPHostResources = (SNMPHostResources[])ServiceHelper.PopulateDataClassArray(this, "SNMP Host Resources", typeof(SNMPHostResources)) ;
			_sNMPHPPrinter = (SNMPHPPrinter[])ServiceHelper.PopulateDataClassArray(this, "SNMP HP Printer", typeof(SNMPHPPrinter)) ;
			_sNMPNWAdapters = (SNMPNWAdapters[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Adapters", typeof(SNMPNWAdapters)) ;
			_sNMPNWDiskStorage = (SNMPNWDiskStorage[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Disk Storage", typeof(SNMPNWDiskStorage)) ;
			_sNMPNWNLM = (SNMPNWNLM[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW NLM", typeof(SNMPNWNLM)) ;
			_sNMPNWPartitions = (SNMPNWPartitions[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Partitions", typeof(SNMPNWPartitions)) ;
			_sNMPNWPrinters = (SNMPNWPrinters[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Printers", typeof(SNMPNWPrinters)) ;
			_sNMPNWServer = (SNMPNWServer[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Server", typeof(SNMPNWServer)) ;
			_sNMPNWSettings = (SNMPNWSettings[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings", typeof(SNMPNWSettings)) ;
			_sNMPNWSettingsDescriptions = (SNMPNWSettingsDescriptions[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings Descriptions", typeof(SNMPNWSettingsDescriptions)) ;
			_sNMPNWVolume = (SNMPNWVolume[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Volume", typeof(SNMPNWVolume)) ;
			_sNMPPhysicalEntities = (SNMPPhysicalEntities[])ServiceHelper.PopulateDataClassArray(this, "SNMP Physical Entities", typeof(SNMPPhysicalEntities)) ;
			_sNMPPrinterCover = (SNMPPrinterCover[])ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Cover", typeof(SNMPPrinterCover)) ;
			_sNMPPrinterInputTray = (SNMPPrinterInputTray[])ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Input Tray", typeof(SNMPPrinterInputTray)) ;
			_sNMPPrinterOutputTray = (SNMPPrinterOutputTray[])ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Output Tray", typeof(SNMPPrinterOutputTray)) ;
			_sNMPPrinterSupply = (SNMPPrinterSupply[])ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Supply", typeof(SNMPPrinterSupply)) ;
			_sNMPSoftware = (SNMPSoftware[])ServiceHelper.PopulateDataClassArray(this, "SNMP Software", typeof(SNMPSoftware)) ;
			_sNMPStorage = (SNMPStorage[])ServiceHelper.PopulateDataClassArray(this, "SNMP Storage", typeof(SNMPStorage)) ;
			_sNMPWin32PrintQueues = (SNMPWin32PrintQueues[])ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Print Queues", typeof(SNMPWin32PrintQueues)) ;
			_sNMPWin32Services = (SNMPWin32Services[])ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Services", typeof(SNMPWin32Services)) ;
			_sNMPWin32Shares = (SNMPWin32Shares[])ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Shares", typeof(SNMPWin32Shares)) ;
			// Runs after every field has been populated. Any new data class read must be placed
			// above this call so it is filled before this step.
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		/// <summary>
		/// The setter replaces the field and then calls setDirty with the property's own name,
		/// which records the change on the base resource. Writing the private field directly skips
		/// that record.
		/// </summary>
		public AccountingInformation AccountingInformation
		{
			get { return _accountingInformation; }
			set
			{
				_accountingInformation = value;
				setDirty("AccountingInformation");
			}
		}
		/// <summary>
		/// The setter body is empty, so an assignment compiles and runs but leaves the loaded array
		/// as it was and makes no dirty mark. The same holds for every property in this class
		/// written as set { }.
		/// </summary>
		public AssetMergeEvent[] AssetMergeEvent
		{
			get { return _assetMergeEvent; }
			set { }
		}
		public Audit[] Audit
		{
			get { return _audit; }
			set { }
		}
		public Barcode Barcode
		{
			get { return _barcode; }
			set
			{
				_barcode = value;
				setDirty("Barcode");
			}
		}
		public Comment Comment
		{
			get { return _comment; }
			set
			{
				_comment = value;
				setDirty("Comment");
			}
		}
		/// <summary>
		/// Setting replaces the whole array reference and marks it dirty. Changing an element
		/// inside the array returned by the getter does not call setDirty, so change membership
		/// through the setter or the Add and Remove helpers.
		/// </summary>
		public CostCenterOwnership[] CostCenterOwnership
		{
			get { return _costCenterOwnership; }
			set
			{
				_costCenterOwnership = value;
				setDirty("CostCenterOwnership");
			}
		}
		
		/// <summary>
		/// Passes the current array and the new item to ServiceHelper.MergeItems, turns the
		/// returned ArrayList into a typed array, and assigns it through the property rather than
		/// the field so setDirty runs. An array a caller read earlier is not updated, because
		/// ToArray builds a new array.
		/// </summary>
		public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			ArrayList aList = ServiceHelper.MergeItems(this._costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[])aList.ToArray(typeof(CostCenterOwnership));
		}
		
		/// <summary>
		/// ServiceHelper.RemoveItem supplies the list for the new array. The rebuilt array again
		/// goes through the property setter, so the removal is marked dirty exactly like an
		/// addition.
		/// </summary>
		public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			ArrayList aList = ServiceHelper.RemoveItem(this._costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[])aList.ToArray(typeof(CostCenterOwnership));
		}
		public CostItems[] CostItems
		{
			get { return _costItems; }
			set
			{
				_costItems = value;
				setDirty("CostItems");
			}
		}
		
		/// <summary>
		/// Follows the same merge, convert and assign-through-property sequence as
		/// AddCostCenterOwnershipItem, applied to the CostItems array.
		/// </summary>
		public void AddCostItemsItem(CostItems costItems)
		{
			ArrayList aList = ServiceHelper.MergeItems(this._costItems, costItems);
			this.CostItems = (CostItems[])aList.ToArray(typeof(CostItems));
		}
		
		/// <summary>
		/// Like RemoveCostCenterOwnershipItem, this replaces the CostItems array with a new one, so
		/// earlier references to the old array keep their old contents.
		/// </summary>
		public void RemoveCostItemsItem(CostItems costItems)
		{
			ArrayList aList = ServiceHelper.RemoveItem(this._costItems, costItems);
			this.CostItems = (CostItems[])aList.ToArray(typeof(CostItems));
		}
		public DeviceAMTNetworkInfo[] DeviceAMTNetworkInfo
		{
			get { return _deviceAMTNetworkInfo; }
			set { }
		}
		public DeviceASFNetworkInfo[] DeviceASFNetworkInfo
		{
			get { return _deviceASFNetworkInfo; }
			set { }
		}
		public DeviceBridgePort[] DeviceBridgePort
		{
			get { return _deviceBridgePort; }
			set { }
		}
		/// <summary>
		/// Single-valued but with an empty setter. DeviceDetails, DeviceIdentification and
		/// DeviceSNMPInfo keep whatever the data constructor loaded, which is null under the
		/// default constructor.
		/// </summary>
		public DeviceDetails DeviceDetails
		{
			get { return _deviceDetails; }
			set { }
		}
		public DeviceDiscoveryTask[] DeviceDiscoveryTask
		{
			get { return _deviceDiscoveryTask; }
			set { }
		}
		public DeviceIdentification DeviceIdentification
		{
			get { return _deviceIdentification; }
			set { }
		}
		public DeviceMediumMember[] DeviceMediumMember
		{
			get { return _deviceMediumMember; }
			set { }
		}
		public DeviceNetworkInterface[] DeviceNetworkInterface
		{
			get { return _deviceNetworkInterface; }
			set { }
		}
		public DeviceSNMPInfo DeviceSNMPInfo
		{
			get { return _deviceSNMPInfo; }
			set { }
		}
		public DeviceTCPIP[] DeviceTCPIP
		{
			get { return _deviceTCPIP; }
			set { }
		}
		public DeviceVLAN[] DeviceVLAN
		{
			get { return _deviceVLAN; }
			set { }
		}
		public DeviceVLANMembership[] DeviceVLANMembership
		{
			get { return _deviceVLANMembership; }
			set { }
		}
		public DSM_Protocol_Info[] DSM_Protocol_Info
		{
			get { return _dSM_Protocol_Info; }
			set { }
		}
		/// <summary>
		/// Dirty-tracked under the key "Identity", which here matches both the property name and
		/// the display name used when loading.
		/// </summary>
		public Identity Identity
		{
			get { return _identity; }
			set
			{
				_identity = value;
				setDirty("Identity");
			}
		}
		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get { return _inventoryRulePrerequisite; }
			set { }
		}
		public Manufacturer Manufacturer
		{
			get { return _manufacturer; }
			set
			{
				_manufacturer = value;
				setDirty("Manufacturer");
			}
		}
		public NetworkResourceDetails NetworkResourceDetails
		{
			get { return _networkResourceDetails; }
			set
			{
				_networkResourceDetails = value;
				setDirty("NetworkResourceDetails");
			}
		}
		/// <summary>
		/// One of the four array properties that has both a dirty-tracking setter and Add and
		/// Remove helpers.
		/// </summary>
		public OwnershipDetails[] OwnershipDetails
		{
			get { return _ownershipDetails; }
			set
			{
				_ownershipDetails = value;
				setDirty("OwnershipDetails");
			}
		}
		
		/// <summary>
		/// Assigns through OwnershipDetails rather than _ownershipDetails so that
		/// setDirty("OwnershipDetails") fires after the merge.
		/// </summary>
		public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList aList = ServiceHelper.MergeItems(this._ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[])aList.ToArray(typeof(OwnershipDetails));
		}
		
		public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList aList = ServiceHelper.RemoveItem(this._ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[])aList.ToArray(typeof(OwnershipDetails));
		}
		/// <summary>
		/// Holds PhysicalRacks data-class items. Its setter and helpers follow the same
		/// replace-the-array-and-mark-dirty pattern as CostItems.
		/// </summary>
		public PhysicalRacks[] PhysicalRacks
		{
			get { return _physicalRacks; }
			set
			{
				_physicalRacks = value;
				setDirty("PhysicalRacks");
			}
		}
		
		public void AddPhysicalRacksItem(PhysicalRacks physicalRacks)
		{
			ArrayList aList = ServiceHelper.MergeItems(this._physicalRacks, physicalRacks);
			this.PhysicalRacks = (PhysicalRacks[])aList.ToArray(typeof(PhysicalRacks));
		}
		
		public void RemovePhysicalRacksItem(PhysicalRacks physicalRacks)
		{
			ArrayList aList = ServiceHelper.RemoveItem(this._physicalRacks, physicalRacks);
			this.PhysicalRacks = (PhysicalRacks[])aList.ToArray(typeof(PhysicalRacks));
		}
		public PowerConsumption PowerConsumption
		{
			get { return _powerConsumption; }
			set
			{
				_powerConsumption = value;
				setDirty("PowerConsumption");
			}
		}
		/// <summary>
		/// The setter is empty, so the ProtocolMask array can only be read, and it is null unless
		/// the data constructor loaded it.
		/// </summary>
		public ProtocolMask[] ProtocolMask
		{
			get { return _protocolMask; }
			set { }
		}
		/// <summary>
		/// The setDirty key "RackUnits" is the property name, while loading used the display name
		/// "Rack Units".
		/// </summary>
		public RackUnits RackUnits
		{
			get { return _rackUnits; }
			set
			{
				_rackUnits = value;
				setDirty("RackUnits");
			}
		}
		public ResourceMerge[] ResourceMerge
		{
			get { return _resourceMerge; }
			set { }
		}
		/// <summary>
		/// The setDirty key is "SerialNumber", while loading read the "Serial Number" display name.
		/// </summary>
		public SerialNumber SerialNumber
		{
			get { return _serialNumber; }
			set
			{
				_serialNumber = value;
				setDirty("SerialNumber");
			}
		}
		/// <summary>
		/// From here to the end of the class every SNMP property has an empty setter. These arrays
		/// only reflect what the data constructor loaded, and assignments to them are discarded
		/// without a dirty mark.
		/// </summary>
		public SNMPHostDevices[] SNMPHostDevices
		{
			get { return _sNMPHostDevices; }
			set { }
		}
		public SNMPHostResources[] SNMPHostResources
		{
			get { return _sNMPHostResources; }
			set { }
		}
		public SNMPHPPrinter[] SNMPHPPrinter
		{
			get { return _sNMPHPPrinter; }
			set { }
		}
		public SNMPNWAdapters[] SNMPNWAdapters
		{
			get { return _sNMPNWAdapters; }
			set { }
		}
		public SNMPNWDiskStorage[] SNMPNWDiskStorage
		{
			get { return _sNMPNWDiskStorage; }
			set { }
		}
		public SNMPNWNLM[] SNMPNWNLM
		{
			get { return _sNMPNWNLM; }
			set { }
		}
		public SNMPNWPartitions[] SNMPNWPartitions
		{
			get { return _sNMPNWPartitions; }
			set { }
		}
		public SNMPNWPrinters[] SNMPNWPrinters
		{
			get { return _sNMPNWPrinters; }
			set { }
		}
		public SNMPNWServer[] SNMPNWServer
		{
			get { return _sNMPNWServer; }
			set { }
		}
		public SNMPNWSettings[] SNMPNWSettings
		{
			get { return _sNMPNWSettings; }
			set { }
		}
		public SNMPNWSettingsDescriptions[] SNMPNWSettingsDescriptions
		{
			get { return _sNMPNWSettingsDescriptions; }
			set { }
		}
		public SNMPNWVolume[] SNMPNWVolume
		{
			get { return _sNMPNWVolume; }
			set { }
		}
		public SNMPPhysicalEntities[] SNMPPhysicalEntities
		{
			get { return _sNMPPhysicalEntities; }
			set { }
		}
		public SNMPPrinterCover[] SNMPPrinterCover
		{
			get { return _sNMPPrinterCover; }
			set { }
		}
		public SNMPPrinterInputTray[] SNMPPrinterInputTray
		{
			get { return _sNMPPrinterInputTray; }
			set { }
		}
		public SNMPPrinterOutputTray[] SNMPPrinterOutputTray
		{
			get { return _sNMPPrinterOutputTray; }
			set { }
		}
		public SNMPPrinterSupply[] SNMPPrinterSupply
		{
			get { return _sNMPPrinterSupply; }
			set { }
		}
		public SNMPSoftware[] SNMPSoftware
		{
			get { return _sNMPSoftware; }
			set { }
		}
		public SNMPStorage[] SNMPStorage
		{
			get { return _sNMPStorage; }
			set { }
		}
		public SNMPWin32PrintQueues[] SNMPWin32PrintQueues
		{
			get { return _sNMPWin32PrintQueues; }
			set { }
		}
		public SNMPWin32Services[] SNMPWin32Services
		{
			get { return _sNMPWin32Services; }
			set { }
		}
		public SNMPWin32Shares[] SNMPWin32Shares
		{
			get { return _sNMPWin32Shares; }
			set { }
		}
		
		
	}
	
}
