/*
 * Holds one virtual machine resource as a large set of inventory data classes. The data
 * constructor passes its ResourceData to BaseResource, then fills each private field by asking
 * ServiceHelper for the data class stored under a text label, either as one object or as an array,
 * and finally calls ServiceHelper.RemoveDataClassesByResource. The parameterless constructor fills
 * no data classes; it only stamps a resource type GUID and the local creation time. Every property
 * returns its field unchanged. Most setters drop the value, while a small group store it and call
 * setDirty with the property name, and six of those arrays also have Add and Remove helpers that
 * rebuild the array through ServiceHelper and assign it back through the setter.
 */
namespace LorveTra {
    using Alvovio.Workflow.Core.BusinessModelService7;
    using Alvovio.Workflow.Core.ResourceModelService7;


    /// <summary>
    /// Marks the type for runtime formatter serialization, which writes every private field
    /// declared below. Each data class type held in those fields, and BaseResource itself, must
    /// also be serializable; otherwise serializing an instance throws a SerializationException.
    /// </summary>
    [global::System.Serializable()]
    public class VirtualMachine : BaseResource {

        /// <summary>
        /// Holds the rows read under "Access Control Lists Windows". After construction, code
        /// outside this class cannot replace the array, because the matching property setter
        /// discards whatever it receives.
        /// </summary>
        private AccessControlListsWindows[] _accessControlListsWindows;

        /// <summary>
        /// A single object rather than an array, read with PopulateDataClass under "Accounting
        /// Information". Unlike most fields here, its property setter replaces it and calls
        /// setDirty.
        /// </summary>
        private AccountingInformation _accountingInformation;

        /// <summary>
        /// Filled from the label "Active TCP/UDP Ports". Each label is its own literal string in
        /// the constructor, and this one contains a slash and spaces that the type name lacks.
        /// </summary>
        private ActiveTCPUDPPorts[] _activeTCPUDPPorts;

        /// <summary>
        /// Its label "AddRemoveProgram" has no spaces, while most labels split words with spaces,
        /// so label spelling cannot be inferred from neighbouring fields.
        /// </summary>
        private AddRemoveProgram[] _addRemoveProgram;

        /// <summary>
        /// Array from "Admin Group Members". Its setter ignores assignments, so callers can only
        /// read it or change elements in place.
        /// </summary>
        private AdminGroupMembers[] _adminGroupMembers;

        /// <summary>
        /// One object read under "BrireRen AC Certificate". Every field and type beginning with
        /// AeXAC uses a label beginning with "BrireRen AC", so searching for the type name will not
        /// find the label string.
        /// </summary>
        private AeXACCertificate _aeXACCertificate;

        private AeXACClientAgent[] _aeXACClientAgent;

        private AeXACClientAgentSummary[] _aeXACClientAgentSummary;

        private AeXACClientConnectivity[] _aeXACClientConnectivity;

        private AeXACDiscovery[] _aeXACDiscovery;

        /// <summary>
        /// Another single-object field in the AeXAC group, read with PopulateDataClass under
        /// "BrireRen AC Identification". Its property setter drops assignments like its array
        /// neighbours.
        /// </summary>
        private AeXACIdentification _aeXACIdentification;

        private AeXACLocation[] _aeXACLocation;

        private AeXACMachineUsage[] _aeXACMachineUsage;

        private AeXACNTServices[] _aeXACNTServices;

        private AeXACPrimaryUser[] _aeXACPrimaryUser;

        private AeXACRoles[] _aeXACRoles;

        private AeXACSMSClientProperties[] _aeXACSMSClientProperties;

        private AeXACTCPIP[] _aeXACTCPIP;

        /// <summary>
        /// Filled from its own label "BrireRen AC TCPIPv6", separately from _aeXACTCPIP. The two
        /// arrays are loaded by independent calls, and nothing in this class links their rows.
        /// </summary>
        private AeXACTCPIPv6[] _aeXACTCPIPv6;

        /// <summary>
        /// Its label "BrireRen AC VirtualMachine" has no space in the last word, unlike the spaced
        /// labels around it. The element type is distinct from this VirtualMachine class.
        /// </summary>
        private AeXACVirtualMachine[] _aeXACVirtualMachine;

        /// <summary>
        /// Read from "BrireRen BL NS 4.0 Registry". The AeXBL prefix of the type maps to "BrireRen
        /// BL" in the label, and the label must be copied exactly, period included.
        /// </summary>
        private AeXBLNS40Registry[] _aeXBLNS40Registry;

        /// <summary>
        /// Companion array read from "BrireRen BL NS 4.0 Registry Values". It is filled by its own
        /// ServiceHelper call, independently of _aeXBLNS40Registry.
        /// </summary>
        private AeXBLNS40RegistryValues[] _aeXBLNS40RegistryValues;

        /// <summary>
        /// From here the BrireRen-prefixed fields take their names directly from their labels, such
        /// as "BrireRen Client Crash Detection", so the field name and label words line up.
        /// </summary>
        private BrireRenClientCrashDetection[] _brireRenClientCrashDetection;

        private BrireRenClientLogOn[] _brireRenClientLogOn;

        private BrireRenPackageServerIISStatus[] _brireRenPackageServerIISStatus;

        private BrireRenPackageServerPackageEvent[] _brireRenPackageServerPackageEvent;

        private BrireRenPushStatus[] _brireRenPushStatus;

        /// <summary>
        /// Label "BrireRen RapidInstall" joins the last two words with no space.
        /// </summary>
        private BrireRenRapidInstall[] _brireRenRapidInstall;

        /// <summary>
        /// Named with the AeXSWD prefix, this field and the five after it read labels beginning
        /// "BrireRen SWD", for example "BrireRen SWD Execution".
        /// </summary>
        private AeXSWDExecution[] _aeXSWDExecution;

        private AeXSWDExecutionSummary[] _aeXSWDExecutionSummary;

        private AeXSWDPackage[] _aeXSWDPackage;

        private AeXSWDPackageSummary[] _aeXSWDPackageSummary;

        private AeXSWDStatus[] _aeXSWDStatus;

        private AeXSWDStatusSummary[] _aeXSWDStatusSummary;

        /// <summary>
        /// Array read under "Agent Plugin Inventory"; read-only from outside through its property.
        /// </summary>
        private AgentPluginInventory[] _agentPluginInventory;

        private Antivirus[] _antivirus;

        /// <summary>
        /// One of the six arrays that also have Add and Remove helpers. Its property setter stores
        /// new arrays and reports "ApplicableWindowsSoftwareUpdate" to setDirty.
        /// </summary>
        private ApplicableWindowsSoftwareUpdate[] _applicableWindowsSoftwareUpdate;

        private ApplicationStart[] _applicationStart;

        private ApplicationStop[] _applicationStop;

        private AppStateStatus[] _appStateStatus;

        private AssetMergeEvent[] _assetMergeEvent;

        private Audit[] _audit;

        private AuditPolicyWindows[] _auditPolicyWindows;

        private AuditResults[] _auditResults;

        private AvailableUpdates[] _availableUpdates;

        /// <summary>
        /// Single object read from "Barcode". It can be assigned through its property, which
        /// records the change with setDirty.
        /// </summary>
        private Barcode _barcode;

        private Baseboard[] _baseboard;

        private Battery[] _battery;

        private BIOSElement[] _bIOSElement;

        private Chassis[] _chassis;

        /// <summary>
        /// Single object read with PopulateDataClass under "Client Task Resources".
        /// _clientTaskServers, just below, is loaded the same way under "Client Task Servers".
        /// </summary>
        private ClientTaskResources _clientTaskResources;

        private ClientTaskServers _clientTaskServers;

        private ClientTransportStatus[] _clientTransportStatus;

        /// <summary>
        /// Single object from the label "Comment". The property of the same name is writable and
        /// marks "Comment" dirty when assigned.
        /// </summary>
        private Comment _comment;

        private ComplianceSummary[] _complianceSummary;

        private ComputerSystem[] _computerSystem;

        /// <summary>
        /// Array from "Cost Center Ownership". It has a storing setter plus Add and Remove helpers,
        /// so callers may change it after construction.
        /// </summary>
        private CostCenterOwnership[] _costCenterOwnership;

        /// <summary>
        /// Array from "Cost Items". Like _costCenterOwnership, it is writable and has Add and
        /// Remove helpers.
        /// </summary>
        private CostItems[] _costItems;

        private DataProviderStatus[] _dataProviderStatus;

        private DesktopMonitor[] _desktopMonitor;

        private DeviceAMTNetworkInfo[] _deviceAMTNetworkInfo;

        private DeviceASFNetworkInfo[] _deviceASFNetworkInfo;

        private DeviceBridgePort[] _deviceBridgePort;

        /// <summary>
        /// Single object loaded under "Device Details"; its property setter ignores assignments.
        /// </summary>
        private DeviceDetails _deviceDetails;

        private DeviceDiscoveryTask[] _deviceDiscoveryTask;

        private DeviceDriverWindows[] _deviceDriverWindows;

        /// <summary>
        /// Single object loaded under "Device Identification", read-only through its property.
        /// </summary>
        private DeviceIdentification _deviceIdentification;

        private DeviceMediumMember[] _deviceMediumMember;

        private DeviceNetworkInterface[] _deviceNetworkInterface;

        /// <summary>
        /// Single object loaded under "Device SNMP Info". The per-device network arrays around it
        /// are loaded separately.
        /// </summary>
        private DeviceSNMPInfo _deviceSNMPInfo;

        private DeviceTCPIP[] _deviceTCPIP;

        private DeviceVLAN[] _deviceVLAN;

        private DeviceVLANMembership[] _deviceVLANMembership;

        private DiskPartition[] _diskPartition;

        private DiskUsageByFileType[] _diskUsageByFileType;

        private DisplayController[] _displayController;

        /// <summary>
        /// Its label "DSM_Protocol_Info" keeps the underscores of the type name instead of using
        /// spaces.
        /// </summary>
        private DSM_Protocol_Info[] _dSM_Protocol_Info;

        private EventQueueStatus[] _eventQueueStatus;

        private FileShare[] _fileShare;

        private FileShareWindows[] _fileShareWindows;

        private Fonts[] _fonts;

        /// <summary>
        /// Named _group while its type and property are both D_Group. The constructor reads it
        /// under the plain label "Group", so field, property and label all differ.
        /// </summary>
        private D_Group[] _group;

        private HardwareSummary[] _hardwareSummary;

        /// <summary>
        /// Single object from "Identity". It is writable through its property, which marks
        /// "Identity" dirty.
        /// </summary>
        private Identity _identity;

        private InstalledFileDetails[] _installedFileDetails;

        /// <summary>
        /// Label "InstalledSoftware" has no spaces, unlike "Installed File Details" just above it.
        /// </summary>
        private InstalledSoftware[] _installedSoftware;

        /// <summary>
        /// Array from "Installed Windows Software Update". It is writable and has Add and Remove
        /// helpers that rebuild it through ServiceHelper.
        /// </summary>
        private InstalledWindowsSoftwareUpdate[] _installedWindowsSoftwareUpdate;

        private InventoryResults[] _inventoryResults;

        private InventoryRuleExecutionError[] _inventoryRuleExecutionError;

        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;

        private InventoryRuleSummary[] _inventoryRuleSummary;

        private Job[] _job;

        /// <summary>
        /// _job, _jobUNIX and _jobWindows are three separate arrays under three labels; nothing
        /// here merges or compares them.
        /// </summary>
        private JobUNIX[] _jobUNIX;

        private JobWindows[] _jobWindows;

        private Keyboard[] _keyboard;

        private LinuxOperatingSystem[] _linuxOperatingSystem;

        private LogicalDevice[] _logicalDevice;

        private LogicalDisk[] _logicalDisk;

        /// <summary>
        /// Its label "Logical disk based on partition" is lower case after the first word, unlike
        /// most labels, so copy it exactly rather than rebuilding it from the type name.
        /// </summary>
        private LogicalDiskBasedOnPartition[] _logicalDiskBasedOnPartition;

        /// <summary>
        /// Label "MacReceiptsPackageInfo" has no spaces.
        /// </summary>
        private MacReceiptsPackageInfo[] _macReceiptsPackageInfo;

        /// <summary>
        /// Single object read under "Manufacturer"; one of the writable fields whose setter calls
        /// setDirty.
        /// </summary>
        private Manufacturer _manufacturer;

        private MDACWindows[] _mDACWindows;

        private MemoryManagementWindows[] _memoryManagementWindows;

        /// <summary>
        /// Label "Monthly summary" has a lower-case second word.
        /// </summary>
        private MonthlySummary[] _monthlySummary;

        private MSIProducts[] _mSIProducts;

        private NetworkAdapter[] _networkAdapter;

        private NetworkProviderWindows[] _networkProviderWindows;

        /// <summary>
        /// Single object from "Network Resource Details". It is writable through its property,
        /// unlike the network adapter and provider arrays before it.
        /// </summary>
        private NetworkResourceDetails _networkResourceDetails;

        private NFSFileShare[] _nFSFileShare;

        /// <summary>
        /// The NS-prefixed fields from here on read labels that begin "NS ", such as "NS Client
        /// Config Generation". Each of them is an array whose property setter ignores assignments.
        /// </summary>
        private NSClientConfigGeneration[] _nSClientConfigGeneration;

        private NSClientConfigRequest[] _nSClientConfigRequest;

        private NSEventHistory[] _nSEventHistory;

        private NSEventMachineUsageSummary[] _nSEventMachineUsageSummary;

        private NSEventPrimaryUserSummary[] _nSEventPrimaryUserSummary;

        private NSEventQueueStatus[] _nSEventQueueStatus;

        private NSFilterUpdateDuration[] _nSFilterUpdateDuration;

        private NSItemManagement[] _nSItemManagement;

        private NSLog[] _nSLog;

        private NSNewComputerDiscovered[] _nSNewComputerDiscovered;

        private NSProcessStatistics[] _nSProcessStatistics;

        private NSProductInstallation[] _nSProductInstallation;

        private NSReportRun[] _nSReportRun;

        private NSResourceDiscovery[] _nSResourceDiscovery;

        private NSResourceTargetUpdate[] _nSResourceTargetUpdate;

        private NSScheduledEvent[] _nSScheduledEvent;

        private NSSecurityDescriptorChange[] _nSSecurityDescriptorChange;

        private NSSecurityPermissionDemand[] _nSSecurityPermissionDemand;

        private NSSecurityPrivilegeDemand[] _nSSecurityPrivilegeDemand;

        private ODBCWindows[] _oDBCWindows;

        /// <summary>
        /// The OOB-prefixed fields read labels beginning "OOB ". Each is an array loaded with
        /// PopulateDataClassArray, and each property setter drops its value.
        /// </summary>
        private OOBASFSecurity[] _oOBASFSecurity;

