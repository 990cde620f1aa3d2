/*
 * Holds the data classes of one PhysicalEnclosure resource and exposes each as a property. The
 * ResourceData constructor loads every field through ServiceHelper: PopulateDataClass for
 * single-valued ones and PopulateDataClassArray for arrays. After that it calls
 * RemoveDataClassesByResource. Writable properties pass their own name to setDirty when set, and
 * the five writable array properties also get Add/Remove helpers that rebuild the array and assign
 * it back through the property. The other properties have empty setters, so after construction
 * their fields change only through objects their getters hand out.
 */
namespace LorveTra
{
	using global::System;
    using global::System.Xml.Serialization;
    using global::System.Collections;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services;

    using Alvovio.Workflow.ResourceModelService;
    using Alvovio.Workflow.Core.ResourceModelService7;

	
	/// <summary>
	/// The class is marked Serializable, so binary serialization copies all of its fields,
	/// including every data-class field below. Each of them holds a reference type, so those types
	/// must be serializable too.
	/// </summary>
	[global::System.Serializable()]
	public class PhysicalEnclosure : BaseResource
	{
		/// <summary>
		/// The parameterless constructor sets only the resource type GUID and CreateDate. Every
		/// data-class field stays null until a property setter or Add helper assigns it, so callers
		/// of a new instance must expect null from every getter.
		/// </summary>
		public PhysicalEnclosure()
		{
		    // _resourceTypeGUID is not declared in this class, so it comes from BaseResource. The
		    // same literal GUID is assigned to every instance made by this constructor, and the
		    // ResourceData constructor does not assign it here.
		    this._resourceTypeGUID = new global::System.Guid("6a3f1863-dfa3-4f47-a647-b340627d5f1e");
			// DateTime.Now is local machine time, not UTC, so two instances created on servers in
			// different time zones at the same moment get different CreateDate values.
			this.CreateDate = global::System.DateTime.Now;
		}
		
		/// <summary>
		/// base(data) runs before the body, so the population calls below see whatever BaseResource
		/// has already taken from data. Unlike the parameterless constructor, this one sets neither
		/// _resourceTypeGUID nor CreateDate in its own body.
		/// </summary>
		public PhysicalEnclosure(ResourceData data) : base(data)
		{
		    // Type.GetType is given a namespace-qualified name and returns null if no type with
		    // that name is found. Renaming a data class or moving it out of LorveTra means
		    // updating the string here as well. PopulateDataClass is used for single-row classes
		    // and PopulateDataClassArray for multi-row ones, and each cast has to match that
		    // choice.
		    _accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this, "Accounting Information", Type.GetType("LorveTra.AccountingInformation"));
		    // Each call passes this instance, a display label with spaces, and the type to build.
		    // The result is cast to the field's array type, so the label and the type name must
		    // belong to the same data class.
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
		    // This label keeps its underscores, unlike most labels here, which insert spaces
		    // between words. The string is passed exactly as written, so copying the pattern of
		    // the other lines would change it.
		    _dSM_Protocol_Info = (DSM_Protocol_Info[])ServiceHelper.PopulateDataClassArray(this, "DSM_Protocol_Info", Type.GetType("LorveTra.DSM_Protocol_Info"));
		    _identity = (Identity)ServiceHelper.PopulateDataClass(this, "Identity", Type.GetType("LorveTra.Identity"));
		    _inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
		    _manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this, "Manufacturer", Type.GetType("LorveTra.Manufacturer"));
		    _networkResourceDetails = (NetworkResourceDetails)ServiceHelper.PopulateDataClass(this, "Network Resource Details", Type.GetType("LorveTra.NetworkResourceDetails"));
		    _ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this, "Ownership Details", Type.GetType("LorveTra.OwnershipDetails"));
		    // PhysicalEnclosures, with a trailing s, is a separate data-class type from this
		    // PhysicalEnclosure class. The field, property and Add/Remove helpers below all refer
		    // to that plural type.
		    _physicalEnclosures = (PhysicalEnclosures[])ServiceHelper.PopulateDataClassArray(this, "Physical Enclosures", Type.GetType("LorveTra.PhysicalEnclosures"));
		    _physicalRacks = (PhysicalRacks[])ServiceHelper.PopulateDataClassArray(this, "Physical Racks", Type.GetType("LorveTra.PhysicalRacks"));
		    _powerConsumption = (PowerConsumption)ServiceHelper.PopulateDataClass(this, "Power Consumption", Type.GetType("LorveTra.PowerConsumption"));
		    // This label is written as one word with no space, unlike its neighbours, and is
		    // passed as it stands.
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
			// This call comes only after every field above has been populated from this resource.
			// Moving it earlier would run it before some PopulateDataClass or
			// PopulateDataClassArray calls had used this instance.
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		
		#region Private vars for each auto-generated data class

		/// <summary>
		/// The single-valued fields hold one data-class object. The array fields hold all rows of a
		/// multi-row class. Each one is null on an instance made by the parameterless constructor.
		/// </summary>
		private AccountingInformation _accountingInformation;
		private AssetMergeEvent[] _assetMergeEvent;
		private Audit[] _audit;
		/// <summary>
		/// The Barcode field is single-valued, so it pairs with PopulateDataClass and a plain cast
		/// in the data constructor; changing it to an array would also require switching that call
		/// to PopulateDataClassArray.
		/// </summary>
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

		#endregion

