/*
 * Defines two resource types, NetworkDevice and NetworkPrinter, both built on BaseResource and
 * each holding a fixed set of detail records, some single and some repeating as arrays. The
 * parameterless constructor stamps the resource-type GUID and a local CreateDate. The ResourceData
 * constructor instead fills every detail field through ServiceHelper, looking each up by a spaced
 * display name and a namespace-qualified type name, and then calls RemoveDataClassesByResource.
 * Setters that store a value also pass the property's unspaced name to setDirty, and the
 * Add/Remove helpers for repeating sets rebuild the array through ServiceHelper and reassign it
 * through the property so the change is flagged.
 */
namespace ElroLia
{
	using global::System;
	using global::System.Collections;
	using global::System.Xml.Serialization;
	using Alvovio.Workflow.Core.ResourceModelService;
	
	
	
	/// <summary>
	/// <para>
	/// Networked Device
	/// 
	/// </para>
	
	/// </summary>
	[Serializable()]
	public class NetworkDevice : BaseResource
	{
		/// <summary>
		/// Backing fields for the detail sets; single-valued sets are one object, while the
		/// array-typed fields hold sets that can repeat for one device.
		/// </summary>
		private AccountingInformation _accountingInformation;
		private AMTNetworkInfo _aMTNetworkInfo;
		/// <summary>
		/// Array fields such as this one are filled by PopulateDataClassArray in the data
		/// constructor, not by PopulateDataClass, because the set can have several entries.
		/// </summary>
		private AssetMergeEvent[] _assetMergeEvent;
		private Audit[] _audit;
		private BarcodeAudit[] _barcodeAudit;
		private BarcodeScanner _barcodeScanner;
		private Comment _comment;
		private CostCenterOwnership[] _costCenterOwnership;
		private CostItems[] _costItems;
		private Identity _identity;
		private IDNetworkDevice _iDNetworkDevice;
		private Manufacturer _manufacturer;
		private NetworkResourceDetails _networkResourceDetails;
		private OwnershipDetails[] _ownershipDetails;
		private PowerConsumption _powerConsumption;
		private RackUnits _rackUnits;
		private SerialNumber _serialNumber;
		/// <summary>
		/// The SNMP collections below are assigned in this class only by the data constructor, so
		/// their contents reflect what the ResourceData carried when the object was built.
		/// </summary>
		private SNMPChassis[] _sNMPChassis;
		private SNMPHostDevices[] _sNMPHostDevices;
		private SNMPHostResources[] _sNMPHostResources;
		private SNMPIdentification _sNMPIdentification;
		private SNMPInterfaces[] _sNMPInterfaces;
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
		private SNMPPrinter[] _sNMPPrinter;
		private SNMPSoftware[] _sNMPSoftware;
		private SNMPStorage[] _sNMPStorage;
		private SNMPTCPIP[] _sNMPTCPIP;
		private SNMPWin32PrintQueues[] _sNMPWin32PrintQueues;
		private SNMPWin32Services[] _sNMPWin32Services;
		private SNMPWin32Shares[] _sNMPWin32Shares;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public NetworkDevice() : 
				base()
		{
			// The GUID fixes the resource type for objects made with this constructor;
			// NetworkPrinter uses a different GUID, so the two types are told apart by this value.
			_resourceTypeGUID = new global::System.Guid("d8693313-6eb9-4daf-91fc-9fb352faf30b");
			// DateTime.Now is local time, so CreateDate depends on the time zone of the machine
			// that constructs the object.
			this.CreateDate = global::System.DateTime.Now;
		}
		