        private OOBBroadcomASFAlertService[] _oOBBroadcomASFAlertService;

        private OOBBroadcomASFRemoteFunctions[] _oOBBroadcomASFRemoteFunctions;

        private OOBBroadcomASFSecurity[] _oOBBroadcomASFSecurity;

        private OOBBroadcomDASHGeneralSettings[] _oOBBroadcomDASHGeneralSettings;

        private OOBCapability[] _oOBCapability;

        private OOBFQDNSynchronizationStatus[] _oOBFQDNSynchronizationStatus;

        /// <summary>
        /// Labels for the OOBIntelASF fields contain the registered sign, for example "OOB Intel®
        /// ASF Adapters", while the field and type names do not. The source file's encoding must
        /// keep that character intact so the labels stay the same.
        /// </summary>
        private OOBIntelASFAdapters[] _oOBIntelASFAdapters;

        private OOBIntelASFAlerts[] _oOBIntelASFAlerts;

        private OOBIntelASFAlertService[] _oOBIntelASFAlertService;

        private OOBIntelASFHeartbeats[] _oOBIntelASFHeartbeats;

        private OOBIntelASFRemoteFunctions[] _oOBIntelASFRemoteFunctions;

        private OOBIntelASFWatchdog[] _oOBIntelASFWatchdog;

        /// <summary>
        /// The element type is LorveTra's own OperatingSystem. Names declared in the enclosing
        /// LorveTra namespace are found before imported namespaces.
        /// </summary>
        private OperatingSystem[] _operatingSystem;

        private OperatingSystemSummary[] _operatingSystemSummary;

        private OperatingSystemWindows[] _operatingSystemWindows;

        /// <summary>
        /// Array from "Ownership Details". It is writable and has Add and Remove helpers.
        /// </summary>
        private OwnershipDetails[] _ownershipDetails;

        private PatchableLinuxUpdate[] _patchableLinuxUpdate;

        private PatchComputersSubjectForLicensing[] _patchComputersSubjectForLicensing;

        private PatchWindows[] _patchWindows;

        /// <summary>
        /// Single object under "pcAnywhere_Configuration". Labels in this group keep the
        /// underscores and start with a lower-case letter, while the type names start with an
        /// upper-case one.
        /// </summary>
        private PcAnywhere_Configuration _pcAnywhere_Configuration;

        /// <summary>
        /// Unlike _pcAnywhere_Configuration, _pcAnywhere_Host_State and _pcAnywhere_License_Status,
        /// this pcAnywhere field is an array.
        /// </summary>
        private PcAnywhere_Events[] _pcAnywhere_Events;

        /// <summary>
        /// Single object under "pcAnywhere_Host_State"; read-only through its property.
        /// </summary>
        private PcAnywhere_Host_State _pcAnywhere_Host_State;

        /// <summary>
        /// Single object under "pcAnywhere_License_Status"; read-only through its property.
        /// </summary>
        private PcAnywhere_License_Status _pcAnywhere_License_Status;

        private PcAnywhere_Product_Info[] _pcAnywhere_Product_Info;

        private PcAnywhere_Session_Info[] _pcAnywhere_Session_Info;

        private PhysicalMemory[] _physicalMemory;

        private PhysicalMemoryArray[] _physicalMemoryArray;

        private PhysicalMemoryLocation[] _physicalMemoryLocation;

        private PlugAndPlayEntityWindows[] _plugAndPlayEntityWindows;

        /// <summary>
        /// Array from "PM Hierarchy Installed Culture". It is writable and has Add and Remove
        /// helpers.
        /// </summary>
        private PMHierarchyInstalledCulture[] _pMHierarchyInstalledCulture;

        private PointingDevice[] _pointingDevice;

        private PolicyComplianceRemediation[] _policyComplianceRemediation;

        private PolicyComplianceStatus[] _policyComplianceStatus;

        /// <summary>
        /// Single object read under "Power Consumption". It is writable, unlike the power scheme
        /// arrays after it.
        /// </summary>
        private PowerConsumption _powerConsumption;

        private PowerSchemeSettings[] _powerSchemeSettings;

        /// <summary>
        /// Its label spells "Plug-in" with a hyphen, while the type and field names use "Plugin".
        /// </summary>
        private PowerSchemeTaskPluginInstallationResult[] _powerSchemeTaskPluginInstallationResult;

        private PowerSchemeTaskResult[] _powerSchemeTaskResult;

        private Printer[] _printer;

        private PrinterWindows[] _printerWindows;

        private Processor[] _processor;

        /// <summary>
        /// Label "ProtocolMask" has no space.
        /// </summary>
        private ProtocolMask[] _protocolMask;

        private PushAgentInstallService[] _pushAgentInstallService;

        /// <summary>
        /// Single object from "Rack Units"; writable through its property.
        /// </summary>
        private RackUnits _rackUnits;

        private Reboot[] _reboot;

        private ResourceMerge[] _resourceMerge;

        /// <summary>
        /// Label "RPMPackageInfo" has no spaces. The same style is used for "SVR4PackageInfo" and
        /// "SolarisPatch" further down.
        /// </summary>
        private RPMPackageInfo[] _rPMPackageInfo;

        private SCSIController[] _sCSIController;

        /// <summary>
        /// Single object from "Serial Number"; writable through its property.
        /// </summary>
        private SerialNumber _serialNumber;

        private ServiceWindows[] _serviceWindows;

        private SMBIOSElement[] _sMBIOSElement;

        /// <summary>
        /// The SNMP-prefixed fields read labels beginning "SNMP ". Each is an array with a setter
        /// that ignores assignments.
        /// </summary>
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

        private SoftwareDeliverySummary[] _softwareDeliverySummary;

        private SoftwarePortalSummary[] _softwarePortalSummary;

        private SolarisPatch[] _solarisPatch;

        private SoundDevice[] _soundDevice;

        private Storage[] _storage;

        private StorageToDiskPartition[] _storageToDiskPartition;

        private SUAExecution[] _sUAExecution;

        private SVR4PackageInfo[] _sVR4PackageInfo;

        /// <summary>
        /// The SW Baseline fields are six separate arrays, each loaded from its own "SW Baseline
        /// ..." label. Nothing here relates them to each other.
        /// </summary>
        private SWBaselineAdded[] _sWBaselineAdded;

        private SWBaselineConflicting[] _sWBaselineConflicting;

        private SWBaselineDifferent[] _sWBaselineDifferent;

        private SWBaselineDuplicate[] _sWBaselineDuplicate;

        private SWBaselineMissing[] _sWBaselineMissing;

        private SWBaselineResults[] _sWBaselineResults;

        private SystemDeviceWindows[] _systemDeviceWindows;

        private TaskSchedulerWindows[] _taskSchedulerWindows;

        /// <summary>
        /// Single object from "Task Summary By Resource", while _taskSummaryByTask below is an
        /// array.
        /// </summary>
        private TaskSummaryByResource _taskSummaryByResource;

        private TaskSummaryByTask[] _taskSummaryByTask;

        /// <summary>
        /// The element type is LorveTra.TimeZone, read under the label "Time zone", which has a
        /// lower-case second word.
        /// </summary>
        private TimeZone[] _timeZone;

        private USBDevice[] _uSBDevice;

        private UserAccount[] _userAccount;

        private UserAccountUNIX[] _userAccountUNIX;

        private UserAccountWindows[] _userAccountWindows;

        private UserUsage[] _userUsage;

        private VideoControllerWindows[] _videoControllerWindows;

        /// <summary>
        /// Single object from "Virtual Manager"; read-only through its property.
        /// </summary>
        private VirtualManager _virtualManager;

        private VirtualSoftwarePackagesWindows[] _virtualSoftwarePackagesWindows;

        private VirtualSoftwareSubLayersWindows[] _virtualSoftwareSubLayersWindows;

        /// <summary>
        /// Single object from "VM Guest"; _vMHost below is loaded the same way under "VM Host".
        /// </summary>
        private VMGuest _vMGuest;

        private VMHost _vMHost;

        private WindowsServicePack[] _windowsServicePack;

        /// <summary>
        /// Last field, array from "Windows Software Release". New fields need a matching assignment
        /// in the data constructor, or they stay null.
        /// </summary>
        private WindowsSoftwareRelease[] _windowsSoftwareRelease;

        /// <summary>
        /// Creates an empty instance: no populate call runs, so every data class field and property
        /// stays null. Only the resource type GUID and CreateDate are set.
        /// </summary>
        public VirtualMachine() {
            // Assigns this class's fixed resource type GUID to the base field. The data
            // constructor does not set this field itself.
            this._resourceTypeGUID = new global::System.Guid("2c3cb3bb-fee9-48df-804f-90856198b600");
            // DateTime.Now is the local time of the machine running this code, not UTC.
            // Comparisons with UTC timestamps need a conversion first.
            this.CreateDate = global::System.DateTime.Now;
        }