//*****ACCOUNTING INFORMATION BEGIN*****
    	public AccountingInformation AccountingInformation
		{
			// The getter returns the stored object itself. Changing its members through this
			// reference does not pass through the setter, so setDirty is not called for such
			// edits.
			get
			{
		        return _accountingInformation;
			}
			set
			{
				_accountingInformation = value;
				// setDirty is called after the field is assigned. It receives the property name
				// with no spaces, which differs from the spaced label "Accounting Information"
				// used when loading.
				setDirty("AccountingInformation");
			}
		}
		//*****ACCOUNTING INFORMATION END*****

//*****ASSET MERGE EVENT BEGIN*****
    	public AssetMergeEvent[] AssetMergeEvent
		{
			get
			{
		        return _assetMergeEvent;
			}
			// The setter body is empty. Assigning to AssetMergeEvent leaves _assetMergeEvent
			// unchanged and calls nothing, so the array loaded by the data constructor is the
			// value the getter keeps returning.
			set
			{
			}
		}
		//*****ASSET MERGE EVENT END*****

//*****AUDIT BEGIN*****
    	public Audit[] Audit
		{
			get
			{
		        return _audit;
			}
			// As with AssetMergeEvent, an assignment here is ignored and the loaded Audit array
			// stays in place.
			set
			{
			}
		}
		//*****AUDIT END*****

//*****BARCODE BEGIN*****
    	public Barcode Barcode
		{
			get
			{
		        return _barcode;
			}
			set
			{
				_barcode = value;
				// The name passed to setDirty matches the property name, here the same as the
				// loading label "Barcode" because it is a single word.
				setDirty("Barcode");
			}
		}
		//*****BARCODE END*****

//*****COMMENT BEGIN*****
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
		//*****COMMENT END*****

