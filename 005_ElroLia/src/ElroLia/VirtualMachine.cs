/*
 * Holds one resource of a fixed resource type as a set of named data sections. Each section lives
 * in its own field, either as a single object or as an array of rows. The parameterless
 * constructor creates an empty instance, stamps it with a constant type GUID and the local
 * creation time, and leaves every section null. The ResourceData constructor instead hands the
 * data to the base class, fills every section through ServiceHelper by section name and ElroLia
 * type, and ends with one call to ServiceHelper.RemoveDataClassesByResource. After that, most
 * sections are read-only in effect because their setters discard the value. Thirteen sections have
 * setters that store the value and pass the property name to setDirty, and five of those array
 * sections also have Add and Remove helpers that rebuild the array through ServiceHelper and
 * assign it back through the setter.
 */
namespace ElroLia
{
    using global::System;
    using Alvovio.Workflow.Core.ResourceModelService;
    using JalteZa.Core;
    using global::System.Collections;
    /// <summary>
    /// Marks the class for runtime serialization by formatters such as BinaryFormatter, which read
    /// and write instance fields directly and never call property setters. Because of that,
    /// sections whose setters discard values still survive a formatter round trip. Every field type
    /// held here, and each class in the base chain, must also carry the attribute, or the formatter
    /// throws SerializationException when it reaches the first type without it.
    /// </summary>
    [Serializable()]
	public class VirtualMachine : BaseResource {
        
        /// <summary>
        /// Single-object section, loaded with PopulateDataClass rather than the array variant. It
        /// is one of the thirteen sections whose setter stores a new value and calls setDirty, so
        /// code outside the constructor can replace it.
        /// </summary>
        private AccountingInformation _accountingInformation;
        /// <summary>
        /// Array section written only by the data constructor, because the matching property setter
        /// has an empty body. The reference stays fixed after construction, although a caller
        /// holding the array from the getter can still overwrite its elements. On an instance made
        /// with the parameterless constructor it stays null.
        /// </summary>
        private AeXACClientAgent[] _aeXACClientAgent;
        private AeXACClientConnectivity[] _aeXACClientConnectivity;
        private AeXACDiscovery[] _aeXACDiscovery;
        /// <summary>
        /// One of the few sections with a field name starting aeX that is held as a single object.
        /// The constructor loads it with PopulateDataClass, so turning this field into an array
        /// would also mean switching that call to PopulateDataClassArray; otherwise the cast there
        /// no longer matches what is returned.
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
        /// Declared among the aeX fields but loaded from the section string "BrireRen Client
        /// LogOn". The field name and the section string are independent of each other, and only
        /// the string and the Type are passed to ServiceHelper.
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
        /// Array section for "BrireRen ID Computer". Compare _pPCIDComputer further down, which
        /// holds the "PPC ID Computer" section as a single object; the two are separate sections
        /// with separate types.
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
        private BrireRenVirtualMachine[] _brireRenVirtualMachine;
        private ApplicableMicrosoftSoftwareUpdate[] _applicableMicrosoftSoftwareUpdate;
        private AssetMergeEvent[] _assetMergeEvent;
        /// <summary>
        /// Writable array section with Add and Remove helpers. Together with _costCenterOwnership,
        /// _costItems, _ownershipDetails and _workflowLicenseAssignment it is one of the five
        /// arrays this class can change after construction.
        /// </summary>
        private Audit[] _audit;
        private BarcodeAudit[] _barcodeAudit;
        /// <summary>
        /// Single object, unlike the _barcodeAudit array declared just above it. Its property
        /// setter discards values, so only the data constructor ever assigns this field.
        /// </summary>
        private BarcodeScanner _barcodeScanner;
        private ClientDetails[] _clientDetails;
        private ClientTransportStatus[] _clientTransportStatus;
        /// <summary>
        /// Writable single-object section. Because it is not an array, the class offers no Add or
        /// Remove helper for it; a change means assigning a whole new object through the Comment
        /// property.
        /// </summary>
        private Comment _comment;
        private ConcurrentLicensing[] _concurrentLicensing;
        private Controller[] _controller;
        /// <summary>
        /// Both this field and _costItems below are writable arrays with Add and Remove helpers.
        /// Each change made through those helpers replaces the whole array rather than editing it
        /// in place.
        /// </summary>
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
        /// Writable single-object section. The data constructor assigns it directly, and afterwards
        /// the Identity setter is the only code in this class that replaces it.
        /// </summary>
        private Identity _identity;
        private InstalledMicrosoftSoftwareUpdate[] _installedMicrosoftSoftwareUpdate;
        /// <summary>
        /// Single object loaded from "Inventory Results". This is a different section from the
        /// "BrireRen AC Inventory Results" array held in _aeXACInventoryResults, with a different
        /// type and shape.
        /// </summary>
        private InventoryResults _inventoryResults;
        private InventoryRuleExecutionError[] _inventoryRuleExecutionError;
        private InventoryRuleSummary[] _inventoryRuleSummary;
        private InventoryStatus[] _inventoryStatus;
        private LoggedInUsers[] _loggedInUsers;
        /// <summary>
        /// Writable single-object section, replaced only through the Manufacturer setter after
        /// construction.
        /// </summary>
        private Manufacturer _manufacturer;
        private Memory[] _memory;
        private MicrosoftServicePack[] _microsoftServicePack;
        private MicrosoftSoftwareRelease[] _microsoftSoftwareRelease;
        private NameServiceSwitch[] _nameServiceSwitch;
        private Network[] _network;
        /// <summary>
        /// Writable single-object section. Its name string in the constructor has spaces ("Network
        /// Resource Details"), unlike the neighbouring "NFSExports" and "NISDomains".
        /// </summary>
        private NetworkResourceDetails _networkResourceDetails;
        private NFSExports[] _nFSExports;
        private NISDomains[] _nISDomains;
        private NSClientConfigGeneration[] _nSClientConfigGeneration;
        private NSClientConfigRequest[] _nSClientConfigRequest;
        /// <summary>
        /// The only single-object section among the fields whose names start nS; all the others in
        /// that group are arrays. Its setter discards values.
        /// </summary>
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
        /// Inside namespace ElroLia, C# resolves the simple name OperatingSystem first among that
        /// namespace's own types and only then through the using of System, which also declares a
        /// type of that name. The GetType string in the constructor names the ElroLia type
        /// explicitly.
        /// </summary>
        private OperatingSystem[] _operatingSystem;
        private OSOperatingSystem[] _oSOperatingSystem;
        /// <summary>
        /// Writable array section with Add and Remove helpers. Every change made through them
        /// replaces this reference with a newly built array.
        /// </summary>
        private OwnershipDetails[] _ownershipDetails;
        private Patches[] _patches;
        private PkgInfo[] _pkgInfo;
        /// <summary>
        /// Writable single-object section, replaced only through the PowerConsumption setter once
        /// construction is done.
        /// </summary>
        private PowerConsumption _powerConsumption;
        /// <summary>
        /// The PPC sections mix shapes. Battery, CPU, memory, ID computer, OS operating system and
        /// serial number are single objects, while disk space usage, display, add/remove programs,
        /// system devices and services are arrays. Each field's shape matches the populate call the
        /// constructor uses for it, and all PPC setters discard values.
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
        /// Writable single-object section, changed after construction only through the RackUnits
        /// setter.
        /// </summary>
        private RackUnits _rackUnits;
        private Reboot[] _reboot;
        private RebootHistory[] _rebootHistory;
        /// <summary>
        /// Single-object section that is read-only in effect, because its setter ignores the
        /// assigned value.
        /// </summary>
        private ResourcesImportResults _resourcesImportResults;
        private RootUsage[] _rootUsage;
        private RouteInfo[] _routeInfo;
        private RPMInfo[] _rPMInfo;
        private Serial[] _serial;
        /// <summary>
        /// Writable single object loaded from "Serial Number". Do not confuse it with _serial just
        /// above, an array loaded from "Serial" whose setter discards values.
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
        /// Single-object section, separate from the several other operating-system sections held as
        /// arrays (_operatingSystem, _oSOperatingSystem, _aeXOSOperatingSystem,
        /// _dellOperatingSystem). Each of those is loaded from its own string.
        /// </summary>
        private WindowsOperatingSystem _windowsOperatingSystem;
        private WindowsServicePack[] _windowsServicePack;
        private WindowsSoftwareRelease[] _windowsSoftwareRelease;
        /// <summary>
        /// Last of the writable array sections with Add and Remove helpers. Its section string,
        /// "WorkflowLicenseAssignment", has no spaces.
        /// </summary>
        private WorkflowLicenseAssignment[] _workflowLicenseAssignment;
        
