/*
 * Defines three serializable resource types (Cluster, CommandLineType and Company), each deriving
 * from BaseResource and holding typed data-class values, some single and some arrays. A resource
 * is built in one of two ways. Built empty, it gets a fixed type GUID and the current local time
 * as CreateDate. Built from a ResourceData, the base constructor receives the data, every field is
 * filled by a ServiceHelper lookup keyed by a display label and a runtime Type, and one
 * RemoveDataClassesByResource call follows. Some setters store the value and report the property
 * name to setDirty; the others have empty bodies, so those values change only through the data
 * constructor. Cluster's Add and Remove helpers rebuild an array through ServiceHelper and assign
 * it back through the property so the change is marked dirty.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Resource with the largest set of data classes in this file. It follows the shared pattern:
    /// one private field per data class, filled from ResourceData in the second constructor,
    /// exposed by a property whose setter either records a dirty name or does nothing.
    /// </summary>
    [Serializable]
    public class Cluster : BaseResource
    {
        /// <summary>
        /// Single-valued fields hold one data-class instance, and array fields hold many. Each
        /// field's kind decides whether the constructor calls PopulateDataClass or
        /// PopulateDataClassArray for it, so changing a field between single and array means
        /// changing that call and its cast too.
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
        /// Builds a new resource with no data classes loaded. Every field stays null until a setter
        /// or an Add helper assigns it.
        /// </summary>
        public Cluster()
        {
            // The GUID is a fixed literal per class and is set on the inherited field, so every
            // Cluster made this way carries the same type identifier. Each class in this file uses
            // its own literal.
            _resourceTypeGUID = new Guid("d67ddc16-3452-4832-822e-f15b7761b1d1");
            // DateTime.Now is local time, not UTC. Only this constructor sets CreateDate here; the
            // data constructor leaves it to whatever the base constructor does with the
            // ResourceData.
            CreateDate = DateTime.Now;
        }

        /// <summary>
        /// Loads a resource from ResourceData. The base constructor runs first with the data. Then
        /// each data-class field is filled in turn by passing this instance, a label string and a
        /// Type to ServiceHelper, and the returned object is cast to the field's type. The labels
        /// are the lookup keys used here. They differ from the property names that the setters pass
        /// to setDirty, so adding a data class means choosing both strings.
        /// </summary>
        public Cluster( ResourceData data ) : base( data )
        {
            // Type.GetType with a namespace-qualified name and no assembly name searches only the
            // calling assembly and the core library, and returns null rather than throwing when
            // the name does not resolve. The explicit cast passes a null result through unchanged
            // but throws InvalidCastException if the helper returns an object of another type.
            _accountingInformation = ( AccountingInformation ) ServiceHelper.PopulateDataClass( this, "Accounting Information", Type.GetType( "LorveTra.AccountingInformation") );
            // Array variant: the result is cast to AssetMergeEvent[]. A C# array cast succeeds
            // only if the runtime array's element type is AssetMergeEvent or derives from it, so a
            // plain object[] from the helper would throw here.
            _assetMergeEvent = ( AssetMergeEvent[] ) ServiceHelper.PopulateDataClassArray( this, "Asset Merge Event", Type.GetType( "LorveTra.AssetMergeEvent") );
            _audit = ( Audit[] ) ServiceHelper.PopulateDataClassArray( this, "Audit", Type.GetType( "LorveTra.Audit") );
            _barcode = ( Barcode ) ServiceHelper.PopulateDataClass( this, "Barcode", Type.GetType( "LorveTra.Barcode") );
            _comment = ( Comment ) ServiceHelper.PopulateDataClass( this, "Comment", Type.GetType( "LorveTra.Comment") );
            _costCenterOwnership = ( CostCenterOwnership[] ) ServiceHelper.PopulateDataClassArray( this, "Cost Center Ownership", Type.GetType( "LorveTra.CostCenterOwnership") );
            _costItems = ( CostItems[] ) ServiceHelper.PopulateDataClassArray( this, "Cost Items", Type.GetType( "LorveTra.CostItems") );
            _deviceAMTNetworkInfo = ( DeviceAMTNetworkInfo[] ) ServiceHelper.PopulateDataClassArray( this, "Device AMT Network Info", Type.GetType( "LorveTra.DeviceAMTNetworkInfo") );
            _deviceASFNetworkInfo = ( DeviceASFNetworkInfo[] ) ServiceHelper.PopulateDataClassArray( this, "Device ASF Network Info", Type.GetType( "LorveTra.DeviceASFNetworkInfo") );
            _deviceBridgePort = ( DeviceBridgePort[] ) ServiceHelper.PopulateDataClassArray( this, "Device Bridge Port", Type.GetType( "LorveTra.DeviceBridgePort") );
            _deviceDetails = ( DeviceDetails ) ServiceHelper.PopulateDataClass( this, "Device Details", Type.GetType( "LorveTra.DeviceDetails") );
            _deviceDiscoveryTask = ( DeviceDiscoveryTask[] ) ServiceHelper.PopulateDataClassArray( this, "Device Discovery Task", Type.GetType( "LorveTra.DeviceDiscoveryTask") );
            _deviceIdentification = ( DeviceIdentification ) ServiceHelper.PopulateDataClass( this, "Device Identification", Type.GetType( "LorveTra.DeviceIdentification") );
            _deviceMediumMember = ( DeviceMediumMember[] ) ServiceHelper.PopulateDataClassArray( this, "Device Medium Member", Type.GetType( "LorveTra.DeviceMediumMember") );
            _deviceNetworkInterface = ( DeviceNetworkInterface[] ) ServiceHelper.PopulateDataClassArray( this, "Device Network Interface", Type.GetType( "LorveTra.DeviceNetworkInterface") );
            _deviceSNMPInfo = ( DeviceSNMPInfo ) ServiceHelper.PopulateDataClass( this, "Device SNMP Info", Type.GetType( "LorveTra.DeviceSNMPInfo") );
            _deviceTCPIP = ( DeviceTCPIP[] ) ServiceHelper.PopulateDataClassArray( this, "Device TCPIP", Type.GetType( "LorveTra.DeviceTCPIP") );
            _deviceVLAN = ( DeviceVLAN[] ) ServiceHelper.PopulateDataClassArray( this, "Device VLAN", Type.GetType( "LorveTra.DeviceVLAN") );
            _deviceVLANMembership = ( DeviceVLANMembership[] ) ServiceHelper.PopulateDataClassArray( this, "Device VLAN Membership", Type.GetType( "LorveTra.DeviceVLANMembership") );
            // Unlike most labels this one is not split into spaced words; it matches the type name
            // exactly. Labels must be kept as they stand, not normalised, since they are the keys
            // passed to the helper.
            _dSM_Protocol_Info = ( DSM_Protocol_Info[] ) ServiceHelper.PopulateDataClassArray( this, "DSM_Protocol_Info", Type.GetType( "LorveTra.DSM_Protocol_Info") );
            _identity = ( Identity ) ServiceHelper.PopulateDataClass( this, "Identity", Type.GetType( "LorveTra.Identity") );
            _inventoryRulePrerequisite = ( InventoryRulePrerequisite[] ) ServiceHelper.PopulateDataClassArray( this, "Inventory Rule Prerequisite", Type.GetType( "LorveTra.InventoryRulePrerequisite") );
            _manufacturer = ( Manufacturer ) ServiceHelper.PopulateDataClass( this, "Manufacturer", Type.GetType( "LorveTra.Manufacturer") );
            _networkResourceDetails = ( NetworkResourceDetails ) ServiceHelper.PopulateDataClass( this, "Network Resource Details", Type.GetType( "LorveTra.NetworkResourceDetails") );
            _ownershipDetails = ( OwnershipDetails[] ) ServiceHelper.PopulateDataClassArray( this, "Ownership Details", Type.GetType( "LorveTra.OwnershipDetails") );
            _powerConsumption = ( PowerConsumption ) ServiceHelper.PopulateDataClass( this, "Power Consumption", Type.GetType( "LorveTra.PowerConsumption") );
            // Another label written without spaces, unlike its neighbours such as "Rack Units".
            _protocolMask = ( ProtocolMask[] ) ServiceHelper.PopulateDataClassArray( this, "ProtocolMask", Type.GetType( "LorveTra.ProtocolMask") );
            _rackUnits = ( RackUnits ) ServiceHelper.PopulateDataClass( this, "Rack Units", Type.GetType( "LorveTra.RackUnits") );
            _resourceMerge = ( ResourceMerge[] ) ServiceHelper.PopulateDataClassArray( this, "Resource Merge", Type.GetType( "LorveTra.ResourceMerge") );
            _serialNumber = ( SerialNumber ) ServiceHelper.PopulateDataClass( this, "Serial Number", Type.GetType( "LorveTra.SerialNumber") );
            _sNMPHostDevices = ( SNMPHostDevices[] ) ServiceHelper.PopulateDataClassArray( this, "SNMP Host Devices", Type.GetType( "LorveTra.SNMPHostDevices") );
            _sNMPHostResources = ( SNMPHostResources[] ) ServiceHelper.PopulateDataClassArray( this, "SNMP Host Resources", Type.GetType( "LorveTra.SNMPHostResources") );
            _sNMPHPPrinter = ( SNMPHPPrinter[] ) ServiceHelper.PopulateDataClassArray( this, "SNMP HP Printer", Type.GetType( "LorveTra.SNMPHPPrinter") );
            _sNMPNWAdapters = ( SNMPNWAdapters[] ) ServiceHelper.PopulateDataClassArray( this, "SNMP NW Adapters", Type.GetType( "LorveTra.SNMPNWAdapters") );
            _sNMPNWDiskStorage = ( SNMPNWDiskStorage[] ) ServiceHelper.PopulateDataClassArray( this, "SNMP NW Disk Storage", Type.GetType( "LorveTra.SNMPNWDiskStorage") );
            _sNMPNWNLM = ( SNMPNWNLM[] ) ServiceHelper.PopulateDataClassArray( this, "SNMP NW NLM", Type.GetType( "LorveTra.SNMPNWNLM") );
            _sNMPNWPartitions = ( SNMPNWPartitions[] ) ServiceHelper.PopulateDataClassArray( this, "SNMP NW Partitions", Type.GetType( "LorveTra.SNMPNWPartitions") );
            _sNMPNWPrinters = ( SNMPNWPrinters[] ) ServiceHelper.PopulateDataClassArray( this, "SNMP NW Printers", Type.GetType( "LorveTra.SNMPNWPrinters") );
            _sNMPNWServer = ( SNMPNWServer[] ) ServiceHelper.PopulateDataClassArray( this, "SNMP NW Server", Type.GetType( "LorveTra.SNMPNWServer") );
            _sNMPNWSettings = ( SNMPNWSettings[] ) ServiceHelper.PopulateDataClassArray( this, "SNMP NW Settings", Type.GetType( "LorveTra.SNMPNWSettings") );
            _sNMPNWSettingsDescriptions = ( SNMPNWSettingsDescriptions[] ) ServiceHelper.PopulateDataClassArray( this, "SNMP NW Settings Descriptions", Type.GetType( "LorveTra.SNMPNWSettingsDescriptions") );
            _sNMPNWVolume = ( SNMPNWVolume[] ) ServiceHelper.PopulateDataClassArray( this, "SNMP NW Volume", Type.GetType( "LorveTra.SNMPNWVolume") );
            _sNMPPhysicalEntities = ( SNMPPhysicalEntities[] ) ServiceHelper.PopulateDataClassArray( this, "SNMP Physical Entities", Type.GetType( "LorveTra.SNMPPhysicalEntities") );
            _sNMPPrinterCover = ( SNMPPrinterCover[] ) ServiceHelper.PopulateDataClassArray( this, "SNMP Printer Cover", Type.GetType( "LorveTra.SNMPPrinterCover") );
            _sNMPPrinterInputTray = ( SNMPPrinterInputTray[] ) ServiceHelper.PopulateDataClassArray( this, "SNMP Printer Input Tray", Type.GetType( "LorveTra.SNMPPrinterInputTray") );
            _sNMPPrinterOutputTray = ( SNMPPrinterOutputTray[] ) ServiceHelper.PopulateDataClassArray( this, "SNMP Printer Output Tray", Type.GetType( "LorveTra.SNMPPrinterOutputTray") );
            _sNMPPrinterSupply = ( SNMPPrinterSupply[] ) ServiceHelper.PopulateDataClassArray( this, "SNMP Printer Supply", Type.GetType( "LorveTra.SNMPPrinterSupply") );
            _sNMPSoftware = ( SNMPSoftware[] ) ServiceHelper.PopulateDataClassArray( this, "SNMP Software", Type.GetType( "LorveTra.SNMPSoftware") );
            _sNMPStorage = ( SNMPStorage[] ) ServiceHelper.PopulateDataClassArray( this, "SNMP Storage", Type.GetType( "LorveTra.SNMPStorage") );
            _sNMPWin32PrintQueues = ( SNMPWin32PrintQueues[] ) ServiceHelper.PopulateDataClassArray( this, "SNMP Win32 Print Queues", Type.GetType( "LorveTra.SNMPWin32PrintQueues") );
            _sNMPWin32Services = ( SNMPWin32Services[] ) ServiceHelper.PopulateDataClassArray( this, "SNMP Win32 Services", Type.GetType( "LorveTra.SNMPWin32Services") );
            _sNMPWin32Shares = ( SNMPWin32Shares[] ) ServiceHelper.PopulateDataClassArray( this, "SNMP Win32 Shares", Type.GetType( "LorveTra.SNMPWin32Shares") );

            // Called once, with only this instance, after all the populate calls above. Any new
            // data-class lookup belongs above this line so it runs before this call, as every
            // existing lookup does.
            ServiceHelper.RemoveDataClassesByResource( this );
        }

        /// <summary>
        /// Writable data class: the setter stores the value and records the property name through
        /// setDirty. Reading returns the stored reference, so changes made to members of the
        /// returned object do not pass through setDirty.
        /// </summary>
        public AccountingInformation AccountingInformation
        {
            get
            {
                return _accountingInformation;
            }
            set
            {
                _accountingInformation = value;
                // The dirty key is the property name without spaces ("AccountingInformation"), not
                // the spaced label used in the constructor, so each name has to be kept in step
                // with its own property.
                setDirty("AccountingInformation");
            }
        }


        /// <summary>
        /// The setter body is empty: assigning to this property compiles but leaves the field and
        /// dirty state unchanged. The value comes only from the data constructor, and the getter
        /// returns whatever that left, possibly null.
        /// </summary>
        public AssetMergeEvent[] AssetMergeEvent
        {
            get
            {
                // Returns the stored array itself, not a copy, so element writes by a caller
                // change this resource's data without any setDirty call.
                return _assetMergeEvent;
            }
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

        /// <summary>
        /// Array-valued writable property. Assigning a new array replaces the field and marks it
        /// dirty, and the Add and Remove helpers below rely on that by assigning through this
        /// property.
        /// </summary>
        public CostCenterOwnership[] CostCenterOwnership
        {
            get
            {
                return _costCenterOwnership;
            }
            set
            {
                _costCenterOwnership = value;
                setDirty("CostCenterOwnership");
            }
        }


        /// <summary>
        /// Adds one entry by letting ServiceHelper.MergeItems combine the current array and the new
        /// item into an ArrayList, then rebuilding a typed array from it.
        /// </summary>
        public void AddCostCenterOwnershipItem( CostCenterOwnership costCenterOwnership )
        {
            // Reads the field directly, so the helper sees the array as last stored, whether it
            // came from the constructor, the setter or an earlier Add or Remove.
            ArrayList list = ServiceHelper.MergeItems( _costCenterOwnership, costCenterOwnership );
            // ArrayList.ToArray(Type) always allocates a new array of that element type, returning
            // an empty array if the list is empty and throwing InvalidCastException if any element
            // is not a CostCenterOwnership. Assigning through the property rather than the field
            // is what runs setDirty("CostCenterOwnership"), and references callers held to the old
            // array no longer reflect the resource.
            CostCenterOwnership = ( CostCenterOwnership[] ) list.ToArray( typeof( CostCenterOwnership ) );
        }

        /// <summary>
        /// Mirror of the Add helper. ServiceHelper.RemoveItem produces the remaining entries as an
        /// ArrayList, which is turned back into a typed array and assigned through the property so
        /// the removal is marked dirty.
        /// </summary>
        public void RemoveCostCenterOwnershipItem( CostCenterOwnership costCenterOwnership )
        {
            ArrayList list = ServiceHelper.RemoveItem( _costCenterOwnership, costCenterOwnership );
            CostCenterOwnership = ( CostCenterOwnership[] ) list.ToArray( typeof( CostCenterOwnership ) );
        }

        public CostItems[] CostItems
        {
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
        /// Same add pattern for CostItems. The dirty key that ends up recorded is "CostItems", from
        /// the property setter.
        /// </summary>
        public void AddCostItemsItem( CostItems costItems )
        {
            ArrayList list = ServiceHelper.MergeItems( _costItems, costItems );
            CostItems = ( CostItems[] ) list.ToArray( typeof( CostItems ) );
        }

        /// <summary>
        /// Same remove pattern for CostItems. After a removal the field holds a newly allocated
        /// array, never the one read before the call.
        /// </summary>
        public void RemoveCostItemsItem( CostItems costItems )
        {
            ArrayList list = ServiceHelper.RemoveItem( _costItems, costItems );
            CostItems = ( CostItems[] ) list.ToArray( typeof( CostItems ) );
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
        /// Single-valued and read-only in effect: the empty setter ignores assignments, so
        /// DeviceDetails reflects only what the data constructor loaded.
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

        /// <summary>
        /// Writable: the setter stores the Identity object and marks "Identity" dirty. Nothing here
        /// checks for null, so assigning null clears the field and still marks it dirty.
        /// </summary>
        public Identity Identity
        {
            get
            {
                return _identity;
            }
            set
            {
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
                _ownershipDetails = value;
                setDirty("OwnershipDetails");
            }
        }


        /// <summary>
        /// Add helper for OwnershipDetails, the third array in Cluster with Add and Remove support.
        /// The merged list is rebuilt and assigned through the property to record
        /// "OwnershipDetails" as dirty.
        /// </summary>
        public void AddOwnershipDetailsItem( OwnershipDetails ownershipDetails )
        {
            ArrayList list = ServiceHelper.MergeItems( _ownershipDetails, ownershipDetails );
            OwnershipDetails = ( OwnershipDetails[] ) list.ToArray( typeof( OwnershipDetails ) );
        }

        /// <summary>
        /// Removal helper for OwnershipDetails. ArrayList.ToArray with the element type yields a
        /// zero-length array, not null, when the helper's list comes back empty.
        /// </summary>
        public void RemoveOwnershipDetailsItem( OwnershipDetails ownershipDetails )
        {
            ArrayList list = ServiceHelper.RemoveItem( _ownershipDetails, ownershipDetails );
            OwnershipDetails = ( OwnershipDetails[] ) list.ToArray( typeof( OwnershipDetails ) );
        }

        public PowerConsumption PowerConsumption
        {
            get
            {
                return _powerConsumption;
            }
            set
            {
                _powerConsumption = value;
                setDirty("PowerConsumption");
            }
        }

        /// <summary>
        /// Read-only in effect through its empty setter. Its constructor label "ProtocolMask" is
        /// unspaced, while neighbouring labels are spaced.
        /// </summary>
        public ProtocolMask[] ProtocolMask
        {
            get
            {
                return _protocolMask;
            }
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
                _rackUnits = value;
                setDirty("RackUnits");
            }
        }

        /// <summary>
        /// Empty setter. Resource Merge entries are loaded only by the data constructor, and the
        /// same holds for the matching property in each class of this file.
        /// </summary>
        public ResourceMerge[] ResourceMerge
        {
            get
            {
                return _resourceMerge;
            }
            set
            {
            }
        }

        /// <summary>
        /// Writable single value. The setter stores it and marks "SerialNumber" dirty, following
        /// the same pattern as Barcode and RackUnits.
        /// </summary>
        public SerialNumber SerialNumber
        {
            get
            {
                return _serialNumber;
            }
            set
            {
                _serialNumber = value;
                setDirty("SerialNumber");
            }
        }

        /// <summary>
        /// From here to the end of Cluster every SNMP array property has an empty setter, so all of
        /// them are populated only from ResourceData and cannot be changed by assignment.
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
        /// Last SNMP array. Its label "SNMP Win32 Shares" in the constructor is the key used to
        /// load it.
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

    /// <summary>
    /// Resource with only three array data classes, all read-only in effect through empty setters.
    /// Instances built with the parameterless constructor therefore keep these arrays null, since
    /// nothing in the class assigns them later.
    /// </summary>
    [Serializable]
    public class CommandLineType : BaseResource
    {
        private Audit[] _audit;
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        private ResourceMerge[] _resourceMerge;

        public CommandLineType()
        {
            // Fixed type GUID for this class, distinct from the Cluster and Company literals.
            _resourceTypeGUID = new Guid("293b836a-caba-48f9-84c0-0af4a8b69120");
            CreateDate = DateTime.Now;
        }

        /// <summary>
        /// Loads the three arrays from ResourceData with the same label and Type lookups used by
        /// Cluster, then calls RemoveDataClassesByResource once after all of them.
        /// </summary>
        public CommandLineType( ResourceData data ) : base( data )
        {
            _audit = ( Audit[] ) ServiceHelper.PopulateDataClassArray( this, "Audit", Type.GetType( "LorveTra.Audit") );
            _inventoryRulePrerequisite = ( InventoryRulePrerequisite[] ) ServiceHelper.PopulateDataClassArray( this, "Inventory Rule Prerequisite", Type.GetType( "LorveTra.InventoryRulePrerequisite") );
            _resourceMerge = ( ResourceMerge[] ) ServiceHelper.PopulateDataClassArray( this, "Resource Merge", Type.GetType( "LorveTra.ResourceMerge") );

            // Must stay after the three populate calls, matching the order used in the other two
            // classes.
            ServiceHelper.RemoveDataClassesByResource( this );
        }
        /// <summary>
        /// Empty setter: assignments are ignored, and the getter returns the constructor-loaded
        /// array reference or null.
        /// </summary>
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
        public ResourceMerge[] ResourceMerge
        {
            get
            {
                return _resourceMerge;
            }
            set
            {
            }
        }
    }

    /// <summary>
    /// Resource with six data classes. Only CompanyDetails has a setter that stores a value and
    /// marks it dirty; the other five setters have empty bodies.
    /// </summary>
    [Serializable]
    public class Company : BaseResource
    {
        private AgentDiscoveryDetails _agentDiscoveryDetails;
        private Audit[] _audit;
        private CompanyDetails _companyDetails;
        private CompanyKnownAs _companyKnownAs;
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        private ResourceMerge[] _resourceMerge;

        /// <summary>
        /// Sets the Company type GUID and a local CreateDate, leaving all six data-class fields
        /// null.
        /// </summary>
        public Company()
        {
            _resourceTypeGUID = new Guid("d2cfa253-5266-4e77-adf4-026d997ef7a2");
            CreateDate = DateTime.Now;
        }

        /// <summary>
        /// Populates single values with PopulateDataClass and arrays with PopulateDataClassArray,
        /// matching each field's type, then finishes with RemoveDataClassesByResource.
        /// </summary>
        public Company( ResourceData data ) : base( data )
        {
            _agentDiscoveryDetails = ( AgentDiscoveryDetails ) ServiceHelper.PopulateDataClass( this, "Agent Discovery Details", Type.GetType( "LorveTra.AgentDiscoveryDetails") );
            _audit = ( Audit[] ) ServiceHelper.PopulateDataClassArray( this, "Audit", Type.GetType( "LorveTra.Audit") );
            _companyDetails = ( CompanyDetails ) ServiceHelper.PopulateDataClass( this, "Company Details", Type.GetType( "LorveTra.CompanyDetails") );
            // The label "CompanyKnownAs" is written without spaces, while "Company Details" on the
            // line above uses them. The two are distinct keys and must stay as written.
            _companyKnownAs = ( CompanyKnownAs ) ServiceHelper.PopulateDataClass( this, "CompanyKnownAs", Type.GetType( "LorveTra.CompanyKnownAs") );
            _inventoryRulePrerequisite = ( InventoryRulePrerequisite[] ) ServiceHelper.PopulateDataClassArray( this, "Inventory Rule Prerequisite", Type.GetType( "LorveTra.InventoryRulePrerequisite") );
            _resourceMerge = ( ResourceMerge[] ) ServiceHelper.PopulateDataClassArray( this, "Resource Merge", Type.GetType( "LorveTra.ResourceMerge") );

            ServiceHelper.RemoveDataClassesByResource( this );
        }
        /// <summary>
        /// Empty setter: AgentDiscoveryDetails is set only from ResourceData, and assigning to it
        /// has no effect.
        /// </summary>
        public AgentDiscoveryDetails AgentDiscoveryDetails
        {
            get
            {
                return _agentDiscoveryDetails;
            }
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

        /// <summary>
        /// The only writable property of Company. It stores the value and records "CompanyDetails"
        /// as dirty.
        /// </summary>
        public CompanyDetails CompanyDetails
        {
            get
            {
                return _companyDetails;
            }
            set
            {
                _companyDetails = value;
                setDirty("CompanyDetails");
            }
        }

        /// <summary>
        /// Empty setter, so CompanyKnownAs keeps the value loaded by the data constructor, or null
        /// on a resource built empty.
        /// </summary>
        public CompanyKnownAs CompanyKnownAs
        {
            get
            {
                return _companyKnownAs;
            }
            set
            {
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

        /// <summary>
        /// Empty setter, like the ResourceMerge properties of Cluster and CommandLineType. The
        /// array is never replaced after construction.
        /// </summary>
        public ResourceMerge[] ResourceMerge
        {
            get
            {
                return _resourceMerge;
            }
            set
            {
            }
        }
    }
}