//*****COST CENTER OWNERSHIP BEGIN*****
    	public CostCenterOwnership[] CostCenterOwnership
		{
			get
			{
		        return _costCenterOwnership;
			}
			// Assigning a new array replaces the whole set of rows at once and calls setDirty a
			// single time. The Add and Remove helpers below rely on this setter for that call.
			set
			{
				_costCenterOwnership = value;
				setDirty("CostCenterOwnership");
			}
		}

		/// <summary>
		/// The helper builds a list from the current array and the given item with
		/// ServiceHelper.MergeItems. It then stores the result as a new typed array through the
		/// property.
		/// </summary>
		public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			// The field is read directly rather than through the getter. The two are the same
			// here, because the getter only returns the field.
			ArrayList list = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
            // The assignment goes through the CostCenterOwnership property, not the field, so
            // setDirty runs. ArrayList.ToArray(Type) always allocates a new array, so a reference
            // a caller obtained earlier from the getter still points at the old array. If any list
            // element is not a CostCenterOwnership, ToArray throws InvalidCastException.
            this.CostCenterOwnership = (CostCenterOwnership[])list.ToArray(typeof(CostCenterOwnership));
		}
		
		/// <summary>
		/// The helper mirrors AddCostCenterOwnershipItem, but builds the list with
		/// ServiceHelper.RemoveItem. The resulting array is stored through the property, so
		/// setDirty is called even if the list it returns has the same elements as before.
		/// </summary>
		public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			ArrayList list = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[])list.ToArray(typeof(CostCenterOwnership));
		}
		//*****COST CENTER OWNERSHIP END*****

//*****COST ITEMS BEGIN*****
    	public CostItems[] CostItems
		{
			// Replacing an element of the returned array in place, for example CostItems[0] = x,
			// changes the stored array without going through the setter, so setDirty is not
			// called. Use the setter or the Add/Remove helpers for changes that must reach
			// setDirty.
			get
			{
		        return _costItems;
			}
			set
			{
				_costItems = value;
				setDirty("CostItems");
			}
		}

		/// <summary>
		/// The helper has the same merge-then-assign pattern as AddCostCenterOwnershipItem, applied
		/// to _costItems and the CostItems property.
		/// </summary>
		public void AddCostItemsItem(CostItems costItems)
		{
			ArrayList list = ServiceHelper.MergeItems(_costItems, costItems);
            this.CostItems = (CostItems[])list.ToArray(typeof(CostItems));
		}
		
		/// <summary>
		/// The result replaces the field through the CostItems property. A caller holding the
		/// previous array keeps the old contents.
		/// </summary>
		public void RemoveCostItemsItem(CostItems costItems)
		{
			ArrayList list = ServiceHelper.RemoveItem(_costItems, costItems);
			this.CostItems = (CostItems[])list.ToArray(typeof(CostItems));
		}
		//*****COST ITEMS END*****

//*****DEVICE AMT NETWORK INFO BEGIN*****
    	public DeviceAMTNetworkInfo[] DeviceAMTNetworkInfo
		{
			get
			{
		        return _deviceAMTNetworkInfo;
			}
			// Assignments to DeviceAMTNetworkInfo are discarded, so this array can only be
			// obtained from the data constructor's PopulateDataClassArray call.
			set
			{
			}
		}
		//*****DEVICE AMT NETWORK INFO END*****

//*****DEVICE ASF NETWORK INFO BEGIN*****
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
		//*****DEVICE ASF NETWORK INFO END*****

//*****DEVICE BRIDGE PORT BEGIN*****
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
		//*****DEVICE BRIDGE PORT END*****

//*****DEVICE DETAILS BEGIN*****
    	public DeviceDetails DeviceDetails
		{
			get
			{
		        return _deviceDetails;
			}
			// DeviceDetails is single-valued like Barcode, but its setter is empty. A value
			// assigned here is dropped, and setDirty is not called.
			set
			{
			}
		}
		//*****DEVICE DETAILS END*****

//*****DEVICE DISCOVERY TASK BEGIN*****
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
		//*****DEVICE DISCOVERY TASK END*****

//*****DEVICE IDENTIFICATION BEGIN*****
    	public DeviceIdentification DeviceIdentification
		{
			get
			{
		        return _deviceIdentification;
			}
			// The DeviceIdentification property reads the field that the data constructor filled
			// with PopulateDataClass, and the empty setter leaves it unchanged.
			set
			{
			}
		}
		//*****DEVICE IDENTIFICATION END*****

//*****DEVICE MEDIUM MEMBER BEGIN*****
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
		//*****DEVICE MEDIUM MEMBER END*****

//*****DEVICE NETWORK INTERFACE BEGIN*****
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
		//*****DEVICE NETWORK INTERFACE END*****