        /// <summary>
        /// Builds the instance from stored resource data. The base(data) call finishes before any
        /// line below runs, so this instance is fully set up by the base before it is handed to
        /// ServiceHelper.
        /// </summary>
        public VirtualMachine(ResourceData data) : 
                base(data) {
            // PopulateDataClassArray receives the owning resource, the data class label and the
            // element type, and returns an object that is cast to the typed array. A result of
            // another runtime type makes the cast throw InvalidCastException, while a null result
            // leaves the field null.
            this._accessControlListsWindows = ((AccessControlListsWindows[])(ServiceHelper.PopulateDataClassArray(this, "Access Control Lists Windows", typeof(AccessControlListsWindows))));
            // PopulateDataClass is the single-object counterpart, used for fields typed as one
            // object. Its result is cast under the same rules, so a mismatched type throws here.
            this._accountingInformation = ((AccountingInformation)(ServiceHelper.PopulateDataClass(this, "Accounting Information", typeof(AccountingInformation))));
            this._activeTCPUDPPorts = ((ActiveTCPUDPPorts[])(ServiceHelper.PopulateDataClassArray(this, "Active TCP/UDP Ports", typeof(ActiveTCPUDPPorts))));
            this._addRemoveProgram = ((AddRemoveProgram[])(ServiceHelper.PopulateDataClassArray(this, "AddRemoveProgram", typeof(AddRemoveProgram))));
            this._adminGroupMembers = ((AdminGroupMembers[])(ServiceHelper.PopulateDataClassArray(this, "Admin Group Members", typeof(AdminGroupMembers))));
            // The label and the type name diverge from here through the AeXSWD lines: the types
            // say AeX while the labels say "BrireRen".
            this._aeXACCertificate = ((AeXACCertificate)(ServiceHelper.PopulateDataClass(this, "BrireRen AC Certificate", typeof(AeXACCertificate))));
            this._aeXACClientAgent = ((AeXACClientAgent[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Client Agent", typeof(AeXACClientAgent))));
            this._aeXACClientAgentSummary = ((AeXACClientAgentSummary[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Client Agent Summary", typeof(AeXACClientAgentSummary))));
            this._aeXACClientConnectivity = ((AeXACClientConnectivity[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Client Connectivity", typeof(AeXACClientConnectivity))));
            this._aeXACDiscovery = ((AeXACDiscovery[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Discovery", typeof(AeXACDiscovery))));
            this._aeXACIdentification = ((AeXACIdentification)(ServiceHelper.PopulateDataClass(this, "BrireRen AC Identification", typeof(AeXACIdentification))));
            this._aeXACLocation = ((AeXACLocation[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Location", typeof(AeXACLocation))));
            this._aeXACMachineUsage = ((AeXACMachineUsage[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Machine Usage", typeof(AeXACMachineUsage))));
            this._aeXACNTServices = ((AeXACNTServices[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC NT Services", typeof(AeXACNTServices))));
            this._aeXACPrimaryUser = ((AeXACPrimaryUser[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Primary User", typeof(AeXACPrimaryUser))));
            this._aeXACRoles = ((AeXACRoles[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC Roles", typeof(AeXACRoles))));
            this._aeXACSMSClientProperties = ((AeXACSMSClientProperties[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC SMS Client Properties", typeof(AeXACSMSClientProperties))));
            this._aeXACTCPIP = ((AeXACTCPIP[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC TCPIP", typeof(AeXACTCPIP))));
            this._aeXACTCPIPv6 = ((AeXACTCPIPv6[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC TCPIPv6", typeof(AeXACTCPIPv6))));
            this._aeXACVirtualMachine = ((AeXACVirtualMachine[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen AC VirtualMachine", typeof(AeXACVirtualMachine))));
            this._aeXBLNS40Registry = ((AeXBLNS40Registry[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen BL NS 4.0 Registry", typeof(AeXBLNS40Registry))));
            this._aeXBLNS40RegistryValues = ((AeXBLNS40RegistryValues[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen BL NS 4.0 Registry Values", typeof(AeXBLNS40RegistryValues))));
            this._brireRenClientCrashDetection = ((BrireRenClientCrashDetection[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Client Crash Detection", typeof(BrireRenClientCrashDetection))));
            this._brireRenClientLogOn = ((BrireRenClientLogOn[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Client LogOn", typeof(BrireRenClientLogOn))));
            this._brireRenPackageServerIISStatus = ((BrireRenPackageServerIISStatus[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Package Server IIS Status", typeof(BrireRenPackageServerIISStatus))));
            this._brireRenPackageServerPackageEvent = ((BrireRenPackageServerPackageEvent[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Package Server Package Event", typeof(BrireRenPackageServerPackageEvent))));
            this._brireRenPushStatus = ((BrireRenPushStatus[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen Push Status", typeof(BrireRenPushStatus))));
            this._brireRenRapidInstall = ((BrireRenRapidInstall[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen RapidInstall", typeof(BrireRenRapidInstall))));
            this._aeXSWDExecution = ((AeXSWDExecution[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SWD Execution", typeof(AeXSWDExecution))));
            this._aeXSWDExecutionSummary = ((AeXSWDExecutionSummary[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SWD Execution Summary", typeof(AeXSWDExecutionSummary))));
            this._aeXSWDPackage = ((AeXSWDPackage[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SWD Package", typeof(AeXSWDPackage))));
            this._aeXSWDPackageSummary = ((AeXSWDPackageSummary[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SWD Package Summary", typeof(AeXSWDPackageSummary))));
            this._aeXSWDStatus = ((AeXSWDStatus[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SWD Status", typeof(AeXSWDStatus))));
            this._aeXSWDStatusSummary = ((AeXSWDStatusSummary[])(ServiceHelper.PopulateDataClassArray(this, "BrireRen SWD Status Summary", typeof(AeXSWDStatusSummary))));
            this._agentPluginInventory = ((AgentPluginInventory[])(ServiceHelper.PopulateDataClassArray(this, "Agent Plugin Inventory", typeof(AgentPluginInventory))));
            this._antivirus = ((Antivirus[])(ServiceHelper.PopulateDataClassArray(this, "Antivirus", typeof(Antivirus))));
            this._applicableWindowsSoftwareUpdate = ((ApplicableWindowsSoftwareUpdate[])(ServiceHelper.PopulateDataClassArray(this, "Applicable Windows Software Update", typeof(ApplicableWindowsSoftwareUpdate))));
            this._applicationStart = ((ApplicationStart[])(ServiceHelper.PopulateDataClassArray(this, "Application Start", typeof(ApplicationStart))));
            this._applicationStop = ((ApplicationStop[])(ServiceHelper.PopulateDataClassArray(this, "Application Stop", typeof(ApplicationStop))));
            this._appStateStatus = ((AppStateStatus[])(ServiceHelper.PopulateDataClassArray(this, "App State Status", typeof(AppStateStatus))));
            this._assetMergeEvent = ((AssetMergeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", typeof(AssetMergeEvent))));
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(Audit))));
            this._auditPolicyWindows = ((AuditPolicyWindows[])(ServiceHelper.PopulateDataClassArray(this, "Audit Policy Windows", typeof(AuditPolicyWindows))));
            this._auditResults = ((AuditResults[])(ServiceHelper.PopulateDataClassArray(this, "Audit Results", typeof(AuditResults))));
            this._availableUpdates = ((AvailableUpdates[])(ServiceHelper.PopulateDataClassArray(this, "Available Updates", typeof(AvailableUpdates))));
            // Barcode is a single object, so it goes through PopulateDataClass. Using the array
            // variant would hand back an array that cannot be cast to Barcode.
            this._barcode = ((Barcode)(ServiceHelper.PopulateDataClass(this, "Barcode", typeof(Barcode))));
            this._baseboard = ((Baseboard[])(ServiceHelper.PopulateDataClassArray(this, "Baseboard", typeof(Baseboard))));
            this._battery = ((Battery[])(ServiceHelper.PopulateDataClassArray(this, "Battery", typeof(Battery))));
            this._bIOSElement = ((BIOSElement[])(ServiceHelper.PopulateDataClassArray(this, "BIOS Element", typeof(BIOSElement))));
            this._chassis = ((Chassis[])(ServiceHelper.PopulateDataClassArray(this, "Chassis", typeof(Chassis))));
            this._clientTaskResources = ((ClientTaskResources)(ServiceHelper.PopulateDataClass(this, "Client Task Resources", typeof(ClientTaskResources))));
            this._clientTaskServers = ((ClientTaskServers)(ServiceHelper.PopulateDataClass(this, "Client Task Servers", typeof(ClientTaskServers))));
            this._clientTransportStatus = ((ClientTransportStatus[])(ServiceHelper.PopulateDataClassArray(this, "Client Transport Status", typeof(ClientTransportStatus))));
            this._comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", typeof(Comment))));
            this._complianceSummary = ((ComplianceSummary[])(ServiceHelper.PopulateDataClassArray(this, "Compliance Summary", typeof(ComplianceSummary))));
            this._computerSystem = ((ComputerSystem[])(ServiceHelper.PopulateDataClassArray(this, "Computer System", typeof(ComputerSystem))));
            this._costCenterOwnership = ((CostCenterOwnership[])(ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", typeof(CostCenterOwnership))));
            this._costItems = ((CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", typeof(CostItems))));
            this._dataProviderStatus = ((DataProviderStatus[])(ServiceHelper.PopulateDataClassArray(this, "Data Provider Status", typeof(DataProviderStatus))));
            this._desktopMonitor = ((DesktopMonitor[])(ServiceHelper.PopulateDataClassArray(this, "Desktop Monitor", typeof(DesktopMonitor))));
            this._deviceAMTNetworkInfo = ((DeviceAMTNetworkInfo[])(ServiceHelper.PopulateDataClassArray(this, "Device AMT Network Info", typeof(DeviceAMTNetworkInfo))));
            this._deviceASFNetworkInfo = ((DeviceASFNetworkInfo[])(ServiceHelper.PopulateDataClassArray(this, "Device ASF Network Info", typeof(DeviceASFNetworkInfo))));
            this._deviceBridgePort = ((DeviceBridgePort[])(ServiceHelper.PopulateDataClassArray(this, "Device Bridge Port", typeof(DeviceBridgePort))));
            this._deviceDetails = ((DeviceDetails)(ServiceHelper.PopulateDataClass(this, "Device Details", typeof(DeviceDetails))));
            this._deviceDiscoveryTask = ((DeviceDiscoveryTask[])(ServiceHelper.PopulateDataClassArray(this, "Device Discovery Task", typeof(DeviceDiscoveryTask))));
            this._deviceDriverWindows = ((DeviceDriverWindows[])(ServiceHelper.PopulateDataClassArray(this, "Device Driver Windows", typeof(DeviceDriverWindows))));
            this._deviceIdentification = ((DeviceIdentification)(ServiceHelper.PopulateDataClass(this, "Device Identification", typeof(DeviceIdentification))));
            this._deviceMediumMember = ((DeviceMediumMember[])(ServiceHelper.PopulateDataClassArray(this, "Device Medium Member", typeof(DeviceMediumMember))));
            this._deviceNetworkInterface = ((DeviceNetworkInterface[])(ServiceHelper.PopulateDataClassArray(this, "Device Network Interface", typeof(DeviceNetworkInterface))));
            this._deviceSNMPInfo = ((DeviceSNMPInfo)(ServiceHelper.PopulateDataClass(this, "Device SNMP Info", typeof(DeviceSNMPInfo))));
            this._deviceTCPIP = ((DeviceTCPIP[])(ServiceHelper.PopulateDataClassArray(this, "Device TCPIP", typeof(DeviceTCPIP))));
            this._deviceVLAN = ((DeviceVLAN[])(ServiceHelper.PopulateDataClassArray(this, "Device VLAN", typeof(DeviceVLAN))));
            this._deviceVLANMembership = ((DeviceVLANMembership[])(ServiceHelper.PopulateDataClassArray(this, "Device VLAN Membership", typeof(DeviceVLANMembership))));
            this._diskPartition = ((DiskPartition[])(ServiceHelper.PopulateDataClassArray(this, "Disk Partition", typeof(DiskPartition))));
            this._diskUsageByFileType = ((DiskUsageByFileType[])(ServiceHelper.PopulateDataClassArray(this, "Disk Usage By File Type", typeof(DiskUsageByFileType))));
            this._displayController = ((DisplayController[])(ServiceHelper.PopulateDataClassArray(this, "Display Controller", typeof(DisplayController))));
            this._dSM_Protocol_Info = ((DSM_Protocol_Info[])(ServiceHelper.PopulateDataClassArray(this, "DSM_Protocol_Info", typeof(DSM_Protocol_Info))));
            this._eventQueueStatus = ((EventQueueStatus[])(ServiceHelper.PopulateDataClassArray(this, "Event Queue Status", typeof(EventQueueStatus))));
            this._fileShare = ((FileShare[])(ServiceHelper.PopulateDataClassArray(this, "File Share", typeof(FileShare))));
            this._fileShareWindows = ((FileShareWindows[])(ServiceHelper.PopulateDataClassArray(this, "File Share Windows", typeof(FileShareWindows))));
            this._fonts = ((Fonts[])(ServiceHelper.PopulateDataClassArray(this, "Fonts", typeof(Fonts))));
            // The label "Group" fills the field _group, whose type and property are both named
            // D_Group.
            this._group = ((D_Group[])(ServiceHelper.PopulateDataClassArray(this, "Group", typeof(D_Group))));
            this._hardwareSummary = ((HardwareSummary[])(ServiceHelper.PopulateDataClassArray(this, "Hardware Summary", typeof(HardwareSummary))));
            this._identity = ((Identity)(ServiceHelper.PopulateDataClass(this, "Identity", typeof(Identity))));
            this._installedFileDetails = ((InstalledFileDetails[])(ServiceHelper.PopulateDataClassArray(this, "Installed File Details", typeof(InstalledFileDetails))));
            this._installedSoftware = ((InstalledSoftware[])(ServiceHelper.PopulateDataClassArray(this, "InstalledSoftware", typeof(InstalledSoftware))));
            this._installedWindowsSoftwareUpdate = ((InstalledWindowsSoftwareUpdate[])(ServiceHelper.PopulateDataClassArray(this, "Installed Windows Software Update", typeof(InstalledWindowsSoftwareUpdate))));
            this._inventoryResults = ((InventoryResults[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Results", typeof(InventoryResults))));
            this._inventoryRuleExecutionError = ((InventoryRuleExecutionError[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Execution Error", typeof(InventoryRuleExecutionError))));
            this._inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(InventoryRulePrerequisite))));
            this._inventoryRuleSummary = ((InventoryRuleSummary[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Summary", typeof(InventoryRuleSummary))));
            this._job = ((Job[])(ServiceHelper.PopulateDataClassArray(this, "Job", typeof(Job))));
            this._jobUNIX = ((JobUNIX[])(ServiceHelper.PopulateDataClassArray(this, "Job UNIX", typeof(JobUNIX))));
            this._jobWindows = ((JobWindows[])(ServiceHelper.PopulateDataClassArray(this, "Job Windows", typeof(JobWindows))));
            this._keyboard = ((Keyboard[])(ServiceHelper.PopulateDataClassArray(this, "Keyboard", typeof(Keyboard))));
            this._linuxOperatingSystem = ((LinuxOperatingSystem[])(ServiceHelper.PopulateDataClassArray(this, "Linux Operating System", typeof(LinuxOperatingSystem))));
            this._logicalDevice = ((LogicalDevice[])(ServiceHelper.PopulateDataClassArray(this, "Logical Device", typeof(LogicalDevice))));
            this._logicalDisk = ((LogicalDisk[])(ServiceHelper.PopulateDataClassArray(this, "Logical Disk", typeof(LogicalDisk))));
            // Labels keep their exact casing, as in this all-lower-case one, so copy them
            // character for character when adding or moving a line.
            this._logicalDiskBasedOnPartition = ((LogicalDiskBasedOnPartition[])(ServiceHelper.PopulateDataClassArray(this, "Logical disk based on partition", typeof(LogicalDiskBasedOnPartition))));
            this._macReceiptsPackageInfo = ((MacReceiptsPackageInfo[])(ServiceHelper.PopulateDataClassArray(this, "MacReceiptsPackageInfo", typeof(MacReceiptsPackageInfo))));
            this._manufacturer = ((Manufacturer)(ServiceHelper.PopulateDataClass(this, "Manufacturer", typeof(Manufacturer))));
            this._mDACWindows = ((MDACWindows[])(ServiceHelper.PopulateDataClassArray(this, "MDAC Windows", typeof(MDACWindows))));
            this._memoryManagementWindows = ((MemoryManagementWindows[])(ServiceHelper.PopulateDataClassArray(this, "Memory Management Windows", typeof(MemoryManagementWindows))));
            this._monthlySummary = ((MonthlySummary[])(ServiceHelper.PopulateDataClassArray(this, "Monthly summary", typeof(MonthlySummary))));
            this._mSIProducts = ((MSIProducts[])(ServiceHelper.PopulateDataClassArray(this, "MSI Products", typeof(MSIProducts))));
            this._networkAdapter = ((NetworkAdapter[])(ServiceHelper.PopulateDataClassArray(this, "Network Adapter", typeof(NetworkAdapter))));
            this._networkProviderWindows = ((NetworkProviderWindows[])(ServiceHelper.PopulateDataClassArray(this, "Network Provider Windows", typeof(NetworkProviderWindows))));
            this._networkResourceDetails = ((NetworkResourceDetails)(ServiceHelper.PopulateDataClass(this, "Network Resource Details", typeof(NetworkResourceDetails))));
            this._nFSFileShare = ((NFSFileShare[])(ServiceHelper.PopulateDataClassArray(this, "NFS File Share", typeof(NFSFileShare))));
            this._nSClientConfigGeneration = ((NSClientConfigGeneration[])(ServiceHelper.PopulateDataClassArray(this, "NS Client Config Generation", typeof(NSClientConfigGeneration))));
            this._nSClientConfigRequest = ((NSClientConfigRequest[])(ServiceHelper.PopulateDataClassArray(this, "NS Client Config Request", typeof(NSClientConfigRequest))));
            this._nSEventHistory = ((NSEventHistory[])(ServiceHelper.PopulateDataClassArray(this, "NS Event History", typeof(NSEventHistory))));
            this._nSEventMachineUsageSummary = ((NSEventMachineUsageSummary[])(ServiceHelper.PopulateDataClassArray(this, "NS Event Machine Usage Summary", typeof(NSEventMachineUsageSummary))));
            this._nSEventPrimaryUserSummary = ((NSEventPrimaryUserSummary[])(ServiceHelper.PopulateDataClassArray(this, "NS Event Primary User Summary", typeof(NSEventPrimaryUserSummary))));
            this._nSEventQueueStatus = ((NSEventQueueStatus[])(ServiceHelper.PopulateDataClassArray(this, "NS Event Queue Status", typeof(NSEventQueueStatus))));
            this._nSFilterUpdateDuration = ((NSFilterUpdateDuration[])(ServiceHelper.PopulateDataClassArray(this, "NS Filter Update Duration", typeof(NSFilterUpdateDuration))));
            this._nSItemManagement = ((NSItemManagement[])(ServiceHelper.PopulateDataClassArray(this, "NS Item Management", typeof(NSItemManagement))));
            this._nSLog = ((NSLog[])(ServiceHelper.PopulateDataClassArray(this, "NS Log", typeof(NSLog))));
            this._nSNewComputerDiscovered = ((NSNewComputerDiscovered[])(ServiceHelper.PopulateDataClassArray(this, "NS New Computer Discovered", typeof(NSNewComputerDiscovered))));
            this._nSProcessStatistics = ((NSProcessStatistics[])(ServiceHelper.PopulateDataClassArray(this, "NS Process Statistics", typeof(NSProcessStatistics))));
            this._nSProductInstallation = ((NSProductInstallation[])(ServiceHelper.PopulateDataClassArray(this, "NS Product Installation", typeof(NSProductInstallation))));
            this._nSReportRun = ((NSReportRun[])(ServiceHelper.PopulateDataClassArray(this, "NS Report Run", typeof(NSReportRun))));
            this._nSResourceDiscovery = ((NSResourceDiscovery[])(ServiceHelper.PopulateDataClassArray(this, "NS Resource Discovery", typeof(NSResourceDiscovery))));
            this._nSResourceTargetUpdate = ((NSResourceTargetUpdate[])(ServiceHelper.PopulateDataClassArray(this, "NS Resource Target Update", typeof(NSResourceTargetUpdate))));
            this._nSScheduledEvent = ((NSScheduledEvent[])(ServiceHelper.PopulateDataClassArray(this, "NS Scheduled Event", typeof(NSScheduledEvent))));
            this._nSSecurityDescriptorChange = ((NSSecurityDescriptorChange[])(ServiceHelper.PopulateDataClassArray(this, "NS Security Descriptor Change", typeof(NSSecurityDescriptorChange))));
            this._nSSecurityPermissionDemand = ((NSSecurityPermissionDemand[])(ServiceHelper.PopulateDataClassArray(this, "NS Security Permission Demand", typeof(NSSecurityPermissionDemand))));
            this._nSSecurityPrivilegeDemand = ((NSSecurityPrivilegeDemand[])(ServiceHelper.PopulateDataClassArray(this, "NS Security Privilege Demand", typeof(NSSecurityPrivilegeDemand))));
            this._oDBCWindows = ((ODBCWindows[])(ServiceHelper.PopulateDataClassArray(this, " ODBC Windows", typeof(ODBCWindows))));
            this._oOBASFSecurity = ((OOBASFSecurity[])(ServiceHelper.PopulateDataClassArray(this, "OOB ASF Security", typeof(OOBASFSecurity))));
            this._oOBBroadcomASFAlertService = ((OOBBroadcomASFAlertService[])(ServiceHelper.PopulateDataClassArray(this, "OOB Broadcom ASF Alert Service", typeof(OOBBroadcomASFAlertService))));
            this._oOBBroadcomASFRemoteFunctions = ((OOBBroadcomASFRemoteFunctions[])(ServiceHelper.PopulateDataClassArray(this, "OOB Broadcom ASF Remote Functions", typeof(OOBBroadcomASFRemoteFunctions))));
            this._oOBBroadcomASFSecurity = ((OOBBroadcomASFSecurity[])(ServiceHelper.PopulateDataClassArray(this, "OOB Broadcom ASF Security", typeof(OOBBroadcomASFSecurity))));
            this._oOBBroadcomDASHGeneralSettings = ((OOBBroadcomDASHGeneralSettings[])(ServiceHelper.PopulateDataClassArray(this, "OOB Broadcom DASH General Settings", typeof(OOBBroadcomDASHGeneralSettings))));
            this._oOBCapability = ((OOBCapability[])(ServiceHelper.PopulateDataClassArray(this, "OOB Capability", typeof(OOBCapability))));
            this._oOBFQDNSynchronizationStatus = ((OOBFQDNSynchronizationStatus[])(ServiceHelper.PopulateDataClassArray(this, "OOB FQDN Synchronization Status", typeof(OOBFQDNSynchronizationStatus))));
            // The Intel labels on this and the next five lines contain the registered sign;
            // retyping them by hand without it would produce a different string.
            this._oOBIntelASFAdapters = ((OOBIntelASFAdapters[])(ServiceHelper.PopulateDataClassArray(this, "OOB Intel® ASF Adapters", typeof(OOBIntelASFAdapters))));
            this._oOBIntelASFAlerts = ((OOBIntelASFAlerts[])(ServiceHelper.PopulateDataClassArray(this, "OOB Intel® ASF Alerts", typeof(OOBIntelASFAlerts))));
            this._oOBIntelASFAlertService = ((OOBIntelASFAlertService[])(ServiceHelper.PopulateDataClassArray(this, "OOB Intel® ASF Alert Service", typeof(OOBIntelASFAlertService))));
            this._oOBIntelASFHeartbeats = ((OOBIntelASFHeartbeats[])(ServiceHelper.PopulateDataClassArray(this, "OOB Intel® ASF Heartbeats", typeof(OOBIntelASFHeartbeats))));
            this._oOBIntelASFRemoteFunctions = ((OOBIntelASFRemoteFunctions[])(ServiceHelper.PopulateDataClassArray(this, "OOB Intel® ASF Remote Functions", typeof(OOBIntelASFRemoteFunctions))));
            this._oOBIntelASFWatchdog = ((OOBIntelASFWatchdog[])(ServiceHelper.PopulateDataClassArray(this, "OOB Intel® ASF Watchdog", typeof(OOBIntelASFWatchdog))));
            this._operatingSystem = ((OperatingSystem[])(ServiceHelper.PopulateDataClassArray(this, "Operating System", typeof(OperatingSystem))));
            this._operatingSystemSummary = ((OperatingSystemSummary[])(ServiceHelper.PopulateDataClassArray(this, "Operating System Summary", typeof(OperatingSystemSummary))));
            this._operatingSystemWindows = ((OperatingSystemWindows[])(ServiceHelper.PopulateDataClassArray(this, "Operating System Windows", typeof(OperatingSystemWindows))));
            this._ownershipDetails = ((OwnershipDetails[])(ServiceHelper.PopulateDataClassArray(this, "Ownership Details", typeof(OwnershipDetails))));
            this._patchableLinuxUpdate = ((PatchableLinuxUpdate[])(ServiceHelper.PopulateDataClassArray(this, "Patchable Linux Update", typeof(PatchableLinuxUpdate))));
            this._patchComputersSubjectForLicensing = ((PatchComputersSubjectForLicensing[])(ServiceHelper.PopulateDataClassArray(this, "Patch Computers Subject For Licensing", typeof(PatchComputersSubjectForLicensing))));
            this._patchWindows = ((PatchWindows[])(ServiceHelper.PopulateDataClassArray(this, "Patch Windows", typeof(PatchWindows))));
            // The pcAnywhere labels keep underscores and a lower-case first letter, unlike the
            // type names on the same lines.
            this._pcAnywhere_Configuration = ((PcAnywhere_Configuration)(ServiceHelper.PopulateDataClass(this, "pcAnywhere_Configuration", typeof(PcAnywhere_Configuration))));
            this._pcAnywhere_Events = ((PcAnywhere_Events[])(ServiceHelper.PopulateDataClassArray(this, "pcAnywhere_Events", typeof(PcAnywhere_Events))));
            this._pcAnywhere_Host_State = ((PcAnywhere_Host_State)(ServiceHelper.PopulateDataClass(this, "pcAnywhere_Host_State", typeof(PcAnywhere_Host_State))));
            this._pcAnywhere_License_Status = ((PcAnywhere_License_Status)(ServiceHelper.PopulateDataClass(this, "pcAnywhere_License_Status", typeof(PcAnywhere_License_Status))));
            this._pcAnywhere_Product_Info = ((PcAnywhere_Product_Info[])(ServiceHelper.PopulateDataClassArray(this, "pcAnywhere_Product_Info", typeof(PcAnywhere_Product_Info))));
            this._pcAnywhere_Session_Info = ((PcAnywhere_Session_Info[])(ServiceHelper.PopulateDataClassArray(this, "pcAnywhere_Session_Info", typeof(PcAnywhere_Session_Info))));
            this._physicalMemory = ((PhysicalMemory[])(ServiceHelper.PopulateDataClassArray(this, "Physical Memory", typeof(PhysicalMemory))));
            this._physicalMemoryArray = ((PhysicalMemoryArray[])(ServiceHelper.PopulateDataClassArray(this, "Physical Memory Array", typeof(PhysicalMemoryArray))));
            this._physicalMemoryLocation = ((PhysicalMemoryLocation[])(ServiceHelper.PopulateDataClassArray(this, "Physical Memory Location", typeof(PhysicalMemoryLocation))));
            this._plugAndPlayEntityWindows = ((PlugAndPlayEntityWindows[])(ServiceHelper.PopulateDataClassArray(this, "Plug and Play Entity Windows", typeof(PlugAndPlayEntityWindows))));
            this._pMHierarchyInstalledCulture = ((PMHierarchyInstalledCulture[])(ServiceHelper.PopulateDataClassArray(this, "PM Hierarchy Installed Culture", typeof(PMHierarchyInstalledCulture))));
            this._pointingDevice = ((PointingDevice[])(ServiceHelper.PopulateDataClassArray(this, "Pointing Device", typeof(PointingDevice))));
            this._policyComplianceRemediation = ((PolicyComplianceRemediation[])(ServiceHelper.PopulateDataClassArray(this, "Policy Compliance Remediation", typeof(PolicyComplianceRemediation))));
            this._policyComplianceStatus = ((PolicyComplianceStatus[])(ServiceHelper.PopulateDataClassArray(this, "Policy Compliance Status", typeof(PolicyComplianceStatus))));
            this._powerConsumption = ((PowerConsumption)(ServiceHelper.PopulateDataClass(this, "Power Consumption", typeof(PowerConsumption))));
            this._powerSchemeSettings = ((PowerSchemeSettings[])(ServiceHelper.PopulateDataClassArray(this, "Power Scheme Settings", typeof(PowerSchemeSettings))));
            // The label has "Plug-in" with a hyphen, which the type name does not.
            this._powerSchemeTaskPluginInstallationResult = ((PowerSchemeTaskPluginInstallationResult[])(ServiceHelper.PopulateDataClassArray(this, "Power Scheme Task Plug-in Installation Result", typeof(PowerSchemeTaskPluginInstallationResult))));
            this._powerSchemeTaskResult = ((PowerSchemeTaskResult[])(ServiceHelper.PopulateDataClassArray(this, "Power Scheme Task Result", typeof(PowerSchemeTaskResult))));
            this._printer = ((Printer[])(ServiceHelper.PopulateDataClassArray(this, "Printer", typeof(Printer))));
            this._printerWindows = ((PrinterWindows[])(ServiceHelper.PopulateDataClassArray(this, "Printer Windows", typeof(PrinterWindows))));
            this._processor = ((Processor[])(ServiceHelper.PopulateDataClassArray(this, "Processor", typeof(Processor))));
            this._protocolMask = ((ProtocolMask[])(ServiceHelper.PopulateDataClassArray(this, "ProtocolMask", typeof(ProtocolMask))));
            this._pushAgentInstallService = ((PushAgentInstallService[])(ServiceHelper.PopulateDataClassArray(this, "Push Agent Install Service", typeof(PushAgentInstallService))));
            this._rackUnits = ((RackUnits)(ServiceHelper.PopulateDataClass(this, "Rack Units", typeof(RackUnits))));
            this._reboot = ((Reboot[])(ServiceHelper.PopulateDataClassArray(this, "Reboot", typeof(Reboot))));
            this._resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(ResourceMerge))));
            this._rPMPackageInfo = ((RPMPackageInfo[])(ServiceHelper.PopulateDataClassArray(this, "RPMPackageInfo", typeof(RPMPackageInfo))));
            this._sCSIController = ((SCSIController[])(ServiceHelper.PopulateDataClassArray(this, "SCSI Controller", typeof(SCSIController))));
            this._serialNumber = ((SerialNumber)(ServiceHelper.PopulateDataClass(this, "Serial Number", typeof(SerialNumber))));
            this._serviceWindows = ((ServiceWindows[])(ServiceHelper.PopulateDataClassArray(this, "Service Windows", typeof(ServiceWindows))));
            this._sMBIOSElement = ((SMBIOSElement[])(ServiceHelper.PopulateDataClassArray(this, "SMBIOS Element", typeof(SMBIOSElement))));
            this._sNMPHostDevices = ((SNMPHostDevices[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Host Devices", typeof(SNMPHostDevices))));
            this._sNMPHostResources = ((SNMPHostResources[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Host Resources", typeof(SNMPHostResources))));
            this._sNMPHPPrinter = ((SNMPHPPrinter[])(ServiceHelper.PopulateDataClassArray(this, "SNMP HP Printer", typeof(SNMPHPPrinter))));
            this._sNMPNWAdapters = ((SNMPNWAdapters[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Adapters", typeof(SNMPNWAdapters))));
            this._sNMPNWDiskStorage = ((SNMPNWDiskStorage[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Disk Storage", typeof(SNMPNWDiskStorage))));
            this._sNMPNWNLM = ((SNMPNWNLM[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW NLM", typeof(SNMPNWNLM))));
            this._sNMPNWPartitions = ((SNMPNWPartitions[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Partitions", typeof(SNMPNWPartitions))));
            this._sNMPNWPrinters = ((SNMPNWPrinters[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Printers", typeof(SNMPNWPrinters))));
            this._sNMPNWServer = ((SNMPNWServer[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Server", typeof(SNMPNWServer))));
            this._sNMPNWSettings = ((SNMPNWSettings[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings", typeof(SNMPNWSettings))));
            this._sNMPNWSettingsDescriptions = ((SNMPNWSettingsDescriptions[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Settings Descriptions", typeof(SNMPNWSettingsDescriptions))));
            this._sNMPNWVolume = ((SNMPNWVolume[])(ServiceHelper.PopulateDataClassArray(this, "SNMP NW Volume", typeof(SNMPNWVolume))));
            this._sNMPPhysicalEntities = ((SNMPPhysicalEntities[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Physical Entities", typeof(SNMPPhysicalEntities))));
            this._sNMPPrinterCover = ((SNMPPrinterCover[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Cover", typeof(SNMPPrinterCover))));
            this._sNMPPrinterInputTray = ((SNMPPrinterInputTray[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Input Tray", typeof(SNMPPrinterInputTray))));
            this._sNMPPrinterOutputTray = ((SNMPPrinterOutputTray[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Output Tray", typeof(SNMPPrinterOutputTray))));
            this._sNMPPrinterSupply = ((SNMPPrinterSupply[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Printer Supply", typeof(SNMPPrinterSupply))));
            this._sNMPSoftware = ((SNMPSoftware[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Software", typeof(SNMPSoftware))));
            this._sNMPStorage = ((SNMPStorage[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Storage", typeof(SNMPStorage))));
            this._sNMPWin32PrintQueues = ((SNMPWin32PrintQueues[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Print Queues", typeof(SNMPWin32PrintQueues))));
            this._sNMPWin32Services = ((SNMPWin32Services[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Services", typeof(SNMPWin32Services))));
            this._sNMPWin32Shares = ((SNMPWin32Shares[])(ServiceHelper.PopulateDataClassArray(this, "SNMP Win32 Shares", typeof(SNMPWin32Shares))));
            this._softwareDeliverySummary = ((SoftwareDeliverySummary[])(ServiceHelper.PopulateDataClassArray(this, "Software Delivery Summary", typeof(SoftwareDeliverySummary))));
            this._softwarePortalSummary = ((SoftwarePortalSummary[])(ServiceHelper.PopulateDataClassArray(this, "Software Portal Summary", typeof(SoftwarePortalSummary))));
            this._solarisPatch = ((SolarisPatch[])(ServiceHelper.PopulateDataClassArray(this, "SolarisPatch", typeof(SolarisPatch))));
            this._soundDevice = ((SoundDevice[])(ServiceHelper.PopulateDataClassArray(this, "Sound Device", typeof(SoundDevice))));
            this._storage = ((Storage[])(ServiceHelper.PopulateDataClassArray(this, "Storage", typeof(Storage))));
            this._storageToDiskPartition = ((StorageToDiskPartition[])(ServiceHelper.PopulateDataClassArray(this, "Storage To Disk Partition", typeof(StorageToDiskPartition))));
            this._sUAExecution = ((SUAExecution[])(ServiceHelper.PopulateDataClassArray(this, "SUA Execution", typeof(SUAExecution))));
            this._sVR4PackageInfo = ((SVR4PackageInfo[])(ServiceHelper.PopulateDataClassArray(this, "SVR4PackageInfo", typeof(SVR4PackageInfo))));
            this._sWBaselineAdded = ((SWBaselineAdded[])(ServiceHelper.PopulateDataClassArray(this, "SW Baseline Added", typeof(SWBaselineAdded))));
            this._sWBaselineConflicting = ((SWBaselineConflicting[])(ServiceHelper.PopulateDataClassArray(this, "SW Baseline Conflicting", typeof(SWBaselineConflicting))));
            this._sWBaselineDifferent = ((SWBaselineDifferent[])(ServiceHelper.PopulateDataClassArray(this, "SW Baseline Different", typeof(SWBaselineDifferent))));
            this._sWBaselineDuplicate = ((SWBaselineDuplicate[])(ServiceHelper.PopulateDataClassArray(this, "SW Baseline Duplicate", typeof(SWBaselineDuplicate))));
            this._sWBaselineMissing = ((SWBaselineMissing[])(ServiceHelper.PopulateDataClassArray(this, "SW Baseline Missing", typeof(SWBaselineMissing))));
            this._sWBaselineResults = ((SWBaselineResults[])(ServiceHelper.PopulateDataClassArray(this, "SW Baseline Results", typeof(SWBaselineResults))));
            this._systemDeviceWindows = ((SystemDeviceWindows[])(ServiceHelper.PopulateDataClassArray(this, "System Device Windows", typeof(SystemDeviceWindows))));
            this._taskSchedulerWindows = ((TaskSchedulerWindows[])(ServiceHelper.PopulateDataClassArray(this, "Task Scheduler Windows", typeof(TaskSchedulerWindows))));
            this._taskSummaryByResource = ((TaskSummaryByResource)(ServiceHelper.PopulateDataClass(this, "Task Summary By Resource", typeof(TaskSummaryByResource))));
            this._taskSummaryByTask = ((TaskSummaryByTask[])(ServiceHelper.PopulateDataClassArray(this, "Task Summary By Task", typeof(TaskSummaryByTask))));
            // The label "Time zone" is lower case after the first word.
            this._timeZone = ((TimeZone[])(ServiceHelper.PopulateDataClassArray(this, "Time zone", typeof(TimeZone))));
            this._uSBDevice = ((USBDevice[])(ServiceHelper.PopulateDataClassArray(this, "USB Device", typeof(USBDevice))));
            this._userAccount = ((UserAccount[])(ServiceHelper.PopulateDataClassArray(this, "User Account", typeof(UserAccount))));
            this._userAccountUNIX = ((UserAccountUNIX[])(ServiceHelper.PopulateDataClassArray(this, "User Account UNIX", typeof(UserAccountUNIX))));
            this._userAccountWindows = ((UserAccountWindows[])(ServiceHelper.PopulateDataClassArray(this, "User Account Windows", typeof(UserAccountWindows))));
            this._userUsage = ((UserUsage[])(ServiceHelper.PopulateDataClassArray(this, "User Usage", typeof(UserUsage))));
            this._videoControllerWindows = ((VideoControllerWindows[])(ServiceHelper.PopulateDataClassArray(this, "Video Controller Windows", typeof(VideoControllerWindows))));
            this._virtualManager = ((VirtualManager)(ServiceHelper.PopulateDataClass(this, "Virtual Manager", typeof(VirtualManager))));
            this._virtualSoftwarePackagesWindows = ((VirtualSoftwarePackagesWindows[])(ServiceHelper.PopulateDataClassArray(this, "Virtual Software Packages Windows", typeof(VirtualSoftwarePackagesWindows))));
            this._virtualSoftwareSubLayersWindows = ((VirtualSoftwareSubLayersWindows[])(ServiceHelper.PopulateDataClassArray(this, "Virtual Software Sub layers Windows", typeof(VirtualSoftwareSubLayersWindows))));
            this._vMGuest = ((VMGuest)(ServiceHelper.PopulateDataClass(this, "VM Guest", typeof(VMGuest))));
            this._vMHost = ((VMHost)(ServiceHelper.PopulateDataClass(this, "VM Host", typeof(VMHost))));
            this._windowsServicePack = ((WindowsServicePack[])(ServiceHelper.PopulateDataClassArray(this, "Windows Service Pack", typeof(WindowsServicePack))));
            this._windowsSoftwareRelease = ((WindowsSoftwareRelease[])(ServiceHelper.PopulateDataClassArray(this, "Windows Software Release", typeof(WindowsSoftwareRelease))));
            // Runs once, after every field has been filled. Keep any new populate call above it,
            // so that each call sees this instance before this step runs.
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        /// <summary>
        /// Returns the array read under "Access Control Lists Windows". The return type is written
        /// as LorveTra.AccessControlListsWindows because the property has the same name as its
        /// element type, and the qualified form names the type plainly.
        /// </summary>
        public LorveTra.AccessControlListsWindows[] AccessControlListsWindows {
            get {
                // Returns the stored reference, not a copy. Changing an element through it changes
                // this object's data, and no setDirty call records that change.
                return this._accessControlListsWindows;
            }
            // Empty setter: any value assigned here is dropped without an error. The array keeps
            // what the data constructor loaded, or null after the parameterless constructor.
            set {
            }
        }

        /// <summary>
        /// Writable single-object property: reading returns the object loaded under "Accounting
        /// Information", and assigning replaces it.
        /// </summary>
        public LorveTra.AccountingInformation AccountingInformation {
            get {
                return this._accountingInformation;
            }
            set {
                // Stores the value as given, null included. No equality check is made, so
                // assigning the object already held still reaches setDirty.
                this._accountingInformation = value;
                // Each setDirty call in this class passes the property's own name, not its data
                // class label, which here is spelled "Accounting Information". Keep that pattern
                // if a property is renamed.
                this.setDirty("AccountingInformation");
            }
        }

        /// <summary>
        /// Returns the "Active TCP/UDP Ports" rows. Writes through this property have no effect.
        /// </summary>
        public LorveTra.ActiveTCPUDPPorts[] ActiveTCPUDPPorts {
            get {
                return this._activeTCPUDPPorts;
            }
            set {
            }
        }

        /// <summary>
        /// Exposes the rows loaded under "AddRemoveProgram". The value is null when the instance
        /// came from the parameterless constructor.
        /// </summary>
        public LorveTra.AddRemoveProgram[] AddRemoveProgram {
            get {
                return this._addRemoveProgram;
            }
            set {
            }
        }

        /// <summary>
        /// Returns the "Admin Group Members" array as loaded. To change it, edit elements in place,
        /// because assigning a new array is ignored.
        /// </summary>
        public LorveTra.AdminGroupMembers[] AdminGroupMembers {
            get {
                return this._adminGroupMembers;
            }
            set {
            }
        }

        /// <summary>
        /// Returns one object rather than an array. It is null when PopulateDataClass gave null or
        /// when the parameterless constructor was used, and assigning it does nothing.
        /// </summary>
        public LorveTra.AeXACCertificate AeXACCertificate {
            get {
                return this._aeXACCertificate;
            }
            set {
            }
        }

        public LorveTra.AeXACClientAgent[] AeXACClientAgent {
            get {
                return this._aeXACClientAgent;
            }
            // Like every setter in the AeXAC group, this one has an empty body, so callers cannot
            // swap the array.
            set {
            }
        }

        public LorveTra.AeXACClientAgentSummary[] AeXACClientAgentSummary {
            get {
                return this._aeXACClientAgentSummary;
            }
            set {
            }
        }

        public LorveTra.AeXACClientConnectivity[] AeXACClientConnectivity {
            get {
                return this._aeXACClientConnectivity;
            }
            set {
            }
        }

        public LorveTra.AeXACDiscovery[] AeXACDiscovery {
            get {
                return this._aeXACDiscovery;
            }
            set {
            }
        }

        /// <summary>
        /// Single-object getter for the "BrireRen AC Identification" data. It has the same null
        /// cases as AeXACCertificate.
        /// </summary>
        public LorveTra.AeXACIdentification AeXACIdentification {
            get {
                return this._aeXACIdentification;
            }
            set {
            }
        }

        public LorveTra.AeXACLocation[] AeXACLocation {
            get {
                return this._aeXACLocation;
            }
            set {
            }
        }

        public LorveTra.AeXACMachineUsage[] AeXACMachineUsage {
            get {
                return this._aeXACMachineUsage;
            }
            set {
            }
        }

        public LorveTra.AeXACNTServices[] AeXACNTServices {
            get {
                return this._aeXACNTServices;
            }
            set {
            }
        }

        public LorveTra.AeXACPrimaryUser[] AeXACPrimaryUser {
            get {
                return this._aeXACPrimaryUser;
            }
            set {
            }
        }

        public LorveTra.AeXACRoles[] AeXACRoles {
            get {
                return this._aeXACRoles;
            }
            set {
            }
        }

        public LorveTra.AeXACSMSClientProperties[] AeXACSMSClientProperties {
            get {
                return this._aeXACSMSClientProperties;
            }
            set {
            }
        }

        public LorveTra.AeXACTCPIP[] AeXACTCPIP {
            get {
                return this._aeXACTCPIP;
            }
            set {
            }
        }

        public LorveTra.AeXACTCPIPv6[] AeXACTCPIPv6 {
            get {
                return this._aeXACTCPIPv6;
            }
            set {
            }
        }

        /// <summary>
        /// Its element type, AeXACVirtualMachine, is a different type from this VirtualMachine
        /// class. The property holds the rows read under "BrireRen AC VirtualMachine".
        /// </summary>
        public LorveTra.AeXACVirtualMachine[] AeXACVirtualMachine {
            get {
                return this._aeXACVirtualMachine;
            }
            set {
            }
        }

        /// <summary>
        /// Exposes "BrireRen BL NS 4.0 Registry". The related values array is a separate property,
        /// AeXBLNS40RegistryValues.
        /// </summary>
        public LorveTra.AeXBLNS40Registry[] AeXBLNS40Registry {
            get {
                return this._aeXBLNS40Registry;
            }
            set {
            }
        }

        public LorveTra.AeXBLNS40RegistryValues[] AeXBLNS40RegistryValues {
            get {
                return this._aeXBLNS40RegistryValues;
            }
            set {
            }
        }

        /// <summary>
        /// Returns the "BrireRen Client Crash Detection" rows; read-only in effect.
        /// </summary>
        public LorveTra.BrireRenClientCrashDetection[] BrireRenClientCrashDetection {
            get {
                return this._brireRenClientCrashDetection;
            }
            set {
            }
        }

        public LorveTra.BrireRenClientLogOn[] BrireRenClientLogOn {
            get {
                return this._brireRenClientLogOn;
            }
            set {
            }
        }

        public LorveTra.BrireRenPackageServerIISStatus[] BrireRenPackageServerIISStatus {
            get {
                return this._brireRenPackageServerIISStatus;
            }
            set {
            }
        }

        public LorveTra.BrireRenPackageServerPackageEvent[] BrireRenPackageServerPackageEvent {
            get {
                return this._brireRenPackageServerPackageEvent;
            }
            set {
            }
        }

        public LorveTra.BrireRenPushStatus[] BrireRenPushStatus {
            get {
                return this._brireRenPushStatus;
            }
            set {
            }
        }

        public LorveTra.BrireRenRapidInstall[] BrireRenRapidInstall {
            get {
                return this._brireRenRapidInstall;
            }
            set {
            }
        }

        /// <summary>
        /// The property keeps the AeX prefix while its data comes from the label "BrireRen SWD
        /// Execution". The same pairing holds for the five AeXSWD properties that follow.
        /// </summary>
        public LorveTra.AeXSWDExecution[] AeXSWDExecution {
            get {
                return this._aeXSWDExecution;
            }
            set {
            }
        }

        public LorveTra.AeXSWDExecutionSummary[] AeXSWDExecutionSummary {
            get {
                return this._aeXSWDExecutionSummary;
            }
            set {
            }
        }

        public LorveTra.AeXSWDPackage[] AeXSWDPackage {
            get {
                return this._aeXSWDPackage;
            }
            set {
            }
        }

        public LorveTra.AeXSWDPackageSummary[] AeXSWDPackageSummary {
            get {
                return this._aeXSWDPackageSummary;
            }
            set {
            }
        }

        public LorveTra.AeXSWDStatus[] AeXSWDStatus {
            get {
                return this._aeXSWDStatus;
            }
            set {
            }
        }

        public LorveTra.AeXSWDStatusSummary[] AeXSWDStatusSummary {
            get {
                return this._aeXSWDStatusSummary;
            }
            set {
            }
        }

        public LorveTra.AgentPluginInventory[] AgentPluginInventory {
            get {
                return this._agentPluginInventory;
            }
            set {
            }
        }

        /// <summary>
        /// Returns the array loaded under "Antivirus"; assignments are discarded.
        /// </summary>
        public LorveTra.Antivirus[] Antivirus {
            get {
                return this._antivirus;
            }
            set {
            }
        }

        /// <summary>
        /// Writable array property. Assigning replaces the whole array, and the Add and Remove
        /// helpers below also update it through this setter.
        /// </summary>
        public LorveTra.ApplicableWindowsSoftwareUpdate[] ApplicableWindowsSoftwareUpdate {
            get {
                return this._applicableWindowsSoftwareUpdate;
            }
            set {
                // Replaces the whole array reference. Callers that kept the previous array keep
                // seeing its old contents, which no longer belong to this object.
                this._applicableWindowsSoftwareUpdate = value;
                // Marks the property dirty on every assignment, including the ones made by
                // AddApplicableWindowsSoftwareUpdateItem and
                // RemoveApplicableWindowsSoftwareUpdateItem.
                this.setDirty("ApplicableWindowsSoftwareUpdate");
            }
        }

        /// <summary>
        /// Adds one update to the array by handing the current array and the new item to
        /// ServiceHelper.MergeItems, then storing the returned list as a fresh typed array.
        /// </summary>
        public void AddApplicableWindowsSoftwareUpdateItem(LorveTra.ApplicableWindowsSoftwareUpdate applicableWindowsSoftwareUpdate) {
            // ArrayList is the untyped list that ServiceHelper returns. It is only a staging list
            // and is converted back to a typed array on the next line but one.
            global::System.Collections.ArrayList tempArrayList;
            // How MergeItems treats a null array or an item that is already present is decided
            // inside ServiceHelper. This method stores whatever list comes back.
            tempArrayList = ServiceHelper.MergeItems(this._applicableWindowsSoftwareUpdate, applicableWindowsSoftwareUpdate);
            // ToArray(Type) copies the list into a new array of that element type, and throws
            // InvalidCastException for an element that cannot be assigned to it. For example, a
            // returned list of three items becomes a new three-element array. Assigning through
            // the property rather than the field is what makes setDirty run.
            this.ApplicableWindowsSoftwareUpdate = ((LorveTra.ApplicableWindowsSoftwareUpdate[])(tempArrayList.ToArray(typeof(LorveTra.ApplicableWindowsSoftwareUpdate))));
        }

        /// <summary>
        /// Removes one update by handing the current array and the item to
        /// ServiceHelper.RemoveItem, then storing the result through the property.
        /// </summary>
        public void RemoveApplicableWindowsSoftwareUpdateItem(LorveTra.ApplicableWindowsSoftwareUpdate applicableWindowsSoftwareUpdate) {
            global::System.Collections.ArrayList tempArrayList;
            // The rule for matching the item to remove is kept inside RemoveItem. This method adds
            // no check of its own.
            tempArrayList = ServiceHelper.RemoveItem(this._applicableWindowsSoftwareUpdate, applicableWindowsSoftwareUpdate);
            // If the returned list is empty, ToArray gives a zero-length array, so after removing
            // the last item the property is empty rather than null. The removal is still marked
            // dirty through the setter.
            this.ApplicableWindowsSoftwareUpdate = ((LorveTra.ApplicableWindowsSoftwareUpdate[])(tempArrayList.ToArray(typeof(LorveTra.ApplicableWindowsSoftwareUpdate))));
        }

        /// <summary>
        /// ApplicationStart and ApplicationStop below are separate read-only arrays, each loaded
        /// from its own label.
        /// </summary>
        public LorveTra.ApplicationStart[] ApplicationStart {
            get {
                return this._applicationStart;
            }
            set {
            }
        }

        public LorveTra.ApplicationStop[] ApplicationStop {
            get {
                return this._applicationStop;
            }
            set {
            }
        }

        public LorveTra.AppStateStatus[] AppStateStatus {
            get {
                return this._appStateStatus;
            }
            set {
            }
        }

        public LorveTra.AssetMergeEvent[] AssetMergeEvent {
            get {
                return this._assetMergeEvent;
            }
            set {
            }
        }

        /// <summary>
        /// Returns the "Audit" rows. The related AuditPolicyWindows and AuditResults arrays are
        /// separate properties.
        /// </summary>
        public LorveTra.Audit[] Audit {
            get {
                return this._audit;
            }
            set {
            }
        }

        public LorveTra.AuditPolicyWindows[] AuditPolicyWindows {
            get {
                return this._auditPolicyWindows;
            }
            set {
            }
        }

        public LorveTra.AuditResults[] AuditResults {
            get {
                return this._auditResults;
            }
            set {
            }
        }

        public LorveTra.AvailableUpdates[] AvailableUpdates {
            get {
                return this._availableUpdates;
            }
            set {
            }
        }

        /// <summary>
        /// Writable single object: returns the "Barcode" data or replaces it.
        /// </summary>
        public LorveTra.Barcode Barcode {
            get {
                return this._barcode;
            }
            set {
                // Accepts null, which clears the barcode, and still calls setDirty.
                this._barcode = value;
                // Reports the change as "Barcode", the same text as the label and the property
                // name.
                this.setDirty("Barcode");
            }
        }

        public LorveTra.Baseboard[] Baseboard {
            get {
                return this._baseboard;
            }
            set {
            }
        }

        public LorveTra.Battery[] Battery {
            get {
                return this._battery;
            }
            set {
            }
        }

        public LorveTra.BIOSElement[] BIOSElement {
            get {
                return this._bIOSElement;
            }
            set {
            }
        }

        public LorveTra.Chassis[] Chassis {
            get {
                return this._chassis;
            }
            set {
            }
        }

        /// <summary>
        /// Single object from "Client Task Resources". Its empty setter means callers cannot
        /// replace it.
        /// </summary>
        public LorveTra.ClientTaskResources ClientTaskResources {
            get {
                return this._clientTaskResources;
            }
            set {
            }
        }

        public LorveTra.ClientTaskServers ClientTaskServers {
            get {
                return this._clientTaskServers;
            }
            set {
            }
        }

        public LorveTra.ClientTransportStatus[] ClientTransportStatus {
            get {
                return this._clientTransportStatus;
            }
            set {
            }
        }

        /// <summary>
        /// Writable single object loaded under "Comment". Assigning stores the value and marks
        /// "Comment" dirty.
        /// </summary>
        public LorveTra.Comment Comment {
            get {
                return this._comment;
            }
            set {
                this._comment = value;
                this.setDirty("Comment");
            }
        }

        public LorveTra.ComplianceSummary[] ComplianceSummary {
            get {
                return this._complianceSummary;
            }
            set {
            }
        }

        public LorveTra.ComputerSystem[] ComputerSystem {
            get {
                return this._computerSystem;
            }
            set {
            }
        }

        /// <summary>
        /// Writable array of cost center ownership rows, also changed by the Add and Remove helpers
        /// below.
        /// </summary>
        public LorveTra.CostCenterOwnership[] CostCenterOwnership {
            get {
                return this._costCenterOwnership;
            }
            set {
                // Replaces the array reference outright. The helpers below pass their rebuilt
                // arrays through here.
                this._costCenterOwnership = value;
                this.setDirty("CostCenterOwnership");
            }
        }

        /// <summary>
        /// Merges one ownership row into the array through ServiceHelper.MergeItems, then assigns
        /// the rebuilt array through the property so setDirty records "CostCenterOwnership".
        /// </summary>
        public void AddCostCenterOwnershipItem(LorveTra.CostCenterOwnership costCenterOwnership) {
            global::System.Collections.ArrayList tempArrayList;
            tempArrayList = ServiceHelper.MergeItems(this._costCenterOwnership, costCenterOwnership);
            // The conversion creates a new CostCenterOwnership array each time, so a reference
            // taken before the call will not show the added row.
            this.CostCenterOwnership = ((LorveTra.CostCenterOwnership[])(tempArrayList.ToArray(typeof(LorveTra.CostCenterOwnership))));
        }

        /// <summary>
        /// Removes one ownership row through ServiceHelper.RemoveItem and stores the result. If the
        /// result list is empty, the property becomes a zero-length array.
        /// </summary>
        public void RemoveCostCenterOwnershipItem(LorveTra.CostCenterOwnership costCenterOwnership) {
            global::System.Collections.ArrayList tempArrayList;
            tempArrayList = ServiceHelper.RemoveItem(this._costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = ((LorveTra.CostCenterOwnership[])(tempArrayList.ToArray(typeof(LorveTra.CostCenterOwnership))));
        }

        /// <summary>
        /// Writable array of cost items, with its own Add and Remove helpers.
        /// </summary>
        public LorveTra.CostItems[] CostItems {
            get {
                return this._costItems;
            }
            set {
                this._costItems = value;
                this.setDirty("CostItems");
            }
        }

        /// <summary>
        /// Merges one cost item into _costItems through ServiceHelper.MergeItems, then stores the
        /// converted result through the CostItems setter.
        /// </summary>
        public void AddCostItemsItem(LorveTra.CostItems costItems) {
            global::System.Collections.ArrayList tempArrayList;
            tempArrayList = ServiceHelper.MergeItems(this._costItems, costItems);
            this.CostItems = ((LorveTra.CostItems[])(tempArrayList.ToArray(typeof(LorveTra.CostItems))));
        }

        /// <summary>
        /// Removes one cost item through ServiceHelper.RemoveItem. Reassigning through CostItems,
        /// not _costItems, is what marks the change dirty.
        /// </summary>
        public void RemoveCostItemsItem(LorveTra.CostItems costItems) {
            global::System.Collections.ArrayList tempArrayList;
            tempArrayList = ServiceHelper.RemoveItem(this._costItems, costItems);
            this.CostItems = ((LorveTra.CostItems[])(tempArrayList.ToArray(typeof(LorveTra.CostItems))));
        }

        public LorveTra.DataProviderStatus[] DataProviderStatus {
            get {
                return this._dataProviderStatus;
            }
            set {
            }
        }

        public LorveTra.DesktopMonitor[] DesktopMonitor {
            get {
                return this._desktopMonitor;
            }
            set {
            }
        }

        public LorveTra.DeviceAMTNetworkInfo[] DeviceAMTNetworkInfo {
            get {
                return this._deviceAMTNetworkInfo;
            }
            set {
            }
        }

        public LorveTra.DeviceASFNetworkInfo[] DeviceASFNetworkInfo {
            get {
                return this._deviceASFNetworkInfo;
            }
            set {
            }
        }

        public LorveTra.DeviceBridgePort[] DeviceBridgePort {
            get {
                return this._deviceBridgePort;
            }
            set {
            }
        }

        /// <summary>
        /// Single object from "Device Details"; read-only in effect.
        /// </summary>
        public LorveTra.DeviceDetails DeviceDetails {
            get {
                return this._deviceDetails;
            }
            set {
            }
        }

        public LorveTra.DeviceDiscoveryTask[] DeviceDiscoveryTask {
            get {
                return this._deviceDiscoveryTask;
            }
            set {
            }
        }

        public LorveTra.DeviceDriverWindows[] DeviceDriverWindows {
            get {
                return this._deviceDriverWindows;
            }
            set {
            }
        }

        /// <summary>
        /// Returns the "Device Identification" object. It is null after the parameterless
        /// constructor.
        /// </summary>
        public LorveTra.DeviceIdentification DeviceIdentification {
            get {
                return this._deviceIdentification;
            }
            set {
            }
        }

        public LorveTra.DeviceMediumMember[] DeviceMediumMember {
            get {
                return this._deviceMediumMember;
            }
            set {
            }
        }

        public LorveTra.DeviceNetworkInterface[] DeviceNetworkInterface {
            get {
                return this._deviceNetworkInterface;
            }
            set {
            }
        }

        /// <summary>
        /// Single-object getter for "Device SNMP Info"; the setter discards values.
        /// </summary>
        public LorveTra.DeviceSNMPInfo DeviceSNMPInfo {
            get {
                return this._deviceSNMPInfo;
            }
            set {
            }
        }

        public LorveTra.DeviceTCPIP[] DeviceTCPIP {
            get {
                return this._deviceTCPIP;
            }
            set {
            }
        }

        public LorveTra.DeviceVLAN[] DeviceVLAN {
            get {
                return this._deviceVLAN;
            }
            set {
            }
        }

        public LorveTra.DeviceVLANMembership[] DeviceVLANMembership {
            get {
                return this._deviceVLANMembership;
            }
            set {
            }
        }

        public LorveTra.DiskPartition[] DiskPartition {
            get {
                return this._diskPartition;
            }
            set {
            }
        }

        public LorveTra.DiskUsageByFileType[] DiskUsageByFileType {
            get {
                return this._diskUsageByFileType;
            }
            set {
            }
        }

        public LorveTra.DisplayController[] DisplayController {
            get {
                return this._displayController;
            }
            set {
            }
        }

        public LorveTra.DSM_Protocol_Info[] DSM_Protocol_Info {
            get {
                return this._dSM_Protocol_Info;
            }
            set {
            }
        }

        public LorveTra.EventQueueStatus[] EventQueueStatus {
            get {
                return this._eventQueueStatus;
            }
            set {
            }
        }

        /// <summary>
        /// Uses LorveTra.FileShare, this namespace's own type, which is unrelated to any library
        /// type of the same name.
        /// </summary>
        public LorveTra.FileShare[] FileShare {
            get {
                return this._fileShare;
            }
            set {
            }
        }

        public LorveTra.FileShareWindows[] FileShareWindows {
            get {
                return this._fileShareWindows;
            }
            set {
            }
        }

        public LorveTra.Fonts[] Fonts {
            get {
                return this._fonts;
            }
            set {
            }
        }

        /// <summary>
        /// Exposes _group under the type's name D_Group. Its data comes from the label "Group".
        /// </summary>
        public LorveTra.D_Group[] D_Group {
            get {
                return this._group;
            }
            set {
            }
        }

        public LorveTra.HardwareSummary[] HardwareSummary {
            get {
                return this._hardwareSummary;
            }
            set {
            }
        }

        /// <summary>
        /// Writable single object. Assigning stores it in _identity and marks "Identity" dirty.
        /// </summary>
        public LorveTra.Identity Identity {
            get {
                return this._identity;
            }
            set {
                this._identity = value;
                this.setDirty("Identity");
            }
        }

        public LorveTra.InstalledFileDetails[] InstalledFileDetails {
            get {
                return this._installedFileDetails;
            }
            set {
            }
        }

        public LorveTra.InstalledSoftware[] InstalledSoftware {
            get {
                return this._installedSoftware;
            }
            set {
            }
        }

        /// <summary>
        /// Writable array of installed Windows updates. Its Add and Remove helpers below update it
        /// through this setter.
        /// </summary>
        public LorveTra.InstalledWindowsSoftwareUpdate[] InstalledWindowsSoftwareUpdate {
            get {
                return this._installedWindowsSoftwareUpdate;
            }
            set {
                this._installedWindowsSoftwareUpdate = value;
                this.setDirty("InstalledWindowsSoftwareUpdate");
            }
        }

        /// <summary>
        /// Merges one installed update into the array with ServiceHelper.MergeItems. The rebuilt
        /// array is assigned through the property, so "InstalledWindowsSoftwareUpdate" is marked
        /// dirty.
        /// </summary>
        public void AddInstalledWindowsSoftwareUpdateItem(LorveTra.InstalledWindowsSoftwareUpdate installedWindowsSoftwareUpdate) {
            global::System.Collections.ArrayList tempArrayList;
            tempArrayList = ServiceHelper.MergeItems(this._installedWindowsSoftwareUpdate, installedWindowsSoftwareUpdate);
            this.InstalledWindowsSoftwareUpdate = ((LorveTra.InstalledWindowsSoftwareUpdate[])(tempArrayList.ToArray(typeof(LorveTra.InstalledWindowsSoftwareUpdate))));
        }

        /// <summary>
        /// Removes one installed update with ServiceHelper.RemoveItem. An empty result leaves a
        /// zero-length array, not null.
        /// </summary>
        public void RemoveInstalledWindowsSoftwareUpdateItem(LorveTra.InstalledWindowsSoftwareUpdate installedWindowsSoftwareUpdate) {
            global::System.Collections.ArrayList tempArrayList;
            tempArrayList = ServiceHelper.RemoveItem(this._installedWindowsSoftwareUpdate, installedWindowsSoftwareUpdate);
            this.InstalledWindowsSoftwareUpdate = ((LorveTra.InstalledWindowsSoftwareUpdate[])(tempArrayList.ToArray(typeof(LorveTra.InstalledWindowsSoftwareUpdate))));
        }

        public LorveTra.InventoryResults[] InventoryResults {
            get {
                return this._inventoryResults;
            }
            set {
            }
        }

        public LorveTra.InventoryRuleExecutionError[] InventoryRuleExecutionError {
            get {
                return this._inventoryRuleExecutionError;
            }
            set {
            }
        }

        public LorveTra.InventoryRulePrerequisite[] InventoryRulePrerequisite {
            get {
                return this._inventoryRulePrerequisite;
            }
            set {
            }
        }

        public LorveTra.InventoryRuleSummary[] InventoryRuleSummary {
            get {
                return this._inventoryRuleSummary;
            }
            set {
            }
        }

        /// <summary>
        /// Job, JobUNIX and JobWindows are independent arrays from three labels; none of them is
        /// derived from another.
        /// </summary>
        public LorveTra.Job[] Job {
            get {
                return this._job;
            }
            set {
            }
        }

        public LorveTra.JobUNIX[] JobUNIX {
            get {
                return this._jobUNIX;
            }
            set {
            }
        }

        public LorveTra.JobWindows[] JobWindows {
            get {
                return this._jobWindows;
            }
            set {
            }
        }

        public LorveTra.Keyboard[] Keyboard {
            get {
                return this._keyboard;
            }
            set {
            }
        }

        public LorveTra.LinuxOperatingSystem[] LinuxOperatingSystem {
            get {
                return this._linuxOperatingSystem;
            }
            set {
            }
        }

        public LorveTra.LogicalDevice[] LogicalDevice {
            get {
                return this._logicalDevice;
            }
            set {
            }
        }

        public LorveTra.LogicalDisk[] LogicalDisk {
            get {
                return this._logicalDisk;
            }
            set {
            }
        }

        public LorveTra.LogicalDiskBasedOnPartition[] LogicalDiskBasedOnPartition {
            get {
                return this._logicalDiskBasedOnPartition;
            }
            set {
            }
        }

        public LorveTra.MacReceiptsPackageInfo[] MacReceiptsPackageInfo {
            get {
                return this._macReceiptsPackageInfo;
            }
            set {
            }
        }

        /// <summary>
        /// Writable single object loaded under "Manufacturer". Assigning stores it and calls
        /// setDirty.
        /// </summary>
        public LorveTra.Manufacturer Manufacturer {
            get {
                return this._manufacturer;
            }
            set {
                this._manufacturer = value;
                this.setDirty("Manufacturer");
            }
        }

        public LorveTra.MDACWindows[] MDACWindows {
            get {
                return this._mDACWindows;
            }
            set {
            }
        }

        public LorveTra.MemoryManagementWindows[] MemoryManagementWindows {
            get {
                return this._memoryManagementWindows;
            }
            set {
            }
        }

        public LorveTra.MonthlySummary[] MonthlySummary {
            get {
                return this._monthlySummary;
            }
            set {
            }
        }

        public LorveTra.MSIProducts[] MSIProducts {
            get {
                return this._mSIProducts;
            }
            set {
            }
        }

        public LorveTra.NetworkAdapter[] NetworkAdapter {
            get {
                return this._networkAdapter;
            }
            set {
            }
        }

        public LorveTra.NetworkProviderWindows[] NetworkProviderWindows {
            get {
                return this._networkProviderWindows;
            }
            set {
            }
        }

        /// <summary>
        /// Writable single object for "Network Resource Details". The value is stored as given and
        /// marked dirty.
        /// </summary>
        public LorveTra.NetworkResourceDetails NetworkResourceDetails {
            get {
                return this._networkResourceDetails;
            }
            set {
                this._networkResourceDetails = value;
                this.setDirty("NetworkResourceDetails");
            }
        }

        public LorveTra.NFSFileShare[] NFSFileShare {
            get {
                return this._nFSFileShare;
            }
            set {
            }
        }

        /// <summary>
        /// The NS properties from here to NSSecurityPrivilegeDemand all return arrays loaded from
        /// "NS ..." labels and all ignore assignments.
        /// </summary>
        public LorveTra.NSClientConfigGeneration[] NSClientConfigGeneration {
            get {
                return this._nSClientConfigGeneration;
            }
            set {
            }
        }

        public LorveTra.NSClientConfigRequest[] NSClientConfigRequest {
            get {
                return this._nSClientConfigRequest;
            }
            set {
            }
        }

        public LorveTra.NSEventHistory[] NSEventHistory {
            get {
                return this._nSEventHistory;
            }
            set {
            }
        }

        public LorveTra.NSEventMachineUsageSummary[] NSEventMachineUsageSummary {
            get {
                return this._nSEventMachineUsageSummary;
            }
            set {
            }
        }

        public LorveTra.NSEventPrimaryUserSummary[] NSEventPrimaryUserSummary {
            get {
                return this._nSEventPrimaryUserSummary;
            }
            set {
            }
        }

        public LorveTra.NSEventQueueStatus[] NSEventQueueStatus {
            get {
                return this._nSEventQueueStatus;
            }
            set {
            }
        }

        public LorveTra.NSFilterUpdateDuration[] NSFilterUpdateDuration {
            get {
                return this._nSFilterUpdateDuration;
            }
            set {
            }
        }

        public LorveTra.NSItemManagement[] NSItemManagement {
            get {
                return this._nSItemManagement;
            }
            set {
            }
        }

        public LorveTra.NSLog[] NSLog {
            get {
                return this._nSLog;
            }
            set {
            }
        }

        public LorveTra.NSNewComputerDiscovered[] NSNewComputerDiscovered {
            get {
                return this._nSNewComputerDiscovered;
            }
            set {
            }
        }

        public LorveTra.NSProcessStatistics[] NSProcessStatistics {
            get {
                return this._nSProcessStatistics;
            }
            set {
            }
        }

        public LorveTra.NSProductInstallation[] NSProductInstallation {
            get {
                return this._nSProductInstallation;
            }
            set {
            }
        }

        public LorveTra.NSReportRun[] NSReportRun {
            get {
                return this._nSReportRun;
            }
            set {
            }
        }

        public LorveTra.NSResourceDiscovery[] NSResourceDiscovery {
            get {
                return this._nSResourceDiscovery;
            }
            set {
            }
        }

        public LorveTra.NSResourceTargetUpdate[] NSResourceTargetUpdate {
            get {
                return this._nSResourceTargetUpdate;
            }
            set {
            }
        }

        public LorveTra.NSScheduledEvent[] NSScheduledEvent {
            get {
                return this._nSScheduledEvent;
            }
            set {
            }
        }

        public LorveTra.NSSecurityDescriptorChange[] NSSecurityDescriptorChange {
            get {
                return this._nSSecurityDescriptorChange;
            }
            set {
            }
        }

        public LorveTra.NSSecurityPermissionDemand[] NSSecurityPermissionDemand {
            get {
                return this._nSSecurityPermissionDemand;
            }
            set {
            }
        }

        public LorveTra.NSSecurityPrivilegeDemand[] NSSecurityPrivilegeDemand {
            get {
                return this._nSSecurityPrivilegeDemand;
            }
            set {
            }
        }

        /// <summary>
        /// Returns the array loaded for ODBC Windows; assignments are discarded.
        /// </summary>
        public LorveTra.ODBCWindows[] ODBCWindows {
            get {
                return this._oDBCWindows;
            }
            set {
            }
        }

        /// <summary>
        /// The OOB properties from here to OOBIntelASFWatchdog are read-only arrays, each tied to
        /// one "OOB ..." label.
        /// </summary>
        public LorveTra.OOBASFSecurity[] OOBASFSecurity {
            get {
                return this._oOBASFSecurity;
            }
            set {
            }
        }

        public LorveTra.OOBBroadcomASFAlertService[] OOBBroadcomASFAlertService {
            get {
                return this._oOBBroadcomASFAlertService;
            }
            set {
            }
        }

        public LorveTra.OOBBroadcomASFRemoteFunctions[] OOBBroadcomASFRemoteFunctions {
            get {
                return this._oOBBroadcomASFRemoteFunctions;
            }
            set {
            }
        }

        public LorveTra.OOBBroadcomASFSecurity[] OOBBroadcomASFSecurity {
            get {
                return this._oOBBroadcomASFSecurity;
            }
            set {
            }
        }

        public LorveTra.OOBBroadcomDASHGeneralSettings[] OOBBroadcomDASHGeneralSettings {
            get {
                return this._oOBBroadcomDASHGeneralSettings;
            }
            set {
            }
        }

        public LorveTra.OOBCapability[] OOBCapability {
            get {
                return this._oOBCapability;
            }
            set {
            }
        }

        public LorveTra.OOBFQDNSynchronizationStatus[] OOBFQDNSynchronizationStatus {
            get {
                return this._oOBFQDNSynchronizationStatus;
            }
            set {
            }
        }

        public LorveTra.OOBIntelASFAdapters[] OOBIntelASFAdapters {
            get {
                return this._oOBIntelASFAdapters;
            }
            set {
            }
        }

        public LorveTra.OOBIntelASFAlerts[] OOBIntelASFAlerts {
            get {
                return this._oOBIntelASFAlerts;
            }
            set {
            }
        }

        public LorveTra.OOBIntelASFAlertService[] OOBIntelASFAlertService {
            get {
                return this._oOBIntelASFAlertService;
            }
            set {
            }
        }

        public LorveTra.OOBIntelASFHeartbeats[] OOBIntelASFHeartbeats {
            get {
                return this._oOBIntelASFHeartbeats;
            }
            set {
            }
        }

        public LorveTra.OOBIntelASFRemoteFunctions[] OOBIntelASFRemoteFunctions {
            get {
                return this._oOBIntelASFRemoteFunctions;
            }
            set {
            }
        }

        public LorveTra.OOBIntelASFWatchdog[] OOBIntelASFWatchdog {
            get {
                return this._oOBIntelASFWatchdog;
            }
            set {
            }
        }

        /// <summary>
        /// Return type is LorveTra.OperatingSystem, this namespace's type. The qualified name keeps
        /// it apart from the property of the same name.
        /// </summary>
        public LorveTra.OperatingSystem[] OperatingSystem {
            get {
                return this._operatingSystem;
            }
            set {
            }
        }

        public LorveTra.OperatingSystemSummary[] OperatingSystemSummary {
            get {
                return this._operatingSystemSummary;
            }
            set {
            }
        }

        public LorveTra.OperatingSystemWindows[] OperatingSystemWindows {
            get {
                return this._operatingSystemWindows;
            }
            set {
            }
        }

        /// <summary>
        /// Writable array of ownership details, shared with the Add and Remove helpers below.
        /// </summary>
        public LorveTra.OwnershipDetails[] OwnershipDetails {
            get {
                return this._ownershipDetails;
            }
            set {
                this._ownershipDetails = value;
                this.setDirty("OwnershipDetails");
            }
        }

        /// <summary>
        /// Merges one ownership detail into the array through ServiceHelper.MergeItems. The result
        /// replaces the array through the OwnershipDetails setter, which marks it dirty.
        /// </summary>
        public void AddOwnershipDetailsItem(LorveTra.OwnershipDetails ownershipDetails) {
            global::System.Collections.ArrayList tempArrayList;
            tempArrayList = ServiceHelper.MergeItems(this._ownershipDetails, ownershipDetails);
            this.OwnershipDetails = ((LorveTra.OwnershipDetails[])(tempArrayList.ToArray(typeof(LorveTra.OwnershipDetails))));
        }

        /// <summary>
        /// Removes one ownership detail through ServiceHelper.RemoveItem and stores the result the
        /// same way. An empty result leaves a zero-length array.
        /// </summary>
        public void RemoveOwnershipDetailsItem(LorveTra.OwnershipDetails ownershipDetails) {
            global::System.Collections.ArrayList tempArrayList;
            tempArrayList = ServiceHelper.RemoveItem(this._ownershipDetails, ownershipDetails);
            this.OwnershipDetails = ((LorveTra.OwnershipDetails[])(tempArrayList.ToArray(typeof(LorveTra.OwnershipDetails))));
        }

        public LorveTra.PatchableLinuxUpdate[] PatchableLinuxUpdate {
            get {
                return this._patchableLinuxUpdate;
            }
            set {
            }
        }

        public LorveTra.PatchComputersSubjectForLicensing[] PatchComputersSubjectForLicensing {
            get {
                return this._patchComputersSubjectForLicensing;
            }
            set {
            }
        }

        public LorveTra.PatchWindows[] PatchWindows {
            get {
                return this._patchWindows;
            }
            set {
            }
        }

        /// <summary>
        /// Single object from "pcAnywhere_Configuration". Its setter has no body, so it cannot be
        /// replaced from outside.
        /// </summary>
        public LorveTra.PcAnywhere_Configuration PcAnywhere_Configuration {
            get {
                return this._pcAnywhere_Configuration;
            }
            set {
            }
        }

        /// <summary>
        /// An array, unlike the single-object pcAnywhere properties around it; loaded from
        /// "pcAnywhere_Events".
        /// </summary>
        public LorveTra.PcAnywhere_Events[] PcAnywhere_Events {
            get {
                return this._pcAnywhere_Events;
            }
            set {
            }
        }

        public LorveTra.PcAnywhere_Host_State PcAnywhere_Host_State {
            get {
                return this._pcAnywhere_Host_State;
            }
            set {
            }
        }

        public LorveTra.PcAnywhere_License_Status PcAnywhere_License_Status {
            get {
                return this._pcAnywhere_License_Status;
            }
            set {
            }
        }

        public LorveTra.PcAnywhere_Product_Info[] PcAnywhere_Product_Info {
            get {
                return this._pcAnywhere_Product_Info;
            }
            set {
            }
        }

        public LorveTra.PcAnywhere_Session_Info[] PcAnywhere_Session_Info {
            get {
                return this._pcAnywhere_Session_Info;
            }
            set {
            }
        }

        public LorveTra.PhysicalMemory[] PhysicalMemory {
            get {
                return this._physicalMemory;
            }
            set {
            }
        }

        public LorveTra.PhysicalMemoryArray[] PhysicalMemoryArray {
            get {
                return this._physicalMemoryArray;
            }
            set {
            }
        }

        public LorveTra.PhysicalMemoryLocation[] PhysicalMemoryLocation {
            get {
                return this._physicalMemoryLocation;
            }
            set {
            }
        }

        public LorveTra.PlugAndPlayEntityWindows[] PlugAndPlayEntityWindows {
            get {
                return this._plugAndPlayEntityWindows;
            }
            set {
            }
        }

        /// <summary>
        /// Writable array of installed cultures. Assignments store the array and mark
        /// "PMHierarchyInstalledCulture" dirty.
        /// </summary>
        public LorveTra.PMHierarchyInstalledCulture[] PMHierarchyInstalledCulture {
            get {
                return this._pMHierarchyInstalledCulture;
            }
            set {
                this._pMHierarchyInstalledCulture = value;
                this.setDirty("PMHierarchyInstalledCulture");
            }
        }

        /// <summary>
        /// Merges one culture row into the array with ServiceHelper.MergeItems, then stores the
        /// typed copy through the property.
        /// </summary>
        public void AddPMHierarchyInstalledCultureItem(LorveTra.PMHierarchyInstalledCulture pMHierarchyInstalledCulture) {
            global::System.Collections.ArrayList tempArrayList;
            tempArrayList = ServiceHelper.MergeItems(this._pMHierarchyInstalledCulture, pMHierarchyInstalledCulture);
            this.PMHierarchyInstalledCulture = ((LorveTra.PMHierarchyInstalledCulture[])(tempArrayList.ToArray(typeof(LorveTra.PMHierarchyInstalledCulture))));
        }

        /// <summary>
        /// Removes one culture row with ServiceHelper.RemoveItem. The new, possibly empty, array
        /// goes through the setter, so the change is marked dirty.
        /// </summary>
        public void RemovePMHierarchyInstalledCultureItem(LorveTra.PMHierarchyInstalledCulture pMHierarchyInstalledCulture) {
            global::System.Collections.ArrayList tempArrayList;
            tempArrayList = ServiceHelper.RemoveItem(this._pMHierarchyInstalledCulture, pMHierarchyInstalledCulture);
            this.PMHierarchyInstalledCulture = ((LorveTra.PMHierarchyInstalledCulture[])(tempArrayList.ToArray(typeof(LorveTra.PMHierarchyInstalledCulture))));
        }

        public LorveTra.PointingDevice[] PointingDevice {
            get {
                return this._pointingDevice;
            }
            set {
            }
        }

        public LorveTra.PolicyComplianceRemediation[] PolicyComplianceRemediation {
            get {
                return this._policyComplianceRemediation;
            }
            set {
            }
        }

        public LorveTra.PolicyComplianceStatus[] PolicyComplianceStatus {
            get {
                return this._policyComplianceStatus;
            }
            set {
            }
        }

        /// <summary>
        /// Writable single object for "Power Consumption". The value is stored as given and marked
        /// dirty.
        /// </summary>
        public LorveTra.PowerConsumption PowerConsumption {
            get {
                return this._powerConsumption;
            }
            set {
                this._powerConsumption = value;
                this.setDirty("PowerConsumption");
            }
        }

        public LorveTra.PowerSchemeSettings[] PowerSchemeSettings {
            get {
                return this._powerSchemeSettings;
            }
            set {
            }
        }

        public LorveTra.PowerSchemeTaskPluginInstallationResult[] PowerSchemeTaskPluginInstallationResult {
            get {
                return this._powerSchemeTaskPluginInstallationResult;
            }
            set {
            }
        }

        public LorveTra.PowerSchemeTaskResult[] PowerSchemeTaskResult {
            get {
                return this._powerSchemeTaskResult;
            }
            set {
            }
        }

        public LorveTra.Printer[] Printer {
            get {
                return this._printer;
            }
            set {
            }
        }

        public LorveTra.PrinterWindows[] PrinterWindows {
            get {
                return this._printerWindows;
            }
            set {
            }
        }

        public LorveTra.Processor[] Processor {
            get {
                return this._processor;
            }
            set {
            }
        }

        public LorveTra.ProtocolMask[] ProtocolMask {
            get {
                return this._protocolMask;
            }
            set {
            }
        }

        public LorveTra.PushAgentInstallService[] PushAgentInstallService {
            get {
                return this._pushAgentInstallService;
            }
            set {
            }
        }

        /// <summary>
        /// Writable single object for "Rack Units". It is replaced wholesale, null included, and
        /// marked dirty.
        /// </summary>
        public LorveTra.RackUnits RackUnits {
            get {
                return this._rackUnits;
            }
            set {
                this._rackUnits = value;
                this.setDirty("RackUnits");
            }
        }

        public LorveTra.Reboot[] Reboot {
            get {
                return this._reboot;
            }
            set {
            }
        }

        public LorveTra.ResourceMerge[] ResourceMerge {
            get {
                return this._resourceMerge;
            }
            set {
            }
        }

        public LorveTra.RPMPackageInfo[] RPMPackageInfo {
            get {
                return this._rPMPackageInfo;
            }
            set {
            }
        }

        public LorveTra.SCSIController[] SCSIController {
            get {
                return this._sCSIController;
            }
            set {
            }
        }

        /// <summary>
        /// Writable single object for "Serial Number". Assigning the object already held still
        /// calls setDirty.
        /// </summary>
        public LorveTra.SerialNumber SerialNumber {
            get {
                return this._serialNumber;
            }
            set {
                this._serialNumber = value;
                this.setDirty("SerialNumber");
            }
        }

        public LorveTra.ServiceWindows[] ServiceWindows {
            get {
                return this._serviceWindows;
            }
            set {
            }
        }

        public LorveTra.SMBIOSElement[] SMBIOSElement {
            get {
                return this._sMBIOSElement;
            }
            set {
            }
        }

        /// <summary>
        /// The SNMP properties from here to SNMPWin32Shares are read-only arrays, each loaded from
        /// its own "SNMP ..." label.
        /// </summary>
        public LorveTra.SNMPHostDevices[] SNMPHostDevices {
            get {
                return this._sNMPHostDevices;
            }
            set {
            }
        }

        public LorveTra.SNMPHostResources[] SNMPHostResources {
            get {
                return this._sNMPHostResources;
            }
            set {
            }
        }

        public LorveTra.SNMPHPPrinter[] SNMPHPPrinter {
            get {
                return this._sNMPHPPrinter;
            }
            set {
            }
        }

        public LorveTra.SNMPNWAdapters[] SNMPNWAdapters {
            get {
                return this._sNMPNWAdapters;
            }
            set {
            }
        }

        public LorveTra.SNMPNWDiskStorage[] SNMPNWDiskStorage {
            get {
                return this._sNMPNWDiskStorage;
            }
            set {
            }
        }

        public LorveTra.SNMPNWNLM[] SNMPNWNLM {
            get {
                return this._sNMPNWNLM;
            }
            set {
            }
        }

        public LorveTra.SNMPNWPartitions[] SNMPNWPartitions {
            get {
                return this._sNMPNWPartitions;
            }
            set {
            }
        }

        public LorveTra.SNMPNWPrinters[] SNMPNWPrinters {
            get {
                return this._sNMPNWPrinters;
            }
            set {
            }
        }

        public LorveTra.SNMPNWServer[] SNMPNWServer {
            get {
                return this._sNMPNWServer;
            }
            set {
            }
        }

        public LorveTra.SNMPNWSettings[] SNMPNWSettings {
            get {
                return this._sNMPNWSettings;
            }
            set {
            }
        }

        public LorveTra.SNMPNWSettingsDescriptions[] SNMPNWSettingsDescriptions {
            get {
                return this._sNMPNWSettingsDescriptions;
            }
            set {
            }
        }

        public LorveTra.SNMPNWVolume[] SNMPNWVolume {
            get {
                return this._sNMPNWVolume;
            }
            set {
            }
        }

        public LorveTra.SNMPPhysicalEntities[] SNMPPhysicalEntities {
            get {
                return this._sNMPPhysicalEntities;
            }
            set {
            }
        }

        public LorveTra.SNMPPrinterCover[] SNMPPrinterCover {
            get {
                return this._sNMPPrinterCover;
            }
            set {
            }
        }

        public LorveTra.SNMPPrinterInputTray[] SNMPPrinterInputTray {
            get {
                return this._sNMPPrinterInputTray;
            }
            set {
            }
        }

        public LorveTra.SNMPPrinterOutputTray[] SNMPPrinterOutputTray {
            get {
                return this._sNMPPrinterOutputTray;
            }
            set {
            }
        }

        public LorveTra.SNMPPrinterSupply[] SNMPPrinterSupply {
            get {
                return this._sNMPPrinterSupply;
            }
            set {
            }
        }

        public LorveTra.SNMPSoftware[] SNMPSoftware {
            get {
                return this._sNMPSoftware;
            }
            set {
            }
        }

        public LorveTra.SNMPStorage[] SNMPStorage {
            get {
                return this._sNMPStorage;
            }
            set {
            }
        }

        public LorveTra.SNMPWin32PrintQueues[] SNMPWin32PrintQueues {
            get {
                return this._sNMPWin32PrintQueues;
            }
            set {
            }
        }

        public LorveTra.SNMPWin32Services[] SNMPWin32Services {
            get {
                return this._sNMPWin32Services;
            }
            set {
            }
        }

        public LorveTra.SNMPWin32Shares[] SNMPWin32Shares {
            get {
                return this._sNMPWin32Shares;
            }
            set {
            }
        }

        public LorveTra.SoftwareDeliverySummary[] SoftwareDeliverySummary {
            get {
                return this._softwareDeliverySummary;
            }
            set {
            }
        }

        public LorveTra.SoftwarePortalSummary[] SoftwarePortalSummary {
            get {
                return this._softwarePortalSummary;
            }
            set {
            }
        }

        public LorveTra.SolarisPatch[] SolarisPatch {
            get {
                return this._solarisPatch;
            }
            set {
            }
        }

        public LorveTra.SoundDevice[] SoundDevice {
            get {
                return this._soundDevice;
            }
            set {
            }
        }

        public LorveTra.Storage[] Storage {
            get {
                return this._storage;
            }
            set {
            }
        }

        public LorveTra.StorageToDiskPartition[] StorageToDiskPartition {
            get {
                return this._storageToDiskPartition;
            }
            set {
            }
        }

        public LorveTra.SUAExecution[] SUAExecution {
            get {
                return this._sUAExecution;
            }
            set {
            }
        }

        public LorveTra.SVR4PackageInfo[] SVR4PackageInfo {
            get {
                return this._sVR4PackageInfo;
            }
            set {
            }
        }

        /// <summary>
        /// The six SW Baseline properties each return their own array from a separate label, and
        /// none of them can be assigned.
        /// </summary>
        public LorveTra.SWBaselineAdded[] SWBaselineAdded {
            get {
                return this._sWBaselineAdded;
            }
            set {
            }
        }

        public LorveTra.SWBaselineConflicting[] SWBaselineConflicting {
            get {
                return this._sWBaselineConflicting;
            }
            set {
            }
        }

        public LorveTra.SWBaselineDifferent[] SWBaselineDifferent {
            get {
                return this._sWBaselineDifferent;
            }
            set {
            }
        }

        public LorveTra.SWBaselineDuplicate[] SWBaselineDuplicate {
            get {
                return this._sWBaselineDuplicate;
            }
            set {
            }
        }

        public LorveTra.SWBaselineMissing[] SWBaselineMissing {
            get {
                return this._sWBaselineMissing;
            }
            set {
            }
        }

        public LorveTra.SWBaselineResults[] SWBaselineResults {
            get {
                return this._sWBaselineResults;
            }
            set {
            }
        }

        public LorveTra.SystemDeviceWindows[] SystemDeviceWindows {
            get {
                return this._systemDeviceWindows;
            }
            set {
            }
        }

        public LorveTra.TaskSchedulerWindows[] TaskSchedulerWindows {
            get {
                return this._taskSchedulerWindows;
            }
            set {
            }
        }

        /// <summary>
        /// Single object from "Task Summary By Resource", while TaskSummaryByTask below is an
        /// array; both ignore assignments.
        /// </summary>
        public LorveTra.TaskSummaryByResource TaskSummaryByResource {
            get {
                return this._taskSummaryByResource;
            }
            set {
            }
        }

        public LorveTra.TaskSummaryByTask[] TaskSummaryByTask {
            get {
                return this._taskSummaryByTask;
            }
            set {
            }
        }

        /// <summary>
        /// Returns LorveTra.TimeZone rows loaded under "Time zone". The qualified name refers to
        /// this namespace's type.
        /// </summary>
        public LorveTra.TimeZone[] TimeZone {
            get {
                return this._timeZone;
            }
            set {
            }
        }

        public LorveTra.USBDevice[] USBDevice {
            get {
                return this._uSBDevice;
            }
            set {
            }
        }

        public LorveTra.UserAccount[] UserAccount {
            get {
                return this._userAccount;
            }
            set {
            }
        }

        public LorveTra.UserAccountUNIX[] UserAccountUNIX {
            get {
                return this._userAccountUNIX;
            }
            set {
            }
        }

        public LorveTra.UserAccountWindows[] UserAccountWindows {
            get {
                return this._userAccountWindows;
            }
            set {
            }
        }

        public LorveTra.UserUsage[] UserUsage {
            get {
                return this._userUsage;
            }
            set {
            }
        }

        public LorveTra.VideoControllerWindows[] VideoControllerWindows {
            get {
                return this._videoControllerWindows;
            }
            set {
            }
        }

        /// <summary>
        /// Single object from "Virtual Manager". It is null when the data constructor's
        /// PopulateDataClass call returned null.
        /// </summary>
        public LorveTra.VirtualManager VirtualManager {
            get {
                return this._virtualManager;
            }
            set {
            }
        }

        public LorveTra.VirtualSoftwarePackagesWindows[] VirtualSoftwarePackagesWindows {
            get {
                return this._virtualSoftwarePackagesWindows;
            }
            set {
            }
        }

        public LorveTra.VirtualSoftwareSubLayersWindows[] VirtualSoftwareSubLayersWindows {
            get {
                return this._virtualSoftwareSubLayersWindows;
            }
            set {
            }
        }

        /// <summary>
        /// Single object from "VM Guest"; VMHost below is loaded and exposed the same way.
        /// </summary>
        public LorveTra.VMGuest VMGuest {
            get {
                return this._vMGuest;
            }
            set {
            }
        }

        public LorveTra.VMHost VMHost {
            get {
                return this._vMHost;
            }
            set {
            }
        }

        public LorveTra.WindowsServicePack[] WindowsServicePack {
            get {
                return this._windowsServicePack;
            }
            set {
            }
        }

        /// <summary>
        /// Last property, returning the "Windows Software Release" rows. A new property here needs
        /// a backing field and a populate call in the data constructor, or it always returns null.
        /// </summary>
        public LorveTra.WindowsSoftwareRelease[] WindowsSoftwareRelease {
            get {
                return this._windowsSoftwareRelease;
            }
            set {
            }
        }
    }
}