		/// <summary>
		/// Constructor that populates the resource from the given resource data
		/// </summary>
		/// <param name="data">Resource Data object</param>
		public NetworkDevice(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : 
				base(data)
		{
			// Each detail set is looked up by its display name and turned into the matching type
			// via System.Type.GetType. The name string must match the service's data class name
			// exactly, and the type name must include the ElroLia namespace. If the type name is
			// misspelled, GetType returns null and the lookup gets no type.
			_accountingInformation = ((AccountingInformation)(ServiceHelper.PopulateDataClass(this, "Accounting Information", global::System.Type.GetType("ElroLia.AccountingInformation"))));
			// PopulateDataClass returns a single object for a non-repeating set, and the result is
			// cast to the field's type; the display name has spaces while the type name does not.
			_aMTNetworkInfo = ((AMTNetworkInfo)(ServiceHelper.PopulateDataClass(this, "AMT Network Info", global::System.Type.GetType("ElroLia.AMTNetworkInfo"))));
			// PopulateDataClassArray is used for repeating sets, and its result is cast to the
			// typed array, so the helper must return an array of exactly this element type for the
			// cast to succeed.
			_assetMergeEvent = ((AssetMergeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", global::System.Type.GetType("ElroLia.AssetMergeEvent"))));
			_audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
			_barcodeAudit = ((BarcodeAudit[])(ServiceHelper.PopulateDataClassArray(this, "Barcode Audit", global::System.Type.GetType("ElroLia.BarcodeAudit"))));
			_barcodeScanner = ((BarcodeScanner)(ServiceHelper.PopulateDataClass(this, "Barcode Scanner", global::System.Type.GetType("ElroLia.BarcodeScanner"))));
			_comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", global::System.Type.GetType("ElroLia.Comment"))));
			_costCenterOwnership = ((CostCenterOwnership[])(ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", global::System.Type.GetType("ElroLia.CostCenterOwnership"))));
			_costItems = ((CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", global::System.Type.GetType("ElroLia.CostItems"))));
			_identity = ((Identity)(ServiceHelper.PopulateDataClass(this, "Identity", global::System.Type.GetType("ElroLia.Identity"))));
			_iDNetworkDevice = ((IDNetworkDevice)(ServiceHelper.PopulateDataClass(this, "ID Network Device", global::System.Type.GetType("ElroLia.IDNetworkDevice"))));
			_manufacturer = ((Manufacturer)(ServiceHelper.PopulateDataClass(this, "Manufacturer", global::System.Type.GetType("ElroLia.Manufacturer"))));
			_networkResourceDetails = ((NetworkResourceDetails)(ServiceHelper.PopulateDataClass(this, "Network Resource Details", global::System.Type.GetType("ElroLia.NetworkResourceDetails"))));
			_ownershipDetails = ((OwnershipDetails[])(ServiceHelper.PopulateDataClassArray(this, "Ownership Details", global::System.Type.GetType("ElroLia.OwnershipDetails"))));
			_powerConsumption = ((PowerConsumption)(ServiceHelper.PopulateDataClass(this, "Power Consumption", global::System.Type.GetType("ElroLia.PowerConsumption"))));
			_rackUnits = ((RackUnits)(ServiceHelper.PopulateDataClass(this, "Rack Units", global::System.Type.GetType("ElroLia.RackUnits"))));
			_serialNumber = ((SerialNumber)(ServiceHelper.PopulateDataClass(this, "Serial Number", global::System.Type.GetType("ElroLia.SerialNumber"))));
			// Every SNMP lookup from here on is a repeating set except SNMP Identification, which
			// goes through PopulateDataClass and yields one object.
			_sNMPChassis = ((SNMPChassis[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Chassis", global::System.Type.GetType("ElroLia.SNMPChassis"))));
			_sNMPHostDevices = ((SNMPHostDevices[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Host Devices", global::System.Type.GetType("ElroLia.SNMPHostDevices"))));
			_sNMPHostResources = ((SNMPHostResources[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Host Resources", global::System.Type.GetType("ElroLia.SNMPHostResources"))));
			_sNMPIdentification = ((SNMPIdentification)(ServiceHelper.PopulateDataClass(this, "SNMP Identification", global::System.Type.GetType("ElroLia.SNMPIdentification"))));
			_sNMPInterfaces = ((SNMPInterfaces[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Interfaces", global::System.Type.GetType("ElroLia.SNMPInterfaces"))));
			_sNMPNWAdapters = ((SNMPNWAdapters[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Adapters", global::System.Type.GetType("ElroLia.SNMPNWAdapters"))));
			_sNMPNWDiskStorage = ((SNMPNWDiskStorage[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Disk Storage", global::System.Type.GetType("ElroLia.SNMPNWDiskStorage"))));
			_sNMPNWNLM = ((SNMPNWNLM[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW NLM", global::System.Type.GetType("ElroLia.SNMPNWNLM"))));
			_sNMPNWPartitions = ((SNMPNWPartitions[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Partitions", global::System.Type.GetType("ElroLia.SNMPNWPartitions"))));
			_sNMPNWPrinters = ((SNMPNWPrinters[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Printers", global::System.Type.GetType("ElroLia.SNMPNWPrinters"))));
			_sNMPNWServer = ((SNMPNWServer[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Server", global::System.Type.GetType("ElroLia.SNMPNWServer"))));
			_sNMPNWSettings = ((SNMPNWSettings[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings", global::System.Type.GetType("ElroLia.SNMPNWSettings"))));
			_sNMPNWSettingsDescriptions = ((SNMPNWSettingsDescriptions[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings Descriptions", global::System.Type.GetType("ElroLia.SNMPNWSettingsDescriptions"))));
			_sNMPNWVolume = ((SNMPNWVolume[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Volume", global::System.Type.GetType("ElroLia.SNMPNWVolume"))));
			_sNMPPhysicalEntities = ((SNMPPhysicalEntities[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Physical Entities", global::System.Type.GetType("ElroLia.SNMPPhysicalEntities"))));
			_sNMPPrinter = ((SNMPPrinter[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer", global::System.Type.GetType("ElroLia.SNMPPrinter"))));
			_sNMPSoftware = ((SNMPSoftware[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Software", global::System.Type.GetType("ElroLia.SNMPSoftware"))));
			_sNMPStorage = ((SNMPStorage[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Storage", global::System.Type.GetType("ElroLia.SNMPStorage"))));
			_sNMPTCPIP = ((SNMPTCPIP[])(ServiceHelper.PopulateDataClassArray(this, "SNMP TCPIP", global::System.Type.GetType("ElroLia.SNMPTCPIP"))));
			_sNMPWin32PrintQueues = ((SNMPWin32PrintQueues[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Print Queues", global::System.Type.GetType("ElroLia.SNMPWin32PrintQueues"))));
			_sNMPWin32Services = ((SNMPWin32Services[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Services", global::System.Type.GetType("ElroLia.SNMPWin32Services"))));
			_sNMPWin32Shares = ((SNMPWin32Shares[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Shares", global::System.Type.GetType("ElroLia.SNMPWin32Shares"))));
			// Runs after every detail lookup, each of which passes this same instance; a new
			// detail set's lookup must be placed above this call so it runs first.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		/// <summary>
		/// <para>
		/// Accounting Information
		///
		/// </para>
		/// </summary>
		public AccountingInformation AccountingInformation
		{
			// Storing the value and then calling setDirty with the unspaced property name flags
			// the change; the dirty key "AccountingInformation" differs from the constructor's
			// lookup name "Accounting Information".
			set
			{
				_accountingInformation = value;
				setDirty("AccountingInformation");
			}
			get
			{
				return _accountingInformation;
			}
		}
		
		public AMTNetworkInfo AMTNetworkInfo
		{
			set
			{
			}
			get
			{
				// The returned field is set only by the data constructor's "AMT Network Info"
				// lookup, so a parameterless-built device returns null here.
				return _aMTNetworkInfo;
			}
		}
		
		public AssetMergeEvent[] AssetMergeEvent
		{
			set
			{
			}
			get
			{
				return _assetMergeEvent;
			}
		}
		
		/// <summary>
		/// Property that the Add/Remove helpers below write through, so every array change passes
		/// the setter and reaches setDirty("Audit").
		/// </summary>
		public Audit[] Audit 
		{
			set
			{
				_audit = value;
				setDirty("Audit");
			}
			get 
			{
				return _audit;
			}
		}

		/// <summary>
		/// Add the given Audit object into the current instance.
		/// </summary>
		/// <param name="audit">The Audit object instance to be added in the current instance.</param>
		public void AddAuditItem(Audit audit)
		{
			// ServiceHelper.MergeItems combines the current array with the new item and returns an
			// untyped ArrayList.
			ArrayList tempList = ServiceHelper.MergeItems(_audit, audit);
			
			// ToArray(typeof(Audit)) builds an Audit[] so the cast holds; a plain ToArray() would
			// give object[] and the cast would throw InvalidCastException. Assigning through the
			// property, not the field, is what flags the change.
			this.Audit = (Audit[]) tempList.ToArray(typeof(Audit));
		}
		
		/// <summary>
		/// Removes the given Audit object from the current instance.
		/// </summary>
		/// <param name="audit">The object to be removed from the current instance.</param>
		public void RemoveAuditItem(Audit audit)
		{
			// ServiceHelper.RemoveItem returns the remaining entries as an ArrayList rather than
			// changing the existing array in place.
			ArrayList tempList = ServiceHelper.RemoveItem(_audit, audit);
			
			// As with adding, the rebuilt array goes through the setter so the removal is marked
			// dirty under "Audit".
			this.Audit = (Audit[]) tempList.ToArray(typeof(Audit));
		}
		
		public BarcodeAudit[] BarcodeAudit
		{
			set
			{
			}
			get
			{
				// The field is filled from the "Barcode Audit" lookup in the data constructor and
				// returned as that array reference.
				return _barcodeAudit;
			}
		}
		
		public BarcodeScanner BarcodeScanner
		{
			set
			{
			}
			get
			{
				// Returns the single object read from the "Barcode Scanner" lookup, or null on a
				// parameterless-built device.
				return _barcodeScanner;
			}
		}
		
		public Comment Comment
		{
			set
			{
				// Example: setting Comment to a new object stores it here, and setDirty("Comment")
				// then flags that key; the key equals the lookup name because it has no space.
				_comment = value;
				setDirty("Comment");
			}
			get
			{
				return _comment;
			}
		}
		
		public CostCenterOwnership[] CostCenterOwnership 
		{
			set
			{
				_costCenterOwnership = value;
				setDirty("CostCenterOwnership");
			}
			get 
			{
				return _costCenterOwnership;
			}
		}

		/// <summary>
		/// Add the given CostCenterOwnership object into the current instance.
		/// </summary>
		/// <param name="costCenterOwnership">The CostCenterOwnership object instance to be added in the current instance.</param>
		public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			// Same pattern as AddAuditItem: merge, then convert to a typed array for the property
			// to store.
			ArrayList tempList = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
			
			// Reassigning through CostCenterOwnership triggers setDirty("CostCenterOwnership"),
			// whereas the constructor reads this set under "Cost Center Ownership".
			this.CostCenterOwnership = (CostCenterOwnership[]) tempList.ToArray(typeof(CostCenterOwnership));
		}
		
		/// <summary>
		/// Removes the given CostCenterOwnership object from the current instance.
		/// </summary>
		/// <param name="costCenterOwnership">The object to be removed from the current instance.</param>
		public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			ArrayList tempList = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
			
			// The typed ToArray is required here too, since the cast to CostCenterOwnership[]
			// fails on an object[].
			this.CostCenterOwnership = (CostCenterOwnership[]) tempList.ToArray(typeof(CostCenterOwnership));
		}
		
		public CostItems[] CostItems 
		{
			set
			{
				_costItems = value;
				setDirty("CostItems");
			}
			get 
			{
				return _costItems;
			}
		}

		/// <summary>
		/// Add the given CostItems object into the current instance.
		/// </summary>
		/// <param name="costItems">The CostItems object instance to be added in the current instance.</param>
		public void AddCostItemsItem(CostItems costItems)
		{
			// MergeItems receives the current _costItems array and the single item, and the merged
			// list replaces the whole array below.
			ArrayList tempList = ServiceHelper.MergeItems(_costItems, costItems);
			
			this.CostItems = (CostItems[]) tempList.ToArray(typeof(CostItems));
		}
		
		/// <summary>
		/// Removes the given CostItems object from the current instance.
		/// </summary>
		/// <param name="costItems">The object to be removed from the current instance.</param>
		public void RemoveCostItemsItem(CostItems costItems)
		{
			ArrayList tempList = ServiceHelper.RemoveItem(_costItems, costItems);
			
			// The removal result is written back through the property, so setDirty("CostItems")
			// runs even if RemoveItem found nothing to remove.
			this.CostItems = (CostItems[]) tempList.ToArray(typeof(CostItems));
		}
		
		public Identity Identity
		{
			set
			{
				// Stores the single Identity record, then flags the key "Identity", which matches
				// the constructor's lookup name.
				_identity = value;
				setDirty("Identity");
			}
			get
			{
				return _identity;
			}
		}
		
		public IDNetworkDevice IDNetworkDevice
		{
			set
			{
			}
			get
			{
				// Returns the object read under "ID Network Device" during construction from data;
				// no other code in this class assigns the field.
				return _iDNetworkDevice;
			}
		}
		
		public Manufacturer Manufacturer
		{
			set
			{
				// Replaces the Manufacturer record and then marks it dirty, in the same
				// store-then-flag order as the other setters.
				_manufacturer = value;
				setDirty("Manufacturer");
			}
			get
			{
				return _manufacturer;
			}
		}
		
		public NetworkResourceDetails NetworkResourceDetails
		{
			set
			{
				// The dirty key "NetworkResourceDetails" has no spaces, unlike the constructor's
				// "Network Resource Details" lookup.
				_networkResourceDetails = value;
				setDirty("NetworkResourceDetails");
			}
			get
			{
				return _networkResourceDetails;
			}
		}
		
		public OwnershipDetails[] OwnershipDetails 
		{
			set
			{
				// Whole-array replacement: callers passing a new array replace the previous
				// entries entirely, and the Add/Remove helpers below use this same setter.
				_ownershipDetails = value;
				setDirty("OwnershipDetails");
			}
			get 
			{
				return _ownershipDetails;
			}
		}

		/// <summary>
		/// Add the given OwnershipDetails object into the current instance.
		/// </summary>
		/// <param name="ownershipDetails">The OwnershipDetails object instance to be added in the current instance.</param>
		public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			// MergeItems takes the current OwnershipDetails array and the new entry; its ArrayList
			// result becomes the new array.
			ArrayList tempList = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
			
			this.OwnershipDetails = (OwnershipDetails[]) tempList.ToArray(typeof(OwnershipDetails));
		}
		
		/// <summary>
		/// Removes the given OwnershipDetails object from the current instance.
		/// </summary>
		/// <param name="ownershipDetails">The object to be removed from the current instance.</param>
		public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList tempList = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
			
			// The typed ToArray and the assignment through the property keep the array type
			// correct and flag "OwnershipDetails".
			this.OwnershipDetails = (OwnershipDetails[]) tempList.ToArray(typeof(OwnershipDetails));
		}
		
		public PowerConsumption PowerConsumption
		{
			set
			{
				// Stores the PowerConsumption record and flags "PowerConsumption", read at
				// construction under "Power Consumption".
				_powerConsumption = value;
				setDirty("PowerConsumption");
			}
			get
			{
				return _powerConsumption;
			}
		}
		
		public RackUnits RackUnits
		{
			set
			{
				// Stores the RackUnits record and flags "RackUnits", read at construction under
				// "Rack Units".
				_rackUnits = value;
				setDirty("RackUnits");
			}
			get
			{
				return _rackUnits;
			}
		}
		
		public SerialNumber SerialNumber
		{
			set
			{
				// Stores the SerialNumber record and flags "SerialNumber", read at construction
				// under "Serial Number".
				_serialNumber = value;
				setDirty("SerialNumber");
			}
			get
			{
				return _serialNumber;
			}
		}
		
		public SNMPChassis[] SNMPChassis
		{
			set
			{
			}
			get
			{
				// SNMP getters return the arrays read by the data constructor, under names such as
				// "SNMP Chassis" with spaces between words.
				return _sNMPChassis;
			}
		}
		
		public SNMPHostDevices[] SNMPHostDevices
		{
			set
			{
			}
			get
			{
				return _sNMPHostDevices;
			}
		}
		
		public SNMPHostResources[] SNMPHostResources
		{
			set
			{
			}
			get
			{
				return _sNMPHostResources;
			}
		}
		
		public SNMPIdentification SNMPIdentification
		{
			set
			{
			}
			get
			{
				// Unlike the neighbouring SNMP members this is one object, matching the
				// PopulateDataClass lookup used for "SNMP Identification".
				return _sNMPIdentification;
			}
		}
		
		public SNMPInterfaces[] SNMPInterfaces
		{
			set
			{
			}
			get
			{
				return _sNMPInterfaces;
			}
		}
		
		public SNMPNWAdapters[] SNMPNWAdapters
		{
			set
			{
			}
			get
			{
				return _sNMPNWAdapters;
			}
		}
		
		public SNMPNWDiskStorage[] SNMPNWDiskStorage
		{
			set
			{
			}
			get
			{
				return _sNMPNWDiskStorage;
			}
		}
		
		public SNMPNWNLM[] SNMPNWNLM
		{
			set
			{
			}
			get
			{
				// Returns the array read under "SNMP NW NLM"; the getter hands out the stored
				// reference itself.
				return _sNMPNWNLM;
			}
		}
		
		public SNMPNWPartitions[] SNMPNWPartitions
		{
			set
			{
			}
			get
			{
				return _sNMPNWPartitions;
			}
		}
		
		public SNMPNWPrinters[] SNMPNWPrinters
		{
			set
			{
			}
			get
			{
				return _sNMPNWPrinters;
			}
		}
		
		public SNMPNWServer[] SNMPNWServer
		{
			set
			{
			}
			get
			{
				return _sNMPNWServer;
			}
		}
		
		public SNMPNWSettings[] SNMPNWSettings
		{
			set
			{
			}
			get
			{
				return _sNMPNWSettings;
			}
		}
		
		public SNMPNWSettingsDescriptions[] SNMPNWSettingsDescriptions
		{
			set
			{
			}
			get
			{
				return _sNMPNWSettingsDescriptions;
			}
		}
		
		public SNMPNWVolume[] SNMPNWVolume
		{
			set
			{
			}
			get
			{
				return _sNMPNWVolume;
			}
		}
		
		public SNMPPhysicalEntities[] SNMPPhysicalEntities
		{
			set
			{
			}
			get
			{
				return _sNMPPhysicalEntities;
			}
		}
		
		public SNMPPrinter[] SNMPPrinter
		{
			set
			{
			}
			get
			{
				// Returns the array read under "SNMP Printer", which is a different lookup from
				// "SNMP NW Printers" above.
				return _sNMPPrinter;
			}
		}
		
		public SNMPSoftware[] SNMPSoftware
		{
			set
			{
			}
			get
			{
				return _sNMPSoftware;
			}
		}
		
		public SNMPStorage[] SNMPStorage
		{
			set
			{
			}
			get
			{
				return _sNMPStorage;
			}
		}
		
		public SNMPTCPIP[] SNMPTCPIP
		{
			set
			{
			}
			get
			{
				return _sNMPTCPIP;
			}
		}
		
		public SNMPWin32PrintQueues[] SNMPWin32PrintQueues
		{
			set
			{
			}
			get
			{
				return _sNMPWin32PrintQueues;
			}
		}
		
		public SNMPWin32Services[] SNMPWin32Services
		{
			set
			{
			}
			get
			{
				return _sNMPWin32Services;
			}
		}
		
		public SNMPWin32Shares[] SNMPWin32Shares
		{
			set
			{
			}
			get
			{
				// Last SNMP getter; returns the array read under "SNMP Win32 Shares".
				return _sNMPWin32Shares;
			}
		}
	}
	
	
	
	/// <summary>
	/// <para>
	/// Network attached Printers
	/// 
	/// </para>
	
	/// </summary>
	[Serializable()]
	public class NetworkPrinter : BaseResource
	{
		/// <summary>
		/// Holds the same detail sets as NetworkDevice minus the AMT and SNMP data, with
		/// IDNetworkPrinter in place of IDNetworkDevice.
		/// </summary>
		private AccountingInformation _accountingInformation;
		private AssetMergeEvent[] _assetMergeEvent;
		private Audit[] _audit;
		private BarcodeAudit[] _barcodeAudit;
		private BarcodeScanner _barcodeScanner;
		private Comment _comment;
		private CostCenterOwnership[] _costCenterOwnership;
		private CostItems[] _costItems;
		private Identity _identity;
		private IDNetworkPrinter _iDNetworkPrinter;
		private Manufacturer _manufacturer;
		private NetworkResourceDetails _networkResourceDetails;
		private OwnershipDetails[] _ownershipDetails;
		private PowerConsumption _powerConsumption;
		private RackUnits _rackUnits;
		private SerialNumber _serialNumber;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public NetworkPrinter() : 
				base()
		{
			// This GUID is what separates a printer resource type from the device type set in
			// NetworkDevice.
			_resourceTypeGUID = new global::System.Guid("8e4f62f4-948c-4071-87a0-f39edffa9795");
			this.CreateDate = global::System.DateTime.Now;
		}
		
		/// <summary>
		/// Constructor that populates the resource from the given resource data
		/// </summary>
		/// <param name="data">Resource Data object</param>
		public NetworkPrinter(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : 
				base(data)
		{
			// Same lookups and casts as NetworkDevice's data constructor, limited to the printer's
			// detail sets.
			_accountingInformation = ((AccountingInformation)(ServiceHelper.PopulateDataClass(this, "Accounting Information", global::System.Type.GetType("ElroLia.AccountingInformation"))));
			_assetMergeEvent = ((AssetMergeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", global::System.Type.GetType("ElroLia.AssetMergeEvent"))));
			_audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
			_barcodeAudit = ((BarcodeAudit[])(ServiceHelper.PopulateDataClassArray(this, "Barcode Audit", global::System.Type.GetType("ElroLia.BarcodeAudit"))));
			_barcodeScanner = ((BarcodeScanner)(ServiceHelper.PopulateDataClass(this, "Barcode Scanner", global::System.Type.GetType("ElroLia.BarcodeScanner"))));
			_comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", global::System.Type.GetType("ElroLia.Comment"))));
			_costCenterOwnership = ((CostCenterOwnership[])(ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", global::System.Type.GetType("ElroLia.CostCenterOwnership"))));
			_costItems = ((CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", global::System.Type.GetType("ElroLia.CostItems"))));
			_identity = ((Identity)(ServiceHelper.PopulateDataClass(this, "Identity", global::System.Type.GetType("ElroLia.Identity"))));
			// The printer-specific record is read under "ID Network Printer" and cast to
			// IDNetworkPrinter.
			_iDNetworkPrinter = ((IDNetworkPrinter)(ServiceHelper.PopulateDataClass(this, "ID Network Printer", global::System.Type.GetType("ElroLia.IDNetworkPrinter"))));
			_manufacturer = ((Manufacturer)(ServiceHelper.PopulateDataClass(this, "Manufacturer", global::System.Type.GetType("ElroLia.Manufacturer"))));
			_networkResourceDetails = ((NetworkResourceDetails)(ServiceHelper.PopulateDataClass(this, "Network Resource Details", global::System.Type.GetType("ElroLia.NetworkResourceDetails"))));
			_ownershipDetails = ((OwnershipDetails[])(ServiceHelper.PopulateDataClassArray(this, "Ownership Details", global::System.Type.GetType("ElroLia.OwnershipDetails"))));
			_powerConsumption = ((PowerConsumption)(ServiceHelper.PopulateDataClass(this, "Power Consumption", global::System.Type.GetType("ElroLia.PowerConsumption"))));
			_rackUnits = ((RackUnits)(ServiceHelper.PopulateDataClass(this, "Rack Units", global::System.Type.GetType("ElroLia.RackUnits"))));
			_serialNumber = ((SerialNumber)(ServiceHelper.PopulateDataClass(this, "Serial Number", global::System.Type.GetType("ElroLia.SerialNumber"))));
			// Called after all lookups, in the same position as in NetworkDevice; any lookup added
			// to this constructor belongs above it.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		/// <summary>
		/// <para>
		/// Accounting Information
		///
		/// </para>
		/// </summary>
		public AccountingInformation AccountingInformation
		{
			set
			{
				_accountingInformation = value;
				// The dirty key is the property name without spaces, so "AccountingInformation"
				// rather than the lookup's "Accounting Information".
				setDirty("AccountingInformation");
			}
			get
			{
				return _accountingInformation;
			}
		}
		
		public AssetMergeEvent[] AssetMergeEvent
		{
			set
			{
			}
			get
			{
				// Returns the array read under "Asset Merge Event" in the data constructor.
				return _assetMergeEvent;
			}
		}
		
		public Audit[] Audit 
		{
			set
			{
				_audit = value;
				setDirty("Audit");
			}
			get 
			{
				return _audit;
			}
		}

		/// <summary>
		/// Add the given Audit object into the current instance.
		/// </summary>
		/// <param name="audit">The Audit object instance to be added in the current instance.</param>
		public void AddAuditItem(Audit audit)
		{
			ArrayList tempList = ServiceHelper.MergeItems(_audit, audit);
			
			// The typed ToArray keeps the Audit[] cast valid, and the property assignment runs
			// setDirty("Audit").
			this.Audit = (Audit[]) tempList.ToArray(typeof(Audit));
		}
		
		/// <summary>
		/// Removes the given Audit object from the current instance.
		/// </summary>
		/// <param name="audit">The object to be removed from the current instance.</param>
		public void RemoveAuditItem(Audit audit)
		{
			ArrayList tempList = ServiceHelper.RemoveItem(_audit, audit);
			
			// The rebuilt array replaces the old one through the setter, so removals are flagged
			// the same way as additions.
			this.Audit = (Audit[]) tempList.ToArray(typeof(Audit));
		}
		
		public BarcodeAudit[] BarcodeAudit
		{
			set
			{
			}
			get
			{
				// Returns the array read under "Barcode Audit" during construction from data.
				return _barcodeAudit;
			}
		}
		
		public BarcodeScanner BarcodeScanner
		{
			set
			{
			}
			get
			{
				// Returns the single object read under "Barcode Scanner" during construction from
				// data.
				return _barcodeScanner;
			}
		}
		
		public Comment Comment
		{
			set
			{
				_comment = value;
				// Flags "Comment" after storing the new record.
				setDirty("Comment");
			}
			get
			{
				return _comment;
			}
		}
		
		public CostCenterOwnership[] CostCenterOwnership 
		{
			set
			{
				_costCenterOwnership = value;
				setDirty("CostCenterOwnership");
			}
			get 
			{
				return _costCenterOwnership;
			}
		}

		/// <summary>
		/// Add the given CostCenterOwnership object into the current instance.
		/// </summary>
		/// <param name="costCenterOwnership">The CostCenterOwnership object instance to be added in the current instance.</param>
		public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			ArrayList tempList = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
			
			// Reassigning through the property flags "CostCenterOwnership" after the merged list
			// becomes a typed array.
			this.CostCenterOwnership = (CostCenterOwnership[]) tempList.ToArray(typeof(CostCenterOwnership));
		}
		
		/// <summary>
		/// Removes the given CostCenterOwnership object from the current instance.
		/// </summary>
		/// <param name="costCenterOwnership">The object to be removed from the current instance.</param>
		public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			ArrayList tempList = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
			
			// RemoveItem returns what remains, which is then written back through the setter.
			this.CostCenterOwnership = (CostCenterOwnership[]) tempList.ToArray(typeof(CostCenterOwnership));
		}
		
		public CostItems[] CostItems 
		{
			set
			{
				_costItems = value;
				setDirty("CostItems");
			}
			get 
			{
				return _costItems;
			}
		}

		/// <summary>
		/// Add the given CostItems object into the current instance.
		/// </summary>
		/// <param name="costItems">The CostItems object instance to be added in the current instance.</param>
		public void AddCostItemsItem(CostItems costItems)
		{
			ArrayList tempList = ServiceHelper.MergeItems(_costItems, costItems);
			
			// The merged ArrayList becomes a CostItems[] and is written back through the setter,
			// flagging "CostItems".
			this.CostItems = (CostItems[]) tempList.ToArray(typeof(CostItems));
		}
		
		/// <summary>
		/// Removes the given CostItems object from the current instance.
		/// </summary>
		/// <param name="costItems">The object to be removed from the current instance.</param>
		public void RemoveCostItemsItem(CostItems costItems)
		{
			ArrayList tempList = ServiceHelper.RemoveItem(_costItems, costItems);
			
			// Removal goes through the same setter, so setDirty("CostItems") runs afterward.
			this.CostItems = (CostItems[]) tempList.ToArray(typeof(CostItems));
		}
		
		public Identity Identity
		{
			set
			{
				_identity = value;
				// Flags "Identity" after storing the record.
				setDirty("Identity");
			}
			get
			{
				return _identity;
			}
		}
		
		public IDNetworkPrinter IDNetworkPrinter
		{
			set
			{
				_iDNetworkPrinter = value;
				// Stores the printer's ID record and flags the key "IDNetworkPrinter", while the
				// constructor reads it under "ID Network Printer".
				setDirty("IDNetworkPrinter");
			}
			get
			{
				return _iDNetworkPrinter;
			}
		}
		
		public Manufacturer Manufacturer
		{
			set
			{
				_manufacturer = value;
				// Flags "Manufacturer" after storing the record.
				setDirty("Manufacturer");
			}
			get
			{
				return _manufacturer;
			}
		}
		
		public NetworkResourceDetails NetworkResourceDetails
		{
			set
			{
				_networkResourceDetails = value;
				// Flags "NetworkResourceDetails" after storing the record.
				setDirty("NetworkResourceDetails");
			}
			get
			{
				return _networkResourceDetails;
			}
		}
		
		public OwnershipDetails[] OwnershipDetails 
		{
			set
			{
				_ownershipDetails = value;
				// Replaces the whole OwnershipDetails array and flags it; the helpers below rely
				// on this.
				setDirty("OwnershipDetails");
			}
			get 
			{
				return _ownershipDetails;
			}
		}

		/// <summary>
		/// Add the given OwnershipDetails object into the current instance.
		/// </summary>
		/// <param name="ownershipDetails">The OwnershipDetails object instance to be added in the current instance.</param>
		public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList tempList = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
			
			// Converting with typeof(OwnershipDetails) yields the typed array that the cast
			// requires.
			this.OwnershipDetails = (OwnershipDetails[]) tempList.ToArray(typeof(OwnershipDetails));
		}
		
		/// <summary>
		/// Removes the given OwnershipDetails object from the current instance.
		/// </summary>
		/// <param name="ownershipDetails">The object to be removed from the current instance.</param>
		public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList tempList = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
			
			// The array left after removal is assigned through the property, which marks it dirty.
			this.OwnershipDetails = (OwnershipDetails[]) tempList.ToArray(typeof(OwnershipDetails));
		}
		
		public PowerConsumption PowerConsumption
		{
			set
			{
				_powerConsumption = value;
				// Flags "PowerConsumption" after storing the record.
				setDirty("PowerConsumption");
			}
			get
			{
				return _powerConsumption;
			}
		}
		
		public RackUnits RackUnits
		{
			set
			{
				_rackUnits = value;
				// Flags "RackUnits" after storing the record.
				setDirty("RackUnits");
			}
			get
			{
				return _rackUnits;
			}
		}
		
		public SerialNumber SerialNumber
		{
			set
			{
				_serialNumber = value;
				// Flags "SerialNumber" after storing the record; the matching lookup at
				// construction is "Serial Number".
				setDirty("SerialNumber");
			}
			get
			{
				return _serialNumber;
			}
		}
	}
}