//*****DEVICE SNMP INFO BEGIN*****
    	public DeviceSNMPInfo DeviceSNMPInfo
		{
			get
			{
		        return _deviceSNMPInfo;
			}
			// DeviceSNMPInfo is another single-valued property whose setter discards the assigned
			// value.
			set
			{
			}
		}
		//*****DEVICE SNMP INFO END*****

//*****DEVICE TCPIP BEGIN*****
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
		//*****DEVICE TCPIP END*****

//*****DEVICE VLAN BEGIN*****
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
		//*****DEVICE VLAN END*****

//*****DEVICE VLAN MEMBERSHIP BEGIN*****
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
		//*****DEVICE VLAN MEMBERSHIP END*****

//*****DSM_PROTOCOL_INFO BEGIN*****
    	public DSM_Protocol_Info[] DSM_Protocol_Info
		{
			get
			{
		        return _dSM_Protocol_Info;
			}
			// The property keeps its underscored name, matching the DSM_Protocol_Info type and
			// field.
			set
			{
			}
		}
		//*****DSM_PROTOCOL_INFO END*****

//*****IDENTITY BEGIN*****
    	public Identity Identity
		{
			get
			{
		        return _identity;
			}
			set
			{
				_identity = value;
				// The string passed to setDirty is the property name "Identity", the same as the
				// label used when the field was loaded.
				setDirty("Identity");
			}
		}
		//*****IDENTITY END*****

//*****INVENTORY RULE PREREQUISITE BEGIN*****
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
		//*****INVENTORY RULE PREREQUISITE END*****

//*****MANUFACTURER BEGIN*****
    	public Manufacturer Manufacturer
		{
			get
			{
		        return _manufacturer;
			}
			set
			{
				_manufacturer = value;
				setDirty("Manufacturer");
			}
		}
		//*****MANUFACTURER END*****

//*****NETWORK RESOURCE DETAILS BEGIN*****
    	public NetworkResourceDetails NetworkResourceDetails
		{
			get
			{
		        return _networkResourceDetails;
			}
			set
			{
				_networkResourceDetails = value;
				// setDirty receives "NetworkResourceDetails", without the spaces of the loading
				// label "Network Resource Details".
				setDirty("NetworkResourceDetails");
			}
		}
		//*****NETWORK RESOURCE DETAILS END*****

//*****OWNERSHIP DETAILS BEGIN*****
    	public OwnershipDetails[] OwnershipDetails
		{
			get
			{
		        return _ownershipDetails;
			}
			set
			{
				_ownershipDetails = value;
				setDirty("OwnershipDetails");
			}
		}

		/// <summary>
		/// The merge-then-assign pattern of the other Add helpers is applied to _ownershipDetails,
		/// with the result stored through the OwnershipDetails property so setDirty runs.
		/// </summary>
		public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList list = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
            this.OwnershipDetails = (OwnershipDetails[])list.ToArray(typeof(OwnershipDetails));
		}
		
		/// <summary>
		/// RemoveItem works on the current _ownershipDetails array, and the list it returns becomes
		/// a new OwnershipDetails array.
		/// </summary>
		public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList list = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[])list.ToArray(typeof(OwnershipDetails));
		}
		//*****OWNERSHIP DETAILS END*****