        /// <summary>
        /// Creates a resource with no section data. No field is assigned here, so every getter
        /// returns null until a writable section is set. The base parameterless constructor runs
        /// first, so the two assignments below overwrite anything it may have put in those members.
        /// </summary>
        public VirtualMachine()  : 
                base() {
            // Stores the fixed resource-type identifier in the base class field. The Guid string
            // constructor parses the literal on every call and would throw FormatException if it
            // were edited into an invalid form. The ResourceData constructor does not assign this
            // field itself.
            base._resourceTypeGUID = new global::System.Guid("2c3cb3bb-fee9-48df-804f-90856198b600");
            // DateTime.Now gives local time, not UTC, so the stored value depends on the machine's
            // time zone setting. Only this constructor assigns CreateDate in this class.
            base.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Builds the resource from existing data. base(data) runs before the body, so by the time
        /// each ServiceHelper call below receives this instance, the base part already holds the
        /// data. Each field is then assigned exactly once, top to bottom, and the
        /// RemoveDataClassesByResource call is the final step.
        /// </summary>
        public VirtualMachine(ResourceData data) : 
                base(data) {
            // Pattern for every line that follows. The populate method receives this resource, a
            // section name and the Type returned by Type.GetType, and its object result is cast to
            // the field type. A null result casts to null without error. Any other type throws
            // InvalidCastException at that line, which aborts the constructor before later
            // sections are filled.
            _accountingInformation = ((AccountingInformation)(ServiceHelper.PopulateDataClass(this, "Accounting Information", global::System.Type.GetType("ElroLia.AccountingInformation"))));
            // Array sections use PopulateDataClassArray. The cast to AeXACClientAgent[] succeeds
            // only when the runtime object is an array whose element type is AeXACClientAgent or
            // derives from it. An object[] holding such elements still throws
            // InvalidCastException, because array covariance does not convert object[] to a
            // narrower array type.
            _aeXACClientAgent = ((AeXACClientAgent[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Client Agent", global::System.Type.GetType("ElroLia.AeXACClientAgent"))));
            _aeXACClientConnectivity = ((AeXACClientConnectivity[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Client Connectivity", global::System.Type.GetType("ElroLia.AeXACClientConnectivity"))));
            _aeXACDiscovery = ((AeXACDiscovery[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Discovery", global::System.Type.GetType("ElroLia.AeXACDiscovery"))));
            // A single-object section between array sections. The call must match the field's
            // shape: an array returned here would fail the cast to AeXACIdentification and throw.
            _aeXACIdentification = ((AeXACIdentification)(ServiceHelper.PopulateDataClass(this, "BrireRen AC Identification", global::System.Type.GetType("ElroLia.AeXACIdentification"))));
            _aeXACInventoryResults = ((AeXACInventoryResults[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Inventory Results", global::System.Type.GetType("ElroLia.AeXACInventoryResults"))));
            _aeXACLocation = ((AeXACLocation[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Location", global::System.Type.GetType("ElroLia.AeXACLocation"))));
            _aeXACMachineUsage = ((AeXACMachineUsage[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Machine Usage", global::System.Type.GetType("ElroLia.AeXACMachineUsage"))));
            _aeXACNTServices = ((AeXACNTServices[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC NT Services", global::System.Type.GetType("ElroLia.AeXACNTServices"))));
            _aeXACPrimaryUser = ((AeXACPrimaryUser[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Primary User", global::System.Type.GetType("ElroLia.AeXACPrimaryUser"))));
            _aeXACResourceInventorySummary = ((AeXACResourceInventorySummary[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Resource Inventory Summary", global::System.Type.GetType("ElroLia.AeXACResourceInventorySummary"))));
            _aeXACRoles = ((AeXACRoles[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Roles", global::System.Type.GetType("ElroLia.AeXACRoles"))));
            _aeXACSMSClientProperties = ((AeXACSMSClientProperties[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC SMS Client Properties", global::System.Type.GetType("ElroLia.AeXACSMSClientProperties"))));
            _aeXACTCPIP = ((AeXACTCPIP[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC TCPIP", global::System.Type.GetType("ElroLia.AeXACTCPIP"))));
            // The section string is passed exactly as written, including spelling, spacing and
            // case. Renaming _brireRenClientLogOn leaves this lookup unchanged, while editing
            // "BrireRen Client LogOn" changes what ServiceHelper receives.
            _brireRenClientLogOn = ((BrireRenClientLogOn[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Client LogOn", global::System.Type.GetType("ElroLia.BrireRenClientLogOn"))));
            _aeXDBMDAC = ((AeXDBMDAC[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen DB MDAC", global::System.Type.GetType("ElroLia.AeXDBMDAC"))));
            _aeXDBODBCDrivers = ((AeXDBODBCDrivers[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen DB ODBC Drivers", global::System.Type.GetType("ElroLia.AeXDBODBCDrivers"))));
            _aeXDBSQLServer = ((AeXDBSQLServer[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen DB SQL Server", global::System.Type.GetType("ElroLia.AeXDBSQLServer"))));
            _aeXEUContactDetail = ((AeXEUContactDetail[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen EU Contact Detail", global::System.Type.GetType("ElroLia.AeXEUContactDetail"))));
            _aeXEULogonUsers = ((AeXEULogonUsers[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen EU Logon Users", global::System.Type.GetType("ElroLia.AeXEULogonUsers"))));
            _aeXEUMailProfiles = ((AeXEUMailProfiles[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen EU Mail Profiles", global::System.Type.GetType("ElroLia.AeXEUMailProfiles"))));
            _aeXEUResults = ((AeXEUResults[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen EU Results", global::System.Type.GetType("ElroLia.AeXEUResults"))));
            // This string ends in "ActiveTcpUdpPorts" with no inner spaces, unlike neighbours such
            // as "BrireRen HW Disk Space Usage". Keep each string as written instead of
            // normalizing the spacing.
            _aeXHWActiveTcpUdpPorts = ((AeXHWActiveTcpUdpPorts[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW ActiveTcpUdpPorts", global::System.Type.GetType("ElroLia.AeXHWActiveTcpUdpPorts"))));
            _aeXHWBIOS = ((AeXHWBIOS[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW BIOS", global::System.Type.GetType("ElroLia.AeXHWBIOS"))));
            // "BrireRen HW CPU" is a separate section from "HW CPU" and "PPC HW CPU", which are
            // read later into _hWCPU and _pPCHWCPU. The three differ by string prefix and by type,
            // so editing one lookup leaves the other two unaffected.
            _aeXHWCPU = ((AeXHWCPU[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW CPU", global::System.Type.GetType("ElroLia.AeXHWCPU"))));
            _aeXHWDiskSpaceUsage = ((AeXHWDiskSpaceUsage[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Disk Space Usage", global::System.Type.GetType("ElroLia.AeXHWDiskSpaceUsage"))));
            _aeXHWLogicalDisk = ((AeXHWLogicalDisk[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Logical Disk", global::System.Type.GetType("ElroLia.AeXHWLogicalDisk"))));
            _aeXHWLogicalDiskChanges = ((AeXHWLogicalDiskChanges[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Logical Disk Changes", global::System.Type.GetType("ElroLia.AeXHWLogicalDiskChanges"))));
            _aeXHWMemory = ((AeXHWMemory[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Memory", global::System.Type.GetType("ElroLia.AeXHWMemory"))));
            _aeXHWMemoryChanges = ((AeXHWMemoryChanges[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Memory Changes", global::System.Type.GetType("ElroLia.AeXHWMemoryChanges"))));
            _aeXHWMemoryModules = ((AeXHWMemoryModules[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Memory Modules", global::System.Type.GetType("ElroLia.AeXHWMemoryModules"))));
            _aeXHWModems = ((AeXHWModems[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Modems", global::System.Type.GetType("ElroLia.AeXHWModems"))));
            _aeXHWMonitor = ((AeXHWMonitor[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Monitor", global::System.Type.GetType("ElroLia.AeXHWMonitor"))));
            _aeXHWMouse = ((AeXHWMouse[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Mouse", global::System.Type.GetType("ElroLia.AeXHWMouse"))));
            _aeXHWNetWorkCards = ((AeXHWNetWorkCards[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW NetWork Cards", global::System.Type.GetType("ElroLia.AeXHWNetWorkCards"))));
            _aeXHWPCIBus = ((AeXHWPCIBus[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW PCI Bus", global::System.Type.GetType("ElroLia.AeXHWPCIBus"))));
            _aeXHWPCMCIADevices = ((AeXHWPCMCIADevices[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW PCMCIA Devices", global::System.Type.GetType("ElroLia.AeXHWPCMCIADevices"))));
            _aeXHWPhysicalDisk = ((AeXHWPhysicalDisk[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Physical Disk", global::System.Type.GetType("ElroLia.AeXHWPhysicalDisk"))));
            _aeXHWPrinter = ((AeXHWPrinter[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Printer", global::System.Type.GetType("ElroLia.AeXHWPrinter"))));
            _aeXHWSCSI = ((AeXHWSCSI[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW SCSI", global::System.Type.GetType("ElroLia.AeXHWSCSI"))));
            _aeXHWSerialNumber = ((AeXHWSerialNumber[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Serial Number", global::System.Type.GetType("ElroLia.AeXHWSerialNumber"))));
            _aeXHWSMBIOS = ((AeXHWSMBIOS[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW SMBIOS", global::System.Type.GetType("ElroLia.AeXHWSMBIOS"))));
            _aeXHWUSBBus = ((AeXHWUSBBus[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW USB Bus", global::System.Type.GetType("ElroLia.AeXHWUSBBus"))));
            _aeXHWVideo = ((AeXHWVideo[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Video", global::System.Type.GetType("ElroLia.AeXHWVideo"))));
            _aeXHWVideoMonitor = ((AeXHWVideoMonitor[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen HW Video Monitor", global::System.Type.GetType("ElroLia.AeXHWVideoMonitor"))));
            _aeXIDComputer = ((AeXIDComputer[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen ID Computer", global::System.Type.GetType("ElroLia.AeXIDComputer"))));
            _brireRenMonitorAgentConfiguration = ((BrireRenMonitorAgentConfiguration[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Monitor Agent Configuration", global::System.Type.GetType("ElroLia.BrireRenMonitorAgentConfiguration"))));
            _brireRenMonitorDetectedCategories = ((BrireRenMonitorDetectedCategories[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Monitor Detected Categories", global::System.Type.GetType("ElroLia.BrireRenMonitorDetectedCategories"))));
            _aeXOSACLs = ((AeXOSACLs[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS ACLs", global::System.Type.GetType("ElroLia.AeXOSACLs"))));
            _aeXOSAddRemovePrograms = ((AeXOSAddRemovePrograms[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Add Remove Programs", global::System.Type.GetType("ElroLia.AeXOSAddRemovePrograms"))));
            _aeXOSAdminGroup = ((AeXOSAdminGroup[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Admin Group", global::System.Type.GetType("ElroLia.AeXOSAdminGroup"))));
            _aeXOSAuditPolicy = ((AeXOSAuditPolicy[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Audit Policy", global::System.Type.GetType("ElroLia.AeXOSAuditPolicy"))));
            _aeXOSDesktop = ((AeXOSDesktop[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Desktop", global::System.Type.GetType("ElroLia.AeXOSDesktop"))));
            _aeXOSIIS = ((AeXOSIIS[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS IIS", global::System.Type.GetType("ElroLia.AeXOSIIS"))));
            _aeXOSInternetExplorer = ((AeXOSInternetExplorer[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Internet Explorer", global::System.Type.GetType("ElroLia.AeXOSInternetExplorer"))));
            _aeXOSMemoryManagement = ((AeXOSMemoryManagement[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Memory Management", global::System.Type.GetType("ElroLia.AeXOSMemoryManagement"))));
            _aeXOSNetworkProvider = ((AeXOSNetworkProvider[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Network Provider", global::System.Type.GetType("ElroLia.AeXOSNetworkProvider"))));
            _aeXOSNetworkShares = ((AeXOSNetworkShares[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Network Shares", global::System.Type.GetType("ElroLia.AeXOSNetworkShares"))));
            _aeXOSOperatingSystem = ((AeXOSOperatingSystem[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Operating System", global::System.Type.GetType("ElroLia.AeXOSOperatingSystem"))));
            _aeXOSProviderOrder = ((AeXOSProviderOrder[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Provider Order", global::System.Type.GetType("ElroLia.AeXOSProviderOrder"))));
            _aeXOSQuickFixEngineering = ((AeXOSQuickFixEngineering[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Quick Fix Engineering", global::System.Type.GetType("ElroLia.AeXOSQuickFixEngineering"))));
            _aeXOSResults = ((AeXOSResults[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Results", global::System.Type.GetType("ElroLia.AeXOSResults"))));
            _aeXOSSystem = ((AeXOSSystem[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS System", global::System.Type.GetType("ElroLia.AeXOSSystem"))));
            _aeXOSSystemDevices = ((AeXOSSystemDevices[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS System Devices", global::System.Type.GetType("ElroLia.AeXOSSystemDevices"))));
            _aeXOSTaskScheduler = ((AeXOSTaskScheduler[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Task Scheduler", global::System.Type.GetType("ElroLia.AeXOSTaskScheduler"))));
            _aeXOSTCPIPChanges = ((AeXOSTCPIPChanges[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS TCPIP Changes", global::System.Type.GetType("ElroLia.AeXOSTCPIPChanges"))));
            _aeXOSTimeZone = ((AeXOSTimeZone[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Time Zone", global::System.Type.GetType("ElroLia.AeXOSTimeZone"))));
            _aeXOSUpdates = ((AeXOSUpdates[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Updates", global::System.Type.GetType("ElroLia.AeXOSUpdates"))));
            _aeXOSUserProfiles = ((AeXOSUserProfiles[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS User Profiles", global::System.Type.GetType("ElroLia.AeXOSUserProfiles"))));
            _aeXOSWin16Subsystem = ((AeXOSWin16Subsystem[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Win16 Subsystem", global::System.Type.GetType("ElroLia.AeXOSWin16Subsystem"))));
            _aeXOSWindowsNT = ((AeXOSWindowsNT[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen OS Windows NT", global::System.Type.GetType("ElroLia.AeXOSWindowsNT"))));
            _brireRenPackageServerIISStatus = ((BrireRenPackageServerIISStatus[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Package Server IIS Status", global::System.Type.GetType("ElroLia.BrireRenPackageServerIISStatus"))));
            _brireRenPackageServerPackageEvent = ((BrireRenPackageServerPackageEvent[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Package Server Package Event", global::System.Type.GetType("ElroLia.BrireRenPackageServerPackageEvent"))));
            _brireRenPushStatus = ((BrireRenPushStatus[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Push Status", global::System.Type.GetType("ElroLia.BrireRenPushStatus"))));
            _brireRenRapidInstall = ((BrireRenRapidInstall[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen RapidInstall", global::System.Type.GetType("ElroLia.BrireRenRapidInstall"))));
            _brireRenSrvComponents = ((BrireRenSrvComponents[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv Components", global::System.Type.GetType("ElroLia.BrireRenSrvComponents"))));
            _brireRenSrvDHCP = ((BrireRenSrvDHCP[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv DHCP", global::System.Type.GetType("ElroLia.BrireRenSrvDHCP"))));
            _brireRenSrvDHCPOptions = ((BrireRenSrvDHCPOptions[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv DHCP Options", global::System.Type.GetType("ElroLia.BrireRenSrvDHCPOptions"))));
            _brireRenSrvDHCPScopes = ((BrireRenSrvDHCPScopes[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv DHCP Scopes", global::System.Type.GetType("ElroLia.BrireRenSrvDHCPScopes"))));
            _brireRenSrvDNSZone = ((BrireRenSrvDNSZone[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv DNS Zone", global::System.Type.GetType("ElroLia.BrireRenSrvDNSZone"))));
            _brireRenSrvExchangeMailboxStore = ((BrireRenSrvExchangeMailboxStore[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv Exchange Mailbox Store", global::System.Type.GetType("ElroLia.BrireRenSrvExchangeMailboxStore"))));
            _brireRenSrvExchangePublicStore = ((BrireRenSrvExchangePublicStore[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv Exchange Public Store", global::System.Type.GetType("ElroLia.BrireRenSrvExchangePublicStore"))));
            _brireRenSrvExchangeServer = ((BrireRenSrvExchangeServer[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv Exchange Server", global::System.Type.GetType("ElroLia.BrireRenSrvExchangeServer"))));
            _brireRenSrvExchangeSites = ((BrireRenSrvExchangeSites[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv Exchange Sites", global::System.Type.GetType("ElroLia.BrireRenSrvExchangeSites"))));
            _brireRenSrvExchangeUsers = ((BrireRenSrvExchangeUsers[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv Exchange Users", global::System.Type.GetType("ElroLia.BrireRenSrvExchangeUsers"))));
            _brireRenSrvIISApplicationPools = ((BrireRenSrvIISApplicationPools[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv IIS Application Pools", global::System.Type.GetType("ElroLia.BrireRenSrvIISApplicationPools"))));
            _brireRenSrvIISFTPSiteDetails = ((BrireRenSrvIISFTPSiteDetails[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv IIS FTP Site Details", global::System.Type.GetType("ElroLia.BrireRenSrvIISFTPSiteDetails"))));
            _brireRenSrvIISStatus = ((BrireRenSrvIISStatus[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv IIS Status", global::System.Type.GetType("ElroLia.BrireRenSrvIISStatus"))));
            _brireRenSrvIISWebServiceExtensions = ((BrireRenSrvIISWebServiceExtensions[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv IIS Web Service Extensions", global::System.Type.GetType("ElroLia.BrireRenSrvIISWebServiceExtensions"))));
            _brireRenSrvIISWebSiteDetails = ((BrireRenSrvIISWebSiteDetails[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv IIS Web Site Details", global::System.Type.GetType("ElroLia.BrireRenSrvIISWebSiteDetails"))));
            // The string spells "MS SQL Server" with spaces, while the type name runs the letters
            // together. Only the string is used as the section name, so it must keep its spacing.
            _brireRenSrvMSSQLServer = ((BrireRenSrvMSSQLServer[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv MS SQL Server", global::System.Type.GetType("ElroLia.BrireRenSrvMSSQLServer"))));
            _brireRenSrvMSSQLServerDatabases = ((BrireRenSrvMSSQLServerDatabases[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv MS SQL Server Databases", global::System.Type.GetType("ElroLia.BrireRenSrvMSSQLServerDatabases"))));
            _brireRenSrvMSSQLServerLogins = ((BrireRenSrvMSSQLServerLogins[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv MS SQL Server Logins", global::System.Type.GetType("ElroLia.BrireRenSrvMSSQLServerLogins"))));
            _brireRenSrvMSSQLServerProcessors = ((BrireRenSrvMSSQLServerProcessors[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv MS SQL Server Processors", global::System.Type.GetType("ElroLia.BrireRenSrvMSSQLServerProcessors"))));
            _brireRenSrvMSSQLServerStartupParameters = ((BrireRenSrvMSSQLServerStartupParameters[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv MS SQL Server Startup Parameters", global::System.Type.GetType("ElroLia.BrireRenSrvMSSQLServerStartupParameters"))));
            _brireRenSrvMSSQLServerTransactionLogs = ((BrireRenSrvMSSQLServerTransactionLogs[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv MS SQL Server Transaction Logs", global::System.Type.GetType("ElroLia.BrireRenSrvMSSQLServerTransactionLogs"))));
            _brireRenSrvNetworkNICCount = ((BrireRenSrvNetworkNICCount[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv Network NIC Count", global::System.Type.GetType("ElroLia.BrireRenSrvNetworkNICCount"))));
            _brireRenSrvNetworkNICDetails = ((BrireRenSrvNetworkNICDetails[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv Network NIC Details", global::System.Type.GetType("ElroLia.BrireRenSrvNetworkNICDetails"))));
            _brireRenSrvSCSIControllers = ((BrireRenSrvSCSIControllers[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv SCSI Controllers", global::System.Type.GetType("ElroLia.BrireRenSrvSCSIControllers"))));
            _brireRenSrvSystemDSN = ((BrireRenSrvSystemDSN[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Srv System DSN", global::System.Type.GetType("ElroLia.BrireRenSrvSystemDSN"))));
            _aeXSWAClient = ((AeXSWAClient[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW AClient", global::System.Type.GetType("ElroLia.AeXSWAClient"))));
            _aeXSWAct = ((AeXSWAct[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Act", global::System.Type.GetType("ElroLia.AeXSWAct"))));
            _aeXSWAdobe = ((AeXSWAdobe[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Adobe", global::System.Type.GetType("ElroLia.AeXSWAdobe"))));
            _aeXSWApple = ((AeXSWApple[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Apple", global::System.Type.GetType("ElroLia.AeXSWApple"))));
            _aeXSWAuditResults = ((AeXSWAuditResults[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Audit Results", global::System.Type.GetType("ElroLia.AeXSWAuditResults"))));
            _aeXSWAuditSoftware = ((AeXSWAuditSoftware[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Audit Software", global::System.Type.GetType("ElroLia.AeXSWAuditSoftware"))));
            // This string uses "SWD" and the next one uses "SW". They are different section names,
            // so letters and spaces must be kept exactly when entries are added or edited around
            // here.
            _aeXSWDExecution = ((AeXSWDExecution[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SWD Execution", global::System.Type.GetType("ElroLia.AeXSWDExecution"))));
            _aeXSWDiskUsage = ((AeXSWDiskUsage[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Disk Usage", global::System.Type.GetType("ElroLia.AeXSWDiskUsage"))));
            _aeXSWDiskUsageSummary = ((AeXSWDiskUsageSummary[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Disk Usage Summary", global::System.Type.GetType("ElroLia.AeXSWDiskUsageSummary"))));
            _aeXSWDPackage = ((AeXSWDPackage[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SWD Package", global::System.Type.GetType("ElroLia.AeXSWDPackage"))));
            _aeXSWDStatus = ((AeXSWDStatus[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SWD Status", global::System.Type.GetType("ElroLia.AeXSWDStatus"))));
            _aeXSWGames = ((AeXSWGames[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Games", global::System.Type.GetType("ElroLia.AeXSWGames"))));
            _aeXSWLotusNotes = ((AeXSWLotusNotes[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Lotus Notes", global::System.Type.GetType("ElroLia.AeXSWLotusNotes"))));
            _aeXSWLotusSuite = ((AeXSWLotusSuite[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Lotus Suite", global::System.Type.GetType("ElroLia.AeXSWLotusSuite"))));
            _aeXSWMicrosoftOffice = ((AeXSWMicrosoftOffice[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Microsoft Office", global::System.Type.GetType("ElroLia.AeXSWMicrosoftOffice"))));
            _aeXSWMSEmailClients = ((AeXSWMSEmailClients[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW MS Email Clients", global::System.Type.GetType("ElroLia.AeXSWMSEmailClients"))));
            _aeXSWMSEmailDetails = ((AeXSWMSEmailDetails[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW MS Email Details", global::System.Type.GetType("ElroLia.AeXSWMSEmailDetails"))));
            _aeXSWMSInternetExplorer = ((AeXSWMSInternetExplorer[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW MS Internet Explorer", global::System.Type.GetType("ElroLia.AeXSWMSInternetExplorer"))));
            _aeXSWMSNMessenger = ((AeXSWMSNMessenger[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW MSN Messenger", global::System.Type.GetType("ElroLia.AeXSWMSNMessenger"))));
            _aeXSWMSSMSClient = ((AeXSWMSSMSClient[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW MS SMS Client", global::System.Type.GetType("ElroLia.AeXSWMSSMSClient"))));
            _aeXSWNTResourceKit = ((AeXSWNTResourceKit[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW NT Resource Kit", global::System.Type.GetType("ElroLia.AeXSWNTResourceKit"))));
            _aeXSWODBCFiles = ((AeXSWODBCFiles[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW ODBC Files", global::System.Type.GetType("ElroLia.AeXSWODBCFiles"))));
            _aeXSWOracle = ((AeXSWOracle[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Oracle", global::System.Type.GetType("ElroLia.AeXSWOracle"))));
            _aeXSWOSComponents = ((AeXSWOSComponents[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW OS Components", global::System.Type.GetType("ElroLia.AeXSWOSComponents"))));
            _aeXSWPalmPilot = ((AeXSWPalmPilot[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Palm Pilot", global::System.Type.GetType("ElroLia.AeXSWPalmPilot"))));
            _aeXSWRealPlayer = ((AeXSWRealPlayer[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Real Player", global::System.Type.GetType("ElroLia.AeXSWRealPlayer"))));
            _aeXSWSMSInstallerPackages = ((AeXSWSMSInstallerPackages[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW SMS Installer Packages", global::System.Type.GetType("ElroLia.AeXSWSMSInstallerPackages"))));
            _aeXSWSybase = ((AeXSWSybase[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Sybase", global::System.Type.GetType("ElroLia.AeXSWSybase"))));
            _aeXSWUnauthorized = ((AeXSWUnauthorized[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Unauthorized", global::System.Type.GetType("ElroLia.AeXSWUnauthorized"))));
            _aeXSWVirusProtection = ((AeXSWVirusProtection[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Virus Protection", global::System.Type.GetType("ElroLia.AeXSWVirusProtection"))));
            _aeXSWVisio = ((AeXSWVisio[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Visio", global::System.Type.GetType("ElroLia.AeXSWVisio"))));
            _aeXSWWebBrowsers = ((AeXSWWebBrowsers[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Web Browsers", global::System.Type.GetType("ElroLia.AeXSWWebBrowsers"))));
            _aeXSWWindowsMediaPlayer = ((AeXSWWindowsMediaPlayer[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Windows Media Player", global::System.Type.GetType("ElroLia.AeXSWWindowsMediaPlayer"))));
            _aeXSWWinzip = ((AeXSWWinzip[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SW Winzip", global::System.Type.GetType("ElroLia.AeXSWWinzip"))));
            // The section name "BrireRen VirtualMachine" has no space inside "VirtualMachine". Keep it
            // exactly as written.
            _brireRenVirtualMachine = ((BrireRenVirtualMachine[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen VirtualMachine", global::System.Type.GetType("ElroLia.BrireRenVirtualMachine"))));
            // From this line on, the section strings no longer start with "BrireRen ". The type
            // names passed to Type.GetType still all carry the ElroLia namespace prefix.
            _applicableMicrosoftSoftwareUpdate = ((ApplicableMicrosoftSoftwareUpdate[])(ServiceHelper.PopulateDataClassArray(this, "Applicable Microsoft Software Update", global::System.Type.GetType("ElroLia.ApplicableMicrosoftSoftwareUpdate"))));
            _assetMergeEvent = ((AssetMergeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", global::System.Type.GetType("ElroLia.AssetMergeEvent"))));
            // First writable array section filled here. Assigning _audit directly bypasses the
            // Audit setter, so construction never calls setDirty for this section or any other.
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            _barcodeAudit = ((BarcodeAudit[])(ServiceHelper.PopulateDataClassArray(this, "Barcode Audit", global::System.Type.GetType("ElroLia.BarcodeAudit"))));
            // Single-object section, loaded with PopulateDataClass, unlike the array sections on
            // either side of it.
            _barcodeScanner = ((BarcodeScanner)(ServiceHelper.PopulateDataClass(this, "Barcode Scanner", global::System.Type.GetType("ElroLia.BarcodeScanner"))));
            // "ClientDetails" has no space, while the next string, "Client Transport Status", has
            // spaces. Each string is kept exactly as it appears.
            _clientDetails = ((ClientDetails[])(ServiceHelper.PopulateDataClassArray(this, "ClientDetails", global::System.Type.GetType("ElroLia.ClientDetails"))));
            _clientTransportStatus = ((ClientTransportStatus[])(ServiceHelper.PopulateDataClassArray(this, "Client Transport Status", global::System.Type.GetType("ElroLia.ClientTransportStatus"))));
            // A writable single object, loaded straight into the field, so setDirty("Comment")
            // does not run during construction.
            _comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", global::System.Type.GetType("ElroLia.Comment"))));
            _concurrentLicensing = ((ConcurrentLicensing[])(ServiceHelper.PopulateDataClassArray(this, "Concurrent Licensing", global::System.Type.GetType("ElroLia.ConcurrentLicensing"))));
            _controller = ((Controller[])(ServiceHelper.PopulateDataClassArray(this, "Controller", global::System.Type.GetType("ElroLia.Controller"))));
            _costCenterOwnership = ((CostCenterOwnership[])(ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", global::System.Type.GetType("ElroLia.CostCenterOwnership"))));
            _costItems = ((CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", global::System.Type.GetType("ElroLia.CostItems"))));
            _cronDaily = ((CronDaily[])(ServiceHelper.PopulateDataClassArray(this, "Cron Daily", global::System.Type.GetType("ElroLia.CronDaily"))));
            _cronMonthly = ((CronMonthly[])(ServiceHelper.PopulateDataClassArray(this, "Cron Monthly", global::System.Type.GetType("ElroLia.CronMonthly"))));
            // "CronQueue" is written without a space, unlike "Cron Daily", "Cron Monthly" and
            // "Cron Weekly" around it.
            _cronQueue = ((CronQueue[])(ServiceHelper.PopulateDataClassArray(this, "CronQueue", global::System.Type.GetType("ElroLia.CronQueue"))));
            _cronWeekly = ((CronWeekly[])(ServiceHelper.PopulateDataClassArray(this, "Cron Weekly", global::System.Type.GetType("ElroLia.CronWeekly"))));
            _dellApplication = ((DellApplication[])(ServiceHelper.PopulateDataClassArray(this, "Dell Application", global::System.Type.GetType("ElroLia.DellApplication"))));
            _dellDeviceComponent = ((DellDeviceComponent[])(ServiceHelper.PopulateDataClassArray(this, "Dell Device Component", global::System.Type.GetType("ElroLia.DellDeviceComponent"))));
            _dellDeviceVendor = ((DellDeviceVendor[])(ServiceHelper.PopulateDataClassArray(this, "Dell Device Vendor", global::System.Type.GetType("ElroLia.DellDeviceVendor"))));
            _dellOperatingSystem = ((DellOperatingSystem[])(ServiceHelper.PopulateDataClassArray(this, "Dell Operating System", global::System.Type.GetType("ElroLia.DellOperatingSystem"))));
            _dellScanResults = ((DellScanResults[])(ServiceHelper.PopulateDataClassArray(this, "Dell Scan Results", global::System.Type.GetType("ElroLia.DellScanResults"))));
            _disk = ((Disk[])(ServiceHelper.PopulateDataClassArray(this, "Disk", global::System.Type.GetType("ElroLia.Disk"))));
            // "DNSNameResolution" is one word with no spaces, as are several later strings such as
            // "InventoryStatus", "NameServiceSwitch" and "PkgInfo".
            _dNSNameResolution = ((DNSNameResolution[])(ServiceHelper.PopulateDataClassArray(this, "DNSNameResolution", global::System.Type.GetType("ElroLia.DNSNameResolution"))));
            _drive = ((Drive[])(ServiceHelper.PopulateDataClassArray(this, "Drive", global::System.Type.GetType("ElroLia.Drive"))));
            // "EU Logon Users" is a separate section from "BrireRen EU Logon Users", which was
            // loaded earlier into _aeXEULogonUsers, with a different type.
            _eULogonUsers = ((EULogonUsers[])(ServiceHelper.PopulateDataClassArray(this, "EU Logon Users", global::System.Type.GetType("ElroLia.EULogonUsers"))));
            _groups = ((Groups[])(ServiceHelper.PopulateDataClassArray(this, "Groups", global::System.Type.GetType("ElroLia.Groups"))));
            _host = ((Host[])(ServiceHelper.PopulateDataClassArray(this, "Host", global::System.Type.GetType("ElroLia.Host"))));
            _hWCDRom = ((HWCDRom[])(ServiceHelper.PopulateDataClassArray(this, "HW CDRom", global::System.Type.GetType("ElroLia.HWCDRom"))));
            _hWCPU = ((HWCPU[])(ServiceHelper.PopulateDataClassArray(this, "HW CPU", global::System.Type.GetType("ElroLia.HWCPU"))));
            _hWDiskSpaceUsage = ((HWDiskSpaceUsage[])(ServiceHelper.PopulateDataClassArray(this, "HW Disk Space Usage", global::System.Type.GetType("ElroLia.HWDiskSpaceUsage"))));
            _hWDiskVolumes = ((HWDiskVolumes[])(ServiceHelper.PopulateDataClassArray(this, "HW Disk Volumes", global::System.Type.GetType("ElroLia.HWDiskVolumes"))));
            _hWKeyboard = ((HWKeyboard[])(ServiceHelper.PopulateDataClassArray(this, "HW Keyboard", global::System.Type.GetType("ElroLia.HWKeyboard"))));
            _hWMemory = ((HWMemory[])(ServiceHelper.PopulateDataClassArray(this, "HW Memory", global::System.Type.GetType("ElroLia.HWMemory"))));
            _hWMemoryModules = ((HWMemoryModules[])(ServiceHelper.PopulateDataClassArray(this, "HW Memory Modules", global::System.Type.GetType("ElroLia.HWMemoryModules"))));
            _hWMouse = ((HWMouse[])(ServiceHelper.PopulateDataClassArray(this, "HW Mouse", global::System.Type.GetType("ElroLia.HWMouse"))));
            _hWOpenFirmware = ((HWOpenFirmware[])(ServiceHelper.PopulateDataClassArray(this, "HW Open Firmware", global::System.Type.GetType("ElroLia.HWOpenFirmware"))));
            _hWSerialNumber = ((HWSerialNumber[])(ServiceHelper.PopulateDataClassArray(this, "HW Serial Number", global::System.Type.GetType("ElroLia.HWSerialNumber"))));
            _hWUSB = ((HWUSB[])(ServiceHelper.PopulateDataClassArray(this, "HW USB", global::System.Type.GetType("ElroLia.HWUSB"))));
            _hWVideo = ((HWVideo[])(ServiceHelper.PopulateDataClassArray(this, "HW Video", global::System.Type.GetType("ElroLia.HWVideo"))));
            // Writable single object, assigned directly into the field without going through the
            // Identity setter.
            _identity = ((Identity)(ServiceHelper.PopulateDataClass(this, "Identity", global::System.Type.GetType("ElroLia.Identity"))));
            _installedMicrosoftSoftwareUpdate = ((InstalledMicrosoftSoftwareUpdate[])(ServiceHelper.PopulateDataClassArray(this, "Installed Microsoft Software Update", global::System.Type.GetType("ElroLia.InstalledMicrosoftSoftwareUpdate"))));
            // Single object from "Inventory Results". The array for "BrireRen AC Inventory
            // Results" was loaded earlier into a different field with a different type.
            _inventoryResults = ((InventoryResults)(ServiceHelper.PopulateDataClass(this, "Inventory Results", global::System.Type.GetType("ElroLia.InventoryResults"))));
            _inventoryRuleExecutionError = ((InventoryRuleExecutionError[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Execution Error", global::System.Type.GetType("ElroLia.InventoryRuleExecutionError"))));
            _inventoryRuleSummary = ((InventoryRuleSummary[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Summary", global::System.Type.GetType("ElroLia.InventoryRuleSummary"))));
            _inventoryStatus = ((InventoryStatus[])(ServiceHelper.PopulateDataClassArray(this, "InventoryStatus", global::System.Type.GetType("ElroLia.InventoryStatus"))));
            _loggedInUsers = ((LoggedInUsers[])(ServiceHelper.PopulateDataClassArray(this, "Logged In Users", global::System.Type.GetType("ElroLia.LoggedInUsers"))));
            // Writable single-object section, loaded directly without a dirty mark.
            _manufacturer = ((Manufacturer)(ServiceHelper.PopulateDataClass(this, "Manufacturer", global::System.Type.GetType("ElroLia.Manufacturer"))));
            _memory = ((Memory[])(ServiceHelper.PopulateDataClassArray(this, "Memory", global::System.Type.GetType("ElroLia.Memory"))));
            _microsoftServicePack = ((MicrosoftServicePack[])(ServiceHelper.PopulateDataClassArray(this, "Microsoft Service Pack", global::System.Type.GetType("ElroLia.MicrosoftServicePack"))));
            _microsoftSoftwareRelease = ((MicrosoftSoftwareRelease[])(ServiceHelper.PopulateDataClassArray(this, "Microsoft Software Release", global::System.Type.GetType("ElroLia.MicrosoftSoftwareRelease"))));
            // "NameServiceSwitch", "NFSExports" and "NISDomains" are written without spaces, while
            // "Network Resource Details" between them has spaces. Each string is kept as written.
            _nameServiceSwitch = ((NameServiceSwitch[])(ServiceHelper.PopulateDataClassArray(this, "NameServiceSwitch", global::System.Type.GetType("ElroLia.NameServiceSwitch"))));
            _network = ((Network[])(ServiceHelper.PopulateDataClassArray(this, "Network", global::System.Type.GetType("ElroLia.Network"))));
            // Writable single object, loaded with PopulateDataClass and assigned to the field
            // without calling setDirty.
            _networkResourceDetails = ((NetworkResourceDetails)(ServiceHelper.PopulateDataClass(this, "Network Resource Details", global::System.Type.GetType("ElroLia.NetworkResourceDetails"))));
            _nFSExports = ((NFSExports[])(ServiceHelper.PopulateDataClassArray(this, "NFSExports", global::System.Type.GetType("ElroLia.NFSExports"))));
            _nISDomains = ((NISDomains[])(ServiceHelper.PopulateDataClassArray(this, "NISDomains", global::System.Type.GetType("ElroLia.NISDomains"))));
            _nSClientConfigGeneration = ((NSClientConfigGeneration[])(ServiceHelper.PopulateDataClassArray(this, "NS Client Config Generation", global::System.Type.GetType("ElroLia.NSClientConfigGeneration"))));
            _nSClientConfigRequest = ((NSClientConfigRequest[])(ServiceHelper.PopulateDataClassArray(this, "NS Client Config Request", global::System.Type.GetType("ElroLia.NSClientConfigRequest"))));
            // The only section among the "NS ..." strings loaded with PopulateDataClass; the rest
            // of the group use the array variant.
            _nSCollectionUpdateDuration = ((NSCollectionUpdateDuration)(ServiceHelper.PopulateDataClass(this, "NS Collection Update Duration", global::System.Type.GetType("ElroLia.NSCollectionUpdateDuration"))));
            _nSEventHistory = ((NSEventHistory[])(ServiceHelper.PopulateDataClassArray(this, "NS Event History", global::System.Type.GetType("ElroLia.NSEventHistory"))));
            _nSEventMachineUsageSummary = ((NSEventMachineUsageSummary[])(ServiceHelper.PopulateDataClassArray(this, "NS Event Machine Usage Summary", global::System.Type.GetType("ElroLia.NSEventMachineUsageSummary"))));
            _nSEventPrimaryUserSummary = ((NSEventPrimaryUserSummary[])(ServiceHelper.PopulateDataClassArray(this, "NS Event Primary User Summary", global::System.Type.GetType("ElroLia.NSEventPrimaryUserSummary"))));
            _nSEventQueueStatus = ((NSEventQueueStatus[])(ServiceHelper.PopulateDataClassArray(this, "NS Event Queue Status", global::System.Type.GetType("ElroLia.NSEventQueueStatus"))));
            _nSItemManagement = ((NSItemManagement[])(ServiceHelper.PopulateDataClassArray(this, "NS Item Management", global::System.Type.GetType("ElroLia.NSItemManagement"))));
            _nSLog = ((NSLog[])(ServiceHelper.PopulateDataClassArray(this, "NS Log", global::System.Type.GetType("ElroLia.NSLog"))));
            _nSNewComputerDiscovered = ((NSNewComputerDiscovered[])(ServiceHelper.PopulateDataClassArray(this, "NS New Computer Discovered", global::System.Type.GetType("ElroLia.NSNewComputerDiscovered"))));
            _nSProcessStatistics = ((NSProcessStatistics[])(ServiceHelper.PopulateDataClassArray(this, "NS Process Statistics", global::System.Type.GetType("ElroLia.NSProcessStatistics"))));
            _nSProductInstallation = ((NSProductInstallation[])(ServiceHelper.PopulateDataClassArray(this, "NS Product Installation", global::System.Type.GetType("ElroLia.NSProductInstallation"))));
            _nSReportRun = ((NSReportRun[])(ServiceHelper.PopulateDataClassArray(this, "NS Report Run", global::System.Type.GetType("ElroLia.NSReportRun"))));
            _nSResourceDiscovery = ((NSResourceDiscovery[])(ServiceHelper.PopulateDataClassArray(this, "NS Resource Discovery", global::System.Type.GetType("ElroLia.NSResourceDiscovery"))));
            _nSScheduledEvent = ((NSScheduledEvent[])(ServiceHelper.PopulateDataClassArray(this, "NS Scheduled Event", global::System.Type.GetType("ElroLia.NSScheduledEvent"))));
            _nSSecurityDescriptorChange = ((NSSecurityDescriptorChange[])(ServiceHelper.PopulateDataClassArray(this, "NS Security Descriptor Change", global::System.Type.GetType("ElroLia.NSSecurityDescriptorChange"))));
            _nSSecurityPermissionDemand = ((NSSecurityPermissionDemand[])(ServiceHelper.PopulateDataClassArray(this, "NS Security Permission Demand", global::System.Type.GetType("ElroLia.NSSecurityPermissionDemand"))));
            _nSSecurityPrivilegeDemand = ((NSSecurityPrivilegeDemand[])(ServiceHelper.PopulateDataClassArray(this, "NS Security Privilege Demand", global::System.Type.GetType("ElroLia.NSSecurityPrivilegeDemand"))));
            // The type names are looked up with their ElroLia namespace prefix. Type.GetType
            // returns null for a name it cannot resolve in the calling assembly or mscorlib, so a
            // typo here does not fail at compile time.
            _operatingSystem = ((OperatingSystem[])(ServiceHelper.PopulateDataClassArray(this, "OperatingSystem", global::System.Type.GetType("ElroLia.OperatingSystem"))));
            // "OS Operating System" is a separate section from "OperatingSystem" on the line
            // above. The strings differ only in prefix and spacing, and they are loaded into
            // different types.
            _oSOperatingSystem = ((OSOperatingSystem[])(ServiceHelper.PopulateDataClassArray(this, "OS Operating System", global::System.Type.GetType("ElroLia.OSOperatingSystem"))));
            // Writable array section, loaded straight into the field; later changes go through its
            // setter or its Add and Remove helpers.
            _ownershipDetails = ((OwnershipDetails[])(ServiceHelper.PopulateDataClassArray(this, "Ownership Details", global::System.Type.GetType("ElroLia.OwnershipDetails"))));
            _patches = ((Patches[])(ServiceHelper.PopulateDataClassArray(this, "Patches", global::System.Type.GetType("ElroLia.Patches"))));
            _pkgInfo = ((PkgInfo[])(ServiceHelper.PopulateDataClassArray(this, "PkgInfo", global::System.Type.GetType("ElroLia.PkgInfo"))));
            // Writable single object, loaded directly, so no dirty mark is set for it here.
            _powerConsumption = ((PowerConsumption)(ServiceHelper.PopulateDataClass(this, "Power Consumption", global::System.Type.GetType("ElroLia.PowerConsumption"))));
            // The PPC lines switch between PopulateDataClass and PopulateDataClassArray according
            // to the field type. Keep each call paired with its field's shape, or the cast on that
            // line throws.
            _pPCHWBattery = ((PPCHWBattery)(ServiceHelper.PopulateDataClass(this, "PPC HW Battery", global::System.Type.GetType("ElroLia.PPCHWBattery"))));
            _pPCHWCPU = ((PPCHWCPU)(ServiceHelper.PopulateDataClass(this, "PPC HW CPU", global::System.Type.GetType("ElroLia.PPCHWCPU"))));
            _pPCHWDiskSpaceUsage = ((PPCHWDiskSpaceUsage[])(ServiceHelper.PopulateDataClassArray(this, "PPC HW Disk Space Usage", global::System.Type.GetType("ElroLia.PPCHWDiskSpaceUsage"))));
            _pPCHWDisplay = ((PPCHWDisplay[])(ServiceHelper.PopulateDataClassArray(this, "PPC HW Display", global::System.Type.GetType("ElroLia.PPCHWDisplay"))));
            _pPCHWMemory = ((PPCHWMemory)(ServiceHelper.PopulateDataClass(this, "PPC HW Memory", global::System.Type.GetType("ElroLia.PPCHWMemory"))));
            _pPCIDComputer = ((PPCIDComputer)(ServiceHelper.PopulateDataClass(this, "PPC ID Computer", global::System.Type.GetType("ElroLia.PPCIDComputer"))));
            _pPCOSAddRemovePrograms = ((PPCOSAddRemovePrograms[])(ServiceHelper.PopulateDataClassArray(this, "PPC OS Add Remove Programs", global::System.Type.GetType("ElroLia.PPCOSAddRemovePrograms"))));
            _pPCOSOperatingSystem = ((PPCOSOperatingSystem)(ServiceHelper.PopulateDataClass(this, "PPC OS Operating System", global::System.Type.GetType("ElroLia.PPCOSOperatingSystem"))));
            _pPCOSSystemDevices = ((PPCOSSystemDevices[])(ServiceHelper.PopulateDataClassArray(this, "PPC OS System Devices", global::System.Type.GetType("ElroLia.PPCOSSystemDevices"))));
            _pPCSerialNumber = ((PPCSerialNumber)(ServiceHelper.PopulateDataClass(this, "PPC Serial Number", global::System.Type.GetType("ElroLia.PPCSerialNumber"))));
            _pPCSWServices = ((PPCSWServices[])(ServiceHelper.PopulateDataClassArray(this, "PPC SW Services", global::System.Type.GetType("ElroLia.PPCSWServices"))));
            _processList = ((ProcessList[])(ServiceHelper.PopulateDataClassArray(this, "Process List", global::System.Type.GetType("ElroLia.ProcessList"))));
            _processor = ((Processor[])(ServiceHelper.PopulateDataClassArray(this, "Processor", global::System.Type.GetType("ElroLia.Processor"))));
            _pushAgentInstallService = ((PushAgentInstallService[])(ServiceHelper.PopulateDataClassArray(this, "Push Agent Install Service", global::System.Type.GetType("ElroLia.PushAgentInstallService"))));
            // Writable single object, loaded directly without a dirty mark.
            _rackUnits = ((RackUnits)(ServiceHelper.PopulateDataClass(this, "Rack Units", global::System.Type.GetType("ElroLia.RackUnits"))));
            _reboot = ((Reboot[])(ServiceHelper.PopulateDataClassArray(this, "Reboot", global::System.Type.GetType("ElroLia.Reboot"))));
            _rebootHistory = ((RebootHistory[])(ServiceHelper.PopulateDataClassArray(this, "RebootHistory", global::System.Type.GetType("ElroLia.RebootHistory"))));
            // Single object whose setter discards values, so this assignment is the only place its
            // field is written.
            _resourcesImportResults = ((ResourcesImportResults)(ServiceHelper.PopulateDataClass(this, "Resources Import Results", global::System.Type.GetType("ElroLia.ResourcesImportResults"))));
            _rootUsage = ((RootUsage[])(ServiceHelper.PopulateDataClassArray(this, "RootUsage", global::System.Type.GetType("ElroLia.RootUsage"))));
            _routeInfo = ((RouteInfo[])(ServiceHelper.PopulateDataClassArray(this, "Route Info", global::System.Type.GetType("ElroLia.RouteInfo"))));
            _rPMInfo = ((RPMInfo[])(ServiceHelper.PopulateDataClassArray(this, "RPMInfo", global::System.Type.GetType("ElroLia.RPMInfo"))));
            _serial = ((Serial[])(ServiceHelper.PopulateDataClassArray(this, "Serial", global::System.Type.GetType("ElroLia.Serial"))));
            // "Serial Number" loads a single object, while "Serial" on the line above loads an
            // array. They are separate sections with separate types.
            _serialNumber = ((SerialNumber)(ServiceHelper.PopulateDataClass(this, "Serial Number", global::System.Type.GetType("ElroLia.SerialNumber"))));
            _snmpReceivedTraps = ((SnmpReceivedTraps[])(ServiceHelper.PopulateDataClassArray(this, "Snmp Received Traps", global::System.Type.GetType("ElroLia.SnmpReceivedTraps"))));
            _softwareProducts = ((SoftwareProducts[])(ServiceHelper.PopulateDataClassArray(this, "SoftwareProducts", global::System.Type.GetType("ElroLia.SoftwareProducts"))));
            _sWAuditResults = ((SWAuditResults[])(ServiceHelper.PopulateDataClassArray(this, "SW Audit Results", global::System.Type.GetType("ElroLia.SWAuditResults"))));
            _sWDiskUsage = ((SWDiskUsage[])(ServiceHelper.PopulateDataClassArray(this, "SW Disk Usage", global::System.Type.GetType("ElroLia.SWDiskUsage"))));
            // "SwitchUserHistory", "SWList", "SystemID", "TcpIp", "UnixAuditSW" and "UserUsage"
            // are written without spaces. Each string is passed as written, so do not add spaces
            // to match strings like "SW Disk Usage".
            _switchUserHistory = ((SwitchUserHistory[])(ServiceHelper.PopulateDataClassArray(this, "SwitchUserHistory", global::System.Type.GetType("ElroLia.SwitchUserHistory"))));
            _sWList = ((SWList[])(ServiceHelper.PopulateDataClassArray(this, "SWList", global::System.Type.GetType("ElroLia.SWList"))));
            _systemID = ((SystemID[])(ServiceHelper.PopulateDataClassArray(this, "SystemID", global::System.Type.GetType("ElroLia.SystemID"))));
            _tcpIp = ((TcpIp[])(ServiceHelper.PopulateDataClassArray(this, "TcpIp", global::System.Type.GetType("ElroLia.TcpIp"))));
            _unixAuditSW = ((UnixAuditSW[])(ServiceHelper.PopulateDataClassArray(this, "UnixAuditSW", global::System.Type.GetType("ElroLia.UnixAuditSW"))));
            _users = ((Users[])(ServiceHelper.PopulateDataClassArray(this, "Users", global::System.Type.GetType("ElroLia.Users"))));
            _userUsage = ((UserUsage[])(ServiceHelper.PopulateDataClassArray(this, "UserUsage", global::System.Type.GetType("ElroLia.UserUsage"))));
            _video = ((Video[])(ServiceHelper.PopulateDataClassArray(this, "Video", global::System.Type.GetType("ElroLia.Video"))));
            // Single object for "Windows Operating System", separate from the array-shaped
            // operating-system sections loaded above.
            _windowsOperatingSystem = ((WindowsOperatingSystem)(ServiceHelper.PopulateDataClass(this, "Windows Operating System", global::System.Type.GetType("ElroLia.WindowsOperatingSystem"))));
            _windowsServicePack = ((WindowsServicePack[])(ServiceHelper.PopulateDataClassArray(this, "Windows Service Pack", global::System.Type.GetType("ElroLia.WindowsServicePack"))));
            _windowsSoftwareRelease = ((WindowsSoftwareRelease[])(ServiceHelper.PopulateDataClassArray(this, "Windows Software Release", global::System.Type.GetType("ElroLia.WindowsSoftwareRelease"))));
            // Last section loaded. Its string, "WorkflowLicenseAssignment", has no spaces, unlike
            // "Windows Software Release" on the line before.
            _workflowLicenseAssignment = ((WorkflowLicenseAssignment[])(ServiceHelper.PopulateDataClassArray(this, "WorkflowLicenseAssignment", global::System.Type.GetType("ElroLia.WorkflowLicenseAssignment"))));
            // Runs after every section lookup has finished. A populate call added below this line
            // would run after RemoveDataClassesByResource instead of before it.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// Writable single-object section. The getter returns the stored reference, so members of
        /// the returned object can be changed in place without this class calling setDirty.
        /// Assigning a new object through the setter is the path that records a change.
        /// </summary>
        public AccountingInformation AccountingInformation {
            get {
                return _accountingInformation;
            }
            set {
                // The field is written before setDirty runs, so anything that reads this property
                // during setDirty already sees the new value. There is no null check and no
                // equality test: assigning null, or the same object again, still stores it and
                // still calls setDirty("AccountingInformation").
                _accountingInformation = value;
                setDirty("AccountingInformation");
            }
        }
        
        /// <summary>
        /// Read-only in effect. The getter returns the array loaded by the data constructor, or
        /// null on an instance made with the parameterless constructor. The caller receives the
        /// same array object, not a copy, so writing to its elements changes the array this
        /// resource holds.
        /// </summary>
        public AeXACClientAgent[] AeXACClientAgent {
            get {
                return _aeXACClientAgent;
            }
            // The setter body is empty. An assignment compiles and runs, but the value is
            // discarded and the field keeps its loaded array, with no exception and no call to
            // setDirty. An object initializer or reflection-based copy that sets this property
            // therefore has no effect.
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
        /// Read-only single-object section. The getter returns the same object on every call, and
        /// since the setter discards values, nothing in this class can replace it after
        /// construction.
        /// </summary>
        public AeXACIdentification AeXACIdentification {
            get {
                return _aeXACIdentification;
            }
            set {
            }
        }
        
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
        /// The property name matches its element type name, while the section string used to load
        /// it reads "BrireRen Client LogOn". The property name plays no part in loading.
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
        
        public AeXHWCPU[] AeXHWCPU {
            get {
                return _aeXHWCPU;
            }
            set {
            }
        }
        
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
        
        public AeXSWDExecution[] AeXSWDExecution {
            get {
                return _aeXSWDExecution;
            }
            set {
            }
        }
        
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
        
        /// <summary>
        /// Array of a separate type, BrireRenVirtualMachine, not of the containing class. Like the
        /// other sections with empty setters, it can only be read after construction.
        /// </summary>
        public BrireRenVirtualMachine[] BrireRenVirtualMachine {
            get {
                return _brireRenVirtualMachine;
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
        
        public AssetMergeEvent[] AssetMergeEvent {
            get {
                return _assetMergeEvent;
            }
            set {
            }
        }
        
        /// <summary>
        /// Writable array section. The getter returns the stored array itself, so element changes
        /// made through it bypass setDirty. Assigning an array, or calling AddAuditItem or
        /// RemoveAuditItem, records the change.
        /// </summary>
        public Audit[] Audit {
            get {
                return _audit;
            }
            set {
                // The new reference replaces the old one before setDirty runs. A null value is
                // stored as null, and the same array assigned again still calls setDirty("Audit").
                _audit = value;
                setDirty("Audit");
            }
        }
        
        /// <summary>
        /// Adds by rebuilding rather than appending. ServiceHelper.MergeItems receives the current
        /// array and the new item and returns an ArrayList that becomes the new Audit array. The
        /// current array is null on an instance made with the parameterless constructor that has
        /// never had Audit assigned. How the item is combined with existing entries is decided by
        /// MergeItems.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            // MergeItems must return a non-null ArrayList. A null result makes the ToArray call on
            // the next line throw NullReferenceException before the property is assigned, leaving
            // the previous array in place.
            global::System.Collections.ArrayList merged_list = ServiceHelper.MergeItems(_audit, audit);
            // In typeof(Audit) and the cast to Audit[], C# reads the name as a type because those
            // are type contexts. On the left of the assignment the same name is the Audit
            // property, so the setter runs. For example, a list of three items becomes an
            // Audit[3]; an empty list becomes a zero-length array, not null.
            Audit = ((Audit[])(merged_list.ToArray(typeof(Audit))));
        }
        
        /// <summary>
        /// Removes by rebuilding. If _audit holds a, b and c and RemoveItem returns a list holding
        /// a and c, the next line stores an Audit[2] and calls setDirty("Audit"). The setter runs
        /// even when the returned list matches the old contents, so the dirty mark is set either
        /// way.
        /// </summary>
        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList merged_list = ServiceHelper.RemoveItem(_audit, audit);
            // Assigning through the property rather than _audit keeps the dirty marking. Writing
            // the field directly here would replace the array without any setDirty call.
            // ArrayList.ToArray(Type) throws InvalidCastException if an element cannot be stored
            // in an Audit array.
            Audit = ((Audit[])(merged_list.ToArray(typeof(Audit))));
        }
        
        /// <summary>
        /// Unlike Audit just above, this array has no Add or Remove helper, and its setter ignores
        /// the assigned value.
        /// </summary>
        public BarcodeAudit[] BarcodeAudit {
            get {
                return _barcodeAudit;
            }
            set {
            }
        }
        
        /// <summary>
        /// Read-only single object. Changes to its members go through the returned reference only,
        /// and this class does not track them.
        /// </summary>
        public BarcodeScanner BarcodeScanner {
            get {
                return _barcodeScanner;
            }
            set {
            }
        }
        
        public ClientDetails[] ClientDetails {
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
        /// Writable single-object section. Because it is not an array, it has no Add or Remove
        /// helper; a change means assigning a new object through the setter.
        /// </summary>
        public Comment Comment {
            get {
                return _comment;
            }
            set {
                // Stores before marking. There is no null check and no equality check, so setting
                // null or the current object still calls setDirty("Comment").
                _comment = value;
                setDirty("Comment");
            }
        }
        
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
        /// Writable array section. Replacing the array through this property, directly or through
        /// the two helpers below, is the only way its changes get a dirty mark.
        /// </summary>
        public CostCenterOwnership[] CostCenterOwnership {
            get {
                return _costCenterOwnership;
            }
            set {
                // The literal "CostCenterOwnership" equals the property name but is a plain
                // string, so renaming the property leaves the literal unchanged.
                _costCenterOwnership = value;
                setDirty("CostCenterOwnership");
            }
        }
        
        /// <summary>
        /// Hands the current array, which may be null, and the new item to MergeItems. The returned
        /// ArrayList is copied into a new CostCenterOwnership array and assigned through the
        /// property, which calls setDirty.
        /// </summary>
        public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) {
            global::System.Collections.ArrayList merged_list = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
            // ArrayList.ToArray(Type) builds a fresh array of exactly the list's length; for
            // example, a two-item list gives a CostCenterOwnership[2]. Any element that is not a
            // CostCenterOwnership makes ToArray throw InvalidCastException, and the property keeps
            // its old array.
            CostCenterOwnership = ((CostCenterOwnership[])(merged_list.ToArray(typeof(CostCenterOwnership))));
        }
        
        /// <summary>
        /// Mirrors the Add helper but goes through RemoveItem. If RemoveItem returns an empty list,
        /// the property becomes a zero-length array rather than null.
        /// </summary>
        public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) {
            global::System.Collections.ArrayList merged_list = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
            CostCenterOwnership = ((CostCenterOwnership[])(merged_list.ToArray(typeof(CostCenterOwnership))));
        }
        
        /// <summary>
        /// Writable array section with Add and Remove helpers. The getter returns the stored array
        /// itself, so element edits made through it are not marked dirty.
        /// </summary>
        public CostItems[] CostItems {
            get {
                return _costItems;
            }
            set {
                // Stores the reference first, then calls setDirty("CostItems") unconditionally,
                // including for null or an unchanged array.
                _costItems = value;
                setDirty("CostItems");
            }
        }
        
        /// <summary>
        /// Rebuilds through MergeItems and assigns through the CostItems property, so the setter
        /// marks the section dirty. A null argument is passed on to MergeItems unchanged; if the
        /// returned ArrayList contains a null, ToArray copies it as a null element.
        /// </summary>
        public void AddCostItemsItem(CostItems costItems) {
            global::System.Collections.ArrayList merged_list = ServiceHelper.MergeItems(_costItems, costItems);
            CostItems = ((CostItems[])(merged_list.ToArray(typeof(CostItems))));
        }
        
        /// <summary>
        /// Rebuilds through RemoveItem. If _costItems holds three items and RemoveItem returns a
        /// list of two, the property ends up holding a CostItems[2], and setDirty("CostItems")
        /// runs.
        /// </summary>
        public void RemoveCostItemsItem(CostItems costItems) {
            global::System.Collections.ArrayList merged_list = ServiceHelper.RemoveItem(_costItems, costItems);
            CostItems = ((CostItems[])(merged_list.ToArray(typeof(CostItems))));
        }
        
        /// <summary>
        /// The cron sections are read-only in effect: each setter has an empty body, so the arrays
        /// stay as the data constructor loaded them.
        /// </summary>
        public CronDaily[] CronDaily {
            get {
                return _cronDaily;
            }
            set {
            }
        }
        
        public CronMonthly[] CronMonthly {
            get {
                return _cronMonthly;
            }
            set {
            }
        }
        
        public CronQueue[] CronQueue {
            get {
                return _cronQueue;
            }
            set {
            }
        }
        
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
        /// Read-only array section. The getter exposes the loaded array itself, so element writes
        /// through it reach this resource without any dirty mark.
        /// </summary>
        public Disk[] Disk {
            get {
                return _disk;
            }
            set {
            }
        }
        
        public DNSNameResolution[] DNSNameResolution {
            get {
                return _dNSNameResolution;
            }
            set {
            }
        }
        
        public Drive[] Drive {
            get {
                return _drive;
            }
            set {
            }
        }
        
        public EULogonUsers[] EULogonUsers {
            get {
                return _eULogonUsers;
            }
            set {
            }
        }
        
        public Groups[] Groups {
            get {
                return _groups;
            }
            set {
            }
        }
        
        public Host[] Host {
            get {
                return _host;
            }
            set {
            }
        }
        
        public HWCDRom[] HWCDRom {
            get {
                return _hWCDRom;
            }
            set {
            }
        }
        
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
        
        public HWDiskVolumes[] HWDiskVolumes {
            get {
                return _hWDiskVolumes;
            }
            set {
            }
        }
        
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
        
        public HWMemoryModules[] HWMemoryModules {
            get {
                return _hWMemoryModules;
            }
            set {
            }
        }
        
        public HWMouse[] HWMouse {
            get {
                return _hWMouse;
            }
            set {
            }
        }
        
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
        
        public HWUSB[] HWUSB {
            get {
                return _hWUSB;
            }
            set {
            }
        }
        
        public HWVideo[] HWVideo {
            get {
                return _hWVideo;
            }
            set {
            }
        }
        
        /// <summary>
        /// Writable single-object section. Replacing it through this setter is the only change this
        /// class records for it.
        /// </summary>
        public Identity Identity {
            get {
                return _identity;
            }
            set {
                // The field changes before setDirty("Identity") is called. Null is accepted and
                // stored like any other value.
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
        /// Single object loaded from "Inventory Results". Its setter discards values, so
        /// assignments through this property have no effect.
        /// </summary>
        public InventoryResults InventoryResults {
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
        
        public InventoryStatus[] InventoryStatus {
            get {
                return _inventoryStatus;
            }
            set {
            }
        }
        
        public LoggedInUsers[] LoggedInUsers {
            get {
                return _loggedInUsers;
            }
            set {
            }
        }
        
        /// <summary>
        /// Writable single-object section that records each assignment with setDirty, even when the
        /// same object is assigned again.
        /// </summary>
        public Manufacturer Manufacturer {
            get {
                return _manufacturer;
            }
            set {
                // Stores the value, then calls setDirty("Manufacturer"); there is no check against
                // the previous value.
                _manufacturer = value;
                setDirty("Manufacturer");
            }
        }
        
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
        
        public NameServiceSwitch[] NameServiceSwitch {
            get {
                return _nameServiceSwitch;
            }
            set {
            }
        }
        
        public Network[] Network {
            get {
                return _network;
            }
            set {
            }
        }
        
        /// <summary>
        /// Writable single-object section. Setting it stores the value and calls setDirty with the
        /// property name.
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
        
        public NFSExports[] NFSExports {
            get {
                return _nFSExports;
            }
            set {
            }
        }
        
        public NISDomains[] NISDomains {
            get {
                return _nISDomains;
            }
            set {
            }
        }
        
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
        /// The only single-object property among the NS sections. Like them, it ignores assigned
        /// values.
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
        /// Within this class, the name OperatingSystem is this property in expression contexts and
        /// a type in declarations such as the return type here. The setter discards values.
        /// </summary>
        public OperatingSystem[] OperatingSystem {
            get {
                return _operatingSystem;
            }
            set {
            }
        }
        
        public OSOperatingSystem[] OSOperatingSystem {
            get {
                return _oSOperatingSystem;
            }
            set {
            }
        }
        
        /// <summary>
        /// Writable array section. Direct assignment and both helpers below go through this setter,
        /// which calls setDirty("OwnershipDetails").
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
        /// Combines the current array and the new item through MergeItems, then converts the
        /// returned ArrayList to an OwnershipDetails array and assigns it through the property. An
        /// empty list gives a zero-length array.
        /// </summary>
        public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails) {
            global::System.Collections.ArrayList merged_list = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
            OwnershipDetails = ((OwnershipDetails[])(merged_list.ToArray(typeof(OwnershipDetails))));
        }
        
        /// <summary>
        /// Rebuilds through RemoveItem. For example, a two-item array that RemoveItem reduces to
        /// one item becomes an OwnershipDetails[1], and setDirty runs.
        /// </summary>
        public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails) {
            global::System.Collections.ArrayList merged_list = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
            OwnershipDetails = ((OwnershipDetails[])(merged_list.ToArray(typeof(OwnershipDetails))));
        }
        
        public Patches[] Patches {
            get {
                return _patches;
            }
            set {
            }
        }
        
        public PkgInfo[] PkgInfo {
            get {
                return _pkgInfo;
            }
            set {
            }
        }
        
        /// <summary>
        /// Writable single-object section. Setting it stores the value, then calls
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
        /// Read-only single object, one of the PPC sections loaded with PopulateDataClass. Its
        /// setter discards values.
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
        /// Writable single-object section. There is no validation of the assigned object: null or
        /// the same instance still triggers setDirty("RackUnits").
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
        /// Read-only single object. The data constructor is the only place this field is assigned.
        /// </summary>
        public ResourcesImportResults ResourcesImportResults {
            get {
                return _resourcesImportResults;
            }
            set {
            }
        }
        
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
        
        public RPMInfo[] RPMInfo {
            get {
                return _rPMInfo;
            }
            set {
            }
        }
        
        public Serial[] Serial {
            get {
                return _serial;
            }
            set {
            }
        }
        
        /// <summary>
        /// Writable single object loaded from "Serial Number". The Serial array property above it
        /// is read-only in effect.
        /// </summary>
        public SerialNumber SerialNumber {
            get {
                return _serialNumber;
            }
            set {
                // Stores the new value, then marks the section dirty by its property name.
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
        
        public SoftwareProducts[] SoftwareProducts {
            get {
                return _softwareProducts;
            }
            set {
            }
        }
        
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
        
        public SWList[] SWList {
            get {
                return _sWList;
            }
            set {
            }
        }
        
        public SystemID[] SystemID {
            get {
                return _systemID;
            }
            set {
            }
        }
        
        public TcpIp[] TcpIp {
            get {
                return _tcpIp;
            }
            set {
            }
        }
        
        public UnixAuditSW[] UnixAuditSW {
            get {
                return _unixAuditSW;
            }
            set {
            }
        }
        
        public Users[] Users {
            get {
                return _users;
            }
            set {
            }
        }
        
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
        /// Read-only single-object section. Assigning to it compiles but leaves the field
        /// unchanged.
        /// </summary>
        public WindowsOperatingSystem WindowsOperatingSystem {
            get {
                return _windowsOperatingSystem;
            }
            set {
            }
        }
        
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
        /// Writable array section, the last one with Add and Remove helpers.
        /// </summary>
        public WorkflowLicenseAssignment[] WorkflowLicenseAssignment {
            get {
                return _workflowLicenseAssignment;
            }
            set {
                // Assigns the field before calling setDirty("WorkflowLicenseAssignment"), so the
                // new array is visible through the getter during that call.
                _workflowLicenseAssignment = value;
                setDirty("WorkflowLicenseAssignment");
            }
        }
        
        /// <summary>
        /// Builds the new array from MergeItems' result and assigns it through the property, so the
        /// change is marked dirty. A null result from MergeItems throws NullReferenceException and
        /// leaves the old array in place.
        /// </summary>
        public void AddWorkflowLicenseAssignmentItem(WorkflowLicenseAssignment workflowLicenseAssignment) {
            global::System.Collections.ArrayList merged_list = ServiceHelper.MergeItems(_workflowLicenseAssignment, workflowLicenseAssignment);
            WorkflowLicenseAssignment = ((WorkflowLicenseAssignment[])(merged_list.ToArray(typeof(WorkflowLicenseAssignment))));
        }
        
        /// <summary>
        /// Rebuilds through RemoveItem and assigns through the property. If RemoveItem returns an
        /// empty list, the section becomes a zero-length WorkflowLicenseAssignment array and is
        /// still marked dirty.
        /// </summary>
        public void RemoveWorkflowLicenseAssignmentItem(WorkflowLicenseAssignment workflowLicenseAssignment) {
            global::System.Collections.ArrayList merged_list = ServiceHelper.RemoveItem(_workflowLicenseAssignment, workflowLicenseAssignment);
            WorkflowLicenseAssignment = ((WorkflowLicenseAssignment[])(merged_list.ToArray(typeof(WorkflowLicenseAssignment))));
        }
    }
}
