/*
 * Models a computer as many inventory categories, each held in a private field and exposed through
 * a property of the same type. The parameterless constructor sets only the type GUID and creation
 * time, leaving every category null. The ResourceData constructor runs the base constructor, fills
 * every field by category display name, then makes one final ServiceHelper call. Most properties
 * return the loaded value and ignore assignment. A smaller group stores what is assigned and calls
 * setDirty with its own name, and its array members also get Add and Remove methods that rebuild
 * the array through ServiceHelper and write it back through that setter.
 */
namespace ElroLia {
	using global::System;
	using global::System.Collections;
	
	
	/// <summary>
	///Represents a computer asset. A computer asset consists of a computer, disk, networking cards and metering data on software usage. 
	///</summary>
	[Serializable()]
	public class Computer : BaseResource {
        /// <summary>
        /// Single-record field: it is filled by PopulateDataClass rather than the array helper, and
        /// its property is one of the few whose setter stores a new value. Most other fields here
        /// hold arrays and are assigned only by the data constructor.
        /// </summary>
        private AccountingInformation _accountingInformation;
        /// <summary>
        /// Array fields such as this one are null on an instance from the parameterless
        /// constructor, because only the data constructor assigns them. After loading, a field
        /// holds whatever the array helper returned, and the cast lets that be null. Code reading
        /// any array property should handle null as well as a filled array.
        /// </summary>
        private AeXACClientAgent[] _aeXACClientAgent;
		private AeXACClientConnectivity[] _aeXACClientConnectivity;
		private AeXACDiscovery[] _aeXACDiscovery;
		/// <summary>
		/// Unlike the AC fields around it, this one holds a single object, so its constructor line
		/// uses PopulateDataClass with a non-array cast. Making it an array means changing the
		/// field, the property type, the helper call and the cast together.
		/// </summary>
		private AeXACIdentification _aeXACIdentification;
		private AeXACInventoryResults[] _aeXACInventoryResults;
		private AeXACLocation[] _aeXACLocation;
		private AeXACMachineUsage[] _aeXACMachineUsage;
		private AeXACNTServices[] _aeXACNTServices;
		private AeXACPrimaryUser[] _aeXACPrimaryUser;
		private AeXACResourceInventorySummary[] _aeXACResourceInventorySummary;
		private AeXACRoles[] _aeXACRoles;
		private AeXACSMSClientProperties[] _aeXACSMSClientProperties;
		private AeXACTCPIP[] _aeXACTCPIP;
		/// <summary>
		/// Field order matches the order of reads in the data constructor line for line; this field
		/// pairs with the 'BrireRen Client LogOn' read. When adding a category, keep both lists
		/// aligned so a missing or doubled assignment shows up when they are compared side by side.
		/// </summary>
		private BrireRenClientLogOn[] _brireRenClientLogOn;
		private AeXDBMDAC[] _aeXDBMDAC;
		private AeXDBODBCDrivers[] _aeXDBODBCDrivers;
		private AeXDBSQLServer[] _aeXDBSQLServer;
		private AeXEUContactDetail[] _aeXEUContactDetail;
		private AeXEULogonUsers[] _aeXEULogonUsers;
		private AeXEUMailProfiles[] _aeXEUMailProfiles;
		private AeXEUResults[] _aeXEUResults;
		private AeXHWActiveTcpUdpPorts[] _aeXHWActiveTcpUdpPorts;
		private AeXHWBIOS[] _aeXHWBIOS;
		private AeXHWCPU[] _aeXHWCPU;
		private AeXHWDiskSpaceUsage[] _aeXHWDiskSpaceUsage;
		private AeXHWLogicalDisk[] _aeXHWLogicalDisk;
		private AeXHWLogicalDiskChanges[] _aeXHWLogicalDiskChanges;
		private AeXHWMemory[] _aeXHWMemory;
		private AeXHWMemoryChanges[] _aeXHWMemoryChanges;
		private AeXHWMemoryModules[] _aeXHWMemoryModules;
		private AeXHWModems[] _aeXHWModems;
		private AeXHWMonitor[] _aeXHWMonitor;
		private AeXHWMouse[] _aeXHWMouse;
		private AeXHWNetWorkCards[] _aeXHWNetWorkCards;
		private AeXHWPCIBus[] _aeXHWPCIBus;
		private AeXHWPCMCIADevices[] _aeXHWPCMCIADevices;
		private AeXHWPhysicalDisk[] _aeXHWPhysicalDisk;
		private AeXHWPrinter[] _aeXHWPrinter;
		private AeXHWSCSI[] _aeXHWSCSI;
		private AeXHWSerialNumber[] _aeXHWSerialNumber;
		private AeXHWSMBIOS[] _aeXHWSMBIOS;
		private AeXHWUSBBus[] _aeXHWUSBBus;
		private AeXHWVideo[] _aeXHWVideo;
		private AeXHWVideoMonitor[] _aeXHWVideoMonitor;
		/// <summary>
		/// _aeXIDComputer is an array, while the similar _pPCIDComputer further down is a single
		/// object. Each is read from its own category name, so neither one fills the other.
		/// </summary>
		private AeXIDComputer[] _aeXIDComputer;
		private BrireRenMonitorAgentConfiguration[] _brireRenMonitorAgentConfiguration;
		private BrireRenMonitorDetectedCategories[] _brireRenMonitorDetectedCategories;
		private AeXOSACLs[] _aeXOSACLs;
		private AeXOSAddRemovePrograms[] _aeXOSAddRemovePrograms;
		private AeXOSAdminGroup[] _aeXOSAdminGroup;
		private AeXOSAuditPolicy[] _aeXOSAuditPolicy;
		private AeXOSDesktop[] _aeXOSDesktop;
		private AeXOSIIS[] _aeXOSIIS;
		private AeXOSInternetExplorer[] _aeXOSInternetExplorer;
		private AeXOSMemoryManagement[] _aeXOSMemoryManagement;
		private AeXOSNetworkProvider[] _aeXOSNetworkProvider;
		private AeXOSNetworkShares[] _aeXOSNetworkShares;
		private AeXOSOperatingSystem[] _aeXOSOperatingSystem;
		private AeXOSProviderOrder[] _aeXOSProviderOrder;
		private AeXOSQuickFixEngineering[] _aeXOSQuickFixEngineering;
		private AeXOSResults[] _aeXOSResults;
		private AeXOSSystem[] _aeXOSSystem;
		private AeXOSSystemDevices[] _aeXOSSystemDevices;
		private AeXOSTaskScheduler[] _aeXOSTaskScheduler;
		private AeXOSTCPIPChanges[] _aeXOSTCPIPChanges;
		private AeXOSTimeZone[] _aeXOSTimeZone;
		private AeXOSUpdates[] _aeXOSUpdates;
		private AeXOSUserProfiles[] _aeXOSUserProfiles;
		private AeXOSWin16Subsystem[] _aeXOSWin16Subsystem;
		private AeXOSWindowsNT[] _aeXOSWindowsNT;
		private BrireRenPackageServerIISStatus[] _brireRenPackageServerIISStatus;
		private BrireRenPackageServerPackageEvent[] _brireRenPackageServerPackageEvent;
		private BrireRenPushStatus[] _brireRenPushStatus;
		private BrireRenRapidInstall[] _brireRenRapidInstall;
		private BrireRenSrvComponents[] _brireRenSrvComponents;
		private BrireRenSrvDHCP[] _brireRenSrvDHCP;
		private BrireRenSrvDHCPOptions[] _brireRenSrvDHCPOptions;
		private BrireRenSrvDHCPScopes[] _brireRenSrvDHCPScopes;
		private BrireRenSrvDNSZone[] _brireRenSrvDNSZone;
		private BrireRenSrvExchangeMailboxStore[] _brireRenSrvExchangeMailboxStore;
		private BrireRenSrvExchangePublicStore[] _brireRenSrvExchangePublicStore;
		private BrireRenSrvExchangeServer[] _brireRenSrvExchangeServer;
		private BrireRenSrvExchangeSites[] _brireRenSrvExchangeSites;
		private BrireRenSrvExchangeUsers[] _brireRenSrvExchangeUsers;
		private BrireRenSrvIISApplicationPools[] _brireRenSrvIISApplicationPools;
		private BrireRenSrvIISFTPSiteDetails[] _brireRenSrvIISFTPSiteDetails;
		private BrireRenSrvIISStatus[] _brireRenSrvIISStatus;
		private BrireRenSrvIISWebServiceExtensions[] _brireRenSrvIISWebServiceExtensions;
		private BrireRenSrvIISWebSiteDetails[] _brireRenSrvIISWebSiteDetails;
		private BrireRenSrvMSSQLServer[] _brireRenSrvMSSQLServer;
		private BrireRenSrvMSSQLServerDatabases[] _brireRenSrvMSSQLServerDatabases;
		private BrireRenSrvMSSQLServerLogins[] _brireRenSrvMSSQLServerLogins;
		private BrireRenSrvMSSQLServerProcessors[] _brireRenSrvMSSQLServerProcessors;
		private BrireRenSrvMSSQLServerStartupParameters[] _brireRenSrvMSSQLServerStartupParameters;
		private BrireRenSrvMSSQLServerTransactionLogs[] _brireRenSrvMSSQLServerTransactionLogs;
		private BrireRenSrvNetworkNICCount[] _brireRenSrvNetworkNICCount;
		private BrireRenSrvNetworkNICDetails[] _brireRenSrvNetworkNICDetails;
		private BrireRenSrvSCSIControllers[] _brireRenSrvSCSIControllers;
		private BrireRenSrvSystemDSN[] _brireRenSrvSystemDSN;
		private AeXSWAClient[] _aeXSWAClient;
		private AeXSWAct[] _aeXSWAct;
		private AeXSWAdobe[] _aeXSWAdobe;
		private AeXSWApple[] _aeXSWApple;
		private AeXSWAuditResults[] _aeXSWAuditResults;
		private AeXSWAuditSoftware[] _aeXSWAuditSoftware;
		private AeXSWDExecution[] _aeXSWDExecution;
		private AeXSWDiskUsage[] _aeXSWDiskUsage;
		private AeXSWDiskUsageSummary[] _aeXSWDiskUsageSummary;
		private AeXSWDPackage[] _aeXSWDPackage;
		private AeXSWDStatus[] _aeXSWDStatus;
		private AeXSWGames[] _aeXSWGames;
		private AeXSWLotusNotes[] _aeXSWLotusNotes;
		private AeXSWLotusSuite[] _aeXSWLotusSuite;
		private AeXSWMicrosoftOffice[] _aeXSWMicrosoftOffice;
		private AeXSWMSEmailClients[] _aeXSWMSEmailClients;
		private AeXSWMSEmailDetails[] _aeXSWMSEmailDetails;
		private AeXSWMSInternetExplorer[] _aeXSWMSInternetExplorer;
		private AeXSWMSNMessenger[] _aeXSWMSNMessenger;
		private AeXSWMSSMSClient[] _aeXSWMSSMSClient;
		private AeXSWNTResourceKit[] _aeXSWNTResourceKit;
		private AeXSWODBCFiles[] _aeXSWODBCFiles;
		private AeXSWOracle[] _aeXSWOracle;
		private AeXSWOSComponents[] _aeXSWOSComponents;
		private AeXSWPalmPilot[] _aeXSWPalmPilot;
		private AeXSWRealPlayer[] _aeXSWRealPlayer;
		private AeXSWSMSInstallerPackages[] _aeXSWSMSInstallerPackages;
		private AeXSWSybase[] _aeXSWSybase;
		private AeXSWUnauthorized[] _aeXSWUnauthorized;
		private AeXSWVirusProtection[] _aeXSWVirusProtection;
		private AeXSWVisio[] _aeXSWVisio;
		private AeXSWWebBrowsers[] _aeXSWWebBrowsers;
		private AeXSWWindowsMediaPlayer[] _aeXSWWindowsMediaPlayer;
		private AeXSWWinzip[] _aeXSWWinzip;
		private ApplicableMicrosoftSoftwareUpdate[] _applicableMicrosoftSoftwareUpdate;
		private AssetMergeEvent[] _assetMergeEvent;
		private Audit[] _audit;
		private BarcodeAudit[] _barcodeAudit;
		/// <summary>
		/// Single object read with PopulateDataClass under 'Barcode Scanner', while _barcodeAudit
		/// just above is an array. The property for this field ignores assignment.
		/// </summary>
		private BarcodeScanner _barcodeScanner;
		private ClientDetails[] _clientDetails;
		private ClientTransportStatus[] _clientTransportStatus;
		/// <summary>
		/// Single record that callers may replace: the Comment property stores the value and calls
		/// setDirty, unlike most single-record categories here.
		/// </summary>
		private Comment _comment;
		private ConcurrentLicensing[] _concurrentLicensing;
		private Controller[] _controller;
		private CostCenterOwnership[] _costCenterOwnership;
		private CostItems[] _costItems;
		private CronDaily[] _cronDaily;
		private CronMonthly[] _cronMonthly;
		private CronQueue[] _cronQueue;
		private CronWeekly[] _cronWeekly;
		private DellApplication[] _dellApplication;
		private DellDeviceComponent[] _dellDeviceComponent;
		private DellDeviceVendor[] _dellDeviceVendor;
		private DellOperatingSystem[] _dellOperatingSystem;
		private DellScanResults[] _dellScanResults;
		private Disk[] _disk;
		private DNSNameResolution[] _dNSNameResolution;
		private Drive[] _drive;
		private EULogonUsers[] _eULogonUsers;
		private Groups[] _groups;
		private Host[] _host;
		private HWCDRom[] _hWCDRom;
		private HWCPU[] _hWCPU;
		private HWDiskSpaceUsage[] _hWDiskSpaceUsage;
		private HWDiskVolumes[] _hWDiskVolumes;
		private HWKeyboard[] _hWKeyboard;
		private HWMemory[] _hWMemory;
		private HWMemoryModules[] _hWMemoryModules;
		private HWMouse[] _hWMouse;
		private HWOpenFirmware[] _hWOpenFirmware;
		private HWSerialNumber[] _hWSerialNumber;
		private HWUSB[] _hWUSB;
		private HWVideo[] _hWVideo;
		/// <summary>
		/// Single record with a writable property. Its value comes from the 'Identity' category on
		/// load and can later be replaced through the property setter, which calls
		/// setDirty("Identity").
		/// </summary>
		private Identity _identity;
		private InstalledMicrosoftSoftwareUpdate[] _installedMicrosoftSoftwareUpdate;
		/// <summary>
		/// Single object, whereas _aeXACInventoryResults near the top is an array. They are read
		/// from different category names and are separate fields.
		/// </summary>
		private InventoryResults _inventoryResults;
		private InventoryRuleExecutionError[] _inventoryRuleExecutionError;
		private InventoryRuleSummary[] _inventoryRuleSummary;
		private InventoryStatus[] _inventoryStatus;
		private LoggedInUsers[] _loggedInUsers;
		private Manufacturer _manufacturer;
		private Memory[] _memory;
		private MicrosoftServicePack[] _microsoftServicePack;
		private MicrosoftSoftwareRelease[] _microsoftSoftwareRelease;
		private NameServiceSwitch[] _nameServiceSwitch;
		private Network[] _network;
		private NetworkResourceDetails _networkResourceDetails;
		private NFSExports[] _nFSExports;
		private NISDomains[] _nISDomains;
		private NSClientConfigGeneration[] _nSClientConfigGeneration;
		private NSClientConfigRequest[] _nSClientConfigRequest;
		private NSCollectionUpdateDuration _nSCollectionUpdateDuration;
		private NSEventHistory[] _nSEventHistory;
		private NSEventMachineUsageSummary[] _nSEventMachineUsageSummary;
		private NSEventPrimaryUserSummary[] _nSEventPrimaryUserSummary;
		private NSEventQueueStatus[] _nSEventQueueStatus;
		private NSItemManagement[] _nSItemManagement;
		private NSLog[] _nSLog;
		private NSNewComputerDiscovered[] _nSNewComputerDiscovered;
		private NSProcessStatistics[] _nSProcessStatistics;
		private NSProductInstallation[] _nSProductInstallation;
		private NSReportRun[] _nSReportRun;
		private NSResourceDiscovery[] _nSResourceDiscovery;
		private NSScheduledEvent[] _nSScheduledEvent;
		private NSSecurityDescriptorChange[] _nSSecurityDescriptorChange;
		private NSSecurityPermissionDemand[] _nSSecurityPermissionDemand;
		private NSSecurityPrivilegeDemand[] _nSSecurityPrivilegeDemand;
		/// <summary>
		/// One of several operating-system fields. This array, _oSOperatingSystem,
		/// _aeXOSOperatingSystem, _windowsOperatingSystem and _pPCOSOperatingSystem are each loaded
		/// from a separate category string, and none is derived from another. Code that wants
		/// operating-system data must pick the right one.
		/// </summary>
		private OperatingSystem[] _operatingSystem;
		private OSOperatingSystem[] _oSOperatingSystem;
		private OwnershipDetails[] _ownershipDetails;
		private Patches[] _patches;
		private PkgInfo[] _pkgInfo;
		/// <summary>
		/// Single record with a writable property, unlike the PPC fields right after it, whose
		/// properties ignore assignment.
		/// </summary>
		private PowerConsumption _powerConsumption;
		/// <summary>
		/// The PPC fields mix shapes. Battery, CPU, memory, ID computer, OS and serial number are
		/// single objects, while disk space usage, display, add remove programs, system devices and
		/// services are arrays. Each shape must match its read in the data constructor.
		/// </summary>
		private PPCHWBattery _pPCHWBattery;
		private PPCHWCPU _pPCHWCPU;
		private PPCHWDiskSpaceUsage[] _pPCHWDiskSpaceUsage;
		private PPCHWDisplay[] _pPCHWDisplay;
		private PPCHWMemory _pPCHWMemory;
		private PPCIDComputer _pPCIDComputer;
		private PPCOSAddRemovePrograms[] _pPCOSAddRemovePrograms;
		private PPCOSOperatingSystem _pPCOSOperatingSystem;
		private PPCOSSystemDevices[] _pPCOSSystemDevices;
		private PPCSerialNumber _pPCSerialNumber;
		private PPCSWServices[] _pPCSWServices;
		private ProcessList[] _processList;
		private Processor[] _processor;
		private PushAgentInstallService[] _pushAgentInstallService;
		/// <summary>
		/// Single record, writable through RackUnits and loaded from the 'Rack Units' category.
		/// </summary>
		private RackUnits _rackUnits;
		private Reboot[] _reboot;
		private RebootHistory[] _rebootHistory;
		private ResourcesImportResults _resourcesImportResults;
		private RootUsage[] _rootUsage;
		private RouteInfo[] _routeInfo;
		private RPMInfo[] _rPMInfo;
		private Serial[] _serial;
		/// <summary>
		/// Serial numbers come from four separate fields: this single object, the arrays
		/// _hWSerialNumber and _aeXHWSerialNumber, and the single _pPCSerialNumber. Only this one
		/// has a property that stores assignments.
		/// </summary>
		private SerialNumber _serialNumber;
		private SnmpReceivedTraps[] _snmpReceivedTraps;
		private SoftwareProducts[] _softwareProducts;
		private SWAuditResults[] _sWAuditResults;
		private SWDiskUsage[] _sWDiskUsage;
		private SwitchUserHistory[] _switchUserHistory;
		private SWList[] _sWList;
		private SystemID[] _systemID;
		private TcpIp[] _tcpIp;
		private UnixAuditSW[] _unixAuditSW;
		private Users[] _users;
		private UserUsage[] _userUsage;
		private Video[] _video;
		/// <summary>
		/// Single object read from 'Windows Operating System'. Its property does not store
		/// assignments, in contrast to other single records such as _serialNumber.
		/// </summary>
		private WindowsOperatingSystem _windowsOperatingSystem;
		private WindowsServicePack[] _windowsServicePack;
		private WindowsSoftwareRelease[] _windowsSoftwareRelease;
		/// <summary>
		/// Last field, paired with the last category read before the final ServiceHelper call. Its
		/// property is writable and has Add and Remove methods.
		/// </summary>
		private WorkflowLicenseAssignment[] _workflowLicenseAssignment;
		