//*****PHYSICAL ENCLOSURES BEGIN*****
    	public PhysicalEnclosures[] PhysicalEnclosures
		{
			get
			{
		        return _physicalEnclosures;
			}
			set
			{
				_physicalEnclosures = value;
				setDirty("PhysicalEnclosures");
			}
		}

		/// <summary>
		/// The parameter is one PhysicalEnclosures data-class row, not another PhysicalEnclosure
		/// resource.
		/// </summary>
		public void AddPhysicalEnclosuresItem(PhysicalEnclosures physicalEnclosures)
		{
			ArrayList list = ServiceHelper.MergeItems(_physicalEnclosures, physicalEnclosures);
            this.PhysicalEnclosures = (PhysicalEnclosures[])list.ToArray(typeof(PhysicalEnclosures));
		}
		
		public void RemovePhysicalEnclosuresItem(PhysicalEnclosures physicalEnclosures)
		{
			ArrayList list = ServiceHelper.RemoveItem(_physicalEnclosures, physicalEnclosures);
			// ToArray(typeof(PhysicalEnclosures)) requires every element returned by RemoveItem to
			// be a PhysicalEnclosures. Otherwise it throws InvalidCastException, and the property
			// and setDirty are not reached.
			this.PhysicalEnclosures = (PhysicalEnclosures[])list.ToArray(typeof(PhysicalEnclosures));
		}
		//*****PHYSICAL ENCLOSURES END*****

//*****PHYSICAL RACKS BEGIN*****
    	public PhysicalRacks[] PhysicalRacks
		{
			get
			{
		        return _physicalRacks;
			}
			set
			{
				_physicalRacks = value;
				setDirty("PhysicalRacks");
			}
		}

		/// <summary>
		/// The same merge-then-assign sequence is applied to PhysicalRacks. The new array replaces
		/// the old one only after ToArray succeeds.
		/// </summary>
		public void AddPhysicalRacksItem(PhysicalRacks physicalRacks)
		{
			ArrayList list = ServiceHelper.MergeItems(_physicalRacks, physicalRacks);
            this.PhysicalRacks = (PhysicalRacks[])list.ToArray(typeof(PhysicalRacks));
		}
		
		public void RemovePhysicalRacksItem(PhysicalRacks physicalRacks)
		{
			ArrayList list = ServiceHelper.RemoveItem(_physicalRacks, physicalRacks);
			this.PhysicalRacks = (PhysicalRacks[])list.ToArray(typeof(PhysicalRacks));
		}
		//*****PHYSICAL RACKS END*****

//*****POWER CONSUMPTION BEGIN*****
    	public PowerConsumption PowerConsumption
		{
			get
			{
		        return _powerConsumption;
			}
			set
			{
				_powerConsumption = value;
				// setDirty receives "PowerConsumption" after the field has been replaced, whether
				// or not the new value equals the old.
				setDirty("PowerConsumption");
			}
		}
		//*****POWER CONSUMPTION END*****

//*****PROTOCOLMASK BEGIN*****
    	public ProtocolMask[] ProtocolMask
		{
			get
			{
		        return _protocolMask;
			}
			// The empty setter leaves the ProtocolMask array exactly as the data constructor
			// loaded it.
			set
			{
			}
		}
		//*****PROTOCOLMASK END*****

//*****RACK UNITS BEGIN*****
    	public RackUnits RackUnits
		{
			get
			{
		        return _rackUnits;
			}
			set
			{
				_rackUnits = value;
				// RackUnits is single-valued, so unlike the array properties it has no Add/Remove
				// helpers. Changes go through this setter.
				setDirty("RackUnits");
			}
		}
		//*****RACK UNITS END*****

//*****RESOURCE MERGE BEGIN*****
    	public ResourceMerge[] ResourceMerge
		{
			get
			{
		        return _resourceMerge;
			}
			// An assignment to ResourceMerge has no effect on _resourceMerge.
			set
			{
			}
		}
		//*****RESOURCE MERGE END*****

//*****SERIAL NUMBER BEGIN*****
    	public SerialNumber SerialNumber
		{
			get
			{
		        return _serialNumber;
			}
			set
			{
				_serialNumber = value;
				// setDirty receives the property name "SerialNumber", while the loading label was
				// "Serial Number" with a space.
				setDirty("SerialNumber");
			}
		}
		//*****SERIAL NUMBER END*****

//*****SNMP HOST DEVICES BEGIN*****
    	public SNMPHostDevices[] SNMPHostDevices
		{
			get
			{
		        return _sNMPHostDevices;
			}
			// Like the other SNMP array properties, SNMPHostDevices ignores assignments and
			// returns only what PopulateDataClassArray produced.
			set
			{
			}
		}
		//*****SNMP HOST DEVICES END*****

