using System;
using System.Collections;
using System.Xml.Serialization; 
using System.Web.Services;

using JalteZa.Core;
using JalteZa.Framework.IOC;
using JalteZa.Framework;
using JalteZa.Data;

namespace LorveTra
{
// BEGIN Class Definition
	/// <summary>
	/// OOBManagementDevice is a type of Resource.
	/// </summary>
	[Serializable]
	public class OOBManagementDevice : BaseResource		
	{
	//BEGIN Fields
		//Captures the data for the resource.
	private	AccountingInformation		_accountingInformation;
	private	AssetMergeEvent[]		_assetMergeEvent;
	private	Audit[]		_audit;
	private	Barcode		_barcode;
	private	Comment		_comment;
	private	CostCenterOwnership[]		_costCenterOwnership;
	private	CostItems[]		_costItems;
	private	DeviceAMTNetworkInfo[]		_deviceAMTNetworkInfo;
	private	DeviceASFNetworkInfo[]		_deviceASFNetworkInfo;
	private	DeviceBridgePort[]		_deviceBridgePort;
	private	DeviceDetails		_deviceDetails;
	private	DeviceDiscoveryTask[]		_deviceDiscoveryTask;
	private	DeviceIdentification		_deviceIdentification;
	private	DeviceMediumMember[]		_deviceMediumMember;
	private	DeviceNetworkInterface[]		_deviceNetworkInterface;
	private	DeviceSNMPInfo		_deviceSNMPInfo;
	private	DeviceTCPIP[]		_deviceTCPIP;
	private	DeviceVLAN[]		_deviceVLAN;
	private	DeviceVLANMembership[]		_deviceVLANMembership;
	private	DSM_Protocol_Info[]		_dSM_Protocol_Info;
	private	Identity		_identity;
	private	InventoryRulePrerequisite[]		_inventoryRulePrerequisite;
	private	Manufacturer		_manufacturer;
	private	NetworkResourceDetails		_networkResourceDetails;
	private	OwnershipDetails[]		_ownershipDetails;
	private	PowerConsumption		_powerConsumption;
	private	ProtocolMask[]		_protocolMask;
	private	RackUnits		_rackUnits;
	private	ResourceMerge[]		_resourceMerge;
	private	SerialNumber		_serialNumber;
	private	SNMPHostDevices[]		_sNMPHostDevices;
	private	SNMPHostResources[]		_sNMPHostResources;
	private	SNMPHPPrinter[]		_sNMPHPPrinter;
	private	SNMPNWAdapters[]		_sNMPNWAdapters;
	private	SNMPNWDiskStorage[]		_sNMPNWDiskStorage;
	private	SNMPNWNLM[]		_sNMPNWNLM;
	private	SNMPNWPartitions[]		_sNMPNWPartitions;
	private	SNMPNWPrinters[]		_sNMPNWPrinters;
	private	SNMPNWServer[]		_sNMPNWServer;
	private	SNMPNWSettings[]		_sNMPNWSettings;
	private	SNMPNWSettingsDescriptions[]		_sNMPNWSettingsDescriptions;
	private	SNMPNWVolume[]		_sNMPNWVolume;
	private	SNMPPhysicalEntities[]		_sNMPPhysicalEntities;
	private	SNMPPrinterCover[]		_sNMPPrinterCover;
	private	SNMPPrinterInputTray[]		_sNMPPrinterInputTray;
	private	SNMPPrinterOutputTray[]		_sNMPPrinterOutputTray;
	private	SNMPPrinterSupply[]		_sNMPPrinterSupply;
	private	SNMPSoftware[]		_sNMPSoftware;
	private	SNMPStorage[]		_sNMPStorage;
	private	SNMPWin32PrintQueues[]		_sNMPWin32PrintQueues;
	private	SNMPWin32Services[]		_sNMPWin32Services;
	private	SNMPWin32Shares[]		_sNMPWin32Shares;
	//END Fields