		/// <summary>
		/// Builds an empty computer. The implicit parameterless base constructor runs first, then
		/// only the type GUID and CreateDate are set. No category field is touched, so every getter
		/// returns null until a writable property is assigned, and the Add methods start from a
		/// null field.
		/// </summary>
		public Computer() {
			// set the resource type guid for this object.
			_resourceTypeGUID = new Guid("493435f7-3b17-4c4c-b07f-c23e7ab7781f");
			// DateTime.Now gives local time, not UTC, taken when the object is built rather than
			// when it is saved. The data constructor does not set CreateDate in its body.
			CreateDate = DateTime.Now;
		}
		
        /// <summary>
        /// Loads every inventory category for this computer from the service data. Each category is
        /// read under its display name, so each string must match the category name exactly as the
        /// service sends it. For example, "BrireRen AC Client Agent" fills _aeXACClientAgent. Categories
        /// held as one record use PopulateDataClass, and categories that can repeat use
        /// PopulateDataClassArray. The cast on each line must match the typeof argument passed with
        /// it.
        /// </summary>
        public Computer(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : 
                base(data) {
            // The base constructor has already run at this point, and each helper call gets this,
            // not data, as its source. Every line follows one pattern: field, cast, helper,
            // category name, typeof. A new category needs a matching field, a line here and a
            // property.
            _accountingInformation = ((AccountingInformation)(ServiceHelper.PopulateDataClass(this, "Accounting Information", typeof(AccountingInformation))));
            // The cast is to the concrete array type, so the helper's result must have been
            // created as that array type. Null passes and leaves the field null. An object[]
            // holding correct elements, or any other array type, throws InvalidCastException, and
            // the constructor fails before the final ServiceHelper call.
            _aeXACClientAgent = ((AeXACClientAgent[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Client Agent", typeof(AeXACClientAgent))));
            _aeXACClientConnectivity = ((AeXACClientConnectivity[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Client Connectivity", typeof(AeXACClientConnectivity))));
            _aeXACDiscovery = ((AeXACDiscovery[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Discovery", typeof(AeXACDiscovery))));
            // Single-record read amid array reads: PopulateDataClass with a plain cast. Swapping
            // the helper without also changing the field type and the cast either fails to compile
            // or fails the cast at runtime.
            _aeXACIdentification = ((AeXACIdentification)(ServiceHelper.PopulateDataClass(this, "BrireRen AC Identification", typeof(AeXACIdentification))));
            _aeXACInventoryResults = ((AeXACInventoryResults[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Inventory Results", typeof(AeXACInventoryResults))));
            _aeXACLocation = ((AeXACLocation[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Location", typeof(AeXACLocation))));
            _aeXACMachineUsage = ((AeXACMachineUsage[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Machine Usage", typeof(AeXACMachineUsage))));
            _aeXACNTServices = ((AeXACNTServices[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC NT Services", typeof(AeXACNTServices))));
            _aeXACPrimaryUser = ((AeXACPrimaryUser[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Primary User", typeof(AeXACPrimaryUser))));
            _aeXACResourceInventorySummary = ((AeXACResourceInventorySummary[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Resource Inventory Summary", typeof(AeXACResourceInventorySummary))));
            _aeXACRoles = ((AeXACRoles[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Roles", typeof(AeXACRoles))));
            _aeXACSMSClientProperties = ((AeXACSMSClientProperties[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC SMS Client Properties", typeof(AeXACSMSClientProperties))));
            _aeXACTCPIP = ((AeXACTCPIP[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC TCPIP", typeof(AeXACTCPIP))));
            // The category name keeps its own casing, 'LogOn'. The string is passed verbatim, so
            // any edit to spelling or case changes the name the helper is asked for.
            _brireRenClientLogOn = ((BrireRenClientLogOn[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Client LogOn", typeof(BrireRenClientLogOn))));
            _aeXDBMDAC = ((AeXDBMDAC[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen DB MDAC", typeof(AeXDBMDAC))));
            _aeXDBODBCDrivers = ((AeXDBODBCDrivers[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen DB ODBC Drivers", typeof(AeXDBODBCDrivers))));
            _aeXDBSQLServer = ((AeXDBSQLServer[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen DB SQL Server", typeof(AeXDBSQLServer))));
            _aeXEUContactDetail = ((AeXEUContactDetail[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen EU Contact Detail", typeof(AeXEUContactDetail))));
            _aeXEULogonUsers = ((AeXEULogonUsers[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen EU Logon Users", typeof(AeXEULogonUsers))));
            _aeXEUMailProfiles = ((AeXEUMailProfiles[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen EU Mail Profiles", typeof(AeXEUMailProfiles))));
            _aeXEUResults = ((AeXEUResults[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen EU Results", typeof(AeXEUResults))));
            // This name joins several words without spaces, unlike its spaced neighbours. No
            // single spacing rule holds across these strings, so copy each one exactly rather than
            // rebuilding it from the type name.
            _aeXHWActiveTcpUdpPorts = ((AeXHWActiveTcpUdpPorts[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW ActiveTcpUdpPorts", typeof(AeXHWActiveTcpUdpPorts))));
            _aeXHWBIOS = ((AeXHWBIOS[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW BIOS", typeof(AeXHWBIOS))));
            _aeXHWCPU = ((AeXHWCPU[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW CPU", typeof(AeXHWCPU))));
            _aeXHWDiskSpaceUsage = ((AeXHWDiskSpaceUsage[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Disk Space Usage", typeof(AeXHWDiskSpaceUsage))));
            _aeXHWLogicalDisk = ((AeXHWLogicalDisk[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Logical Disk", typeof(AeXHWLogicalDisk))));
            _aeXHWLogicalDiskChanges = ((AeXHWLogicalDiskChanges[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Logical Disk Changes", typeof(AeXHWLogicalDiskChanges))));
            _aeXHWMemory = ((AeXHWMemory[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Memory", typeof(AeXHWMemory))));
            _aeXHWMemoryChanges = ((AeXHWMemoryChanges[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Memory Changes", typeof(AeXHWMemoryChanges))));
            _aeXHWMemoryModules = ((AeXHWMemoryModules[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Memory Modules", typeof(AeXHWMemoryModules))));
            _aeXHWModems = ((AeXHWModems[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Modems", typeof(AeXHWModems))));
            _aeXHWMonitor = ((AeXHWMonitor[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Monitor", typeof(AeXHWMonitor))));
            _aeXHWMouse = ((AeXHWMouse[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Mouse", typeof(AeXHWMouse))));
            // The string has a capital W in 'NetWork', mirroring the type name. Keep the string as
            // it is when tidying names elsewhere.
            _aeXHWNetWorkCards = ((AeXHWNetWorkCards[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW NetWork Cards", typeof(AeXHWNetWorkCards))));
            _aeXHWPCIBus = ((AeXHWPCIBus[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW PCI Bus", typeof(AeXHWPCIBus))));
            _aeXHWPCMCIADevices = ((AeXHWPCMCIADevices[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW PCMCIA Devices", typeof(AeXHWPCMCIADevices))));
            _aeXHWPhysicalDisk = ((AeXHWPhysicalDisk[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Physical Disk", typeof(AeXHWPhysicalDisk))));
            _aeXHWPrinter = ((AeXHWPrinter[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Printer", typeof(AeXHWPrinter))));
            _aeXHWSCSI = ((AeXHWSCSI[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW SCSI", typeof(AeXHWSCSI))));
            _aeXHWSerialNumber = ((AeXHWSerialNumber[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Serial Number", typeof(AeXHWSerialNumber))));
            _aeXHWSMBIOS = ((AeXHWSMBIOS[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW SMBIOS", typeof(AeXHWSMBIOS))));
            _aeXHWUSBBus = ((AeXHWUSBBus[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW USB Bus", typeof(AeXHWUSBBus))));
            _aeXHWVideo = ((AeXHWVideo[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Video", typeof(AeXHWVideo))));
            _aeXHWVideoMonitor = ((AeXHWVideoMonitor[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Video Monitor", typeof(AeXHWVideoMonitor))));
            // This array comes from 'BrireRen ID Computer'. The single-record 'PPC ID Computer'
            // read further down is a separate category.
            _aeXIDComputer = ((AeXIDComputer[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen ID Computer", typeof(AeXIDComputer))));
            _brireRenMonitorAgentConfiguration = ((BrireRenMonitorAgentConfiguration[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Monitor Agent Configuration", typeof(BrireRenMonitorAgentConfiguration))));
            _brireRenMonitorDetectedCategories = ((BrireRenMonitorDetectedCategories[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Monitor Detected Categories", typeof(BrireRenMonitorDetectedCategories))));
            _aeXOSACLs = ((AeXOSACLs[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS ACLs", typeof(AeXOSACLs))));
            _aeXOSAddRemovePrograms = ((AeXOSAddRemovePrograms[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Add Remove Programs", typeof(AeXOSAddRemovePrograms))));
            _aeXOSAdminGroup = ((AeXOSAdminGroup[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Admin Group", typeof(AeXOSAdminGroup))));
            _aeXOSAuditPolicy = ((AeXOSAuditPolicy[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Audit Policy", typeof(AeXOSAuditPolicy))));
            _aeXOSDesktop = ((AeXOSDesktop[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Desktop", typeof(AeXOSDesktop))));
            _aeXOSIIS = ((AeXOSIIS[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS IIS", typeof(AeXOSIIS))));
            _aeXOSInternetExplorer = ((AeXOSInternetExplorer[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Internet Explorer", typeof(AeXOSInternetExplorer))));
            _aeXOSMemoryManagement = ((AeXOSMemoryManagement[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Memory Management", typeof(AeXOSMemoryManagement))));
            _aeXOSNetworkProvider = ((AeXOSNetworkProvider[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Network Provider", typeof(AeXOSNetworkProvider))));
            _aeXOSNetworkShares = ((AeXOSNetworkShares[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Network Shares", typeof(AeXOSNetworkShares))));
            // Reads the category with the BrireRen prefix. The unprefixed 'OS Operating System'
            // read lower down fills a different field, so the two strings must not be merged.
            _aeXOSOperatingSystem = ((AeXOSOperatingSystem[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Operating System", typeof(AeXOSOperatingSystem))));
            _aeXOSProviderOrder = ((AeXOSProviderOrder[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Provider Order", typeof(AeXOSProviderOrder))));
            _aeXOSQuickFixEngineering = ((AeXOSQuickFixEngineering[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Quick Fix Engineering", typeof(AeXOSQuickFixEngineering))));
            // 'BrireRen OS Results' is one of several results categories, alongside AC inventory
            // results, EU results and SW audit results. Each fills its own array.
            _aeXOSResults = ((AeXOSResults[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Results", typeof(AeXOSResults))));
            _aeXOSSystem = ((AeXOSSystem[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS System", typeof(AeXOSSystem))));
            _aeXOSSystemDevices = ((AeXOSSystemDevices[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS System Devices", typeof(AeXOSSystemDevices))));
            _aeXOSTaskScheduler = ((AeXOSTaskScheduler[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Task Scheduler", typeof(AeXOSTaskScheduler))));
            _aeXOSTCPIPChanges = ((AeXOSTCPIPChanges[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS TCPIP Changes", typeof(AeXOSTCPIPChanges))));
            _aeXOSTimeZone = ((AeXOSTimeZone[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Time Zone", typeof(AeXOSTimeZone))));
            _aeXOSUpdates = ((AeXOSUpdates[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Updates", typeof(AeXOSUpdates))));
            _aeXOSUserProfiles = ((AeXOSUserProfiles[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS User Profiles", typeof(AeXOSUserProfiles))));
            _aeXOSWin16Subsystem = ((AeXOSWin16Subsystem[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Win16 Subsystem", typeof(AeXOSWin16Subsystem))));
            _aeXOSWindowsNT = ((AeXOSWindowsNT[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Windows NT", typeof(AeXOSWindowsNT))));
            _brireRenPackageServerIISStatus = ((BrireRenPackageServerIISStatus[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Package Server IIS Status", typeof(BrireRenPackageServerIISStatus))));
            _brireRenPackageServerPackageEvent = ((BrireRenPackageServerPackageEvent[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Package Server Package Event", typeof(BrireRenPackageServerPackageEvent))));
            _brireRenPushStatus = ((BrireRenPushStatus[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Push Status", typeof(BrireRenPushStatus))));
            // 'RapidInstall' is written as one word in the string, while most names here are
            // spaced.
            _brireRenRapidInstall = ((BrireRenRapidInstall[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen RapidInstall", typeof(BrireRenRapidInstall))));
            // Server component reads start here and run through the system DSN line. Each is an
            // array, and their property setters ignore assignment.
            _brireRenSrvComponents = ((BrireRenSrvComponents[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv Components", typeof(BrireRenSrvComponents))));
            _brireRenSrvDHCP = ((BrireRenSrvDHCP[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv DHCP", typeof(BrireRenSrvDHCP))));
            _brireRenSrvDHCPOptions = ((BrireRenSrvDHCPOptions[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv DHCP Options", typeof(BrireRenSrvDHCPOptions))));
            _brireRenSrvDHCPScopes = ((BrireRenSrvDHCPScopes[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv DHCP Scopes", typeof(BrireRenSrvDHCPScopes))));
            _brireRenSrvDNSZone = ((BrireRenSrvDNSZone[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv DNS Zone", typeof(BrireRenSrvDNSZone))));
            _brireRenSrvExchangeMailboxStore = ((BrireRenSrvExchangeMailboxStore[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv Exchange Mailbox Store", typeof(BrireRenSrvExchangeMailboxStore))));
            _brireRenSrvExchangePublicStore = ((BrireRenSrvExchangePublicStore[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv Exchange Public Store", typeof(BrireRenSrvExchangePublicStore))));
            _brireRenSrvExchangeServer = ((BrireRenSrvExchangeServer[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv Exchange Server", typeof(BrireRenSrvExchangeServer))));
            _brireRenSrvExchangeSites = ((BrireRenSrvExchangeSites[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv Exchange Sites", typeof(BrireRenSrvExchangeSites))));
            _brireRenSrvExchangeUsers = ((BrireRenSrvExchangeUsers[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv Exchange Users", typeof(BrireRenSrvExchangeUsers))));
            _brireRenSrvIISApplicationPools = ((BrireRenSrvIISApplicationPools[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv IIS Application Pools", typeof(BrireRenSrvIISApplicationPools))));
            _brireRenSrvIISFTPSiteDetails = ((BrireRenSrvIISFTPSiteDetails[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv IIS FTP Site Details", typeof(BrireRenSrvIISFTPSiteDetails))));
            _brireRenSrvIISStatus = ((BrireRenSrvIISStatus[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv IIS Status", typeof(BrireRenSrvIISStatus))));
            _brireRenSrvIISWebServiceExtensions = ((BrireRenSrvIISWebServiceExtensions[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv IIS Web Service Extensions", typeof(BrireRenSrvIISWebServiceExtensions))));
            _brireRenSrvIISWebSiteDetails = ((BrireRenSrvIISWebSiteDetails[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv IIS Web Site Details", typeof(BrireRenSrvIISWebSiteDetails))));
            _brireRenSrvMSSQLServer = ((BrireRenSrvMSSQLServer[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv MS SQL Server", typeof(BrireRenSrvMSSQLServer))));
            _brireRenSrvMSSQLServerDatabases = ((BrireRenSrvMSSQLServerDatabases[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv MS SQL Server Databases", typeof(BrireRenSrvMSSQLServerDatabases))));
            _brireRenSrvMSSQLServerLogins = ((BrireRenSrvMSSQLServerLogins[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv MS SQL Server Logins", typeof(BrireRenSrvMSSQLServerLogins))));
            _brireRenSrvMSSQLServerProcessors = ((BrireRenSrvMSSQLServerProcessors[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv MS SQL Server Processors", typeof(BrireRenSrvMSSQLServerProcessors))));
            _brireRenSrvMSSQLServerStartupParameters = ((BrireRenSrvMSSQLServerStartupParameters[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv MS SQL Server Startup Parameters", typeof(BrireRenSrvMSSQLServerStartupParameters))));
            _brireRenSrvMSSQLServerTransactionLogs = ((BrireRenSrvMSSQLServerTransactionLogs[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv MS SQL Server Transaction Logs", typeof(BrireRenSrvMSSQLServerTransactionLogs))));
            _brireRenSrvNetworkNICCount = ((BrireRenSrvNetworkNICCount[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv Network NIC Count", typeof(BrireRenSrvNetworkNICCount))));
            _brireRenSrvNetworkNICDetails = ((BrireRenSrvNetworkNICDetails[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv Network NIC Details", typeof(BrireRenSrvNetworkNICDetails))));
            _brireRenSrvSCSIControllers = ((BrireRenSrvSCSIControllers[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv SCSI Controllers", typeof(BrireRenSrvSCSIControllers))));
            _brireRenSrvSystemDSN = ((BrireRenSrvSystemDSN[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv System DSN", typeof(BrireRenSrvSystemDSN))));
            // The BrireRen SW and SWD reads run from here to the end of the BrireRen block, and
            // every one of them uses the array helper.
            _aeXSWAClient = ((AeXSWAClient[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW AClient", typeof(AeXSWAClient))));
            _aeXSWAct = ((AeXSWAct[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Act", typeof(AeXSWAct))));
            _aeXSWAdobe = ((AeXSWAdobe[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Adobe", typeof(AeXSWAdobe))));
            _aeXSWApple = ((AeXSWApple[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Apple", typeof(AeXSWApple))));
            _aeXSWAuditResults = ((AeXSWAuditResults[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Audit Results", typeof(AeXSWAuditResults))));
            _aeXSWAuditSoftware = ((AeXSWAuditSoftware[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Audit Software", typeof(AeXSWAuditSoftware))));
            // The SWD reads for execution, package and status are interleaved with SW reads rather
            // than grouped, because the lines follow field order. 'SWD' and 'SW' are distinct
            // prefixes in the strings and are not interchangeable.
            _aeXSWDExecution = ((AeXSWDExecution[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SWD Execution", typeof(AeXSWDExecution))));
            _aeXSWDiskUsage = ((AeXSWDiskUsage[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Disk Usage", typeof(AeXSWDiskUsage))));
            _aeXSWDiskUsageSummary = ((AeXSWDiskUsageSummary[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Disk Usage Summary", typeof(AeXSWDiskUsageSummary))));
            _aeXSWDPackage = ((AeXSWDPackage[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SWD Package", typeof(AeXSWDPackage))));
            _aeXSWDStatus = ((AeXSWDStatus[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SWD Status", typeof(AeXSWDStatus))));
            _aeXSWGames = ((AeXSWGames[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Games", typeof(AeXSWGames))));
            _aeXSWLotusNotes = ((AeXSWLotusNotes[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Lotus Notes", typeof(AeXSWLotusNotes))));
            _aeXSWLotusSuite = ((AeXSWLotusSuite[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Lotus Suite", typeof(AeXSWLotusSuite))));
            _aeXSWMicrosoftOffice = ((AeXSWMicrosoftOffice[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Microsoft Office", typeof(AeXSWMicrosoftOffice))));
            _aeXSWMSEmailClients = ((AeXSWMSEmailClients[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW MS Email Clients", typeof(AeXSWMSEmailClients))));
            _aeXSWMSEmailDetails = ((AeXSWMSEmailDetails[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW MS Email Details", typeof(AeXSWMSEmailDetails))));
            _aeXSWMSInternetExplorer = ((AeXSWMSInternetExplorer[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW MS Internet Explorer", typeof(AeXSWMSInternetExplorer))));
            _aeXSWMSNMessenger = ((AeXSWMSNMessenger[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW MSN Messenger", typeof(AeXSWMSNMessenger))));
            _aeXSWMSSMSClient = ((AeXSWMSSMSClient[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW MS SMS Client", typeof(AeXSWMSSMSClient))));
            _aeXSWNTResourceKit = ((AeXSWNTResourceKit[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW NT Resource Kit", typeof(AeXSWNTResourceKit))));
            _aeXSWODBCFiles = ((AeXSWODBCFiles[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW ODBC Files", typeof(AeXSWODBCFiles))));
            _aeXSWOracle = ((AeXSWOracle[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Oracle", typeof(AeXSWOracle))));
            _aeXSWOSComponents = ((AeXSWOSComponents[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW OS Components", typeof(AeXSWOSComponents))));
            _aeXSWPalmPilot = ((AeXSWPalmPilot[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Palm Pilot", typeof(AeXSWPalmPilot))));
            _aeXSWRealPlayer = ((AeXSWRealPlayer[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Real Player", typeof(AeXSWRealPlayer))));
            _aeXSWSMSInstallerPackages = ((AeXSWSMSInstallerPackages[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW SMS Installer Packages", typeof(AeXSWSMSInstallerPackages))));
            _aeXSWSybase = ((AeXSWSybase[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Sybase", typeof(AeXSWSybase))));
            _aeXSWUnauthorized = ((AeXSWUnauthorized[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Unauthorized", typeof(AeXSWUnauthorized))));
            _aeXSWVirusProtection = ((AeXSWVirusProtection[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Virus Protection", typeof(AeXSWVirusProtection))));
            _aeXSWVisio = ((AeXSWVisio[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Visio", typeof(AeXSWVisio))));
            _aeXSWWebBrowsers = ((AeXSWWebBrowsers[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Web Browsers", typeof(AeXSWWebBrowsers))));
            _aeXSWWindowsMediaPlayer = ((AeXSWWindowsMediaPlayer[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Windows Media Player", typeof(AeXSWWindowsMediaPlayer))));
            _aeXSWWinzip = ((AeXSWWinzip[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Winzip", typeof(AeXSWWinzip))));
            // From here on the strings carry no BrireRen prefix. Each name is still passed as
            // written, for instance 'Audit' two lines down and 'Cost Items' further on.
            _applicableMicrosoftSoftwareUpdate = ((ApplicableMicrosoftSoftwareUpdate[])(ServiceHelper.PopulateDataClassArray(this, "Applicable Microsoft Software Update", typeof(ApplicableMicrosoftSoftwareUpdate))));
            _assetMergeEvent = ((AssetMergeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", typeof(AssetMergeEvent))));
            // The loaded array is the starting point for AddAuditItem and RemoveAuditItem, which
            // hand this field to ServiceHelper. If the helper left it null, those methods start
            // from null.
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(Audit))));
            _barcodeAudit = ((BarcodeAudit[])(ServiceHelper.PopulateDataClassArray(this, "Barcode Audit", typeof(BarcodeAudit))));
            // Single-record read. 'Barcode Audit' just above is an array read of a different
            // category.
            _barcodeScanner = ((BarcodeScanner)(ServiceHelper.PopulateDataClass(this, "Barcode Scanner", typeof(BarcodeScanner))));
            // 'ClientDetails' has no space, while 'Client Transport Status' on the next line is
            // spaced. Both are copied as they are.
            _clientDetails = ((ClientDetails[])(ServiceHelper.PopulateDataClassArray(this, "ClientDetails", typeof(ClientDetails))));
            _clientTransportStatus = ((ClientTransportStatus[])(ServiceHelper.PopulateDataClassArray(this, "Client Transport Status", typeof(ClientTransportStatus))));
            // Single-record read of a category whose property is writable, so the value loaded
            // here may later be replaced and marked with setDirty("Comment").
            _comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", typeof(Comment))));
            _concurrentLicensing = ((ConcurrentLicensing[])(ServiceHelper.PopulateDataClassArray(this, "Concurrent Licensing", typeof(ConcurrentLicensing))));
            _controller = ((Controller[])(ServiceHelper.PopulateDataClassArray(this, "Controller", typeof(Controller))));
            // Two writable array categories are read here, cost center ownership and cost items.
            // Their Add and Remove methods build on these loaded arrays.
            _costCenterOwnership = ((CostCenterOwnership[])(ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", typeof(CostCenterOwnership))));
            _costItems = ((CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", typeof(CostItems))));
            _cronDaily = ((CronDaily[])(ServiceHelper.PopulateDataClassArray(this, "Cron Daily", typeof(CronDaily))));
            _cronMonthly = ((CronMonthly[])(ServiceHelper.PopulateDataClassArray(this, "Cron Monthly", typeof(CronMonthly))));
            // 'CronQueue' is joined, while the daily, monthly and weekly cron names around it
            // contain spaces.
            _cronQueue = ((CronQueue[])(ServiceHelper.PopulateDataClassArray(this, "CronQueue", typeof(CronQueue))));
            _cronWeekly = ((CronWeekly[])(ServiceHelper.PopulateDataClassArray(this, "Cron Weekly", typeof(CronWeekly))));
            _dellApplication = ((DellApplication[])(ServiceHelper.PopulateDataClassArray(this, "Dell Application", typeof(DellApplication))));
            _dellDeviceComponent = ((DellDeviceComponent[])(ServiceHelper.PopulateDataClassArray(this, "Dell Device Component", typeof(DellDeviceComponent))));
            _dellDeviceVendor = ((DellDeviceVendor[])(ServiceHelper.PopulateDataClassArray(this, "Dell Device Vendor", typeof(DellDeviceVendor))));
            _dellOperatingSystem = ((DellOperatingSystem[])(ServiceHelper.PopulateDataClassArray(this, "Dell Operating System", typeof(DellOperatingSystem))));
            _dellScanResults = ((DellScanResults[])(ServiceHelper.PopulateDataClassArray(this, "Dell Scan Results", typeof(DellScanResults))));
            _disk = ((Disk[])(ServiceHelper.PopulateDataClassArray(this, "Disk", typeof(Disk))));
            _dNSNameResolution = ((DNSNameResolution[])(ServiceHelper.PopulateDataClassArray(this, "DNSNameResolution", typeof(DNSNameResolution))));
            _drive = ((Drive[])(ServiceHelper.PopulateDataClassArray(this, "Drive", typeof(Drive))));
            // 'EU Logon Users' is a separate category from 'BrireRen EU Logon Users' read earlier.
            // The two fill different fields of different types.
            _eULogonUsers = ((EULogonUsers[])(ServiceHelper.PopulateDataClassArray(this, "EU Logon Users", typeof(EULogonUsers))));
            _groups = ((Groups[])(ServiceHelper.PopulateDataClassArray(this, "Groups", typeof(Groups))));
            _host = ((Host[])(ServiceHelper.PopulateDataClassArray(this, "Host", typeof(Host))));
            _hWCDRom = ((HWCDRom[])(ServiceHelper.PopulateDataClassArray(this, "HW CDRom", typeof(HWCDRom))));
            // The unprefixed HW reads, from CDRom through Video, fill a second set of hardware
            // fields alongside the BrireRen HW set. For instance, this CPU read is separate from
            // 'BrireRen HW CPU'.
            _hWCPU = ((HWCPU[])(ServiceHelper.PopulateDataClassArray(this, "HW CPU", typeof(HWCPU))));
            _hWDiskSpaceUsage = ((HWDiskSpaceUsage[])(ServiceHelper.PopulateDataClassArray(this, "HW Disk Space Usage", typeof(HWDiskSpaceUsage))));
            _hWDiskVolumes = ((HWDiskVolumes[])(ServiceHelper.PopulateDataClassArray(this, "HW Disk Volumes", typeof(HWDiskVolumes))));
            _hWKeyboard = ((HWKeyboard[])(ServiceHelper.PopulateDataClassArray(this, "HW Keyboard", typeof(HWKeyboard))));
            _hWMemory = ((HWMemory[])(ServiceHelper.PopulateDataClassArray(this, "HW Memory", typeof(HWMemory))));
            _hWMemoryModules = ((HWMemoryModules[])(ServiceHelper.PopulateDataClassArray(this, "HW Memory Modules", typeof(HWMemoryModules))));
            _hWMouse = ((HWMouse[])(ServiceHelper.PopulateDataClassArray(this, "HW Mouse", typeof(HWMouse))));
            _hWOpenFirmware = ((HWOpenFirmware[])(ServiceHelper.PopulateDataClassArray(this, "HW Open Firmware", typeof(HWOpenFirmware))));
            _hWSerialNumber = ((HWSerialNumber[])(ServiceHelper.PopulateDataClassArray(this, "HW Serial Number", typeof(HWSerialNumber))));
            _hWUSB = ((HWUSB[])(ServiceHelper.PopulateDataClassArray(this, "HW USB", typeof(HWUSB))));
            _hWVideo = ((HWVideo[])(ServiceHelper.PopulateDataClassArray(this, "HW Video", typeof(HWVideo))));
            // Single-record read for a writable property.
            _identity = ((Identity)(ServiceHelper.PopulateDataClass(this, "Identity", typeof(Identity))));
            _installedMicrosoftSoftwareUpdate = ((InstalledMicrosoftSoftwareUpdate[])(ServiceHelper.PopulateDataClassArray(this, "Installed Microsoft Software Update", typeof(InstalledMicrosoftSoftwareUpdate))));
            // Single-record read, unlike the array read of 'BrireRen AC Inventory Results'.
            _inventoryResults = ((InventoryResults)(ServiceHelper.PopulateDataClass(this, "Inventory Results", typeof(InventoryResults))));
            _inventoryRuleExecutionError = ((InventoryRuleExecutionError[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Execution Error", typeof(InventoryRuleExecutionError))));
            _inventoryRuleSummary = ((InventoryRuleSummary[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Summary", typeof(InventoryRuleSummary))));
            _inventoryStatus = ((InventoryStatus[])(ServiceHelper.PopulateDataClassArray(this, "InventoryStatus", typeof(InventoryStatus))));
            _loggedInUsers = ((LoggedInUsers[])(ServiceHelper.PopulateDataClassArray(this, "Logged In Users", typeof(LoggedInUsers))));
            _manufacturer = ((Manufacturer)(ServiceHelper.PopulateDataClass(this, "Manufacturer", typeof(Manufacturer))));
            _memory = ((Memory[])(ServiceHelper.PopulateDataClassArray(this, "Memory", typeof(Memory))));
            _microsoftServicePack = ((MicrosoftServicePack[])(ServiceHelper.PopulateDataClassArray(this, "Microsoft Service Pack", typeof(MicrosoftServicePack))));
            _microsoftSoftwareRelease = ((MicrosoftSoftwareRelease[])(ServiceHelper.PopulateDataClassArray(this, "Microsoft Software Release", typeof(MicrosoftSoftwareRelease))));
            // Three joined names appear in this stretch: 'NameServiceSwitch', 'NFSExports' and
            // 'NISDomains'. Between them are the reads of 'Network' and 'Network Resource
            // Details'.
            _nameServiceSwitch = ((NameServiceSwitch[])(ServiceHelper.PopulateDataClassArray(this, "NameServiceSwitch", typeof(NameServiceSwitch))));
            _network = ((Network[])(ServiceHelper.PopulateDataClassArray(this, "Network", typeof(Network))));
            _networkResourceDetails = ((NetworkResourceDetails)(ServiceHelper.PopulateDataClass(this, "Network Resource Details", typeof(NetworkResourceDetails))));
            _nFSExports = ((NFSExports[])(ServiceHelper.PopulateDataClassArray(this, "NFSExports", typeof(NFSExports))));
            _nISDomains = ((NISDomains[])(ServiceHelper.PopulateDataClassArray(this, "NISDomains", typeof(NISDomains))));
            _nSClientConfigGeneration = ((NSClientConfigGeneration[])(ServiceHelper.PopulateDataClassArray(this, "NS Client Config Generation", typeof(NSClientConfigGeneration))));
            _nSClientConfigRequest = ((NSClientConfigRequest[])(ServiceHelper.PopulateDataClassArray(this, "NS Client Config Request", typeof(NSClientConfigRequest))));
            // The only single-record read among the NS categories. The others, from 'NS Client
            // Config Generation' to 'NS Security Privilege Demand', are arrays.
            _nSCollectionUpdateDuration = ((NSCollectionUpdateDuration)(ServiceHelper.PopulateDataClass(this, "NS Collection Update Duration", typeof(NSCollectionUpdateDuration))));
            _nSEventHistory = ((NSEventHistory[])(ServiceHelper.PopulateDataClassArray(this, "NS Event History", typeof(NSEventHistory))));
            _nSEventMachineUsageSummary = ((NSEventMachineUsageSummary[])(ServiceHelper.PopulateDataClassArray(this, "NS Event Machine Usage Summary", typeof(NSEventMachineUsageSummary))));
            _nSEventPrimaryUserSummary = ((NSEventPrimaryUserSummary[])(ServiceHelper.PopulateDataClassArray(this, "NS Event Primary User Summary", typeof(NSEventPrimaryUserSummary))));
            _nSEventQueueStatus = ((NSEventQueueStatus[])(ServiceHelper.PopulateDataClassArray(this, "NS Event Queue Status", typeof(NSEventQueueStatus))));
            _nSItemManagement = ((NSItemManagement[])(ServiceHelper.PopulateDataClassArray(this, "NS Item Management", typeof(NSItemManagement))));
            _nSLog = ((NSLog[])(ServiceHelper.PopulateDataClassArray(this, "NS Log", typeof(NSLog))));
            _nSNewComputerDiscovered = ((NSNewComputerDiscovered[])(ServiceHelper.PopulateDataClassArray(this, "NS New Computer Discovered", typeof(NSNewComputerDiscovered))));
            _nSProcessStatistics = ((NSProcessStatistics[])(ServiceHelper.PopulateDataClassArray(this, "NS Process Statistics", typeof(NSProcessStatistics))));
            _nSProductInstallation = ((NSProductInstallation[])(ServiceHelper.PopulateDataClassArray(this, "NS Product Installation", typeof(NSProductInstallation))));
            _nSReportRun = ((NSReportRun[])(ServiceHelper.PopulateDataClassArray(this, "NS Report Run", typeof(NSReportRun))));
            _nSResourceDiscovery = ((NSResourceDiscovery[])(ServiceHelper.PopulateDataClassArray(this, "NS Resource Discovery", typeof(NSResourceDiscovery))));
            _nSScheduledEvent = ((NSScheduledEvent[])(ServiceHelper.PopulateDataClassArray(this, "NS Scheduled Event", typeof(NSScheduledEvent))));
            _nSSecurityDescriptorChange = ((NSSecurityDescriptorChange[])(ServiceHelper.PopulateDataClassArray(this, "NS Security Descriptor Change", typeof(NSSecurityDescriptorChange))));
            _nSSecurityPermissionDemand = ((NSSecurityPermissionDemand[])(ServiceHelper.PopulateDataClassArray(this, "NS Security Permission Demand", typeof(NSSecurityPermissionDemand))));
            _nSSecurityPrivilegeDemand = ((NSSecurityPrivilegeDemand[])(ServiceHelper.PopulateDataClassArray(this, "NS Security Privilege Demand", typeof(NSSecurityPrivilegeDemand))));
            // 'OperatingSystem' without a space and 'OS Operating System' on the next line are
            // distinct categories read into distinct fields.
            _operatingSystem = ((OperatingSystem[])(ServiceHelper.PopulateDataClassArray(this, "OperatingSystem", typeof(OperatingSystem))));
            _oSOperatingSystem = ((OSOperatingSystem[])(ServiceHelper.PopulateDataClassArray(this, "OS Operating System", typeof(OSOperatingSystem))));
            // Array read for a writable property that has Add and Remove methods.
            _ownershipDetails = ((OwnershipDetails[])(ServiceHelper.PopulateDataClassArray(this, "Ownership Details", typeof(OwnershipDetails))));
            _patches = ((Patches[])(ServiceHelper.PopulateDataClassArray(this, "Patches", typeof(Patches))));
            _pkgInfo = ((PkgInfo[])(ServiceHelper.PopulateDataClassArray(this, "PkgInfo", typeof(PkgInfo))));
            // Single-record read. PowerConsumption is writable, so this loaded value may be
            // replaced later.
            _powerConsumption = ((PowerConsumption)(ServiceHelper.PopulateDataClass(this, "Power Consumption", typeof(PowerConsumption))));
            // The PPC reads alternate between the single-record and array helpers. Each line's
            // helper must match its field's shape, so check the field before copying a
            // neighbouring line.
            _pPCHWBattery = ((PPCHWBattery)(ServiceHelper.PopulateDataClass(this, "PPC HW Battery", typeof(PPCHWBattery))));
            _pPCHWCPU = ((PPCHWCPU)(ServiceHelper.PopulateDataClass(this, "PPC HW CPU", typeof(PPCHWCPU))));
            _pPCHWDiskSpaceUsage = ((PPCHWDiskSpaceUsage[])(ServiceHelper.PopulateDataClassArray(this, "PPC HW Disk Space Usage", typeof(PPCHWDiskSpaceUsage))));
            _pPCHWDisplay = ((PPCHWDisplay[])(ServiceHelper.PopulateDataClassArray(this, "PPC HW Display", typeof(PPCHWDisplay))));
            _pPCHWMemory = ((PPCHWMemory)(ServiceHelper.PopulateDataClass(this, "PPC HW Memory", typeof(PPCHWMemory))));
            _pPCIDComputer = ((PPCIDComputer)(ServiceHelper.PopulateDataClass(this, "PPC ID Computer", typeof(PPCIDComputer))));
            _pPCOSAddRemovePrograms = ((PPCOSAddRemovePrograms[])(ServiceHelper.PopulateDataClassArray(this, "PPC OS Add Remove Programs", typeof(PPCOSAddRemovePrograms))));
            _pPCOSOperatingSystem = ((PPCOSOperatingSystem)(ServiceHelper.PopulateDataClass(this, "PPC OS Operating System", typeof(PPCOSOperatingSystem))));
            _pPCOSSystemDevices = ((PPCOSSystemDevices[])(ServiceHelper.PopulateDataClassArray(this, "PPC OS System Devices", typeof(PPCOSSystemDevices))));
            _pPCSerialNumber = ((PPCSerialNumber)(ServiceHelper.PopulateDataClass(this, "PPC Serial Number", typeof(PPCSerialNumber))));
            _pPCSWServices = ((PPCSWServices[])(ServiceHelper.PopulateDataClassArray(this, "PPC SW Services", typeof(PPCSWServices))));
            // 'Process List' is spaced, while 'Processor' on the next line is a single word. Both
            // are array reads.
            _processList = ((ProcessList[])(ServiceHelper.PopulateDataClassArray(this, "Process List", typeof(ProcessList))));
            _processor = ((Processor[])(ServiceHelper.PopulateDataClassArray(this, "Processor", typeof(Processor))));
            _pushAgentInstallService = ((PushAgentInstallService[])(ServiceHelper.PopulateDataClassArray(this, "Push Agent Install Service", typeof(PushAgentInstallService))));
            // Single-record read for the writable RackUnits property.
            _rackUnits = ((RackUnits)(ServiceHelper.PopulateDataClass(this, "Rack Units", typeof(RackUnits))));
            _reboot = ((Reboot[])(ServiceHelper.PopulateDataClassArray(this, "Reboot", typeof(Reboot))));
            // 'Reboot' and 'RebootHistory' are separate categories, and the second is written
            // without a space.
            _rebootHistory = ((RebootHistory[])(ServiceHelper.PopulateDataClassArray(this, "RebootHistory", typeof(RebootHistory))));
            _resourcesImportResults = ((ResourcesImportResults)(ServiceHelper.PopulateDataClass(this, "Resources Import Results", typeof(ResourcesImportResults))));
            _rootUsage = ((RootUsage[])(ServiceHelper.PopulateDataClassArray(this, "RootUsage", typeof(RootUsage))));
            // 'Route Info' is spaced, but 'RootUsage' and 'RPMInfo' around it are not. The
            // spelling of each string is independent of the others.
            _routeInfo = ((RouteInfo[])(ServiceHelper.PopulateDataClassArray(this, "Route Info", typeof(RouteInfo))));
            _rPMInfo = ((RPMInfo[])(ServiceHelper.PopulateDataClassArray(this, "RPMInfo", typeof(RPMInfo))));
            _serial = ((Serial[])(ServiceHelper.PopulateDataClassArray(this, "Serial", typeof(Serial))));
            // Single-record read for the writable SerialNumber property. The other serial-number
            // categories read elsewhere are not linked to it.
            _serialNumber = ((SerialNumber)(ServiceHelper.PopulateDataClass(this, "Serial Number", typeof(SerialNumber))));
            _snmpReceivedTraps = ((SnmpReceivedTraps[])(ServiceHelper.PopulateDataClassArray(this, "Snmp Received Traps", typeof(SnmpReceivedTraps))));
            _softwareProducts = ((SoftwareProducts[])(ServiceHelper.PopulateDataClassArray(this, "SoftwareProducts", typeof(SoftwareProducts))));
            _sWAuditResults = ((SWAuditResults[])(ServiceHelper.PopulateDataClassArray(this, "SW Audit Results", typeof(SWAuditResults))));
            // 'SW Disk Usage' here and 'BrireRen SW Disk Usage' earlier fill different fields, and
            // only the prefix tells them apart.
            _sWDiskUsage = ((SWDiskUsage[])(ServiceHelper.PopulateDataClassArray(this, "SW Disk Usage", typeof(SWDiskUsage))));
            _switchUserHistory = ((SwitchUserHistory[])(ServiceHelper.PopulateDataClassArray(this, "SwitchUserHistory", typeof(SwitchUserHistory))));
            _sWList = ((SWList[])(ServiceHelper.PopulateDataClassArray(this, "SWList", typeof(SWList))));
            _systemID = ((SystemID[])(ServiceHelper.PopulateDataClassArray(this, "SystemID", typeof(SystemID))));
            _tcpIp = ((TcpIp[])(ServiceHelper.PopulateDataClassArray(this, "TcpIp", typeof(TcpIp))));
            _unixAuditSW = ((UnixAuditSW[])(ServiceHelper.PopulateDataClassArray(this, "UnixAuditSW", typeof(UnixAuditSW))));
            _users = ((Users[])(ServiceHelper.PopulateDataClassArray(this, "Users", typeof(Users))));
            _userUsage = ((UserUsage[])(ServiceHelper.PopulateDataClassArray(this, "UserUsage", typeof(UserUsage))));
            _video = ((Video[])(ServiceHelper.PopulateDataClassArray(this, "Video", typeof(Video))));
            // Single-record read whose property ignores assignment. Nothing else in this class
            // assigns the field, so the reference loaded here stays for the life of the instance.
            _windowsOperatingSystem = ((WindowsOperatingSystem)(ServiceHelper.PopulateDataClass(this, "Windows Operating System", typeof(WindowsOperatingSystem))));
            _windowsServicePack = ((WindowsServicePack[])(ServiceHelper.PopulateDataClassArray(this, "Windows Service Pack", typeof(WindowsServicePack))));
            _windowsSoftwareRelease = ((WindowsSoftwareRelease[])(ServiceHelper.PopulateDataClassArray(this, "Windows Software Release", typeof(WindowsSoftwareRelease))));
            // Final category read. The array loaded here is the starting point for
            // AddWorkflowLicenseAssignmentItem and RemoveWorkflowLicenseAssignmentItem.
            _workflowLicenseAssignment = ((WorkflowLicenseAssignment[])(ServiceHelper.PopulateDataClassArray(this, "WorkflowLicenseAssignment", typeof(WorkflowLicenseAssignment))));
            // Called once, after every read above, and it also receives this. It is the last
            // statement, so new category reads belong above it to keep them ahead of this call. If
            // any earlier read throws, this call does not run and no object is returned.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
		
		/// <summary>
		/// Writable single record: the setter stores the value, null included, then calls setDirty
		/// with the literal 'AccountingInformation'. There is no comparison with the old value, so
		/// assigning the same object again still calls setDirty.
		/// </summary>
		public AccountingInformation AccountingInformation {
			get {
				return _accountingInformation;
			}
			set {
				_accountingInformation = value;
				// The name is a string literal that the compiler does not tie to the property.
				// Renaming the property leaves this text unchanged unless it is edited by hand.
				setDirty("AccountingInformation");
			}
		}
		
        /// <summary>
        /// Read-only in effect. The getter hands out the loaded array itself, not a copy, so a
        /// change to one of its elements alters this object's data without any setDirty call. The
        /// set block is empty, so assigning this property compiles but leaves the field as loaded.
        /// </summary>
        public AeXACClientAgent[] AeXACClientAgent {
            get {
                return _aeXACClientAgent;
            }
            set {
            }
        }
		
        public AeXACClientConnectivity[] AeXACClientConnectivity {
            get {
                return _aeXACClientConnectivity;
            }
            set {
            }
        }
		
        public AeXACDiscovery[] AeXACDiscovery {
            get {
                return _aeXACDiscovery;
            }
            set {
            }
        }
		
        /// <summary>
        /// Returns one object, matching its PopulateDataClass read, and it is null on an instance
        /// built without ResourceData. Assignment has no effect here, unlike writable single
        /// records such as AccountingInformation.
        /// </summary>
        public AeXACIdentification AeXACIdentification {
            get {
                return _aeXACIdentification;
            }
            set {
            }
        }
		
        /// <summary>
        /// Array property distinct from the single-record InventoryResults property lower down.
        /// Each returns its own field.
        /// </summary>
        public AeXACInventoryResults[] AeXACInventoryResults {
            get {
                return _aeXACInventoryResults;
            }
            set {
            }
        }
		
        public AeXACLocation[] AeXACLocation {
            get {
                return _aeXACLocation;
            }
            set {
            }
        }
		
        public AeXACMachineUsage[] AeXACMachineUsage {
            get {
                return _aeXACMachineUsage;
            }
            set {
            }
        }
		
        public AeXACNTServices[] AeXACNTServices {
            get {
                return _aeXACNTServices;
            }
            set {
            }
        }
		
        public AeXACPrimaryUser[] AeXACPrimaryUser {
            get {
                return _aeXACPrimaryUser;
            }
            set {
            }
        }
		
        public AeXACResourceInventorySummary[] AeXACResourceInventorySummary {
            get {
                return _aeXACResourceInventorySummary;
            }
            set {
            }
        }
		
        public AeXACRoles[] AeXACRoles {
            get {
                return _aeXACRoles;
            }
            set {
            }
        }
		
        public AeXACSMSClientProperties[] AeXACSMSClientProperties {
            get {
                return _aeXACSMSClientProperties;
            }
            set {
            }
        }
		
        public AeXACTCPIP[] AeXACTCPIP {
            get {
                return _aeXACTCPIP;
            }
            set {
            }
        }
		
        /// <summary>
        /// Returns the array loaded from the client log-on category. Because the set block is
        /// empty, the value can only come from the data constructor.
        /// </summary>
        public BrireRenClientLogOn[] BrireRenClientLogOn {
            get {
                return _brireRenClientLogOn;
            }
            set {
            }
        }
		
        public AeXDBMDAC[] AeXDBMDAC {
            get {
                return _aeXDBMDAC;
            }
            set {
            }
        }
		
        public AeXDBODBCDrivers[] AeXDBODBCDrivers {
            get {
                return _aeXDBODBCDrivers;
            }
            set {
            }
        }
		
        public AeXDBSQLServer[] AeXDBSQLServer {
            get {
                return _aeXDBSQLServer;
            }
            set {
            }
        }
		
        public AeXEUContactDetail[] AeXEUContactDetail {
            get {
                return _aeXEUContactDetail;
            }
            set {
            }
        }
		
        /// <summary>
        /// Separate from the EULogonUsers property further down. The two return different fields of
        /// different types.
        /// </summary>
        public AeXEULogonUsers[] AeXEULogonUsers {
            get {
                return _aeXEULogonUsers;
            }
            set {
            }
        }
		
        public AeXEUMailProfiles[] AeXEUMailProfiles {
            get {
                return _aeXEUMailProfiles;
            }
            set {
            }
        }
		
        public AeXEUResults[] AeXEUResults {
            get {
                return _aeXEUResults;
            }
            set {
            }
        }
		
        public AeXHWActiveTcpUdpPorts[] AeXHWActiveTcpUdpPorts {
            get {
                return _aeXHWActiveTcpUdpPorts;
            }
            set {
            }
        }
		
        public AeXHWBIOS[] AeXHWBIOS {
            get {
                return _aeXHWBIOS;
            }
            set {
            }
        }
		
        /// <summary>
        /// One of several CPU-related getters. AeXHWCPU, HWCPU, PPCHWCPU and Processor each return
        /// their own field, and no getter here falls back to another when its field is null.
        /// </summary>
        public AeXHWCPU[] AeXHWCPU {
            get {
                return _aeXHWCPU;
            }
            set {
            }
        }
		
        /// <summary>
        /// Three disk space getters exist: this one, HWDiskSpaceUsage and PPCHWDiskSpaceUsage, each
        /// backed by its own category. Choose by the category wanted, because this class does not
        /// keep them in step.
        /// </summary>
        public AeXHWDiskSpaceUsage[] AeXHWDiskSpaceUsage {
            get {
                return _aeXHWDiskSpaceUsage;
            }
            set {
            }
        }
		
        public AeXHWLogicalDisk[] AeXHWLogicalDisk {
            get {
                return _aeXHWLogicalDisk;
            }
            set {
            }
        }
		
        public AeXHWLogicalDiskChanges[] AeXHWLogicalDiskChanges {
            get {
                return _aeXHWLogicalDiskChanges;
            }
            set {
            }
        }
		
        /// <summary>
        /// Memory data is split across AeXHWMemory, HWMemory, Memory and the single-record
        /// PPCHWMemory. Each getter returns only its own field.
        /// </summary>
        public AeXHWMemory[] AeXHWMemory {
            get {
                return _aeXHWMemory;
            }
            set {
            }
        }
		
        public AeXHWMemoryChanges[] AeXHWMemoryChanges {
            get {
                return _aeXHWMemoryChanges;
            }
            set {
            }
        }
		
        public AeXHWMemoryModules[] AeXHWMemoryModules {
            get {
                return _aeXHWMemoryModules;
            }
            set {
            }
        }
		
        public AeXHWModems[] AeXHWModems {
            get {
                return _aeXHWModems;
            }
            set {
            }
        }
		
        public AeXHWMonitor[] AeXHWMonitor {
            get {
                return _aeXHWMonitor;
            }
            set {
            }
        }
		
        public AeXHWMouse[] AeXHWMouse {
            get {
                return _aeXHWMouse;
            }
            set {
            }
        }
		
        public AeXHWNetWorkCards[] AeXHWNetWorkCards {
            get {
                return _aeXHWNetWorkCards;
            }
            set {
            }
        }
		
        public AeXHWPCIBus[] AeXHWPCIBus {
            get {
                return _aeXHWPCIBus;
            }
            set {
            }
        }
		
        public AeXHWPCMCIADevices[] AeXHWPCMCIADevices {
            get {
                return _aeXHWPCMCIADevices;
            }
            set {
            }
        }
		
        public AeXHWPhysicalDisk[] AeXHWPhysicalDisk {
            get {
                return _aeXHWPhysicalDisk;
            }
            set {
            }
        }
		
        public AeXHWPrinter[] AeXHWPrinter {
            get {
                return _aeXHWPrinter;
            }
            set {
            }
        }
		
        public AeXHWSCSI[] AeXHWSCSI {
            get {
                return _aeXHWSCSI;
            }
            set {
            }
        }
		
        /// <summary>
        /// This serial-number getter cannot be assigned. The only writable serial-number property
        /// in this class is SerialNumber.
        /// </summary>
        public AeXHWSerialNumber[] AeXHWSerialNumber {
            get {
                return _aeXHWSerialNumber;
            }
            set {
            }
        }
		
        public AeXHWSMBIOS[] AeXHWSMBIOS {
            get {
                return _aeXHWSMBIOS;
            }
            set {
            }
        }
		
        public AeXHWUSBBus[] AeXHWUSBBus {
            get {
                return _aeXHWUSBBus;
            }
            set {
            }
        }
		
        /// <summary>
        /// Video data is spread over AeXHWVideo, AeXHWVideoMonitor, HWVideo and Video. Each getter
        /// returns only its own field.
        /// </summary>
        public AeXHWVideo[] AeXHWVideo {
            get {
                return _aeXHWVideo;
            }
            set {
            }
        }
		
        public AeXHWVideoMonitor[] AeXHWVideoMonitor {
            get {
                return _aeXHWVideoMonitor;
            }
            set {
            }
        }
		
        public AeXIDComputer[] AeXIDComputer {
            get {
                return _aeXIDComputer;
            }
            set {
            }
        }
		
        /// <summary>
        /// The BrireRen monitor getters return arrays loaded under the BrireRen Monitor names. Like
        /// the AeX getters around them, they ignore assignment.
        /// </summary>
        public BrireRenMonitorAgentConfiguration[] BrireRenMonitorAgentConfiguration {
            get {
                return _brireRenMonitorAgentConfiguration;
            }
            set {
            }
        }
		
        public BrireRenMonitorDetectedCategories[] BrireRenMonitorDetectedCategories {
            get {
                return _brireRenMonitorDetectedCategories;
            }
            set {
            }
        }
		
        public AeXOSACLs[] AeXOSACLs {
            get {
                return _aeXOSACLs;
            }
            set {
            }
        }
		
        /// <summary>
        /// Separate from PPCOSAddRemovePrograms. The two getters return different fields loaded
        /// from different categories.
        /// </summary>
        public AeXOSAddRemovePrograms[] AeXOSAddRemovePrograms {
            get {
                return _aeXOSAddRemovePrograms;
            }
            set {
            }
        }
		
        public AeXOSAdminGroup[] AeXOSAdminGroup {
            get {
                return _aeXOSAdminGroup;
            }
            set {
            }
        }
		
        public AeXOSAuditPolicy[] AeXOSAuditPolicy {
            get {
                return _aeXOSAuditPolicy;
            }
            set {
            }
        }
		
        public AeXOSDesktop[] AeXOSDesktop {
            get {
                return _aeXOSDesktop;
            }
            set {
            }
        }
		
        public AeXOSIIS[] AeXOSIIS {
            get {
                return _aeXOSIIS;
            }
            set {
            }
        }
		
        public AeXOSInternetExplorer[] AeXOSInternetExplorer {
            get {
                return _aeXOSInternetExplorer;
            }
            set {
            }
        }
		
        public AeXOSMemoryManagement[] AeXOSMemoryManagement {
            get {
                return _aeXOSMemoryManagement;
            }
            set {
            }
        }
		
        public AeXOSNetworkProvider[] AeXOSNetworkProvider {
            get {
                return _aeXOSNetworkProvider;
            }
            set {
            }
        }
		
        public AeXOSNetworkShares[] AeXOSNetworkShares {
            get {
                return _aeXOSNetworkShares;
            }
            set {
            }
        }
		
        /// <summary>
        /// Returns the array read with the BrireRen prefix. The OSOperatingSystem property returns
        /// a different field.
        /// </summary>
        public AeXOSOperatingSystem[] AeXOSOperatingSystem {
            get {
                return _aeXOSOperatingSystem;
            }
            set {
            }
        }
		
        public AeXOSProviderOrder[] AeXOSProviderOrder {
            get {
                return _aeXOSProviderOrder;
            }
            set {
            }
        }
		
        public AeXOSQuickFixEngineering[] AeXOSQuickFixEngineering {
            get {
                return _aeXOSQuickFixEngineering;
            }
            set {
            }
        }
		
        public AeXOSResults[] AeXOSResults {
            get {
                return _aeXOSResults;
            }
            set {
            }
        }
		
        public AeXOSSystem[] AeXOSSystem {
            get {
                return _aeXOSSystem;
            }
            set {
            }
        }
		
        /// <summary>
        /// Separate from PPCOSSystemDevices. Both are arrays, but they are loaded from different
        /// category strings.
        /// </summary>
        public AeXOSSystemDevices[] AeXOSSystemDevices {
            get {
                return _aeXOSSystemDevices;
            }
            set {
            }
        }
		
        public AeXOSTaskScheduler[] AeXOSTaskScheduler {
            get {
                return _aeXOSTaskScheduler;
            }
            set {
            }
        }
		
        public AeXOSTCPIPChanges[] AeXOSTCPIPChanges {
            get {
                return _aeXOSTCPIPChanges;
            }
            set {
            }
        }
		
        public AeXOSTimeZone[] AeXOSTimeZone {
            get {
                return _aeXOSTimeZone;
            }
            set {
            }
        }
		
        public AeXOSUpdates[] AeXOSUpdates {
            get {
                return _aeXOSUpdates;
            }
            set {
            }
        }
		
        public AeXOSUserProfiles[] AeXOSUserProfiles {
            get {
                return _aeXOSUserProfiles;
            }
            set {
            }
        }
		
        public AeXOSWin16Subsystem[] AeXOSWin16Subsystem {
            get {
                return _aeXOSWin16Subsystem;
            }
            set {
            }
        }
		
        public AeXOSWindowsNT[] AeXOSWindowsNT {
            get {
                return _aeXOSWindowsNT;
            }
            set {
            }
        }
		
        /// <summary>
        /// The package server, push status and rapid install getters return arrays and ignore
        /// assignment. The data constructor is the only place their fields are set.
        /// </summary>
        public BrireRenPackageServerIISStatus[] BrireRenPackageServerIISStatus {
            get {
                return _brireRenPackageServerIISStatus;
            }
            set {
            }
        }
		
        public BrireRenPackageServerPackageEvent[] BrireRenPackageServerPackageEvent {
            get {
                return _brireRenPackageServerPackageEvent;
            }
            set {
            }
        }
		
        public BrireRenPushStatus[] BrireRenPushStatus {
            get {
                return _brireRenPushStatus;
            }
            set {
            }
        }
		
        public BrireRenRapidInstall[] BrireRenRapidInstall {
            get {
                return _brireRenRapidInstall;
            }
            set {
            }
        }
		
        /// <summary>
        /// The Srv getters from here through BrireRenSrvSystemDSN all return arrays and all ignore
        /// assignment.
        /// </summary>
        public BrireRenSrvComponents[] BrireRenSrvComponents {
            get {
                return _brireRenSrvComponents;
            }
            set {
            }
        }
		
        public BrireRenSrvDHCP[] BrireRenSrvDHCP {
            get {
                return _brireRenSrvDHCP;
            }
            set {
            }
        }
		
        public BrireRenSrvDHCPOptions[] BrireRenSrvDHCPOptions {
            get {
                return _brireRenSrvDHCPOptions;
            }
            set {
            }
        }
		
        public BrireRenSrvDHCPScopes[] BrireRenSrvDHCPScopes {
            get {
                return _brireRenSrvDHCPScopes;
            }
            set {
            }
        }
		
        public BrireRenSrvDNSZone[] BrireRenSrvDNSZone {
            get {
                return _brireRenSrvDNSZone;
            }
            set {
            }
        }
		
        public BrireRenSrvExchangeMailboxStore[] BrireRenSrvExchangeMailboxStore {
            get {
                return _brireRenSrvExchangeMailboxStore;
            }
            set {
            }
        }
		
        public BrireRenSrvExchangePublicStore[] BrireRenSrvExchangePublicStore {
            get {
                return _brireRenSrvExchangePublicStore;
            }
            set {
            }
        }
		
        public BrireRenSrvExchangeServer[] BrireRenSrvExchangeServer {
            get {
                return _brireRenSrvExchangeServer;
            }
            set {
            }
        }
		
        public BrireRenSrvExchangeSites[] BrireRenSrvExchangeSites {
            get {
                return _brireRenSrvExchangeSites;
            }
            set {
            }
        }
		
        public BrireRenSrvExchangeUsers[] BrireRenSrvExchangeUsers {
            get {
                return _brireRenSrvExchangeUsers;
            }
            set {
            }
        }
		
        public BrireRenSrvIISApplicationPools[] BrireRenSrvIISApplicationPools {
            get {
                return _brireRenSrvIISApplicationPools;
            }
            set {
            }
        }
		
        public BrireRenSrvIISFTPSiteDetails[] BrireRenSrvIISFTPSiteDetails {
            get {
                return _brireRenSrvIISFTPSiteDetails;
            }
            set {
            }
        }
		
        public BrireRenSrvIISStatus[] BrireRenSrvIISStatus {
            get {
                return _brireRenSrvIISStatus;
            }
            set {
            }
        }
		
        public BrireRenSrvIISWebServiceExtensions[] BrireRenSrvIISWebServiceExtensions {
            get {
                return _brireRenSrvIISWebServiceExtensions;
            }
            set {
            }
        }
		
        public BrireRenSrvIISWebSiteDetails[] BrireRenSrvIISWebSiteDetails {
            get {
                return _brireRenSrvIISWebSiteDetails;
            }
            set {
            }
        }
		
        public BrireRenSrvMSSQLServer[] BrireRenSrvMSSQLServer {
            get {
                return _brireRenSrvMSSQLServer;
            }
            set {
            }
        }
		
        public BrireRenSrvMSSQLServerDatabases[] BrireRenSrvMSSQLServerDatabases {
            get {
                return _brireRenSrvMSSQLServerDatabases;
            }
            set {
            }
        }
		
        public BrireRenSrvMSSQLServerLogins[] BrireRenSrvMSSQLServerLogins {
            get {
                return _brireRenSrvMSSQLServerLogins;
            }
            set {
            }
        }
		
        public BrireRenSrvMSSQLServerProcessors[] BrireRenSrvMSSQLServerProcessors {
            get {
                return _brireRenSrvMSSQLServerProcessors;
            }
            set {
            }
        }
		
        public BrireRenSrvMSSQLServerStartupParameters[] BrireRenSrvMSSQLServerStartupParameters {
            get {
                return _brireRenSrvMSSQLServerStartupParameters;
            }
            set {
            }
        }
		
        public BrireRenSrvMSSQLServerTransactionLogs[] BrireRenSrvMSSQLServerTransactionLogs {
            get {
                return _brireRenSrvMSSQLServerTransactionLogs;
            }
            set {
            }
        }
		
        public BrireRenSrvNetworkNICCount[] BrireRenSrvNetworkNICCount {
            get {
                return _brireRenSrvNetworkNICCount;
            }
            set {
            }
        }
		
        public BrireRenSrvNetworkNICDetails[] BrireRenSrvNetworkNICDetails {
            get {
                return _brireRenSrvNetworkNICDetails;
            }
            set {
            }
        }
		
        public BrireRenSrvSCSIControllers[] BrireRenSrvSCSIControllers {
            get {
                return _brireRenSrvSCSIControllers;
            }
            set {
            }
        }
		
        public BrireRenSrvSystemDSN[] BrireRenSrvSystemDSN {
            get {
                return _brireRenSrvSystemDSN;
            }
            set {
            }
        }
		
        public AeXSWAClient[] AeXSWAClient {
            get {
                return _aeXSWAClient;
            }
            set {
            }
        }
		
        public AeXSWAct[] AeXSWAct {
            get {
                return _aeXSWAct;
            }
            set {
            }
        }
		
        public AeXSWAdobe[] AeXSWAdobe {
            get {
                return _aeXSWAdobe;
            }
            set {
            }
        }
		
        public AeXSWApple[] AeXSWApple {
            get {
                return _aeXSWApple;
            }
            set {
            }
        }
		
        /// <summary>
        /// Distinct from SWAuditResults and AeXSWAuditSoftware. Each returns its own loaded array.
        /// </summary>
        public AeXSWAuditResults[] AeXSWAuditResults {
            get {
                return _aeXSWAuditResults;
            }
            set {
            }
        }
		
        public AeXSWAuditSoftware[] AeXSWAuditSoftware {
            get {
                return _aeXSWAuditSoftware;
            }
            set {
            }
        }
		
        /// <summary>
        /// Returns the SWD execution array. The SWD package and status getters come a few
        /// properties later, after the disk usage getters.
        /// </summary>
        public AeXSWDExecution[] AeXSWDExecution {
            get {
                return _aeXSWDExecution;
            }
            set {
            }
        }
		
        /// <summary>
        /// Separate from SWDiskUsage lower down and from AeXSWDiskUsageSummary next. Each is its
        /// own category.
        /// </summary>
        public AeXSWDiskUsage[] AeXSWDiskUsage {
            get {
                return _aeXSWDiskUsage;
            }
            set {
            }
        }
		
        public AeXSWDiskUsageSummary[] AeXSWDiskUsageSummary {
            get {
                return _aeXSWDiskUsageSummary;
            }
            set {
            }
        }
		
        public AeXSWDPackage[] AeXSWDPackage {
            get {
                return _aeXSWDPackage;
            }
            set {
            }
        }
		
        public AeXSWDStatus[] AeXSWDStatus {
            get {
                return _aeXSWDStatus;
            }
            set {
            }
        }
		
        public AeXSWGames[] AeXSWGames {
            get {
                return _aeXSWGames;
            }
            set {
            }
        }
		
        public AeXSWLotusNotes[] AeXSWLotusNotes {
            get {
                return _aeXSWLotusNotes;
            }
            set {
            }
        }
		
        public AeXSWLotusSuite[] AeXSWLotusSuite {
            get {
                return _aeXSWLotusSuite;
            }
            set {
            }
        }
		
        public AeXSWMicrosoftOffice[] AeXSWMicrosoftOffice {
            get {
                return _aeXSWMicrosoftOffice;
            }
            set {
            }
        }
		
        public AeXSWMSEmailClients[] AeXSWMSEmailClients {
            get {
                return _aeXSWMSEmailClients;
            }
            set {
            }
        }
		
        public AeXSWMSEmailDetails[] AeXSWMSEmailDetails {
            get {
                return _aeXSWMSEmailDetails;
            }
            set {
            }
        }
		
        public AeXSWMSInternetExplorer[] AeXSWMSInternetExplorer {
            get {
                return _aeXSWMSInternetExplorer;
            }
            set {
            }
        }
		
        public AeXSWMSNMessenger[] AeXSWMSNMessenger {
            get {
                return _aeXSWMSNMessenger;
            }
            set {
            }
        }
		
        public AeXSWMSSMSClient[] AeXSWMSSMSClient {
            get {
                return _aeXSWMSSMSClient;
            }
            set {
            }
        }
		
        public AeXSWNTResourceKit[] AeXSWNTResourceKit {
            get {
                return _aeXSWNTResourceKit;
            }
            set {
            }
        }
		
        public AeXSWODBCFiles[] AeXSWODBCFiles {
            get {
                return _aeXSWODBCFiles;
            }
            set {
            }
        }
		
        public AeXSWOracle[] AeXSWOracle {
            get {
                return _aeXSWOracle;
            }
            set {
            }
        }
		
        public AeXSWOSComponents[] AeXSWOSComponents {
            get {
                return _aeXSWOSComponents;
            }
            set {
            }
        }
		
        public AeXSWPalmPilot[] AeXSWPalmPilot {
            get {
                return _aeXSWPalmPilot;
            }
            set {
            }
        }
		
        public AeXSWRealPlayer[] AeXSWRealPlayer {
            get {
                return _aeXSWRealPlayer;
            }
            set {
            }
        }
		
        public AeXSWSMSInstallerPackages[] AeXSWSMSInstallerPackages {
            get {
                return _aeXSWSMSInstallerPackages;
            }
            set {
            }
        }
		
        public AeXSWSybase[] AeXSWSybase {
            get {
                return _aeXSWSybase;
            }
            set {
            }
        }
		
        public AeXSWUnauthorized[] AeXSWUnauthorized {
            get {
                return _aeXSWUnauthorized;
            }
            set {
            }
        }
		
        public AeXSWVirusProtection[] AeXSWVirusProtection {
            get {
                return _aeXSWVirusProtection;
            }
            set {
            }
        }
		
        public AeXSWVisio[] AeXSWVisio {
            get {
                return _aeXSWVisio;
            }
            set {
            }
        }
		
        public AeXSWWebBrowsers[] AeXSWWebBrowsers {
            get {
                return _aeXSWWebBrowsers;
            }
            set {
            }
        }
		
        public AeXSWWindowsMediaPlayer[] AeXSWWindowsMediaPlayer {
            get {
                return _aeXSWWindowsMediaPlayer;
            }
            set {
            }
        }
		
        public AeXSWWinzip[] AeXSWWinzip {
            get {
                return _aeXSWWinzip;
            }
            set {
            }
        }
		
        public ApplicableMicrosoftSoftwareUpdate[] ApplicableMicrosoftSoftwareUpdate {
            get {
                return _applicableMicrosoftSoftwareUpdate;
            }
            set {
            }
        }
		
        /// <summary>
        /// Returns the asset merge event array. The empty setter leaves it as loaded.
        /// </summary>
        public AssetMergeEvent[] AssetMergeEvent {
            get {
                return _assetMergeEvent;
            }
            set {
            }
        }
		
        /// <summary>
        /// Writable array property: the getter returns the stored array itself, and the setter
        /// replaces it and then calls setDirty("Audit"). Writing an element of the returned array
        /// changes the data without that call, so use the setter or the Add and Remove methods for
        /// changes that should be marked.
        /// </summary>
        public Audit[] Audit {
            get {
                return _audit;
            }
            set {
                _audit = value;
                setDirty("Audit");
            }
        }
		
        /// <summary>
        /// Adds one audit entry. It hands the current array and the new item to
        /// ServiceHelper.MergeItems, turns the returned list back into an Audit[] and assigns it
        /// through the property. On an instance from the parameterless constructor, _audit is null
        /// when passed. If the helper returned null, the ToArray call would throw
        /// NullReferenceException.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            ArrayList workArray = ServiceHelper.MergeItems(_audit, audit);
            // ArrayList.ToArray(Type) copies the list into a new Audit[]. An element of another
            // type throws InvalidCastException, and an empty list yields a zero-length array, not
            // null. Here typeof(Audit) names the type, not the property of the same name.
            Audit[] interArray = ((Audit[])(workArray.ToArray(typeof(Audit))));
            // Assigning through this.Audit instead of _audit makes the setter run, so
            // setDirty("Audit") is called; writing the field directly would skip it. After this
            // line the field refers to the new array, not the one passed to the helper.
            this.Audit = interArray;
        }
		
        /// <summary>
        /// Mirror of AddAuditItem, using ServiceHelper.RemoveItem; the list it returns becomes the
        /// new array. For example, if that list holds one of two former entries, _audit becomes a
        /// new one-element array. If it holds none, _audit becomes a zero-length array rather than
        /// null.
        /// </summary>
        public void RemoveAuditItem(Audit audit) {
            ArrayList workArray = ServiceHelper.RemoveItem(_audit, audit);
            Audit[] interArray = ((Audit[])(workArray.ToArray(typeof(Audit))));
            this.Audit = interArray;
        }
		
        /// <summary>
        ///Stores information related to the Asset Barcodes is generated, printed, and when it is audited.
        ///</summary>
        public BarcodeAudit[] BarcodeAudit {
            // The field is assigned only in the data constructor, so this getter returns what was
            // loaded, or null on an instance made without ResourceData.
            get {
                return _barcodeAudit;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Stores information related to when a particular subnet was audited using a barcode scanner. Parent resource: None.
        ///</summary>
        public BarcodeScanner BarcodeScanner {
            // Returns a single object, matching its PopulateDataClass read. Assignment is ignored.
            get {
                return _barcodeScanner;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: currently loaded on client Parent resource: Computer
        ///</summary>
        public ClientDetails[] ClientDetails {
            // Returns the array read under 'ClientDetails'. The empty set block discards any
            // assignment.
            get {
                return _clientDetails;
            }
            set {
            }
        }
		
        public ClientTransportStatus[] ClientTransportStatus {
            get {
                return _clientTransportStatus;
            }
            set {
            }
        }
		
        /// <summary>
        /// Writable single record: the setter stores the value, null included, and calls
        /// setDirty("Comment") on every assignment, with no check for an unchanged value.
        /// </summary>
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
        /// Returns the concurrent licensing array and is read-only in effect, unlike the workflow
        /// license assignments at the end of the class, which are writable.
        /// </summary>
        public ConcurrentLicensing[] ConcurrentLicensing {
            get {
                return _concurrentLicensing;
            }
            set {
            }
        }
		
        public Controller[] Controller {
            get {
                return _controller;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Each class represents a tuple in the Computer Cost Center Ownership CSI. The class may become deprecated as it may belong to a relational table. Parent resource: Computer, User or Cost Center.
        ///</summary>
        public CostCenterOwnership[] CostCenterOwnership {
            // Returns the stored array itself. The setter replaces the whole array and calls
            // setDirty("CostCenterOwnership"), but edits to elements through the returned array
            // are not marked.
            get {
                return _costCenterOwnership;
            }
            set {
                _costCenterOwnership = value;
                setDirty("CostCenterOwnership");
            }
        }
		
        /// <summary>
        /// Adds an ownership entry. ServiceHelper.MergeItems combines the current array with the
        /// item, the resulting list becomes a new CostCenterOwnership[], and the property setter
        /// stores it and calls setDirty. If an element in that list is not a CostCenterOwnership,
        /// ToArray throws InvalidCastException before anything is stored.
        /// </summary>
        public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) {
            ArrayList workArray = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
            CostCenterOwnership[] interArray = ((CostCenterOwnership[])(workArray.ToArray(typeof(CostCenterOwnership))));
            this.CostCenterOwnership = interArray;
        }
		
        /// <summary>
        /// Removal counterpart: the list from RemoveItem replaces the array through the setter. An
        /// empty result leaves a zero-length array, and a null result would throw at ToArray with
        /// the field unchanged.
        /// </summary>
        public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) {
            ArrayList workArray = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
            CostCenterOwnership[] interArray = ((CostCenterOwnership[])(workArray.ToArray(typeof(CostCenterOwnership))));
            this.CostCenterOwnership = interArray;
        }
		
        /// <summary>
        ///Each class represents an item bought to maintain the asset. These costs may have depreciation and tax rates aligned with them.
        ///</summary>
        public CostItems[] CostItems {
            // Same writable pattern as CostCenterOwnership: the setter stores the whole array and
            // calls setDirty("CostItems"). Edits to elements of the returned array are not marked.
            get {
                return _costItems;
            }
            set {
                _costItems = value;
                setDirty("CostItems");
            }
        }
		
        /// <summary>
        /// Adds a cost item: the helper's merged list is copied into a new CostItems[] and written
        /// back through the property. For example, if that list comes back with three entries,
        /// CostItems becomes a new three-element array and setDirty("CostItems") runs once.
        /// </summary>
        public void AddCostItemsItem(CostItems costItems) {
            ArrayList workArray = ServiceHelper.MergeItems(_costItems, costItems);
            CostItems[] interArray = ((CostItems[])(workArray.ToArray(typeof(CostItems))));
            this.CostItems = interArray;
        }
		
        /// <summary>
        /// Removes a cost item the same way, through ServiceHelper.RemoveItem. The property is
        /// reassigned even if the list comes back unchanged, so setDirty("CostItems") still runs.
        /// </summary>
        public void RemoveCostItemsItem(CostItems costItems) {
            ArrayList workArray = ServiceHelper.RemoveItem(_costItems, costItems);
            CostItems[] interArray = ((CostItems[])(workArray.ToArray(typeof(CostItems))));
            this.CostItems = interArray;
        }
		
        /// <summary>
        ///Hint: Contains daily crontab configuration Parent resource: Computer
        ///</summary>
        public CronDaily[] CronDaily {
            // The cron getters for daily, monthly, queue and weekly each return their own array
            // and ignore assignment.
            get {
                return _cronDaily;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Contains monthly crontab configuration Parent resource: Computer
        ///</summary>
        public CronMonthly[] CronMonthly {
            get {
                return _cronMonthly;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Contains if crontab is queued Parent resource: Computer
        ///</summary>
        public CronQueue[] CronQueue {
            get {
                return _cronQueue;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Contains weekly crontab configuration Parent resource: Computer
        ///</summary>
        public CronWeekly[] CronWeekly {
            get {
                return _cronWeekly;
            }
            set {
            }
        }
		
        public DellApplication[] DellApplication {
            get {
                return _dellApplication;
            }
            set {
            }
        }
		
        public DellDeviceComponent[] DellDeviceComponent {
            get {
                return _dellDeviceComponent;
            }
            set {
            }
        }
		
        public DellDeviceVendor[] DellDeviceVendor {
            get {
                return _dellDeviceVendor;
            }
            set {
            }
        }
		
        public DellOperatingSystem[] DellOperatingSystem {
            get {
                return _dellOperatingSystem;
            }
            set {
            }
        }
		
        public DellScanResults[] DellScanResults {
            get {
                return _dellScanResults;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Deprecated  Parent resource: Computer
        ///</summary>
        public Disk[] Disk {
            // Returns the array loaded from 'Disk'. Assignment is ignored.
            get {
                return _disk;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Contains information regarding a DNSNameResolution  Parent resource: Computer
        ///</summary>
        public DNSNameResolution[] DNSNameResolution {
            get {
                return _dNSNameResolution;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Represents a drive in the drives list under diskspaceusage. Parent resource: Computer
        ///</summary>
        public Drive[] Drive {
            get {
                return _drive;
            }
            set {
            }
        }
		
        /// <summary>
        /// Returns the unprefixed EU logon users array. AeXEULogonUsers returns a different field.
        /// </summary>
        public EULogonUsers[] EULogonUsers {
            get {
                return _eULogonUsers;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Deprecated Parent resource: Computer
        ///</summary>
        public Groups[] Groups {
            get {
                return _groups;
            }
            set {
            }
        }
		
        /// <summary>
        ///Provides information related to a unix host gathered using the collector CSIDLHostIDInventory.
        ///</summary>
        public Host[] Host {
            get {
                return _host;
            }
            set {
            }
        }
		
        /// <summary>
        ///Represents the CDRom device installed on a HW device
        ///</summary>
        public HWCDRom[] HWCDRom {
            get {
                return _hWCDRom;
            }
            set {
            }
        }
		
        /// <summary>
        /// Returns the unprefixed HW CPU array, which is a separate field from AeXHWCPU.
        /// </summary>
        public HWCPU[] HWCPU {
            get {
                return _hWCPU;
            }
            set {
            }
        }
		
        public HWDiskSpaceUsage[] HWDiskSpaceUsage {
            get {
                return _hWDiskSpaceUsage;
            }
            set {
            }
        }
		
        /// <summary>
        ///Represents all of the volumes associated with a HW Device
        ///</summary>
        public HWDiskVolumes[] HWDiskVolumes {
            get {
                return _hWDiskVolumes;
            }
            set {
            }
        }
		
        /// <summary>
        ///Represents the Keyboard Device
        ///</summary>
        public HWKeyboard[] HWKeyboard {
            get {
                return _hWKeyboard;
            }
            set {
            }
        }
		
        public HWMemory[] HWMemory {
            get {
                return _hWMemory;
            }
            set {
            }
        }
		
        /// <summary>
        ///Represents all of the memory modules associated with the HW Device
        ///</summary>
        public HWMemoryModules[] HWMemoryModules {
            get {
                return _hWMemoryModules;
            }
            set {
            }
        }
		
        /// <summary>
        ///Represents information collected about the Mouse attached to the device
        ///</summary>
        public HWMouse[] HWMouse {
            get {
                return _hWMouse;
            }
            set {
            }
        }
		
        /// <summary>
        ///Represents the Open Firmware of the device
        ///</summary>
        public HWOpenFirmware[] HWOpenFirmware {
            get {
                return _hWOpenFirmware;
            }
            set {
            }
        }
		
        public HWSerialNumber[] HWSerialNumber {
            get {
                return _hWSerialNumber;
            }
            set {
            }
        }
		
        /// <summary>
        ///Represents the Realtime device USB Devices and status
        ///</summary>
        public HWUSB[] HWUSB {
            get {
                return _hWUSB;
            }
            set {
            }
        }
		
        /// <summary>
        ///Reports the video hardware of the device
        ///</summary>
        public HWVideo[] HWVideo {
            get {
                return _hWVideo;
            }
            set {
            }
        }
		
        /// <summary>
        /// Writable single record: the setter stores the value and calls setDirty("Identity") each
        /// time, even for null or the same object.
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
		
        public InstalledMicrosoftSoftwareUpdate[] InstalledMicrosoftSoftwareUpdate {
            get {
                return _installedMicrosoftSoftwareUpdate;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Inventory Results Deprecated Parent resource: Computer
        ///</summary>
        public InventoryResults InventoryResults {
            // Returns a single object, while the AeXACInventoryResults array is a different
            // category. Assignment is ignored.
            get {
                return _inventoryResults;
            }
            set {
            }
        }
		
        public InventoryRuleExecutionError[] InventoryRuleExecutionError {
            get {
                return _inventoryRuleExecutionError;
            }
            set {
            }
        }
		
        public InventoryRuleSummary[] InventoryRuleSummary {
            get {
                return _inventoryRuleSummary;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Contains status of the inventory process on particular machines.
        ///</summary>
        public InventoryStatus[] InventoryStatus {
            get {
                return _inventoryStatus;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Represents a user and the unix processes they have running on their machine. Parent resource: Computer
        ///</summary>
        public LoggedInUsers[] LoggedInUsers {
            get {
                return _loggedInUsers;
            }
            set {
            }
        }
		
        /// <summary>
        /// Writable single record with the same store-then-setDirty setter. The literal
        /// 'Manufacturer' must be edited by hand if the property is renamed.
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
		
        /// <summary>
        /// Returns the array from 'Memory', separate from the HW and AeXHW memory getters.
        /// </summary>
        public Memory[] Memory {
            get {
                return _memory;
            }
            set {
            }
        }
		
        public MicrosoftServicePack[] MicrosoftServicePack {
            get {
                return _microsoftServicePack;
            }
            set {
            }
        }
		
        public MicrosoftSoftwareRelease[] MicrosoftSoftwareRelease {
            get {
                return _microsoftSoftwareRelease;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Contains NameServices collected using the collector CSIDLdnsinfoInventory  Parent resource: Computer
        ///</summary>
        public NameServiceSwitch[] NameServiceSwitch {
            get {
                return _nameServiceSwitch;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: capture details of network card on machine Parent resource: Computer
        ///</summary>
        public Network[] Network {
            get {
                return _network;
            }
            set {
            }
        }
		
        /// <summary>
        /// Writable single record: the setter stores the value and calls
        /// setDirty("NetworkResourceDetails"). The Network array getter above is read-only.
        /// </summary>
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
        ///Hint: Contains NFS exports collected using the collector CSIDLnfsmountInventory. Parent resource: None.
        ///</summary>
        public NFSExports[] NFSExports {
            get {
                return _nFSExports;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Contains NISDomains collected using the collector CSIDLdnsinfoInventory Parent resource: Computer
        ///</summary>
        public NISDomains[] NISDomains {
            get {
                return _nISDomains;
            }
            set {
            }
        }
		
        /// <summary>
        /// The NS getters from here to NSSecurityPrivilegeDemand return arrays and ignore
        /// assignment, apart from NSCollectionUpdateDuration, which returns a single object.
        /// </summary>
        public NSClientConfigGeneration[] NSClientConfigGeneration {
            get {
                return _nSClientConfigGeneration;
            }
            set {
            }
        }
		
        public NSClientConfigRequest[] NSClientConfigRequest {
            get {
                return _nSClientConfigRequest;
            }
            set {
            }
        }
		
        /// <summary>
        /// Returns a single object, the only non-array value among the NS getters. Assignment is
        /// ignored.
        /// </summary>
        public NSCollectionUpdateDuration NSCollectionUpdateDuration {
            get {
                return _nSCollectionUpdateDuration;
            }
            set {
            }
        }
		
        public NSEventHistory[] NSEventHistory {
            get {
                return _nSEventHistory;
            }
            set {
            }
        }
		
        public NSEventMachineUsageSummary[] NSEventMachineUsageSummary {
            get {
                return _nSEventMachineUsageSummary;
            }
            set {
            }
        }
		
        public NSEventPrimaryUserSummary[] NSEventPrimaryUserSummary {
            get {
                return _nSEventPrimaryUserSummary;
            }
            set {
            }
        }
		
        public NSEventQueueStatus[] NSEventQueueStatus {
            get {
                return _nSEventQueueStatus;
            }
            set {
            }
        }
		
        public NSItemManagement[] NSItemManagement {
            get {
                return _nSItemManagement;
            }
            set {
            }
        }
		
        public NSLog[] NSLog {
            get {
                return _nSLog;
            }
            set {
            }
        }
		
        public NSNewComputerDiscovered[] NSNewComputerDiscovered {
            get {
                return _nSNewComputerDiscovered;
            }
            set {
            }
        }
		
        public NSProcessStatistics[] NSProcessStatistics {
            get {
                return _nSProcessStatistics;
            }
            set {
            }
        }
		
        public NSProductInstallation[] NSProductInstallation {
            get {
                return _nSProductInstallation;
            }
            set {
            }
        }
		
        public NSReportRun[] NSReportRun {
            get {
                return _nSReportRun;
            }
            set {
            }
        }
		
        public NSResourceDiscovery[] NSResourceDiscovery {
            get {
                return _nSResourceDiscovery;
            }
            set {
            }
        }
		
        public NSScheduledEvent[] NSScheduledEvent {
            get {
                return _nSScheduledEvent;
            }
            set {
            }
        }
		
        public NSSecurityDescriptorChange[] NSSecurityDescriptorChange {
            get {
                return _nSSecurityDescriptorChange;
            }
            set {
            }
        }
		
        public NSSecurityPermissionDemand[] NSSecurityPermissionDemand {
            get {
                return _nSSecurityPermissionDemand;
            }
            set {
            }
        }
		
        public NSSecurityPrivilegeDemand[] NSSecurityPrivilegeDemand {
            get {
                return _nSSecurityPrivilegeDemand;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Contains the operating system details of the Computer Parent resource: Computer
        ///</summary>
        public OperatingSystem[] OperatingSystem {
            // Returns the array from the unspaced 'OperatingSystem' category. OSOperatingSystem,
            // next, returns another field.
            get {
                return _operatingSystem;
            }
            set {
            }
        }
		
        /// <summary>
        ///Provides information related to the operating system.
        ///</summary>
        public OSOperatingSystem[] OSOperatingSystem {
            get {
                return _oSOperatingSystem;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Capture the details of the owner and the particular date on which ownership was claimed.
        ///</summary>
        public OwnershipDetails[] OwnershipDetails {
            // Writable array: the setter stores the whole array and calls
            // setDirty("OwnershipDetails"). Element changes made through the returned array skip
            // that call.
            get {
                return _ownershipDetails;
            }
            set {
                _ownershipDetails = value;
                setDirty("OwnershipDetails");
            }
        }
		
        /// <summary>
        /// Adds an ownership record through ServiceHelper.MergeItems and writes the rebuilt
        /// OwnershipDetails[] back through the property, so setDirty runs. The current field may be
        /// null on an instance made without ResourceData, and it is passed to the helper as is.
        /// </summary>
        public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails) {
            ArrayList workArray = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
            OwnershipDetails[] interArray = ((OwnershipDetails[])(workArray.ToArray(typeof(OwnershipDetails))));
            this.OwnershipDetails = interArray;
        }
		
        /// <summary>
        /// Removes a record through ServiceHelper.RemoveItem and reassigns the property with the
        /// rebuilt array, so setDirty("OwnershipDetails") runs even when nothing was removed.
        /// </summary>
        public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails) {
            ArrayList workArray = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
            OwnershipDetails[] interArray = ((OwnershipDetails[])(workArray.ToArray(typeof(OwnershipDetails))));
            this.OwnershipDetails = interArray;
        }
		
        /// <summary>
        /// Returns the array from 'Patches'. Assignment is ignored.
        /// </summary>
        public Patches[] Patches {
            get {
                return _patches;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Contains pkginfo details collected using the collector CSIDLpkginfoInventory. Parent resource: None.
        ///</summary>
        public PkgInfo[] PkgInfo {
            get {
                return _pkgInfo;
            }
            set {
            }
        }
		
        /// <summary>
        /// Writable single record: assignment stores the value and calls
        /// setDirty("PowerConsumption").
        /// </summary>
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
        /// Returns a single object and, like every PPC getter, ignores assignment.
        /// </summary>
        public PPCHWBattery PPCHWBattery {
            get {
                return _pPCHWBattery;
            }
            set {
            }
        }
		
        public PPCHWCPU PPCHWCPU {
            get {
                return _pPCHWCPU;
            }
            set {
            }
        }
		
        /// <summary>
        /// An array getter among mostly single-object PPC getters. Check each one's type before
        /// reusing code written for a neighbour.
        /// </summary>
        public PPCHWDiskSpaceUsage[] PPCHWDiskSpaceUsage {
            get {
                return _pPCHWDiskSpaceUsage;
            }
            set {
            }
        }
		
        public PPCHWDisplay[] PPCHWDisplay {
            get {
                return _pPCHWDisplay;
            }
            set {
            }
        }
		
        public PPCHWMemory PPCHWMemory {
            get {
                return _pPCHWMemory;
            }
            set {
            }
        }
		
        public PPCIDComputer PPCIDComputer {
            get {
                return _pPCIDComputer;
            }
            set {
            }
        }
		
        public PPCOSAddRemovePrograms[] PPCOSAddRemovePrograms {
            get {
                return _pPCOSAddRemovePrograms;
            }
            set {
            }
        }
		
        public PPCOSOperatingSystem PPCOSOperatingSystem {
            get {
                return _pPCOSOperatingSystem;
            }
            set {
            }
        }
		
        public PPCOSSystemDevices[] PPCOSSystemDevices {
            get {
                return _pPCOSSystemDevices;
            }
            set {
            }
        }
		
        public PPCSerialNumber PPCSerialNumber {
            get {
                return _pPCSerialNumber;
            }
            set {
            }
        }
		
        public PPCSWServices[] PPCSWServices {
            get {
                return _pPCSWServices;
            }
            set {
            }
        }
		
        public ProcessList[] ProcessList {
            get {
                return _processList;
            }
            set {
            }
        }
		
        public Processor[] Processor {
            get {
                return _processor;
            }
            set {
            }
        }
		
        public PushAgentInstallService[] PushAgentInstallService {
            get {
                return _pushAgentInstallService;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Represents how many units a particular machine is in a rack. Parent resource: None.
        ///</summary>
        public RackUnits RackUnits {
            // Writable single record: the setter stores the value and calls setDirty("RackUnits")
            // on every assignment.
            get {
                return _rackUnits;
            }
            set {
                _rackUnits = value;
                setDirty("RackUnits");
            }
        }
		
        /// <summary>
        /// Reboot and RebootHistory return separate arrays, and neither is writable.
        /// </summary>
        public Reboot[] Reboot {
            get {
                return _reboot;
            }
            set {
            }
        }
		
        public RebootHistory[] RebootHistory {
            get {
                return _rebootHistory;
            }
            set {
            }
        }
		
        /// <summary>
        /// Returns a single object loaded from 'Resources Import Results'. Assignment is ignored.
        /// </summary>
        public ResourcesImportResults ResourcesImportResults {
            get {
                return _resourcesImportResults;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Contains RootUsage Report. Parent resource: Computer
        ///</summary>
        public RootUsage[] RootUsage {
            get {
                return _rootUsage;
            }
            set {
            }
        }
		
        public RouteInfo[] RouteInfo {
            get {
                return _routeInfo;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Contains RPM information about a computer
        ///</summary>
        public RPMInfo[] RPMInfo {
            get {
                return _rPMInfo;
            }
            set {
            }
        }
		
        /// <summary>
        /// Serial returns an array unrelated to the SerialNumber single record below. Assignment is
        /// ignored.
        /// </summary>
        public Serial[] Serial {
            get {
                return _serial;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Represents the values associated with the Serial Number CSI
        ///</summary>
        public SerialNumber SerialNumber {
            // Writable single record: the setter stores the value and calls
            // setDirty("SerialNumber"). The other serial-number getters cannot be assigned.
            get {
                return _serialNumber;
            }
            set {
                _serialNumber = value;
                setDirty("SerialNumber");
            }
        }
		
        public SnmpReceivedTraps[] SnmpReceivedTraps {
            get {
                return _snmpReceivedTraps;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Deprecated, does not appear to be collected Parent resource: None.
        ///</summary>
        public SoftwareProducts[] SoftwareProducts {
            get {
                return _softwareProducts;
            }
            set {
            }
        }
		
        /// <summary>
        /// Returns the unprefixed SW audit results, a different field from AeXSWAuditResults.
        /// </summary>
        public SWAuditResults[] SWAuditResults {
            get {
                return _sWAuditResults;
            }
            set {
            }
        }
		
        public SWDiskUsage[] SWDiskUsage {
            get {
                return _sWDiskUsage;
            }
            set {
            }
        }
		
        public SwitchUserHistory[] SwitchUserHistory {
            get {
                return _switchUserHistory;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Contains a list of software installed on the Unix Server Parent resource: Computer
        ///</summary>
        public SWList[] SWList {
            get {
                return _sWList;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: In the context of a Computer as parent resource Parent resource: Computer
        ///</summary>
        public SystemID[] SystemID {
            get {
                return _systemID;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Represents a TCPIP configuration Parent resource: Computer
        ///</summary>
        public TcpIp[] TcpIp {
            get {
                return _tcpIp;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Deprecated  Parent resource: Computer
        ///</summary>
        public UnixAuditSW[] UnixAuditSW {
            get {
                return _unixAuditSW;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Represents a user on the system Parent resource: Computer
        ///</summary>
        public Users[] Users {
            get {
                return _users;
            }
            set {
            }
        }
		
        /// <summary>
        /// UserUsage and Users return separate arrays loaded from the joined names 'UserUsage' and
        /// 'Users'. Both ignore assignment.
        /// </summary>
        public UserUsage[] UserUsage {
            get {
                return _userUsage;
            }
            set {
            }
        }
		
        public Video[] Video {
            get {
                return _video;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Contains the details of the operating system details of a Windows machine Parent resource: Computer
        ///</summary>
        public WindowsOperatingSystem WindowsOperatingSystem {
            // Returns a single object. The set block is empty, so this property cannot replace the
            // loaded value.
            get {
                return _windowsOperatingSystem;
            }
            set {
            }
        }
		
        /// <summary>
        /// WindowsServicePack and WindowsSoftwareRelease each return their own loaded array and
        /// ignore assignment.
        /// </summary>
        public WindowsServicePack[] WindowsServicePack {
            get {
                return _windowsServicePack;
            }
            set {
            }
        }
		
        public WindowsSoftwareRelease[] WindowsSoftwareRelease {
            get {
                return _windowsSoftwareRelease;
            }
            set {
            }
        }
		
        /// <summary>
        ///Hint: Represents the license assigned against a agent software Parent resource: Computer
        ///</summary>
        public WorkflowLicenseAssignment[] WorkflowLicenseAssignment {
            // Writable array: the setter stores the whole array and calls
            // setDirty("WorkflowLicenseAssignment"). Changes to elements of the returned array are
            // not marked.
            get {
                return _workflowLicenseAssignment;
            }
            set {
                _workflowLicenseAssignment = value;
                setDirty("WorkflowLicenseAssignment");
            }
        }
		
        /// <summary>
        /// Adds a license assignment. MergeItems gets the current array and the new item, its list
        /// is copied into a new WorkflowLicenseAssignment[], and the property setter stores it. For
        /// example, with two current entries and a helper list of three, the field becomes a new
        /// three-element array and setDirty runs once.
        /// </summary>
        public void AddWorkflowLicenseAssignmentItem(WorkflowLicenseAssignment workflowLicenseAssignment) {
            ArrayList workArray = ServiceHelper.MergeItems(_workflowLicenseAssignment, workflowLicenseAssignment);
            WorkflowLicenseAssignment[] interArray = ((WorkflowLicenseAssignment[])(workArray.ToArray(typeof(WorkflowLicenseAssignment))));
            this.WorkflowLicenseAssignment = interArray;
        }
		
        /// <summary>
        /// Removes a license assignment through ServiceHelper.RemoveItem. An empty result becomes a
        /// zero-length array, and the setter runs whether or not the array changed.
        /// </summary>
        public void RemoveWorkflowLicenseAssignmentItem(WorkflowLicenseAssignment workflowLicenseAssignment) {
            ArrayList workArray = ServiceHelper.RemoveItem(_workflowLicenseAssignment, workflowLicenseAssignment);
            WorkflowLicenseAssignment[] interArray = ((WorkflowLicenseAssignment[])(workArray.ToArray(typeof(WorkflowLicenseAssignment))));
            this.WorkflowLicenseAssignment = interArray;
        }
		
	}
}