//*****SNMP HOST RESOURCES BEGIN*****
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
		//*****SNMP HOST RESOURCES END*****

//*****SNMP HP PRINTER BEGIN*****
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
		//*****SNMP HP PRINTER END*****

//*****SNMP NW ADAPTERS BEGIN*****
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
		//*****SNMP NW ADAPTERS END*****

//*****SNMP NW DISK STORAGE BEGIN*****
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
		//*****SNMP NW DISK STORAGE END*****

//*****SNMP NW NLM BEGIN*****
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
		//*****SNMP NW NLM END*****

//*****SNMP NW PARTITIONS BEGIN*****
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
		//*****SNMP NW PARTITIONS END*****

//*****SNMP NW PRINTERS BEGIN*****
    	public SNMPNWPrinters[] SNMPNWPrinters
		{
			get
			{
		        return _sNMPNWPrinters;
			}
			// The getter hands out the stored array itself. Element changes made through it reach
			// the field directly, because the setter does nothing.
			set
			{
			}
		}
		//*****SNMP NW PRINTERS END*****

//*****SNMP NW SERVER BEGIN*****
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
		//*****SNMP NW SERVER END*****

//*****SNMP NW SETTINGS BEGIN*****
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
		//*****SNMP NW SETTINGS END*****

//*****SNMP NW SETTINGS DESCRIPTIONS BEGIN*****
    	public SNMPNWSettingsDescriptions[] SNMPNWSettingsDescriptions
		{
			get
			{
		        return _sNMPNWSettingsDescriptions;
			}
			// SNMPNWSettingsDescriptions is loaded with its own label and type, separately from
			// SNMPNWSettings, and is likewise left unchanged by its setter.
			set
			{
			}
		}
		//*****SNMP NW SETTINGS DESCRIPTIONS END*****

//*****SNMP NW VOLUME BEGIN*****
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
		//*****SNMP NW VOLUME END*****

//*****SNMP PHYSICAL ENTITIES BEGIN*****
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
		//*****SNMP PHYSICAL ENTITIES END*****

//*****SNMP PRINTER COVER BEGIN*****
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
		//*****SNMP PRINTER COVER END*****

//*****SNMP PRINTER INPUT TRAY BEGIN*****
    	public SNMPPrinterInputTray[] SNMPPrinterInputTray
		{
			get
			{
		        return _sNMPPrinterInputTray;
			}
			// The printer tray properties follow the same read-only-in-effect pattern: the getter
			// returns the loaded array, and assignment is discarded.
			set
			{
			}
		}
		//*****SNMP PRINTER INPUT TRAY END*****

//*****SNMP PRINTER OUTPUT TRAY BEGIN*****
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
		//*****SNMP PRINTER OUTPUT TRAY END*****

//*****SNMP PRINTER SUPPLY BEGIN*****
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
		//*****SNMP PRINTER SUPPLY END*****

//*****SNMP SOFTWARE BEGIN*****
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
		//*****SNMP SOFTWARE END*****

//*****SNMP STORAGE BEGIN*****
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
		//*****SNMP STORAGE END*****

//*****SNMP WIN32 PRINT QUEUES BEGIN*****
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
		//*****SNMP WIN32 PRINT QUEUES END*****

//*****SNMP WIN32 SERVICES BEGIN*****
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
		//*****SNMP WIN32 SERVICES END*****

//*****SNMP WIN32 SHARES BEGIN*****
    	public SNMPWin32Shares[] SNMPWin32Shares
		{
			get
			{
		        return _sNMPWin32Shares;
			}
			// This last setter is also empty, so SNMPWin32Shares keeps the value loaded in the
			// data constructor for the instance's lifetime unless callers change elements of the
			// returned array.
			set
			{
			}
		}
		//*****SNMP WIN32 SHARES END*****

    }
}