	#region Constructors
		/// <summary>
		/// Constructor to create a new resource.
		/// </summary>
		public OOBManagementDevice() 
		{
			// The resource type GUID identifies this resource as an out-of-band management device
			// to the resource-model service, so a new instance saved from here is created with
			// that type; changing it would save new records under a different type.
			_resourceTypeGUID = new global::System.Guid("963fa491-4d25-412f-81a6-d2e6f03cc294");
			// The creation date is set to local time when the object is built, not when it is
			// first saved, so a delay between construction and save is not reflected in it.
			CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Constructor to create an existing resource.
		/// </summary>
		public OOBManagementDevice(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{		
			// Each data class is looked up by its display name and instantiated by the type name
			// given as a string. A misspelled name on either side is not caught by the compiler,
			// so both strings must match the service and this namespace exactly.
			_accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this, "Accounting Information", Type.GetType("LorveTra.AccountingInformation"));
			// Multi-row data classes use the array form of the populate call; single-row data
			// classes above and below use the single-object form and are cast to one instance.
			_assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", Type.GetType("LorveTra.AssetMergeEvent"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_barcode = (Barcode)ServiceHelper.PopulateDataClass(this, "Barcode", Type.GetType("LorveTra.Barcode"));
			_comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("LorveTra.Comment"));
			_costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", Type.GetType("LorveTra.CostCenterOwnership"));
			_costItems = (CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", Type.GetType("LorveTra.CostItems"));
			_deviceAMTNetworkInfo = (DeviceAMTNetworkInfo[])ServiceHelper.PopulateDataClassArray(this, "Device AMT Network Info", Type.GetType("LorveTra.DeviceAMTNetworkInfo"));
			_deviceASFNetworkInfo = (DeviceASFNetworkInfo[])ServiceHelper.PopulateDataClassArray(this, "Device ASF Network Info", Type.GetType("LorveTra.DeviceASFNetworkInfo"));
			_deviceBridgePort = (DeviceBridgePort[])ServiceHelper.PopulateDataClassArray(this, "Device Bridge Port", Type.GetType("LorveTra.DeviceBridgePort"));
			_deviceDetails = (DeviceDetails)ServiceHelper.PopulateDataClass(this, "Device Details", Type.GetType("LorveTra.DeviceDetails"));
			_deviceDiscoveryTask = (DeviceDiscoveryTask[])ServiceHelper.PopulateDataClassArray(this, "Device Discovery Task", Type.GetType("LorveTra.DeviceDiscoveryTask"));
			_deviceIdentification = (DeviceIdentification)ServiceHelper.PopulateDataClass(this, "Device Identification", Type.GetType("LorveTra.DeviceIdentification"));
			_deviceMediumMember = (DeviceMediumMember[])ServiceHelper.PopulateDataClassArray(this, "Device Medium Member", Type.GetType("LorveTra.DeviceMediumMember"));
			_deviceNetworkInterface = (DeviceNetworkInterface[])ServiceHelper.PopulateDataClassArray(this, "Device Network Interface", Type.GetType("LorveTra.DeviceNetworkInterface"));
			_deviceSNMPInfo = (DeviceSNMPInfo)ServiceHelper.PopulateDataClass(this, "Device SNMP Info", Type.GetType("LorveTra.DeviceSNMPInfo"));
			_deviceTCPIP = (DeviceTCPIP[])ServiceHelper.PopulateDataClassArray(this, "Device TCPIP", Type.GetType("LorveTra.DeviceTCPIP"));
			_deviceVLAN = (DeviceVLAN[])ServiceHelper.PopulateDataClassArray(this, "Device VLAN", Type.GetType("LorveTra.DeviceVLAN"));
			_deviceVLANMembership = (DeviceVLANMembership[])ServiceHelper.PopulateDataClassArray(this, "Device VLAN Membership", Type.GetType("LorveTra.DeviceVLANMembership"));
			// The name here is passed with underscores rather than spaces and must stay in that
			// form to match the data class name the service uses.
			_dSM_Protocol_Info = (DSM_Protocol_Info[])ServiceHelper.PopulateDataClassArray(this, "DSM_Protocol_Info", Type.GetType("LorveTra.DSM_Protocol_Info"));
			_identity = (Identity)ServiceHelper.PopulateDataClass(this, "Identity", Type.GetType("LorveTra.Identity"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this, "Manufacturer", Type.GetType("LorveTra.Manufacturer"));
			_networkResourceDetails = (NetworkResourceDetails)ServiceHelper.PopulateDataClass(this, "Network Resource Details", Type.GetType("LorveTra.NetworkResourceDetails"));
			_ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this, "Ownership Details", Type.GetType("LorveTra.OwnershipDetails"));
			_powerConsumption = (PowerConsumption)ServiceHelper.PopulateDataClass(this, "Power Consumption", Type.GetType("LorveTra.PowerConsumption"));
			// This name is written without a space, unlike most others, and must stay as it is to
			// match.
			_protocolMask = (ProtocolMask[])ServiceHelper.PopulateDataClassArray(this, "ProtocolMask", Type.GetType("LorveTra.ProtocolMask"));
			_rackUnits = (RackUnits)ServiceHelper.PopulateDataClass(this, "Rack Units", Type.GetType("LorveTra.RackUnits"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			_serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass(this, "Serial Number", Type.GetType("LorveTra.SerialNumber"));
			_sNMPHostDevices = (SNMPHostDevices[])ServiceHelper.PopulateDataClassArray(this, "SNMP Host Devices", Type.GetType("LorveTra.SNMPHostDevices"));
			_sNMPHostResources = (SNMPHostResources[])ServiceHelper.PopulateDataClassArray(this, "SNMP Host Resources", Type.GetType("LorveTra.SNMPHostResources"));
			_sNMPHPPrinter = (SNMPHPPrinter[])ServiceHelper.PopulateDataClassArray(this, "SNMP HP Printer", Type.GetType("LorveTra.SNMPHPPrinter"));
			_sNMPNWAdapters = (SNMPNWAdapters[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Adapters", Type.GetType("LorveTra.SNMPNWAdapters"));
			_sNMPNWDiskStorage = (SNMPNWDiskStorage[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Disk Storage", Type.GetType("LorveTra.SNMPNWDiskStorage"));
			_sNMPNWNLM = (SNMPNWNLM[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW NLM", Type.GetType("LorveTra.SNMPNWNLM"));
			_sNMPNWPartitions = (SNMPNWPartitions[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Partitions", Type.GetType("LorveTra.SNMPNWPartitions"));
			_sNMPNWPrinters = (SNMPNWPrinters[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Printers", Type.GetType("LorveTra.SNMPNWPrinters"));
			_sNMPNWServer = (SNMPNWServer[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Server", Type.GetType("LorveTra.SNMPNWServer"));
			_sNMPNWSettings = (SNMPNWSettings[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings", Type.GetType("LorveTra.SNMPNWSettings"));
			_sNMPNWSettingsDescriptions = (SNMPNWSettingsDescriptions[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings Descriptions", Type.GetType("LorveTra.SNMPNWSettingsDescriptions"));
			_sNMPNWVolume = (SNMPNWVolume[])ServiceHelper.PopulateDataClassArray(this, "SNMP NW Volume", Type.GetType("LorveTra.SNMPNWVolume"));
			_sNMPPhysicalEntities = (SNMPPhysicalEntities[])ServiceHelper.PopulateDataClassArray(this, "SNMP Physical Entities", Type.GetType("LorveTra.SNMPPhysicalEntities"));
			_sNMPPrinterCover = (SNMPPrinterCover[])ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Cover", Type.GetType("LorveTra.SNMPPrinterCover"));
			_sNMPPrinterInputTray = (SNMPPrinterInputTray[])ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Input Tray", Type.GetType("LorveTra.SNMPPrinterInputTray"));
			_sNMPPrinterOutputTray = (SNMPPrinterOutputTray[])ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Output Tray", Type.GetType("LorveTra.SNMPPrinterOutputTray"));
			_sNMPPrinterSupply = (SNMPPrinterSupply[])ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Supply", Type.GetType("LorveTra.SNMPPrinterSupply"));
			_sNMPSoftware = (SNMPSoftware[])ServiceHelper.PopulateDataClassArray(this, "SNMP Software", Type.GetType("LorveTra.SNMPSoftware"));
			_sNMPStorage = (SNMPStorage[])ServiceHelper.PopulateDataClassArray(this, "SNMP Storage", Type.GetType("LorveTra.SNMPStorage"));
			_sNMPWin32PrintQueues = (SNMPWin32PrintQueues[])ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Print Queues", Type.GetType("LorveTra.SNMPWin32PrintQueues"));
			_sNMPWin32Services = (SNMPWin32Services[])ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Services", Type.GetType("LorveTra.SNMPWin32Services"));
			_sNMPWin32Shares = (SNMPWin32Shares[])ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Shares", Type.GetType("LorveTra.SNMPWin32Shares"));

			// Runs after every data class has been copied into the fields above, so it must stay
			// last; anything populated after this call could find its data already removed from
			// the resource.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		#endregion
		#region Properties
		#region Data Classes
		
		/// <summary>
		/// Data Class contains accounting information for the asset.
		/// </summary>
		public AccountingInformation AccountingInformation 
		{
			get { return _accountingInformation; }
				set 
				{ 
					// The setter stores the new value and then flags the data class by property
					// name, so a later save knows to write it back. Assigning the same value again
					// still marks it changed.
					_accountingInformation = value; 
					setDirty("AccountingInformation");
				}
		}
		/// <summary>
		/// Data Class contains the conflicting items, which could be Installed Software items or Deployed Software for two different Asset Definitions of type Software or GeneralAsset.
		/// </summary>
		public AssetMergeEvent[] AssetMergeEvent 
		{
			get { return _assetMergeEvent; }
				// The setter ignores the assigned value, so this data class stays as loaded; it
				// has a setter so that XML serialization can handle the property.
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class contains a record of the changes that have occurred on this record.
		/// </summary>
		public Audit[] Audit 
		{
			get { return _audit; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class contains the barcode for the device.
		/// </summary>
		public Barcode Barcode 
		{
			get { return _barcode; }
				set 
				{ 
					_barcode = value; 
					// The string given to setDirty is the property name, not the data class
					// display name used when loading; it must match the property for the change to
					// be tracked.
					setDirty("Barcode");
				}
		}
		/// <summary>
		/// Data Class contains a comment on the device.
		/// </summary>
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
		/// Data Class contains historical information about an asset's cost center ownership.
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
		/// Add a CostCenterOwnership object to an array of CostCenterOwnership objects.
		/// </summary>
		public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			// Builds a new list from the current array plus the new item and assigns it through
			// the property rather than the field, so the data class is marked changed.
			ArrayList items = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
			// ToArray with the element type yields a typed array; without it the cast from
			// object[] would fail at run time.
			this.CostCenterOwnership = (CostCenterOwnership[])items.ToArray(typeof(CostCenterOwnership));
		}

		/// <summary>
		/// Removes a CostCenterOwnership object from an array of CostCenterOwnership objects.
		/// </summary>
		public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			// Removal also goes through the property setter so the shortened array is flagged for
			// saving.
			ArrayList items = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[])items.ToArray(typeof(CostCenterOwnership));
		}
		/// <summary>
		/// Data Class CostItems
		/// </summary>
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
		/// Add a CostItems object to an array of CostItems objects.
		/// </summary>
		public void AddCostItemsItem(CostItems costItems)
		{
			ArrayList items = ServiceHelper.MergeItems(_costItems, costItems);
			this.CostItems = (CostItems[])items.ToArray(typeof(CostItems));
		}

		/// <summary>
		/// Removes a CostItems object from an array of CostItems objects.
		/// </summary>
		public void RemoveCostItemsItem(CostItems costItems)
		{
			ArrayList items = ServiceHelper.RemoveItem(_costItems, costItems);
			this.CostItems = (CostItems[])items.ToArray(typeof(CostItems));
		}
		/// <summary>
		/// Data Class container for configurations managed by the Client Management Suite
		/// </summary>
		public DeviceAMTNetworkInfo[] DeviceAMTNetworkInfo 
		{
			get { return _deviceAMTNetworkInfo; }
				// Read-only like the other discovery data classes: the assigned value is
				// discarded.
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class container for configurations managed by the Client Management Suite
		/// </summary>
		public DeviceASFNetworkInfo[] DeviceASFNetworkInfo 
		{
			get { return _deviceASFNetworkInfo; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class port or interface
		/// </summary>
		public DeviceBridgePort[] DeviceBridgePort 
		{
			get { return _deviceBridgePort; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class contains details of the most current discovery/inspection of a device
		/// </summary>
		public DeviceDetails DeviceDetails 
		{
			get { return _deviceDetails; }
				// Device details are single-row but still read-only here; setting them has no
				// effect and nothing is marked changed.
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class container for configurations managed by the Client Management Suite
		/// </summary>
		public DeviceDiscoveryTask[] DeviceDiscoveryTask 
		{
			get { return _deviceDiscoveryTask; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class contains indentification information for a managed device
		/// </summary>
		public DeviceIdentification DeviceIdentification 
		{
			get { return _deviceIdentification; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class Interfaces associated with a media ring/stack
		/// </summary>
		public DeviceMediumMember[] DeviceMediumMember 
		{
			get { return _deviceMediumMember; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class network interfaces of the device
		/// </summary>
		public DeviceNetworkInterface[] DeviceNetworkInterface 
		{
			get { return _deviceNetworkInterface; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class contains SNMP information obtained from a device
		/// </summary>
		public DeviceSNMPInfo DeviceSNMPInfo 
		{
			get { return _deviceSNMPInfo; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class TCP/IP information of the device
		/// </summary>
		public DeviceTCPIP[] DeviceTCPIP 
		{
			get { return _deviceTCPIP; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class Vlan associated with device
		/// </summary>
		public DeviceVLAN[] DeviceVLAN 
		{
			get { return _deviceVLAN; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class VLAN port information
		/// </summary>
		public DeviceVLANMembership[] DeviceVLANMembership 
		{
			get { return _deviceVLANMembership; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class list of protocols initialized by the discovery service
		/// </summary>
		public DSM_Protocol_Info[] DSM_Protocol_Info 
		{
			get { return _dSM_Protocol_Info; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class contains indentification information for a resource
		/// </summary>
		public Identity Identity 
		{
			get { return _identity; }
				set 
				{ 
					_identity = value; 
					// Identity is one of the few editable single-row data classes on this type and
					// is tracked for saving.
					setDirty("Identity");
				}
		}
		/// <summary>
		/// Data Class indicates prerequisites for an asset class.  Prerequisites must all be met or else the resource will not be inventoried as an asset.  
		/// </summary>
		public InventoryRulePrerequisite[] InventoryRulePrerequisite 
		{
			get { return _inventoryRulePrerequisite; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class contains manufacturer information, including manufacturer, model, and part number.  Information in this data class is commonly used by the inventory rules that determine if a resource matches an asset type or asset subtype.
		/// </summary>
		public Manufacturer Manufacturer 
		{
			get { return _manufacturer; }
				set 
				{ 
					_manufacturer = value; 
					setDirty("Manufacturer");
				}
		}
		/// <summary>
		/// Data Class contains the shared information about a network resource.
		/// </summary>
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
		/// Data Class provides ownership history information for a resource.
		/// </summary>
		public OwnershipDetails[] OwnershipDetails 
		{
			get { return _ownershipDetails; }
				set 
				{ 
					// Assigning the whole array replaces all ownership rows and marks the data
					// class changed.
					_ownershipDetails = value; 
					setDirty("OwnershipDetails");
				}
		}

		/// <summary>
		/// Add a OwnershipDetails object to an array of OwnershipDetails objects.
		/// </summary>
		public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList items = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[])items.ToArray(typeof(OwnershipDetails));
		}

		/// <summary>
		/// Removes a OwnershipDetails object from an array of OwnershipDetails objects.
		/// </summary>
		public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList items = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[])items.ToArray(typeof(OwnershipDetails));
		}
		/// <summary>
		/// Data Class contains power consumption information, including whether the resource is plugged in, and how much power it consumes.
		/// </summary>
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
		/// Data Class list of all protocol mask values
		/// </summary>
		public ProtocolMask[] ProtocolMask 
		{
			get { return _protocolMask; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class contains rack unit information, including number of rack units,  rack unit size, the position in the rack, and other rack information.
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
		/// <summary>
		/// Resource merge records are loaded with the others but can only be read; the setter
		/// discards assignments.
		/// </summary>
		public ResourceMerge[] ResourceMerge 
		{
			get { return _resourceMerge; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class contains serial number information.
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
		/// Data Class SNMP Host Devices
		/// </summary>
		public SNMPHostDevices[] SNMPHostDevices 
		{
			get { return _sNMPHostDevices; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class SNMP Host Resources
		/// </summary>
		public SNMPHostResources[] SNMPHostResources 
		{
			get { return _sNMPHostResources; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class SNMP HPPrinter
		/// </summary>
		public SNMPHPPrinter[] SNMPHPPrinter 
		{
			get { return _sNMPHPPrinter; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class SNMP NW Adapters
		/// </summary>
		public SNMPNWAdapters[] SNMPNWAdapters 
		{
			get { return _sNMPNWAdapters; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class SNMP NW Disk Storage
		/// </summary>
		public SNMPNWDiskStorage[] SNMPNWDiskStorage 
		{
			get { return _sNMPNWDiskStorage; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class  SNMP NW NLM
		/// </summary>
		public SNMPNWNLM[] SNMPNWNLM 
		{
			get { return _sNMPNWNLM; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class SNMP NW Partitions
		/// </summary>
		public SNMPNWPartitions[] SNMPNWPartitions 
		{
			get { return _sNMPNWPartitions; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class SNMP NW Printers
		/// </summary>
		public SNMPNWPrinters[] SNMPNWPrinters 
		{
			get { return _sNMPNWPrinters; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class SNMP NW Server
		/// </summary>
		public SNMPNWServer[] SNMPNWServer 
		{
			get { return _sNMPNWServer; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class SNMP NW Settings
		/// </summary>
		public SNMPNWSettings[] SNMPNWSettings 
		{
			get { return _sNMPNWSettings; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class SNMP NW Settings Descriptions
		/// </summary>
		public SNMPNWSettingsDescriptions[] SNMPNWSettingsDescriptions 
		{
			get { return _sNMPNWSettingsDescriptions; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class SNMP NW Volume
		/// </summary>
		public SNMPNWVolume[] SNMPNWVolume 
		{
			get { return _sNMPNWVolume; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class SNMP Physical Entities
		/// </summary>
		public SNMPPhysicalEntities[] SNMPPhysicalEntities 
		{
			get { return _sNMPPhysicalEntities; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class SNMP Printer Covers
		/// </summary>
		public SNMPPrinterCover[] SNMPPrinterCover 
		{
			get { return _sNMPPrinterCover; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class SNMP Printer Input Trays
		/// </summary>
		public SNMPPrinterInputTray[] SNMPPrinterInputTray 
		{
			get { return _sNMPPrinterInputTray; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class SNMP Printer Output Trays
		/// </summary>
		public SNMPPrinterOutputTray[] SNMPPrinterOutputTray 
		{
			get { return _sNMPPrinterOutputTray; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class SNMP Printer Supply
		/// </summary>
		public SNMPPrinterSupply[] SNMPPrinterSupply 
		{
			get { return _sNMPPrinterSupply; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class SNMP Software
		/// </summary>
		public SNMPSoftware[] SNMPSoftware 
		{
			get { return _sNMPSoftware; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class SNMP Storage
		/// </summary>
		public SNMPStorage[] SNMPStorage 
		{
			get { return _sNMPStorage; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class SNMP Win32 Print Queues
		/// </summary>
		public SNMPWin32PrintQueues[] SNMPWin32PrintQueues 
		{
			get { return _sNMPWin32PrintQueues; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class SNMP Win32 Services
		/// </summary>
		public SNMPWin32Services[] SNMPWin32Services 
		{
			get { return _sNMPWin32Services; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class SNMP Win32 Shares
		/// </summary>
		public SNMPWin32Shares[] SNMPWin32Shares 
		{
			get { return _sNMPWin32Shares; }
				set 
				{ 
				}
		}
		#endregion
		#endregion
	}
// END Class Definition
}
