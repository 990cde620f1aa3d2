/*
 * Computer holds one resource's data as a set of data class objects and arrays, building on
 * BaseResource. The default constructor stamps a resource type GUID and a creation time, and
 * leaves every data class field null. The ResourceData constructor first lets the base class take
 * the data. It then fills each field by asking ServiceHelper for one object or an array of a named
 * data class, and calls RemoveDataClassesByResource last. Most properties expose their field
 * read-only through a setter that drops the value. Nine single-object properties and six array
 * properties store what is assigned and report it through setDirty, and those six arrays also have
 * Add and Remove methods that rebuild the array through ServiceHelper.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ComponentModel;
using Alvovio.Workflow.Core.RuntimeService;
using Alvovio.Workflow.Core.ResourceModelService7;
using System.Web.Services.Protocols;

namespace LorveTra 
{
	/// <summary>
	/// Computer Class
	/// </summary>
	[Serializable]
	public class Computer : BaseResource
	{



		#region constructor
		
		/// <summary>
		/// Default constructor
		/// </summary>
		public Computer()
		{
			//setting resourceType
			_resourceTypeGUID = new Guid("493435f7-3b17-4c4c-b07f-c23e7ab7781f");
			// DateTime.Now is the local clock, so CreateDate holds local time at construction.
			// This constructor loads no ResourceData, so every data class field below stays null
			// until a writable property is assigned.
			CreateDate = DateTime.Now;
		}	

		
		/// <summary>
		/// Constructor with ResourceData
		/// </summary>
		public Computer(ResourceData data):base(data)
		{
			// Each line below passes this resource, a key string and a Type to ServiceHelper, then
			// casts the result to the field's type. Type.GetType with a bare namespace-qualified
			// name searches the calling assembly and mscorlib, and returns null rather than
			// throwing when nothing matches, so a renamed class sends null to the helper. A cast
			// of a null result leaves the field null. A result of another runtime type makes the
			// cast throw InvalidCastException, which aborts construction.
			_accessControlListsWindows = (AccessControlListsWindows[])ServiceHelper.PopulateDataClassArray(this,"Access Control Lists Windows", Type.GetType("LorveTra.AccessControlListsWindows"));
			// PopulateDataClass returns a single object, cast here to AccountingInformation rather
			// than to an array. Moving a data class between the single and array helpers therefore
			// means changing its cast, field and property types together.
			_accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this,"Accounting Information", Type.GetType("LorveTra.AccountingInformation"));
			_activeTCPUDPPorts = (ActiveTCPUDPPorts[])ServiceHelper.PopulateDataClassArray(this,"Active TCP/UDP Ports", Type.GetType("LorveTra.ActiveTCPUDPPorts"));
			_addRemoveProgram = (AddRemoveProgram[])ServiceHelper.PopulateDataClassArray(this,"AddRemoveProgram", Type.GetType("LorveTra.AddRemoveProgram"));
			_adminGroupMembers = (AdminGroupMembers[])ServiceHelper.PopulateDataClassArray(this,"Admin Group Members", Type.GetType("LorveTra.AdminGroupMembers"));
			// From here the key strings and the type names part ways: the key begins with BrireRen
			// while the type and field begin with AeX. The key and the Type.GetType string are
			// separate literals and must each be kept as written.
			_aeXACCertificate = (AeXACCertificate)ServiceHelper.PopulateDataClass(this,"BrireRen AC Certificate", Type.GetType("LorveTra.AeXACCertificate"));
			_aeXACClientAgent = (AeXACClientAgent[])ServiceHelper.PopulateDataClassArray(this,"BrireRen AC Client Agent", Type.GetType("LorveTra.AeXACClientAgent"));
			_aeXACClientAgentSummary = (AeXACClientAgentSummary[])ServiceHelper.PopulateDataClassArray(this,"BrireRen AC Client Agent Summary", Type.GetType("LorveTra.AeXACClientAgentSummary"));
			_aeXACClientConnectivity = (AeXACClientConnectivity[])ServiceHelper.PopulateDataClassArray(this,"BrireRen AC Client Connectivity", Type.GetType("LorveTra.AeXACClientConnectivity"));
			_aeXACDiscovery = (AeXACDiscovery[])ServiceHelper.PopulateDataClassArray(this,"BrireRen AC Discovery", Type.GetType("LorveTra.AeXACDiscovery"));
			// AeXACIdentification is fetched as a single object, although the AeXAC lines on
			// either side of it produce arrays.
			_aeXACIdentification = (AeXACIdentification)ServiceHelper.PopulateDataClass(this,"BrireRen AC Identification", Type.GetType("LorveTra.AeXACIdentification"));
			_aeXACLocation = (AeXACLocation[])ServiceHelper.PopulateDataClassArray(this,"BrireRen AC Location", Type.GetType("LorveTra.AeXACLocation"));
			_aeXACMachineUsage = (AeXACMachineUsage[])ServiceHelper.PopulateDataClassArray(this,"BrireRen AC Machine Usage", Type.GetType("LorveTra.AeXACMachineUsage"));
			_aeXACNTServices = (AeXACNTServices[])ServiceHelper.PopulateDataClassArray(this,"BrireRen AC NT Services", Type.GetType("LorveTra.AeXACNTServices"));
			_aeXACPrimaryUser = (AeXACPrimaryUser[])ServiceHelper.PopulateDataClassArray(this,"BrireRen AC Primary User", Type.GetType("LorveTra.AeXACPrimaryUser"));
			_aeXACRoles = (AeXACRoles[])ServiceHelper.PopulateDataClassArray(this,"BrireRen AC Roles", Type.GetType("LorveTra.AeXACRoles"));
			_aeXACSMSClientProperties = (AeXACSMSClientProperties[])ServiceHelper.PopulateDataClassArray(this,"BrireRen AC SMS Client Properties", Type.GetType("LorveTra.AeXACSMSClientProperties"));
			_aeXACTCPIP = (AeXACTCPIP[])ServiceHelper.PopulateDataClassArray(this,"BrireRen AC TCPIP", Type.GetType("LorveTra.AeXACTCPIP"));
			// The TCPIPv6 data class has its own key and its own call; nothing here merges it with
			// the TCPIP array above.
			_aeXACTCPIPv6 = (AeXACTCPIPv6[])ServiceHelper.PopulateDataClassArray(this,"BrireRen AC TCPIPv6", Type.GetType("LorveTra.AeXACTCPIPv6"));
			// This key contains a period and spaces inside the version token. Each key is passed
			// exactly as typed, so changing any character changes the argument the helper
			// receives.
			_aeXBLNS40Registry = (AeXBLNS40Registry[])ServiceHelper.PopulateDataClassArray(this,"BrireRen BL NS 4.0 Registry", Type.GetType("LorveTra.AeXBLNS40Registry"));
			_aeXBLNS40RegistryValues = (AeXBLNS40RegistryValues[])ServiceHelper.PopulateDataClassArray(this,"BrireRen BL NS 4.0 Registry Values", Type.GetType("LorveTra.AeXBLNS40RegistryValues"));
			// These BrireRen types take the same prefix as their keys, unlike the AeX lines before
			// and after them, and they are loaded the same way.
			_brireRenClientCrashDetection = (BrireRenClientCrashDetection[])ServiceHelper.PopulateDataClassArray(this,"BrireRen Client Crash Detection", Type.GetType("LorveTra.BrireRenClientCrashDetection"));
			_brireRenClientLogOn = (BrireRenClientLogOn[])ServiceHelper.PopulateDataClassArray(this,"BrireRen Client LogOn", Type.GetType("LorveTra.BrireRenClientLogOn"));
			_brireRenPackageServerIISStatus = (BrireRenPackageServerIISStatus[])ServiceHelper.PopulateDataClassArray(this,"BrireRen Package Server IIS Status", Type.GetType("LorveTra.BrireRenPackageServerIISStatus"));
			_brireRenPackageServerPackageEvent = (BrireRenPackageServerPackageEvent[])ServiceHelper.PopulateDataClassArray(this,"BrireRen Package Server Package Event", Type.GetType("LorveTra.BrireRenPackageServerPackageEvent"));
			_brireRenPushStatus = (BrireRenPushStatus[])ServiceHelper.PopulateDataClassArray(this,"BrireRen Push Status", Type.GetType("LorveTra.BrireRenPushStatus"));
			_brireRenRapidInstall = (BrireRenRapidInstall[])ServiceHelper.PopulateDataClassArray(this,"BrireRen RapidInstall", Type.GetType("LorveTra.BrireRenRapidInstall"));
			// The SWD lines return to AeX type names under BrireRen keys, so this block mixes both
			// naming styles.
			_aeXSWDExecution = (AeXSWDExecution[])ServiceHelper.PopulateDataClassArray(this,"BrireRen SWD Execution", Type.GetType("LorveTra.AeXSWDExecution"));
			_aeXSWDExecutionSummary = (AeXSWDExecutionSummary[])ServiceHelper.PopulateDataClassArray(this,"BrireRen SWD Execution Summary", Type.GetType("LorveTra.AeXSWDExecutionSummary"));
			_aeXSWDPackage = (AeXSWDPackage[])ServiceHelper.PopulateDataClassArray(this,"BrireRen SWD Package", Type.GetType("LorveTra.AeXSWDPackage"));
			_aeXSWDPackageSummary = (AeXSWDPackageSummary[])ServiceHelper.PopulateDataClassArray(this,"BrireRen SWD Package Summary", Type.GetType("LorveTra.AeXSWDPackageSummary"));
			_aeXSWDStatus = (AeXSWDStatus[])ServiceHelper.PopulateDataClassArray(this,"BrireRen SWD Status", Type.GetType("LorveTra.AeXSWDStatus"));
			_aeXSWDStatusSummary = (AeXSWDStatusSummary[])ServiceHelper.PopulateDataClassArray(this,"BrireRen SWD Status Summary", Type.GetType("LorveTra.AeXSWDStatusSummary"));
			_agentPluginInventory = (AgentPluginInventory[])ServiceHelper.PopulateDataClassArray(this,"Agent Plugin Inventory", Type.GetType("LorveTra.AgentPluginInventory"));
			_antivirus = (Antivirus[])ServiceHelper.PopulateDataClassArray(this,"Antivirus", Type.GetType("LorveTra.Antivirus"));
			// This array has a writable property with Add and Remove methods. The constructor
			// writes the field directly, so loading it does not go through setDirty.
			_applicableWindowsSoftwareUpdate = (ApplicableWindowsSoftwareUpdate[])ServiceHelper.PopulateDataClassArray(this,"Applicable Windows Software Update", Type.GetType("LorveTra.ApplicableWindowsSoftwareUpdate"));
			_applicationStart = (ApplicationStart[])ServiceHelper.PopulateDataClassArray(this,"Application Start", Type.GetType("LorveTra.ApplicationStart"));
			_applicationStop = (ApplicationStop[])ServiceHelper.PopulateDataClassArray(this,"Application Stop", Type.GetType("LorveTra.ApplicationStop"));
			_appStateStatus = (AppStateStatus[])ServiceHelper.PopulateDataClassArray(this,"App State Status", Type.GetType("LorveTra.AppStateStatus"));
			_assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this,"Asset Merge Event", Type.GetType("LorveTra.AssetMergeEvent"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this,"Audit", Type.GetType("LorveTra.Audit"));
			_auditPolicyWindows = (AuditPolicyWindows[])ServiceHelper.PopulateDataClassArray(this,"Audit Policy Windows", Type.GetType("LorveTra.AuditPolicyWindows"));
			_auditResults = (AuditResults[])ServiceHelper.PopulateDataClassArray(this,"Audit Results", Type.GetType("LorveTra.AuditResults"));
			_availableUpdates = (AvailableUpdates[])ServiceHelper.PopulateDataClassArray(this,"Available Updates", Type.GetType("LorveTra.AvailableUpdates"));
			// Barcode is loaded as one object and is among the nine single-object properties whose
			// setter stores the value. Writing the field here, rather than through that setter,
			// keeps setDirty out of construction.
			_barcode = (Barcode)ServiceHelper.PopulateDataClass(this,"Barcode", Type.GetType("LorveTra.Barcode"));
			_baseboard = (Baseboard[])ServiceHelper.PopulateDataClassArray(this,"Baseboard", Type.GetType("LorveTra.Baseboard"));
			_battery = (Battery[])ServiceHelper.PopulateDataClassArray(this,"Battery", Type.GetType("LorveTra.Battery"));
			_bIOSElement = (BIOSElement[])ServiceHelper.PopulateDataClassArray(this,"BIOS Element", Type.GetType("LorveTra.BIOSElement"));
			_chassis = (Chassis[])ServiceHelper.PopulateDataClassArray(this,"Chassis", Type.GetType("LorveTra.Chassis"));
			// ClientTaskResources and ClientTaskServers are single objects with read-only
			// properties, so only this constructor sets them.
			_clientTaskResources = (ClientTaskResources)ServiceHelper.PopulateDataClass(this,"Client Task Resources", Type.GetType("LorveTra.ClientTaskResources"));
			_clientTaskServers = (ClientTaskServers)ServiceHelper.PopulateDataClass(this,"Client Task Servers", Type.GetType("LorveTra.ClientTaskServers"));
			_clientTransportStatus = (ClientTransportStatus[])ServiceHelper.PopulateDataClassArray(this,"Client Transport Status", Type.GetType("LorveTra.ClientTransportStatus"));
			// Comment is single and writable later; here it is filled by a direct field
			// assignment, without setDirty.
			_comment = (Comment)ServiceHelper.PopulateDataClass(this,"Comment", Type.GetType("LorveTra.Comment"));
			_complianceSummary = (ComplianceSummary[])ServiceHelper.PopulateDataClassArray(this,"Compliance Summary", Type.GetType("LorveTra.ComplianceSummary"));
			_computerSystem = (ComputerSystem[])ServiceHelper.PopulateDataClassArray(this,"Computer System", Type.GetType("LorveTra.ComputerSystem"));
			// CostCenterOwnership and CostItems are the second and third arrays with Add and
			// Remove methods. Like the others, they are loaded here without passing through their
			// setters.
			_costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this,"Cost Center Ownership", Type.GetType("LorveTra.CostCenterOwnership"));
			_costItems = (CostItems[])ServiceHelper.PopulateDataClassArray(this,"Cost Items", Type.GetType("LorveTra.CostItems"));
			_dataProviderStatus = (DataProviderStatus[])ServiceHelper.PopulateDataClassArray(this,"Data Provider Status", Type.GetType("LorveTra.DataProviderStatus"));
			_desktopMonitor = (DesktopMonitor[])ServiceHelper.PopulateDataClassArray(this,"Desktop Monitor", Type.GetType("LorveTra.DesktopMonitor"));
			_deviceAMTNetworkInfo = (DeviceAMTNetworkInfo[])ServiceHelper.PopulateDataClassArray(this,"Device AMT Network Info", Type.GetType("LorveTra.DeviceAMTNetworkInfo"));
			_deviceASFNetworkInfo = (DeviceASFNetworkInfo[])ServiceHelper.PopulateDataClassArray(this,"Device ASF Network Info", Type.GetType("LorveTra.DeviceASFNetworkInfo"));
			_deviceBridgePort = (DeviceBridgePort[])ServiceHelper.PopulateDataClassArray(this,"Device Bridge Port", Type.GetType("LorveTra.DeviceBridgePort"));
			_deviceDetails = (DeviceDetails)ServiceHelper.PopulateDataClass(this,"Device Details", Type.GetType("LorveTra.DeviceDetails"));
			_deviceDiscoveryTask = (DeviceDiscoveryTask[])ServiceHelper.PopulateDataClassArray(this,"Device Discovery Task", Type.GetType("LorveTra.DeviceDiscoveryTask"));
			_deviceDriverWindows = (DeviceDriverWindows[])ServiceHelper.PopulateDataClassArray(this,"Device Driver Windows", Type.GetType("LorveTra.DeviceDriverWindows"));
			_deviceIdentification = (DeviceIdentification)ServiceHelper.PopulateDataClass(this,"Device Identification", Type.GetType("LorveTra.DeviceIdentification"));
			_deviceMediumMember = (DeviceMediumMember[])ServiceHelper.PopulateDataClassArray(this,"Device Medium Member", Type.GetType("LorveTra.DeviceMediumMember"));
			_deviceNetworkInterface = (DeviceNetworkInterface[])ServiceHelper.PopulateDataClassArray(this,"Device Network Interface", Type.GetType("LorveTra.DeviceNetworkInterface"));
			_deviceSNMPInfo = (DeviceSNMPInfo)ServiceHelper.PopulateDataClass(this,"Device SNMP Info", Type.GetType("LorveTra.DeviceSNMPInfo"));
			_deviceTCPIP = (DeviceTCPIP[])ServiceHelper.PopulateDataClassArray(this,"Device TCPIP", Type.GetType("LorveTra.DeviceTCPIP"));
			_deviceVLAN = (DeviceVLAN[])ServiceHelper.PopulateDataClassArray(this,"Device VLAN", Type.GetType("LorveTra.DeviceVLAN"));
			_deviceVLANMembership = (DeviceVLANMembership[])ServiceHelper.PopulateDataClassArray(this,"Device VLAN Membership", Type.GetType("LorveTra.DeviceVLANMembership"));
			_diskPartition = (DiskPartition[])ServiceHelper.PopulateDataClassArray(this,"Disk Partition", Type.GetType("LorveTra.DiskPartition"));
			_diskUsageByFileType = (DiskUsageByFileType[])ServiceHelper.PopulateDataClassArray(this,"Disk Usage By File Type", Type.GetType("LorveTra.DiskUsageByFileType"));
			_displayController = (DisplayController[])ServiceHelper.PopulateDataClassArray(this,"Display Controller", Type.GetType("LorveTra.DisplayController"));
			_dSM_Protocol_Info = (DSM_Protocol_Info[])ServiceHelper.PopulateDataClassArray(this,"DSM_Protocol_Info", Type.GetType("LorveTra.DSM_Protocol_Info"));
			_eventQueueStatus = (EventQueueStatus[])ServiceHelper.PopulateDataClassArray(this,"Event Queue Status", Type.GetType("LorveTra.EventQueueStatus"));
			_fileShare = (FileShare[])ServiceHelper.PopulateDataClassArray(this,"File Share", Type.GetType("LorveTra.FileShare"));
			_fileShareWindows = (FileShareWindows[])ServiceHelper.PopulateDataClassArray(this,"File Share Windows", Type.GetType("LorveTra.FileShareWindows"));
			_fonts = (Fonts[])ServiceHelper.PopulateDataClassArray(this,"Fonts", Type.GetType("LorveTra.Fonts"));
			// The key is Group while the type, field and property use D_Group and _group. This
			// line is the only place that ties the key to that type.
			_group = (D_Group[])ServiceHelper.PopulateDataClassArray(this,"Group", Type.GetType("LorveTra.D_Group"));
			_hardwareSummary = (HardwareSummary[])ServiceHelper.PopulateDataClassArray(this,"Hardware Summary", Type.GetType("LorveTra.HardwareSummary"));
			// Identity is a writable single object; this direct field write skips the setDirty
			// call its setter would make.
			_identity = (Identity)ServiceHelper.PopulateDataClass(this,"Identity", Type.GetType("LorveTra.Identity"));
			_installedFileDetails = (InstalledFileDetails[])ServiceHelper.PopulateDataClassArray(this,"Installed File Details", Type.GetType("LorveTra.InstalledFileDetails"));
			// The key InstalledSoftware has no space while most keys do. The key and the type
			// string happen to match here, but each is still its own literal.
			_installedSoftware = (InstalledSoftware[])ServiceHelper.PopulateDataClassArray(this,"InstalledSoftware", Type.GetType("LorveTra.InstalledSoftware"));
			// Fourth editable array; its Add and Remove methods start from whatever this call
			// loads, including null.
			_installedWindowsSoftwareUpdate = (InstalledWindowsSoftwareUpdate[])ServiceHelper.PopulateDataClassArray(this,"Installed Windows Software Update", Type.GetType("LorveTra.InstalledWindowsSoftwareUpdate"));
			_inventoryResults = (InventoryResults[])ServiceHelper.PopulateDataClassArray(this,"Inventory Results", Type.GetType("LorveTra.InventoryResults"));
			_inventoryRuleExecutionError = (InventoryRuleExecutionError[])ServiceHelper.PopulateDataClassArray(this,"Inventory Rule Execution Error", Type.GetType("LorveTra.InventoryRuleExecutionError"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this,"Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_inventoryRuleSummary = (InventoryRuleSummary[])ServiceHelper.PopulateDataClassArray(this,"Inventory Rule Summary", Type.GetType("LorveTra.InventoryRuleSummary"));
			_job = (Job[])ServiceHelper.PopulateDataClassArray(this,"Job", Type.GetType("LorveTra.Job"));
			_jobUNIX = (JobUNIX[])ServiceHelper.PopulateDataClassArray(this,"Job UNIX", Type.GetType("LorveTra.JobUNIX"));
			_jobWindows = (JobWindows[])ServiceHelper.PopulateDataClassArray(this,"Job Windows", Type.GetType("LorveTra.JobWindows"));
			_keyboard = (Keyboard[])ServiceHelper.PopulateDataClassArray(this,"Keyboard", Type.GetType("LorveTra.Keyboard"));
			_linuxOperatingSystem = (LinuxOperatingSystem[])ServiceHelper.PopulateDataClassArray(this,"Linux Operating System", Type.GetType("LorveTra.LinuxOperatingSystem"));
			_logicalDevice = (LogicalDevice[])ServiceHelper.PopulateDataClassArray(this,"Logical Device", Type.GetType("LorveTra.LogicalDevice"));
			_logicalDisk = (LogicalDisk[])ServiceHelper.PopulateDataClassArray(this,"Logical Disk", Type.GetType("LorveTra.LogicalDisk"));
			// The words in this key are lower case while the type name is
			// LogicalDiskBasedOnPartition. Each string is passed exactly as typed.
			_logicalDiskBasedOnPartition = (LogicalDiskBasedOnPartition[])ServiceHelper.PopulateDataClassArray(this,"Logical disk based on partition", Type.GetType("LorveTra.LogicalDiskBasedOnPartition"));
			_macReceiptsPackageInfo = (MacReceiptsPackageInfo[])ServiceHelper.PopulateDataClassArray(this,"MacReceiptsPackageInfo", Type.GetType("LorveTra.MacReceiptsPackageInfo"));
			// Manufacturer is another single, writable object, loaded without setDirty.
			_manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this,"Manufacturer", Type.GetType("LorveTra.Manufacturer"));
			_mDACWindows = (MDACWindows[])ServiceHelper.PopulateDataClassArray(this,"MDAC Windows", Type.GetType("LorveTra.MDACWindows"));
			_memoryManagementWindows = (MemoryManagementWindows[])ServiceHelper.PopulateDataClassArray(this,"Memory Management Windows", Type.GetType("LorveTra.MemoryManagementWindows"));
			_monthlySummary = (MonthlySummary[])ServiceHelper.PopulateDataClassArray(this,"Monthly summary", Type.GetType("LorveTra.MonthlySummary"));
			_mSIProducts = (MSIProducts[])ServiceHelper.PopulateDataClassArray(this,"MSI Products", Type.GetType("LorveTra.MSIProducts"));
			_networkAdapter = (NetworkAdapter[])ServiceHelper.PopulateDataClassArray(this,"Network Adapter", Type.GetType("LorveTra.NetworkAdapter"));
			_networkProviderWindows = (NetworkProviderWindows[])ServiceHelper.PopulateDataClassArray(this,"Network Provider Windows", Type.GetType("LorveTra.NetworkProviderWindows"));
			// NetworkResourceDetails is single and writable, and is filled by a direct field write
			// like the other writable ones.
			_networkResourceDetails = (NetworkResourceDetails)ServiceHelper.PopulateDataClass(this,"Network Resource Details", Type.GetType("LorveTra.NetworkResourceDetails"));
			_nFSFileShare = (NFSFileShare[])ServiceHelper.PopulateDataClassArray(this,"NFS File Share", Type.GetType("LorveTra.NFSFileShare"));
			_nSClientConfigGeneration = (NSClientConfigGeneration[])ServiceHelper.PopulateDataClassArray(this,"NS Client Config Generation", Type.GetType("LorveTra.NSClientConfigGeneration"));
			_nSClientConfigRequest = (NSClientConfigRequest[])ServiceHelper.PopulateDataClassArray(this,"NS Client Config Request", Type.GetType("LorveTra.NSClientConfigRequest"));
			_nSEventHistory = (NSEventHistory[])ServiceHelper.PopulateDataClassArray(this,"NS Event History", Type.GetType("LorveTra.NSEventHistory"));
			_nSEventMachineUsageSummary = (NSEventMachineUsageSummary[])ServiceHelper.PopulateDataClassArray(this,"NS Event Machine Usage Summary", Type.GetType("LorveTra.NSEventMachineUsageSummary"));
			_nSEventPrimaryUserSummary = (NSEventPrimaryUserSummary[])ServiceHelper.PopulateDataClassArray(this,"NS Event Primary User Summary", Type.GetType("LorveTra.NSEventPrimaryUserSummary"));
			_nSEventQueueStatus = (NSEventQueueStatus[])ServiceHelper.PopulateDataClassArray(this,"NS Event Queue Status", Type.GetType("LorveTra.NSEventQueueStatus"));
			_nSFilterUpdateDuration = (NSFilterUpdateDuration[])ServiceHelper.PopulateDataClassArray(this,"NS Filter Update Duration", Type.GetType("LorveTra.NSFilterUpdateDuration"));
			_nSItemManagement = (NSItemManagement[])ServiceHelper.PopulateDataClassArray(this,"NS Item Management", Type.GetType("LorveTra.NSItemManagement"));
			_nSLog = (NSLog[])ServiceHelper.PopulateDataClassArray(this,"NS Log", Type.GetType("LorveTra.NSLog"));
			_nSNewComputerDiscovered = (NSNewComputerDiscovered[])ServiceHelper.PopulateDataClassArray(this,"NS New Computer Discovered", Type.GetType("LorveTra.NSNewComputerDiscovered"));
			_nSProcessStatistics = (NSProcessStatistics[])ServiceHelper.PopulateDataClassArray(this,"NS Process Statistics", Type.GetType("LorveTra.NSProcessStatistics"));
			_nSProductInstallation = (NSProductInstallation[])ServiceHelper.PopulateDataClassArray(this,"NS Product Installation", Type.GetType("LorveTra.NSProductInstallation"));
			_nSReportRun = (NSReportRun[])ServiceHelper.PopulateDataClassArray(this,"NS Report Run", Type.GetType("LorveTra.NSReportRun"));
			_nSResourceDiscovery = (NSResourceDiscovery[])ServiceHelper.PopulateDataClassArray(this,"NS Resource Discovery", Type.GetType("LorveTra.NSResourceDiscovery"));
			_nSResourceTargetUpdate = (NSResourceTargetUpdate[])ServiceHelper.PopulateDataClassArray(this,"NS Resource Target Update", Type.GetType("LorveTra.NSResourceTargetUpdate"));
			_nSScheduledEvent = (NSScheduledEvent[])ServiceHelper.PopulateDataClassArray(this,"NS Scheduled Event", Type.GetType("LorveTra.NSScheduledEvent"));
			_nSSecurityDescriptorChange = (NSSecurityDescriptorChange[])ServiceHelper.PopulateDataClassArray(this,"NS Security Descriptor Change", Type.GetType("LorveTra.NSSecurityDescriptorChange"));
			_nSSecurityPermissionDemand = (NSSecurityPermissionDemand[])ServiceHelper.PopulateDataClassArray(this,"NS Security Permission Demand", Type.GetType("LorveTra.NSSecurityPermissionDemand"));
			_nSSecurityPrivilegeDemand = (NSSecurityPrivilegeDemand[])ServiceHelper.PopulateDataClassArray(this,"NS Security Privilege Demand", Type.GetType("LorveTra.NSSecurityPrivilegeDemand"));
			_oDBCWindows = (ODBCWindows[])ServiceHelper.PopulateDataClassArray(this," ODBC Windows", Type.GetType("LorveTra.ODBCWindows"));
			_oOBASFSecurity = (OOBASFSecurity[])ServiceHelper.PopulateDataClassArray(this,"OOB ASF Security", Type.GetType("LorveTra.OOBASFSecurity"));
			_oOBBroadcomASFAlertService = (OOBBroadcomASFAlertService[])ServiceHelper.PopulateDataClassArray(this,"OOB Broadcom ASF Alert Service", Type.GetType("LorveTra.OOBBroadcomASFAlertService"));
			_oOBBroadcomASFRemoteFunctions = (OOBBroadcomASFRemoteFunctions[])ServiceHelper.PopulateDataClassArray(this,"OOB Broadcom ASF Remote Functions", Type.GetType("LorveTra.OOBBroadcomASFRemoteFunctions"));
			_oOBBroadcomASFSecurity = (OOBBroadcomASFSecurity[])ServiceHelper.PopulateDataClassArray(this,"OOB Broadcom ASF Security", Type.GetType("LorveTra.OOBBroadcomASFSecurity"));
			_oOBBroadcomDASHGeneralSettings = (OOBBroadcomDASHGeneralSettings[])ServiceHelper.PopulateDataClassArray(this,"OOB Broadcom DASH General Settings", Type.GetType("LorveTra.OOBBroadcomDASHGeneralSettings"));
			_oOBCapability = (OOBCapability[])ServiceHelper.PopulateDataClassArray(this,"OOB Capability", Type.GetType("LorveTra.OOBCapability"));
			_oOBFQDNSynchronizationStatus = (OOBFQDNSynchronizationStatus[])ServiceHelper.PopulateDataClassArray(this,"OOB FQDN Synchronization Status", Type.GetType("LorveTra.OOBFQDNSynchronizationStatus"));
			// The keys in this group contain the ® character, so the file must be saved in an
			// encoding that keeps it, or the key string passed to the helper changes.
			_oOBIntelASFAdapters = (OOBIntelASFAdapters[])ServiceHelper.PopulateDataClassArray(this,"OOB Intel® ASF Adapters", Type.GetType("LorveTra.OOBIntelASFAdapters"));
			_oOBIntelASFAlerts = (OOBIntelASFAlerts[])ServiceHelper.PopulateDataClassArray(this,"OOB Intel® ASF Alerts", Type.GetType("LorveTra.OOBIntelASFAlerts"));
			_oOBIntelASFAlertService = (OOBIntelASFAlertService[])ServiceHelper.PopulateDataClassArray(this,"OOB Intel® ASF Alert Service", Type.GetType("LorveTra.OOBIntelASFAlertService"));
			_oOBIntelASFHeartbeats = (OOBIntelASFHeartbeats[])ServiceHelper.PopulateDataClassArray(this,"OOB Intel® ASF Heartbeats", Type.GetType("LorveTra.OOBIntelASFHeartbeats"));
			_oOBIntelASFRemoteFunctions = (OOBIntelASFRemoteFunctions[])ServiceHelper.PopulateDataClassArray(this,"OOB Intel® ASF Remote Functions", Type.GetType("LorveTra.OOBIntelASFRemoteFunctions"));
			_oOBIntelASFWatchdog = (OOBIntelASFWatchdog[])ServiceHelper.PopulateDataClassArray(this,"OOB Intel® ASF Watchdog", Type.GetType("LorveTra.OOBIntelASFWatchdog"));
			// Type.GetType receives the full string LorveTra.OperatingSystem, so this lookup
			// cannot resolve to System.OperatingSystem, whatever the using directives bring in.
			_operatingSystem = (OperatingSystem[])ServiceHelper.PopulateDataClassArray(this,"Operating System", Type.GetType("LorveTra.OperatingSystem"));
			_operatingSystemSummary = (OperatingSystemSummary[])ServiceHelper.PopulateDataClassArray(this,"Operating System Summary", Type.GetType("LorveTra.OperatingSystemSummary"));
			_operatingSystemWindows = (OperatingSystemWindows[])ServiceHelper.PopulateDataClassArray(this,"Operating System Windows", Type.GetType("LorveTra.OperatingSystemWindows"));
			// OwnershipDetails is the fifth array with Add and Remove methods, loaded here by
			// direct field assignment.
			_ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this,"Ownership Details", Type.GetType("LorveTra.OwnershipDetails"));
			_patchableLinuxUpdate = (PatchableLinuxUpdate[])ServiceHelper.PopulateDataClassArray(this,"Patchable Linux Update", Type.GetType("LorveTra.PatchableLinuxUpdate"));
			_patchComputersSubjectForLicensing = (PatchComputersSubjectForLicensing[])ServiceHelper.PopulateDataClassArray(this,"Patch Computers Subject For Licensing", Type.GetType("LorveTra.PatchComputersSubjectForLicensing"));
			_patchWindows = (PatchWindows[])ServiceHelper.PopulateDataClassArray(this,"Patch Windows", Type.GetType("LorveTra.PatchWindows"));
			// The pcAnywhere keys start in lower case while the type names start with Pc. Three of
			// these six are single objects (Configuration, Host_State, License_Status) and three
			// are arrays.
			_pcAnywhere_Configuration = (PcAnywhere_Configuration)ServiceHelper.PopulateDataClass(this,"pcAnywhere_Configuration", Type.GetType("LorveTra.PcAnywhere_Configuration"));
			_pcAnywhere_Events = (PcAnywhere_Events[])ServiceHelper.PopulateDataClassArray(this,"pcAnywhere_Events", Type.GetType("LorveTra.PcAnywhere_Events"));
			_pcAnywhere_Host_State = (PcAnywhere_Host_State)ServiceHelper.PopulateDataClass(this,"pcAnywhere_Host_State", Type.GetType("LorveTra.PcAnywhere_Host_State"));
			_pcAnywhere_License_Status = (PcAnywhere_License_Status)ServiceHelper.PopulateDataClass(this,"pcAnywhere_License_Status", Type.GetType("LorveTra.PcAnywhere_License_Status"));
			_pcAnywhere_Product_Info = (PcAnywhere_Product_Info[])ServiceHelper.PopulateDataClassArray(this,"pcAnywhere_Product_Info", Type.GetType("LorveTra.PcAnywhere_Product_Info"));
			_pcAnywhere_Session_Info = (PcAnywhere_Session_Info[])ServiceHelper.PopulateDataClassArray(this,"pcAnywhere_Session_Info", Type.GetType("LorveTra.PcAnywhere_Session_Info"));
			_physicalMemory = (PhysicalMemory[])ServiceHelper.PopulateDataClassArray(this,"Physical Memory", Type.GetType("LorveTra.PhysicalMemory"));
			_physicalMemoryArray = (PhysicalMemoryArray[])ServiceHelper.PopulateDataClassArray(this,"Physical Memory Array", Type.GetType("LorveTra.PhysicalMemoryArray"));
			_physicalMemoryLocation = (PhysicalMemoryLocation[])ServiceHelper.PopulateDataClassArray(this,"Physical Memory Location", Type.GetType("LorveTra.PhysicalMemoryLocation"));
			_plugAndPlayEntityWindows = (PlugAndPlayEntityWindows[])ServiceHelper.PopulateDataClassArray(this,"Plug and Play Entity Windows", Type.GetType("LorveTra.PlugAndPlayEntityWindows"));
			// PMHierarchyInstalledCulture is the sixth and last editable array.
			_pMHierarchyInstalledCulture = (PMHierarchyInstalledCulture[])ServiceHelper.PopulateDataClassArray(this,"PM Hierarchy Installed Culture", Type.GetType("LorveTra.PMHierarchyInstalledCulture"));
			_pointingDevice = (PointingDevice[])ServiceHelper.PopulateDataClassArray(this,"Pointing Device", Type.GetType("LorveTra.PointingDevice"));
			_policyComplianceRemediation = (PolicyComplianceRemediation[])ServiceHelper.PopulateDataClassArray(this,"Policy Compliance Remediation", Type.GetType("LorveTra.PolicyComplianceRemediation"));
			_policyComplianceStatus = (PolicyComplianceStatus[])ServiceHelper.PopulateDataClassArray(this,"Policy Compliance Status", Type.GetType("LorveTra.PolicyComplianceStatus"));
			// PowerConsumption is a single, writable object, loaded here without setDirty.
			_powerConsumption = (PowerConsumption)ServiceHelper.PopulateDataClass(this,"Power Consumption", Type.GetType("LorveTra.PowerConsumption"));
			_powerSchemeSettings = (PowerSchemeSettings[])ServiceHelper.PopulateDataClassArray(this,"Power Scheme Settings", Type.GetType("LorveTra.PowerSchemeSettings"));
			_powerSchemeTaskPluginInstallationResult = (PowerSchemeTaskPluginInstallationResult[])ServiceHelper.PopulateDataClassArray(this,"Power Scheme Task Plug-in Installation Result", Type.GetType("LorveTra.PowerSchemeTaskPluginInstallationResult"));
			_powerSchemeTaskResult = (PowerSchemeTaskResult[])ServiceHelper.PopulateDataClassArray(this,"Power Scheme Task Result", Type.GetType("LorveTra.PowerSchemeTaskResult"));
			_printer = (Printer[])ServiceHelper.PopulateDataClassArray(this,"Printer", Type.GetType("LorveTra.Printer"));
			_printerWindows = (PrinterWindows[])ServiceHelper.PopulateDataClassArray(this,"Printer Windows", Type.GetType("LorveTra.PrinterWindows"));
			_processor = (Processor[])ServiceHelper.PopulateDataClassArray(this,"Processor", Type.GetType("LorveTra.Processor"));
			_protocolMask = (ProtocolMask[])ServiceHelper.PopulateDataClassArray(this,"ProtocolMask", Type.GetType("LorveTra.ProtocolMask"));
			_pushAgentInstallService = (PushAgentInstallService[])ServiceHelper.PopulateDataClassArray(this,"Push Agent Install Service", Type.GetType("LorveTra.PushAgentInstallService"));
			// RackUnits and SerialNumber, two lines below, are single writable objects too.
			_rackUnits = (RackUnits)ServiceHelper.PopulateDataClass(this,"Rack Units", Type.GetType("LorveTra.RackUnits"));
			_reboot = (Reboot[])ServiceHelper.PopulateDataClassArray(this,"Reboot", Type.GetType("LorveTra.Reboot"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this,"Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			_rPMPackageInfo = (RPMPackageInfo[])ServiceHelper.PopulateDataClassArray(this,"RPMPackageInfo", Type.GetType("LorveTra.RPMPackageInfo"));
			_sCSIController = (SCSIController[])ServiceHelper.PopulateDataClassArray(this,"SCSI Controller", Type.GetType("LorveTra.SCSIController"));
			_serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass(this,"Serial Number", Type.GetType("LorveTra.SerialNumber"));
			_serviceWindows = (ServiceWindows[])ServiceHelper.PopulateDataClassArray(this,"Service Windows", Type.GetType("LorveTra.ServiceWindows"));
			_sMBIOSElement = (SMBIOSElement[])ServiceHelper.PopulateDataClassArray(this,"SMBIOS Element", Type.GetType("LorveTra.SMBIOSElement"));
			_sNMPHostDevices = (SNMPHostDevices[])ServiceHelper.PopulateDataClassArray(this,"SNMP Host Devices", Type.GetType("LorveTra.SNMPHostDevices"));
			_sNMPHostResources = (SNMPHostResources[])ServiceHelper.PopulateDataClassArray(this,"SNMP Host Resources", Type.GetType("LorveTra.SNMPHostResources"));
			_sNMPHPPrinter = (SNMPHPPrinter[])ServiceHelper.PopulateDataClassArray(this,"SNMP HP Printer", Type.GetType("LorveTra.SNMPHPPrinter"));
			_sNMPNWAdapters = (SNMPNWAdapters[])ServiceHelper.PopulateDataClassArray(this,"SNMP NW Adapters", Type.GetType("LorveTra.SNMPNWAdapters"));
			_sNMPNWDiskStorage = (SNMPNWDiskStorage[])ServiceHelper.PopulateDataClassArray(this,"SNMP NW Disk Storage", Type.GetType("LorveTra.SNMPNWDiskStorage"));
			_sNMPNWNLM = (SNMPNWNLM[])ServiceHelper.PopulateDataClassArray(this,"SNMP NW NLM", Type.GetType("LorveTra.SNMPNWNLM"));
			_sNMPNWPartitions = (SNMPNWPartitions[])ServiceHelper.PopulateDataClassArray(this,"SNMP NW Partitions", Type.GetType("LorveTra.SNMPNWPartitions"));
			_sNMPNWPrinters = (SNMPNWPrinters[])ServiceHelper.PopulateDataClassArray(this,"SNMP NW Printers", Type.GetType("LorveTra.SNMPNWPrinters"));
			_sNMPNWServer = (SNMPNWServer[])ServiceHelper.PopulateDataClassArray(this,"SNMP NW Server", Type.GetType("LorveTra.SNMPNWServer"));
			_sNMPNWSettings = (SNMPNWSettings[])ServiceHelper.PopulateDataClassArray(this,"SNMP NW Settings", Type.GetType("LorveTra.SNMPNWSettings"));
			_sNMPNWSettingsDescriptions = (SNMPNWSettingsDescriptions[])ServiceHelper.PopulateDataClassArray(this,"SNMP NW Settings Descriptions", Type.GetType("LorveTra.SNMPNWSettingsDescriptions"));
			_sNMPNWVolume = (SNMPNWVolume[])ServiceHelper.PopulateDataClassArray(this,"SNMP NW Volume", Type.GetType("LorveTra.SNMPNWVolume"));
			_sNMPPhysicalEntities = (SNMPPhysicalEntities[])ServiceHelper.PopulateDataClassArray(this,"SNMP Physical Entities", Type.GetType("LorveTra.SNMPPhysicalEntities"));
			_sNMPPrinterCover = (SNMPPrinterCover[])ServiceHelper.PopulateDataClassArray(this,"SNMP Printer Cover", Type.GetType("LorveTra.SNMPPrinterCover"));
			_sNMPPrinterInputTray = (SNMPPrinterInputTray[])ServiceHelper.PopulateDataClassArray(this,"SNMP Printer Input Tray", Type.GetType("LorveTra.SNMPPrinterInputTray"));
			_sNMPPrinterOutputTray = (SNMPPrinterOutputTray[])ServiceHelper.PopulateDataClassArray(this,"SNMP Printer Output Tray", Type.GetType("LorveTra.SNMPPrinterOutputTray"));
			_sNMPPrinterSupply = (SNMPPrinterSupply[])ServiceHelper.PopulateDataClassArray(this,"SNMP Printer Supply", Type.GetType("LorveTra.SNMPPrinterSupply"));
			_sNMPSoftware = (SNMPSoftware[])ServiceHelper.PopulateDataClassArray(this,"SNMP Software", Type.GetType("LorveTra.SNMPSoftware"));
			_sNMPStorage = (SNMPStorage[])ServiceHelper.PopulateDataClassArray(this,"SNMP Storage", Type.GetType("LorveTra.SNMPStorage"));
			_sNMPWin32PrintQueues = (SNMPWin32PrintQueues[])ServiceHelper.PopulateDataClassArray(this,"SNMP Win32 Print Queues", Type.GetType("LorveTra.SNMPWin32PrintQueues"));
			_sNMPWin32Services = (SNMPWin32Services[])ServiceHelper.PopulateDataClassArray(this,"SNMP Win32 Services", Type.GetType("LorveTra.SNMPWin32Services"));
			_sNMPWin32Shares = (SNMPWin32Shares[])ServiceHelper.PopulateDataClassArray(this,"SNMP Win32 Shares", Type.GetType("LorveTra.SNMPWin32Shares"));
			_softwareDeliverySummary = (SoftwareDeliverySummary[])ServiceHelper.PopulateDataClassArray(this,"Software Delivery Summary", Type.GetType("LorveTra.SoftwareDeliverySummary"));
			_softwarePortalSummary = (SoftwarePortalSummary[])ServiceHelper.PopulateDataClassArray(this,"Software Portal Summary", Type.GetType("LorveTra.SoftwarePortalSummary"));
			_solarisPatch = (SolarisPatch[])ServiceHelper.PopulateDataClassArray(this,"SolarisPatch", Type.GetType("LorveTra.SolarisPatch"));
			_soundDevice = (SoundDevice[])ServiceHelper.PopulateDataClassArray(this,"Sound Device", Type.GetType("LorveTra.SoundDevice"));
			_storage = (Storage[])ServiceHelper.PopulateDataClassArray(this,"Storage", Type.GetType("LorveTra.Storage"));
			_storageToDiskPartition = (StorageToDiskPartition[])ServiceHelper.PopulateDataClassArray(this,"Storage To Disk Partition", Type.GetType("LorveTra.StorageToDiskPartition"));
			_sUAExecution = (SUAExecution[])ServiceHelper.PopulateDataClassArray(this,"SUA Execution", Type.GetType("LorveTra.SUAExecution"));
			_sVR4PackageInfo = (SVR4PackageInfo[])ServiceHelper.PopulateDataClassArray(this,"SVR4PackageInfo", Type.GetType("LorveTra.SVR4PackageInfo"));
			_sWBaselineAdded = (SWBaselineAdded[])ServiceHelper.PopulateDataClassArray(this,"SW Baseline Added", Type.GetType("LorveTra.SWBaselineAdded"));
			_sWBaselineConflicting = (SWBaselineConflicting[])ServiceHelper.PopulateDataClassArray(this,"SW Baseline Conflicting", Type.GetType("LorveTra.SWBaselineConflicting"));
			_sWBaselineDifferent = (SWBaselineDifferent[])ServiceHelper.PopulateDataClassArray(this,"SW Baseline Different", Type.GetType("LorveTra.SWBaselineDifferent"));
			_sWBaselineDuplicate = (SWBaselineDuplicate[])ServiceHelper.PopulateDataClassArray(this,"SW Baseline Duplicate", Type.GetType("LorveTra.SWBaselineDuplicate"));
			_sWBaselineMissing = (SWBaselineMissing[])ServiceHelper.PopulateDataClassArray(this,"SW Baseline Missing", Type.GetType("LorveTra.SWBaselineMissing"));
			_sWBaselineResults = (SWBaselineResults[])ServiceHelper.PopulateDataClassArray(this,"SW Baseline Results", Type.GetType("LorveTra.SWBaselineResults"));
			_systemDeviceWindows = (SystemDeviceWindows[])ServiceHelper.PopulateDataClassArray(this,"System Device Windows", Type.GetType("LorveTra.SystemDeviceWindows"));
			_taskSchedulerWindows = (TaskSchedulerWindows[])ServiceHelper.PopulateDataClassArray(this,"Task Scheduler Windows", Type.GetType("LorveTra.TaskSchedulerWindows"));
			// TaskSummaryByResource comes back as one object, while TaskSummaryByTask on the next
			// line is an array.
			_taskSummaryByResource = (TaskSummaryByResource)ServiceHelper.PopulateDataClass(this,"Task Summary By Resource", Type.GetType("LorveTra.TaskSummaryByResource"));
			_taskSummaryByTask = (TaskSummaryByTask[])ServiceHelper.PopulateDataClassArray(this,"Task Summary By Task", Type.GetType("LorveTra.TaskSummaryByTask"));
			// Type.GetType receives the full string LorveTra.TimeZone, so it cannot resolve to
			// System.TimeZone.
			_timeZone = (TimeZone[])ServiceHelper.PopulateDataClassArray(this,"Time zone", Type.GetType("LorveTra.TimeZone"));
			_uSBDevice = (USBDevice[])ServiceHelper.PopulateDataClassArray(this,"USB Device", Type.GetType("LorveTra.USBDevice"));
			_userAccount = (UserAccount[])ServiceHelper.PopulateDataClassArray(this,"User Account", Type.GetType("LorveTra.UserAccount"));
			_userAccountUNIX = (UserAccountUNIX[])ServiceHelper.PopulateDataClassArray(this,"User Account UNIX", Type.GetType("LorveTra.UserAccountUNIX"));
			_userAccountWindows = (UserAccountWindows[])ServiceHelper.PopulateDataClassArray(this,"User Account Windows", Type.GetType("LorveTra.UserAccountWindows"));
			_userUsage = (UserUsage[])ServiceHelper.PopulateDataClassArray(this,"User Usage", Type.GetType("LorveTra.UserUsage"));
			_videoControllerWindows = (VideoControllerWindows[])ServiceHelper.PopulateDataClassArray(this,"Video Controller Windows", Type.GetType("LorveTra.VideoControllerWindows"));
			// VirtualManager, and VMHost a few lines below, are single read-only objects.
			_virtualManager = (VirtualManager)ServiceHelper.PopulateDataClass(this,"Virtual Manager", Type.GetType("LorveTra.VirtualManager"));
			_virtualSoftwarePackagesWindows = (VirtualSoftwarePackagesWindows[])ServiceHelper.PopulateDataClassArray(this,"Virtual Software Packages Windows", Type.GetType("LorveTra.VirtualSoftwarePackagesWindows"));
			_virtualSoftwareSubLayersWindows = (VirtualSoftwareSubLayersWindows[])ServiceHelper.PopulateDataClassArray(this,"Virtual Software Sub layers Windows", Type.GetType("LorveTra.VirtualSoftwareSubLayersWindows"));
			_vMHost = (VMHost)ServiceHelper.PopulateDataClass(this,"VM Host", Type.GetType("LorveTra.VMHost"));
			_windowsServicePack = (WindowsServicePack[])ServiceHelper.PopulateDataClassArray(this,"Windows Service Pack", Type.GetType("LorveTra.WindowsServicePack"));
			_windowsSoftwareRelease = (WindowsSoftwareRelease[])ServiceHelper.PopulateDataClassArray(this,"Windows Software Release", Type.GetType("LorveTra.WindowsSoftwareRelease"));
			// Called after every field has been filled. Each populate call above received this, so
			// moving this call earlier would run them against the resource as this call leaves it.
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		
		#endregion	

		#region data class members


		/// <summary>
		/// Assigned only in the ResourceData constructor, from the Access Control Lists Windows
		/// key. It stays null after the default constructor, and the getter then returns null.
		/// </summary>
		private AccessControlListsWindows[] _accessControlListsWindows;

		/// <summary>
		/// Access Control Lists Windows getter
		/// </summary>
		public AccessControlListsWindows[] AccessControlListsWindows
		{
			// The setter body is empty, so an assignment compiles and is silently dropped, and the
			// property keeps the array loaded at construction. Every read-only property below
			// follows this pattern.
			set { }
			// The getter returns the held array itself rather than a copy, so element changes made
			// through it reach this object's data without any setDirty call.
			get {return _accessControlListsWindows; }
		}


		/// <summary>
		/// One of the nine single-object fields that accept assignment. It starts from the
		/// Accounting Information key and can later be replaced through its setter.
		/// </summary>
		private AccountingInformation _accountingInformation;

		/// <summary>
		/// Accounting Information getter/setter
		/// </summary>
		public AccountingInformation AccountingInformation
		{
			// The value is stored before setDirty runs, so setDirty sees the new value in place. A
			// null is stored like any other value, and assigning the same object again still calls
			// setDirty. The string passed is the property name, so renaming the property means
			// changing it here too.
			set { _accountingInformation = value; setDirty("AccountingInformation");}
			get {return _accountingInformation; }
		}

		/// <summary>
		/// An array from the Active TCP/UDP Ports key. The slash exists only in the key, not in any
		/// code name.
		/// </summary>
		private ActiveTCPUDPPorts[] _activeTCPUDPPorts;

		/// <summary>
		/// Active TCP/UDP Ports getter
		/// </summary>
		public ActiveTCPUDPPorts[] ActiveTCPUDPPorts
		{
			set { }
			get {return _activeTCPUDPPorts; }
		}


		/// <summary>
		/// An array from the AddRemoveProgram key, which, unusually, has no spaces.
		/// </summary>
		private AddRemoveProgram[] _addRemoveProgram;

		/// <summary>
		/// AddRemoveProgram getter
		/// </summary>
		public AddRemoveProgram[] AddRemoveProgram
		{
			set { }
			get {return _addRemoveProgram; }
		}


		/// <summary>
		/// A read-only array from the Admin Group Members key. Only the ResourceData constructor
		/// assigns it.
		/// </summary>
		private AdminGroupMembers[] _adminGroupMembers;

		/// <summary>
		/// Admin Group Members getter
		/// </summary>
		public AdminGroupMembers[] AdminGroupMembers
		{
			set { }
			get {return _adminGroupMembers; }
		}


		/// <summary>
		/// A single object from PopulateDataClass, yet read-only, unlike the nine writable
		/// single-object properties.
		/// </summary>
		private AeXACCertificate _aeXACCertificate;

		/// <summary>
		/// BrireRen AC Certificate getter
		/// </summary>
		public AeXACCertificate AeXACCertificate
		{
			set { }
			get {return _aeXACCertificate; }
		}


		/// <summary>
		/// The client agent array. Its reference changes only when a new Computer is built from
		/// ResourceData.
		/// </summary>
		private AeXACClientAgent[] _aeXACClientAgent;

		/// <summary>
		/// BrireRen AC Client Agent getter
		/// </summary>
		public AeXACClientAgent[] AeXACClientAgent
		{
			set { }
			get {return _aeXACClientAgent; }
		}


		/// <summary>
		/// The summary array is loaded by its own call and key; nothing here links it to the client
		/// agent array above.
		/// </summary>
		private AeXACClientAgentSummary[] _aeXACClientAgentSummary;

		/// <summary>
		/// BrireRen AC Client Agent Summary getter
		/// </summary>
		public AeXACClientAgentSummary[] AeXACClientAgentSummary
		{
			set { }
			get {return _aeXACClientAgentSummary; }
		}


		private AeXACClientConnectivity[] _aeXACClientConnectivity;

		/// <summary>
		/// BrireRen AC Client Connectivity getter
		/// </summary>
		public AeXACClientConnectivity[] AeXACClientConnectivity
		{
			set { }
			get {return _aeXACClientConnectivity; }
		}


		private AeXACDiscovery[] _aeXACDiscovery;

		/// <summary>
		/// BrireRen AC Discovery getter
		/// </summary>
		public AeXACDiscovery[] AeXACDiscovery
		{
			set { }
			get {return _aeXACDiscovery; }
		}


		/// <summary>
		/// A single AeXACIdentification object, the only non-array among the AeXAC fields apart
		/// from the certificate.
		/// </summary>
		private AeXACIdentification _aeXACIdentification;

		/// <summary>
		/// BrireRen AC Identification getter
		/// </summary>
		public AeXACIdentification AeXACIdentification
		{
			set { }
			get {return _aeXACIdentification; }
		}


		private AeXACLocation[] _aeXACLocation;

		/// <summary>
		/// BrireRen AC Location getter
		/// </summary>
		public AeXACLocation[] AeXACLocation
		{
			set { }
			get {return _aeXACLocation; }
		}


		private AeXACMachineUsage[] _aeXACMachineUsage;

		/// <summary>
		/// BrireRen AC Machine Usage getter
		/// </summary>
		public AeXACMachineUsage[] AeXACMachineUsage
		{
			set { }
			get {return _aeXACMachineUsage; }
		}


		private AeXACNTServices[] _aeXACNTServices;

		/// <summary>
		/// BrireRen AC NT Services getter
		/// </summary>
		public AeXACNTServices[] AeXACNTServices
		{
			set { }
			get {return _aeXACNTServices; }
		}


		private AeXACPrimaryUser[] _aeXACPrimaryUser;

		/// <summary>
		/// BrireRen AC Primary User getter
		/// </summary>
		public AeXACPrimaryUser[] AeXACPrimaryUser
		{
			set { }
			get {return _aeXACPrimaryUser; }
		}


		private AeXACRoles[] _aeXACRoles;

		/// <summary>
		/// BrireRen AC Roles getter
		/// </summary>
		public AeXACRoles[] AeXACRoles
		{
			set { }
			get {return _aeXACRoles; }
		}


		private AeXACSMSClientProperties[] _aeXACSMSClientProperties;

		/// <summary>
		/// BrireRen AC SMS Client Properties getter
		/// </summary>
		public AeXACSMSClientProperties[] AeXACSMSClientProperties
		{
			set { }
			get {return _aeXACSMSClientProperties; }
		}


		private AeXACTCPIP[] _aeXACTCPIP;

		/// <summary>
		/// BrireRen AC TCPIP getter
		/// </summary>
		public AeXACTCPIP[] AeXACTCPIP
		{
			set { }
			get {return _aeXACTCPIP; }
		}


		/// <summary>
		/// The IPv6 array, kept separately from the TCPIP array above and loaded from its own key.
		/// </summary>
		private AeXACTCPIPv6[] _aeXACTCPIPv6;

		/// <summary>
		/// BrireRen AC TCPIPv6 getter
		/// </summary>
		public AeXACTCPIPv6[] AeXACTCPIPv6
		{
			set { }
			get {return _aeXACTCPIPv6; }
		}


		/// <summary>
		/// The NS 4.0 registry array; the registry values array below it comes from a separate key
		/// and call.
		/// </summary>
		private AeXBLNS40Registry[] _aeXBLNS40Registry;

		/// <summary>
		/// BrireRen BL NS 4.0 Registry getter
		/// </summary>
		public AeXBLNS40Registry[] AeXBLNS40Registry
		{
			set { }
			get {return _aeXBLNS40Registry; }
		}


		private AeXBLNS40RegistryValues[] _aeXBLNS40RegistryValues;

		/// <summary>
		/// BrireRen BL NS 4.0 Registry Values getter
		/// </summary>
		public AeXBLNS40RegistryValues[] AeXBLNS40RegistryValues
		{
			set { }
			get {return _aeXBLNS40RegistryValues; }
		}


		/// <summary>
		/// The BrireRen-prefixed fields match their keys' prefix, unlike the AeX fields around
		/// them. All of them are read-only arrays.
		/// </summary>
		private BrireRenClientCrashDetection[] _brireRenClientCrashDetection;

		/// <summary>
		/// BrireRen Client Crash Detection getter
		/// </summary>
		public BrireRenClientCrashDetection[] BrireRenClientCrashDetection
		{
			set { }
			get {return _brireRenClientCrashDetection; }
		}


		private BrireRenClientLogOn[] _brireRenClientLogOn;

		/// <summary>
		/// BrireRen Client LogOn getter
		/// </summary>
		public BrireRenClientLogOn[] BrireRenClientLogOn
		{
			set { }
			get {return _brireRenClientLogOn; }
		}


		private BrireRenPackageServerIISStatus[] _brireRenPackageServerIISStatus;

		/// <summary>
		/// BrireRen Package Server IIS Status getter
		/// </summary>
		public BrireRenPackageServerIISStatus[] BrireRenPackageServerIISStatus
		{
			set { }
			get {return _brireRenPackageServerIISStatus; }
		}


		private BrireRenPackageServerPackageEvent[] _brireRenPackageServerPackageEvent;

		/// <summary>
		/// BrireRen Package Server Package Event getter
		/// </summary>
		public BrireRenPackageServerPackageEvent[] BrireRenPackageServerPackageEvent
		{
			set { }
			get {return _brireRenPackageServerPackageEvent; }
		}


		private BrireRenPushStatus[] _brireRenPushStatus;

		/// <summary>
		/// BrireRen Push Status getter
		/// </summary>
		public BrireRenPushStatus[] BrireRenPushStatus
		{
			set { }
			get {return _brireRenPushStatus; }
		}


		private BrireRenRapidInstall[] _brireRenRapidInstall;

		/// <summary>
		/// BrireRen RapidInstall getter
		/// </summary>
		public BrireRenRapidInstall[] BrireRenRapidInstall
		{
			set { }
			get {return _brireRenRapidInstall; }
		}


		/// <summary>
		/// AeXSWDExecution is read from the BrireRen SWD Execution key, so the field name and the
		/// key prefix differ.
		/// </summary>
		private AeXSWDExecution[] _aeXSWDExecution;

		/// <summary>
		/// BrireRen SWD Execution getter
		/// </summary>
		public AeXSWDExecution[] AeXSWDExecution
		{
			set { }
			get {return _aeXSWDExecution; }
		}


		private AeXSWDExecutionSummary[] _aeXSWDExecutionSummary;

		/// <summary>
		/// BrireRen SWD Execution Summary getter
		/// </summary>
		public AeXSWDExecutionSummary[] AeXSWDExecutionSummary
		{
			set { }
			get {return _aeXSWDExecutionSummary; }
		}


		private AeXSWDPackage[] _aeXSWDPackage;

		/// <summary>
		/// BrireRen SWD Package getter
		/// </summary>
		public AeXSWDPackage[] AeXSWDPackage
		{
			set { }
			get {return _aeXSWDPackage; }
		}


		private AeXSWDPackageSummary[] _aeXSWDPackageSummary;

		/// <summary>
		/// BrireRen SWD Package Summary getter
		/// </summary>
		public AeXSWDPackageSummary[] AeXSWDPackageSummary
		{
			set { }
			get {return _aeXSWDPackageSummary; }
		}


		private AeXSWDStatus[] _aeXSWDStatus;

		/// <summary>
		/// BrireRen SWD Status getter
		/// </summary>
		public AeXSWDStatus[] AeXSWDStatus
		{
			set { }
			get {return _aeXSWDStatus; }
		}


		private AeXSWDStatusSummary[] _aeXSWDStatusSummary;

		/// <summary>
		/// BrireRen SWD Status Summary getter
		/// </summary>
		public AeXSWDStatusSummary[] AeXSWDStatusSummary
		{
			set { }
			get {return _aeXSWDStatusSummary; }
		}


		/// <summary>
		/// A read-only array from the Agent Plugin Inventory key, null if the object came from the
		/// default constructor.
		/// </summary>
		private AgentPluginInventory[] _agentPluginInventory;

		/// <summary>
		/// Agent Plugin Inventory getter
		/// </summary>
		public AgentPluginInventory[] AgentPluginInventory
		{
			set { }
			get {return _agentPluginInventory; }
		}


		private Antivirus[] _antivirus;

		/// <summary>
		/// Antivirus getter
		/// </summary>
		public Antivirus[] Antivirus
		{
			set { }
			get {return _antivirus; }
		}


		/// <summary>
		/// The first array field that can be changed after construction: through its setter, or
		/// through the Add and Remove methods below.
		/// </summary>
		private ApplicableWindowsSoftwareUpdate[] _applicableWindowsSoftwareUpdate;

		/// <summary>
		/// Applicable Windows Software Update getter/setter
		/// </summary>
		public ApplicableWindowsSoftwareUpdate[] ApplicableWindowsSoftwareUpdate
		{
			// Unlike the read-only arrays, this setter keeps the assigned array and flags
			// ApplicableWindowsSoftwareUpdate as dirty, so later merges start from the array
			// assigned here.
			set 
			{ 
				_applicableWindowsSoftwareUpdate = value; setDirty("ApplicableWindowsSoftwareUpdate");
			}
			get {return _applicableWindowsSoftwareUpdate; }
		}
		
		/// <summary>
		/// Adds one entry by handing the current array and the new item to
		/// ServiceHelper.MergeItems, which returns an ArrayList. How a null field, a null item or a
		/// duplicate is treated is decided inside that helper.
		/// </summary>
		public void AddApplicableWindowsSoftwareUpdateItem(ApplicableWindowsSoftwareUpdate applicableWindowsSoftwareUpdate)
		{
			// Reads the field directly; the getter would return the same array, but the write
			// below must go through the property.
			ArrayList newItems = ServiceHelper.MergeItems(_applicableWindowsSoftwareUpdate, applicableWindowsSoftwareUpdate);
			// Assigning through the property rather than the field is what makes setDirty run.
			// ToArray(typeof(...)) builds a new typed array, so an array a caller took from the
			// getter earlier keeps its old contents. ToArray throws InvalidCastException if the
			// list holds an element of another type.
			this.ApplicableWindowsSoftwareUpdate = (ApplicableWindowsSoftwareUpdate[])newItems.ToArray(typeof(ApplicableWindowsSoftwareUpdate));
		}
		
		
		
		/// <summary>
		/// Removes an entry through ServiceHelper.RemoveItem; which element counts as a match is
		/// decided inside that helper.
		/// </summary>
		public void RemoveApplicableWindowsSoftwareUpdateItem(ApplicableWindowsSoftwareUpdate applicableWindowsSoftwareUpdate)
		{
			ArrayList items = ServiceHelper.RemoveItem(_applicableWindowsSoftwareUpdate, applicableWindowsSoftwareUpdate);
			// As on the add path, the rebuilt array goes through the property, so setDirty runs
			// even when no element was removed.
			this.ApplicableWindowsSoftwareUpdate = (ApplicableWindowsSoftwareUpdate[])items.ToArray(typeof(ApplicableWindowsSoftwareUpdate));
		}
		



		/// <summary>
		/// ApplicationStart and ApplicationStop below are separate read-only arrays from separate
		/// keys.
		/// </summary>
		private ApplicationStart[] _applicationStart;

		/// <summary>
		/// Application Start getter
		/// </summary>
		public ApplicationStart[] ApplicationStart
		{
			set { }
			get {return _applicationStart; }
		}


		private ApplicationStop[] _applicationStop;

		/// <summary>
		/// Application Stop getter
		/// </summary>
		public ApplicationStop[] ApplicationStop
		{
			set { }
			get {return _applicationStop; }
		}


		private AppStateStatus[] _appStateStatus;

		/// <summary>
		/// App State Status getter
		/// </summary>
		public AppStateStatus[] AppStateStatus
		{
			set { }
			get {return _appStateStatus; }
		}


		private AssetMergeEvent[] _assetMergeEvent;

		/// <summary>
		/// Asset Merge Event getter
		/// </summary>
		public AssetMergeEvent[] AssetMergeEvent
		{
			set { }
			get {return _assetMergeEvent; }
		}


		/// <summary>
		/// A read-only Audit array. The policy and results arrays below it are loaded
		/// independently.
		/// </summary>
		private Audit[] _audit;

		/// <summary>
		/// Audit getter
		/// </summary>
		public Audit[] Audit
		{
			set { }
			get {return _audit; }
		}


		private AuditPolicyWindows[] _auditPolicyWindows;

		/// <summary>
		/// Audit Policy Windows getter
		/// </summary>
		public AuditPolicyWindows[] AuditPolicyWindows
		{
			set { }
			get {return _auditPolicyWindows; }
		}


		private AuditResults[] _auditResults;

		/// <summary>
		/// Audit Results getter
		/// </summary>
		public AuditResults[] AuditResults
		{
			set { }
			get {return _auditResults; }
		}


		private AvailableUpdates[] _availableUpdates;

		/// <summary>
		/// Available Updates getter
		/// </summary>
		public AvailableUpdates[] AvailableUpdates
		{
			set { }
			get {return _availableUpdates; }
		}


		/// <summary>
		/// Barcode is a writable single object, starting from the Barcode key.
		/// </summary>
		private Barcode _barcode;

		/// <summary>
		/// Barcode getter/setter
		/// </summary>
		public Barcode Barcode
		{
			// Stores the value and calls setDirty with Barcode. Because an empty setter elsewhere
			// drops values, assigning other properties of this class does not make the object
			// dirty.
			set { _barcode = value; setDirty("Barcode");}
			get {return _barcode; }
		}

		/// <summary>
		/// Baseboard, Battery, BIOSElement and Chassis below are read-only arrays, each from a key
		/// matching its spaced name.
		/// </summary>
		private Baseboard[] _baseboard;

		/// <summary>
		/// Baseboard getter
		/// </summary>
		public Baseboard[] Baseboard
		{
			set { }
			get {return _baseboard; }
		}


		private Battery[] _battery;

		/// <summary>
		/// Battery getter
		/// </summary>
		public Battery[] Battery
		{
			set { }
			get {return _battery; }
		}


		private BIOSElement[] _bIOSElement;

		/// <summary>
		/// BIOS Element getter
		/// </summary>
		public BIOSElement[] BIOSElement
		{
			set { }
			get {return _bIOSElement; }
		}


		private Chassis[] _chassis;

		/// <summary>
		/// Chassis getter
		/// </summary>
		public Chassis[] Chassis
		{
			set { }
			get {return _chassis; }
		}


		/// <summary>
		/// A single object whose property is read-only; only the ResourceData constructor sets it.
		/// </summary>
		private ClientTaskResources _clientTaskResources;

		/// <summary>
		/// Client Task Resources getter
		/// </summary>
		public ClientTaskResources ClientTaskResources
		{
			set { }
			get {return _clientTaskResources; }
		}


		/// <summary>
		/// Another single read-only object. After the default constructor it stays null, and
		/// nothing in this class can set it.
		/// </summary>
		private ClientTaskServers _clientTaskServers;

		/// <summary>
		/// Client Task Servers getter
		/// </summary>
		public ClientTaskServers ClientTaskServers
		{
			set { }
			get {return _clientTaskServers; }
		}


		private ClientTransportStatus[] _clientTransportStatus;

		/// <summary>
		/// Client Transport Status getter
		/// </summary>
		public ClientTransportStatus[] ClientTransportStatus
		{
			set { }
			get {return _clientTransportStatus; }
		}


		/// <summary>
		/// Comment is a writable single object. Its setter marks Comment as dirty after storing the
		/// value.
		/// </summary>
		private Comment _comment;

		/// <summary>
		/// Comment getter/setter
		/// </summary>
		public Comment Comment
		{
			// Stores the new Comment, null included, then records the change under the name
			// Comment.
			set { _comment = value; setDirty("Comment");}
			get {return _comment; }
		}

		private ComplianceSummary[] _complianceSummary;

		/// <summary>
		/// Compliance Summary getter
		/// </summary>
		public ComplianceSummary[] ComplianceSummary
		{
			set { }
			get {return _complianceSummary; }
		}


		private ComputerSystem[] _computerSystem;

		/// <summary>
		/// Computer System getter
		/// </summary>
		public ComputerSystem[] ComputerSystem
		{
			set { }
			get {return _computerSystem; }
		}


		/// <summary>
		/// The second editable array. It is changed through its setter or through
		/// AddCostCenterOwnershipItem and RemoveCostCenterOwnershipItem.
		/// </summary>
		private CostCenterOwnership[] _costCenterOwnership;

		/// <summary>
		/// CostCenterOwnership getter/setter
		/// </summary>
		public CostCenterOwnership[] CostCenterOwnership
		{
			set 
			{ 
				// Keeps the array as given, not a copy, and flags CostCenterOwnership. A caller
				// that changes that array afterwards changes this object's data without a new
				// setDirty call.
				_costCenterOwnership = value; setDirty("CostCenterOwnership");
			}
			get {return _costCenterOwnership; }
		}
		
		/// <summary>
		/// Merges one ownership entry into the current array through ServiceHelper.MergeItems. The
		/// resulting ArrayList becomes the new array below.
		/// </summary>
		public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			ArrayList newItems = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
			// The write goes through the property so setDirty runs, and ToArray creates a fresh
			// CostCenterOwnership[] each time.
			this.CostCenterOwnership = (CostCenterOwnership[])newItems.ToArray(typeof(CostCenterOwnership));
		}
		
		
		
		/// <summary>
		/// Removes through ServiceHelper.RemoveItem, which also decides what happens when the item
		/// is absent or the field is null.
		/// </summary>
		public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			ArrayList items = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
			// The property is assigned unconditionally, so the object is flagged dirty even when
			// the array comes back unchanged.
			this.CostCenterOwnership = (CostCenterOwnership[])items.ToArray(typeof(CostCenterOwnership));
		}
		



		/// <summary>
		/// The third editable array, with the same setter, add and remove pattern as the two before
		/// it.
		/// </summary>
		private CostItems[] _costItems;

		/// <summary>
		/// CostItems getter/setter
		/// </summary>
		public CostItems[] CostItems
		{
			set 
			{ 
				// Stores the array and flags CostItems as dirty.
				_costItems = value; setDirty("CostItems");
			}
			get {return _costItems; }
		}
		
		/// <summary>
		/// Passes the current CostItems array and one item to MergeItems, then rebuilds a typed
		/// array from the list it returns.
		/// </summary>
		public void AddCostItemsItem(CostItems costItems)
		{
			ArrayList newItems = ServiceHelper.MergeItems(_costItems, costItems);
			// Writing through the property rather than to _costItems is what records the change.
			this.CostItems = (CostItems[])newItems.ToArray(typeof(CostItems));
		}
		
		
		
		/// <summary>
		/// Removal mirrors the add path, but through ServiceHelper.RemoveItem.
		/// </summary>
		public void RemoveCostItemsItem(CostItems costItems)
		{
			ArrayList items = ServiceHelper.RemoveItem(_costItems, costItems);
			// The result replaces the whole array, and the setter marks the property dirty.
			this.CostItems = (CostItems[])items.ToArray(typeof(CostItems));
		}
		



		/// <summary>
		/// DataProviderStatus and the device fields that follow are read-only and are assigned only
		/// in the ResourceData constructor.
		/// </summary>
		private DataProviderStatus[] _dataProviderStatus;

		/// <summary>
		/// Data Provider Status getter
		/// </summary>
		public DataProviderStatus[] DataProviderStatus
		{
			set { }
			get {return _dataProviderStatus; }
		}


		private DesktopMonitor[] _desktopMonitor;

		/// <summary>
		/// Desktop Monitor getter
		/// </summary>
		public DesktopMonitor[] DesktopMonitor
		{
			set { }
			get {return _desktopMonitor; }
		}


		private DeviceAMTNetworkInfo[] _deviceAMTNetworkInfo;

		/// <summary>
		/// Device AMT Network Info getter
		/// </summary>
		public DeviceAMTNetworkInfo[] DeviceAMTNetworkInfo
		{
			set { }
			get {return _deviceAMTNetworkInfo; }
		}


		private DeviceASFNetworkInfo[] _deviceASFNetworkInfo;

		/// <summary>
		/// Device ASF Network Info getter
		/// </summary>
		public DeviceASFNetworkInfo[] DeviceASFNetworkInfo
		{
			set { }
			get {return _deviceASFNetworkInfo; }
		}


		private DeviceBridgePort[] _deviceBridgePort;

		/// <summary>
		/// Device Bridge Port getter
		/// </summary>
		public DeviceBridgePort[] DeviceBridgePort
		{
			set { }
			get {return _deviceBridgePort; }
		}


		/// <summary>
		/// DeviceDetails is a single object but read-only, so it cannot be replaced after
		/// construction.
		/// </summary>
		private DeviceDetails _deviceDetails;

		/// <summary>
		/// Device Details getter
		/// </summary>
		public DeviceDetails DeviceDetails
		{
			set { }
			get {return _deviceDetails; }
		}


		private DeviceDiscoveryTask[] _deviceDiscoveryTask;

		/// <summary>
		/// Device Discovery Task getter
		/// </summary>
		public DeviceDiscoveryTask[] DeviceDiscoveryTask
		{
			set { }
			get {return _deviceDiscoveryTask; }
		}


		private DeviceDriverWindows[] _deviceDriverWindows;

		/// <summary>
		/// Device Driver Windows getter
		/// </summary>
		public DeviceDriverWindows[] DeviceDriverWindows
		{
			set { }
			get {return _deviceDriverWindows; }
		}


		/// <summary>
		/// DeviceIdentification is a single read-only object; the getter returns null if nothing
		/// was loaded.
		/// </summary>
		private DeviceIdentification _deviceIdentification;

		/// <summary>
		/// Device Identification getter
		/// </summary>
		public DeviceIdentification DeviceIdentification
		{
			set { }
			get {return _deviceIdentification; }
		}


		private DeviceMediumMember[] _deviceMediumMember;

		/// <summary>
		/// Device Medium Member getter
		/// </summary>
		public DeviceMediumMember[] DeviceMediumMember
		{
			set { }
			get {return _deviceMediumMember; }
		}


		private DeviceNetworkInterface[] _deviceNetworkInterface;

		/// <summary>
		/// Device Network Interface getter
		/// </summary>
		public DeviceNetworkInterface[] DeviceNetworkInterface
		{
			set { }
			get {return _deviceNetworkInterface; }
		}


		/// <summary>
		/// DeviceSNMPInfo is another single read-only object among the device arrays.
		/// </summary>
		private DeviceSNMPInfo _deviceSNMPInfo;

		/// <summary>
		/// Device SNMP Info getter
		/// </summary>
		public DeviceSNMPInfo DeviceSNMPInfo
		{
			set { }
			get {return _deviceSNMPInfo; }
		}


		private DeviceTCPIP[] _deviceTCPIP;

		/// <summary>
		/// Device TCPIP getter
		/// </summary>
		public DeviceTCPIP[] DeviceTCPIP
		{
			set { }
			get {return _deviceTCPIP; }
		}


		private DeviceVLAN[] _deviceVLAN;

		/// <summary>
		/// Device VLAN getter
		/// </summary>
		public DeviceVLAN[] DeviceVLAN
		{
			set { }
			get {return _deviceVLAN; }
		}


		private DeviceVLANMembership[] _deviceVLANMembership;

		/// <summary>
		/// Device VLAN Membership getter
		/// </summary>
		public DeviceVLANMembership[] DeviceVLANMembership
		{
			set { }
			get {return _deviceVLANMembership; }
		}


		private DiskPartition[] _diskPartition;

		/// <summary>
		/// Disk Partition getter
		/// </summary>
		public DiskPartition[] DiskPartition
		{
			set { }
			get {return _diskPartition; }
		}


		private DiskUsageByFileType[] _diskUsageByFileType;

		/// <summary>
		/// Disk Usage By File Type getter
		/// </summary>
		public DiskUsageByFileType[] DiskUsageByFileType
		{
			set { }
			get {return _diskUsageByFileType; }
		}


		private DisplayController[] _displayController;

		/// <summary>
		/// Display Controller getter
		/// </summary>
		public DisplayController[] DisplayController
		{
			set { }
			get {return _displayController; }
		}


		/// <summary>
		/// The name keeps its underscores in the key, the type and the field alike.
		/// </summary>
		private DSM_Protocol_Info[] _dSM_Protocol_Info;

		/// <summary>
		/// DSM_Protocol_Info getter
		/// </summary>
		public DSM_Protocol_Info[] DSM_Protocol_Info
		{
			set { }
			get {return _dSM_Protocol_Info; }
		}


		private EventQueueStatus[] _eventQueueStatus;

		/// <summary>
		/// Event Queue Status getter
		/// </summary>
		public EventQueueStatus[] EventQueueStatus
		{
			set { }
			get {return _eventQueueStatus; }
		}


		/// <summary>
		/// FileShare and FileShareWindows below come from different keys and are not combined
		/// anywhere in this class.
		/// </summary>
		private FileShare[] _fileShare;

		/// <summary>
		/// File Share getter
		/// </summary>
		public FileShare[] FileShare
		{
			set { }
			get {return _fileShare; }
		}


		private FileShareWindows[] _fileShareWindows;

		/// <summary>
		/// File Share Windows getter
		/// </summary>
		public FileShareWindows[] FileShareWindows
		{
			set { }
			get {return _fileShareWindows; }
		}


		private Fonts[] _fonts;

		/// <summary>
		/// Fonts getter
		/// </summary>
		public Fonts[] Fonts
		{
			set { }
			get {return _fonts; }
		}


		/// <summary>
		/// The field is _group while the property and type are D_Group, and the constructor reads
		/// it from the Group key.
		/// </summary>
		private D_Group[] _group;

		/// <summary>
		/// Group getter
		/// </summary>
		public D_Group[] D_Group
		{
			set { }
			get {return _group; }
		}


		private HardwareSummary[] _hardwareSummary;

		/// <summary>
		/// Hardware Summary getter
		/// </summary>
		public HardwareSummary[] HardwareSummary
		{
			set { }
			get {return _hardwareSummary; }
		}


		/// <summary>
		/// Identity is a writable single object, loaded first from the Identity key.
		/// </summary>
		private Identity _identity;

		/// <summary>
		/// Identity getter/setter
		/// </summary>
		public Identity Identity
		{
			// Stores the value and then flags Identity as dirty; assigning the current object
			// again still flags it.
			set { _identity = value; setDirty("Identity");}
			get {return _identity; }
		}

		/// <summary>
		/// A read-only array, with no add or remove method.
		/// </summary>
		private InstalledFileDetails[] _installedFileDetails;

		/// <summary>
		/// Installed File Details getter
		/// </summary>
		public InstalledFileDetails[] InstalledFileDetails
		{
			set { }
			get {return _installedFileDetails; }
		}


		private InstalledSoftware[] _installedSoftware;

		/// <summary>
		/// InstalledSoftware getter
		/// </summary>
		public InstalledSoftware[] InstalledSoftware
		{
			set { }
			get {return _installedSoftware; }
		}


		/// <summary>
		/// The fourth editable array. Its Add and Remove methods below follow the same pattern as
		/// ApplicableWindowsSoftwareUpdate.
		/// </summary>
		private InstalledWindowsSoftwareUpdate[] _installedWindowsSoftwareUpdate;

		/// <summary>
		/// Installed Windows Software Update getter/setter
		/// </summary>
		public InstalledWindowsSoftwareUpdate[] InstalledWindowsSoftwareUpdate
		{
			set 
			{ 
				// Keeps the given array and flags InstalledWindowsSoftwareUpdate as dirty.
				_installedWindowsSoftwareUpdate = value; setDirty("InstalledWindowsSoftwareUpdate");
			}
			get {return _installedWindowsSoftwareUpdate; }
		}
		
		/// <summary>
		/// Merges one installed update into the current array through ServiceHelper.MergeItems.
		/// </summary>
		public void AddInstalledWindowsSoftwareUpdateItem(InstalledWindowsSoftwareUpdate installedWindowsSoftwareUpdate)
		{
			ArrayList newItems = ServiceHelper.MergeItems(_installedWindowsSoftwareUpdate, installedWindowsSoftwareUpdate);
			// Going through the property runs setDirty; the typed array is newly created from the
			// returned list.
			this.InstalledWindowsSoftwareUpdate = (InstalledWindowsSoftwareUpdate[])newItems.ToArray(typeof(InstalledWindowsSoftwareUpdate));
		}
		
		
		
		/// <summary>
		/// Removes one installed update through ServiceHelper.RemoveItem.
		/// </summary>
		public void RemoveInstalledWindowsSoftwareUpdateItem(InstalledWindowsSoftwareUpdate installedWindowsSoftwareUpdate)
		{
			ArrayList items = ServiceHelper.RemoveItem(_installedWindowsSoftwareUpdate, installedWindowsSoftwareUpdate);
			// The rebuilt array replaces the old one via the setter, which flags the property even
			// when nothing changed.
			this.InstalledWindowsSoftwareUpdate = (InstalledWindowsSoftwareUpdate[])items.ToArray(typeof(InstalledWindowsSoftwareUpdate));
		}
		



		/// <summary>
		/// Inventory results and the three inventory rule arrays below are independent read-only
		/// arrays from four keys.
		/// </summary>
		private InventoryResults[] _inventoryResults;

		/// <summary>
		/// Inventory Results getter
		/// </summary>
		public InventoryResults[] InventoryResults
		{
			set { }
			get {return _inventoryResults; }
		}


		private InventoryRuleExecutionError[] _inventoryRuleExecutionError;

		/// <summary>
		/// Inventory Rule Execution Error getter
		/// </summary>
		public InventoryRuleExecutionError[] InventoryRuleExecutionError
		{
			set { }
			get {return _inventoryRuleExecutionError; }
		}


		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;

		/// <summary>
		/// Inventory Rule Prerequisite getter
		/// </summary>
		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			set { }
			get {return _inventoryRulePrerequisite; }
		}


		private InventoryRuleSummary[] _inventoryRuleSummary;

		/// <summary>
		/// Inventory Rule Summary getter
		/// </summary>
		public InventoryRuleSummary[] InventoryRuleSummary
		{
			set { }
			get {return _inventoryRuleSummary; }
		}


		/// <summary>
		/// Job, JobUNIX and JobWindows are three separate read-only arrays, each from its own key.
		/// </summary>
		private Job[] _job;

		/// <summary>
		/// Job getter
		/// </summary>
		public Job[] Job
		{
			set { }
			get {return _job; }
		}


		private JobUNIX[] _jobUNIX;

		/// <summary>
		/// Job UNIX getter
		/// </summary>
		public JobUNIX[] JobUNIX
		{
			set { }
			get {return _jobUNIX; }
		}


		private JobWindows[] _jobWindows;

		/// <summary>
		/// Job Windows getter
		/// </summary>
		public JobWindows[] JobWindows
		{
			set { }
			get {return _jobWindows; }
		}


		private Keyboard[] _keyboard;

		/// <summary>
		/// Keyboard getter
		/// </summary>
		public Keyboard[] Keyboard
		{
			set { }
			get {return _keyboard; }
		}


		private LinuxOperatingSystem[] _linuxOperatingSystem;

		/// <summary>
		/// Linux Operating System getter
		/// </summary>
		public LinuxOperatingSystem[] LinuxOperatingSystem
		{
			set { }
			get {return _linuxOperatingSystem; }
		}


		private LogicalDevice[] _logicalDevice;

		/// <summary>
		/// Logical Device getter
		/// </summary>
		public LogicalDevice[] LogicalDevice
		{
			set { }
			get {return _logicalDevice; }
		}


		private LogicalDisk[] _logicalDisk;

		/// <summary>
		/// Logical Disk getter
		/// </summary>
		public LogicalDisk[] LogicalDisk
		{
			set { }
			get {return _logicalDisk; }
		}


		private LogicalDiskBasedOnPartition[] _logicalDiskBasedOnPartition;

		/// <summary>
		/// Logical disk based on partition getter
		/// </summary>
		public LogicalDiskBasedOnPartition[] LogicalDiskBasedOnPartition
		{
			set { }
			get {return _logicalDiskBasedOnPartition; }
		}


		private MacReceiptsPackageInfo[] _macReceiptsPackageInfo;

		/// <summary>
		/// MacReceiptsPackageInfo getter
		/// </summary>
		public MacReceiptsPackageInfo[] MacReceiptsPackageInfo
		{
			set { }
			get {return _macReceiptsPackageInfo; }
		}


		/// <summary>
		/// Manufacturer is a writable single object.
		/// </summary>
		private Manufacturer _manufacturer;

		/// <summary>
		/// Manufacturer getter/setter
		/// </summary>
		public Manufacturer Manufacturer
		{
			// Stores the value, then flags Manufacturer as dirty.
			set { _manufacturer = value; setDirty("Manufacturer");}
			get {return _manufacturer; }
		}

		private MDACWindows[] _mDACWindows;

		/// <summary>
		/// MDAC Windows getter
		/// </summary>
		public MDACWindows[] MDACWindows
		{
			set { }
			get {return _mDACWindows; }
		}


		private MemoryManagementWindows[] _memoryManagementWindows;

		/// <summary>
		/// Memory Management Windows getter
		/// </summary>
		public MemoryManagementWindows[] MemoryManagementWindows
		{
			set { }
			get {return _memoryManagementWindows; }
		}


		/// <summary>
		/// The key is Monthly summary, with a lower-case second word, while the type is
		/// MonthlySummary.
		/// </summary>
		private MonthlySummary[] _monthlySummary;

		/// <summary>
		/// Monthly summary getter
		/// </summary>
		public MonthlySummary[] MonthlySummary
		{
			set { }
			get {return _monthlySummary; }
		}


		private MSIProducts[] _mSIProducts;

		/// <summary>
		/// MSI Products getter
		/// </summary>
		public MSIProducts[] MSIProducts
		{
			set { }
			get {return _mSIProducts; }
		}


		private NetworkAdapter[] _networkAdapter;

		/// <summary>
		/// Network Adapter getter
		/// </summary>
		public NetworkAdapter[] NetworkAdapter
		{
			set { }
			get {return _networkAdapter; }
		}


		private NetworkProviderWindows[] _networkProviderWindows;

		/// <summary>
		/// Network Provider Windows getter
		/// </summary>
		public NetworkProviderWindows[] NetworkProviderWindows
		{
			set { }
			get {return _networkProviderWindows; }
		}


		/// <summary>
		/// NetworkResourceDetails is a writable single object.
		/// </summary>
		private NetworkResourceDetails _networkResourceDetails;

		/// <summary>
		/// Network Resource Details getter/setter
		/// </summary>
		public NetworkResourceDetails NetworkResourceDetails
		{
			// Stores the value, then flags NetworkResourceDetails as dirty; a null assignment is
			// stored as well.
			set { _networkResourceDetails = value; setDirty("NetworkResourceDetails");}
			get {return _networkResourceDetails; }
		}

		private NFSFileShare[] _nFSFileShare;

		/// <summary>
		/// NFS File Share getter
		/// </summary>
		public NFSFileShare[] NFSFileShare
		{
			set { }
			get {return _nFSFileShare; }
		}


		/// <summary>
		/// The NS fields below are all read-only arrays, each loaded from a key that starts with NS
		/// and a space.
		/// </summary>
		private NSClientConfigGeneration[] _nSClientConfigGeneration;

		/// <summary>
		/// NS Client Config Generation getter
		/// </summary>
		public NSClientConfigGeneration[] NSClientConfigGeneration
		{
			set { }
			get {return _nSClientConfigGeneration; }
		}


		private NSClientConfigRequest[] _nSClientConfigRequest;

		/// <summary>
		/// NS Client Config Request getter
		/// </summary>
		public NSClientConfigRequest[] NSClientConfigRequest
		{
			set { }
			get {return _nSClientConfigRequest; }
		}


		private NSEventHistory[] _nSEventHistory;

		/// <summary>
		/// NS Event History getter
		/// </summary>
		public NSEventHistory[] NSEventHistory
		{
			set { }
			get {return _nSEventHistory; }
		}


		private NSEventMachineUsageSummary[] _nSEventMachineUsageSummary;

		/// <summary>
		/// NS Event Machine Usage Summary getter
		/// </summary>
		public NSEventMachineUsageSummary[] NSEventMachineUsageSummary
		{
			set { }
			get {return _nSEventMachineUsageSummary; }
		}


		private NSEventPrimaryUserSummary[] _nSEventPrimaryUserSummary;

		/// <summary>
		/// NS Event Primary User Summary getter
		/// </summary>
		public NSEventPrimaryUserSummary[] NSEventPrimaryUserSummary
		{
			set { }
			get {return _nSEventPrimaryUserSummary; }
		}


		private NSEventQueueStatus[] _nSEventQueueStatus;

		/// <summary>
		/// NS Event Queue Status getter
		/// </summary>
		public NSEventQueueStatus[] NSEventQueueStatus
		{
			set { }
			get {return _nSEventQueueStatus; }
		}


		private NSFilterUpdateDuration[] _nSFilterUpdateDuration;

		/// <summary>
		/// NS Filter Update Duration getter
		/// </summary>
		public NSFilterUpdateDuration[] NSFilterUpdateDuration
		{
			set { }
			get {return _nSFilterUpdateDuration; }
		}


		private NSItemManagement[] _nSItemManagement;

		/// <summary>
		/// NS Item Management getter
		/// </summary>
		public NSItemManagement[] NSItemManagement
		{
			set { }
			get {return _nSItemManagement; }
		}


		private NSLog[] _nSLog;

		/// <summary>
		/// NS Log getter
		/// </summary>
		public NSLog[] NSLog
		{
			set { }
			get {return _nSLog; }
		}


		private NSNewComputerDiscovered[] _nSNewComputerDiscovered;

		/// <summary>
		/// NS New Computer Discovered getter
		/// </summary>
		public NSNewComputerDiscovered[] NSNewComputerDiscovered
		{
			set { }
			get {return _nSNewComputerDiscovered; }
		}


		private NSProcessStatistics[] _nSProcessStatistics;

		/// <summary>
		/// NS Process Statistics getter
		/// </summary>
		public NSProcessStatistics[] NSProcessStatistics
		{
			set { }
			get {return _nSProcessStatistics; }
		}


		private NSProductInstallation[] _nSProductInstallation;

		/// <summary>
		/// NS Product Installation getter
		/// </summary>
		public NSProductInstallation[] NSProductInstallation
		{
			set { }
			get {return _nSProductInstallation; }
		}


		private NSReportRun[] _nSReportRun;

		/// <summary>
		/// NS Report Run getter
		/// </summary>
		public NSReportRun[] NSReportRun
		{
			set { }
			get {return _nSReportRun; }
		}


		private NSResourceDiscovery[] _nSResourceDiscovery;

		/// <summary>
		/// NS Resource Discovery getter
		/// </summary>
		public NSResourceDiscovery[] NSResourceDiscovery
		{
			set { }
			get {return _nSResourceDiscovery; }
		}


		private NSResourceTargetUpdate[] _nSResourceTargetUpdate;

		/// <summary>
		/// NS Resource Target Update getter
		/// </summary>
		public NSResourceTargetUpdate[] NSResourceTargetUpdate
		{
			set { }
			get {return _nSResourceTargetUpdate; }
		}


		private NSScheduledEvent[] _nSScheduledEvent;

		/// <summary>
		/// NS Scheduled Event getter
		/// </summary>
		public NSScheduledEvent[] NSScheduledEvent
		{
			set { }
			get {return _nSScheduledEvent; }
		}


		private NSSecurityDescriptorChange[] _nSSecurityDescriptorChange;

		/// <summary>
		/// NS Security Descriptor Change getter
		/// </summary>
		public NSSecurityDescriptorChange[] NSSecurityDescriptorChange
		{
			set { }
			get {return _nSSecurityDescriptorChange; }
		}


		private NSSecurityPermissionDemand[] _nSSecurityPermissionDemand;

		/// <summary>
		/// NS Security Permission Demand getter
		/// </summary>
		public NSSecurityPermissionDemand[] NSSecurityPermissionDemand
		{
			set { }
			get {return _nSSecurityPermissionDemand; }
		}


		private NSSecurityPrivilegeDemand[] _nSSecurityPrivilegeDemand;

		/// <summary>
		/// NS Security Privilege Demand getter
		/// </summary>
		public NSSecurityPrivilegeDemand[] NSSecurityPrivilegeDemand
		{
			set { }
			get {return _nSSecurityPrivilegeDemand; }
		}


		/// <summary>
		/// A read-only array, assigned only in the ResourceData constructor.
		/// </summary>
		private ODBCWindows[] _oDBCWindows;

		/// <summary>
		/// ODBC Windows getter
		/// </summary>
		public ODBCWindows[] ODBCWindows
		{
			set { }
			get {return _oDBCWindows; }
		}


		/// <summary>
		/// The OOB fields below are read-only arrays from keys starting with OOB.
		/// </summary>
		private OOBASFSecurity[] _oOBASFSecurity;

		/// <summary>
		/// OOB ASF Security getter
		/// </summary>
		public OOBASFSecurity[] OOBASFSecurity
		{
			set { }
			get {return _oOBASFSecurity; }
		}


		private OOBBroadcomASFAlertService[] _oOBBroadcomASFAlertService;

		/// <summary>
		/// OOB Broadcom ASF Alert Service getter
		/// </summary>
		public OOBBroadcomASFAlertService[] OOBBroadcomASFAlertService
		{
			set { }
			get {return _oOBBroadcomASFAlertService; }
		}


		private OOBBroadcomASFRemoteFunctions[] _oOBBroadcomASFRemoteFunctions;

		/// <summary>
		/// OOB Broadcom ASF Remote Functions getter
		/// </summary>
		public OOBBroadcomASFRemoteFunctions[] OOBBroadcomASFRemoteFunctions
		{
			set { }
			get {return _oOBBroadcomASFRemoteFunctions; }
		}


		private OOBBroadcomASFSecurity[] _oOBBroadcomASFSecurity;

		/// <summary>
		/// OOB Broadcom ASF Security getter
		/// </summary>
		public OOBBroadcomASFSecurity[] OOBBroadcomASFSecurity
		{
			set { }
			get {return _oOBBroadcomASFSecurity; }
		}


		private OOBBroadcomDASHGeneralSettings[] _oOBBroadcomDASHGeneralSettings;

		/// <summary>
		/// OOB Broadcom DASH General Settings getter
		/// </summary>
		public OOBBroadcomDASHGeneralSettings[] OOBBroadcomDASHGeneralSettings
		{
			set { }
			get {return _oOBBroadcomDASHGeneralSettings; }
		}


		private OOBCapability[] _oOBCapability;

		/// <summary>
		/// OOB Capability getter
		/// </summary>
		public OOBCapability[] OOBCapability
		{
			set { }
			get {return _oOBCapability; }
		}


		private OOBFQDNSynchronizationStatus[] _oOBFQDNSynchronizationStatus;

		/// <summary>
		/// OOB FQDN Synchronization Status getter
		/// </summary>
		public OOBFQDNSynchronizationStatus[] OOBFQDNSynchronizationStatus
		{
			set { }
			get {return _oOBFQDNSynchronizationStatus; }
		}


		/// <summary>
		/// The Intel ASF field names drop the ® symbol that their keys contain; only the keys carry
		/// it.
		/// </summary>
		private OOBIntelASFAdapters[] _oOBIntelASFAdapters;

		/// <summary>
		/// OOB Intel® ASF Adapters getter
		/// </summary>
		public OOBIntelASFAdapters[] OOBIntelASFAdapters
		{
			set { }
			get {return _oOBIntelASFAdapters; }
		}


		private OOBIntelASFAlerts[] _oOBIntelASFAlerts;

		/// <summary>
		/// OOB Intel® ASF Alerts getter
		/// </summary>
		public OOBIntelASFAlerts[] OOBIntelASFAlerts
		{
			set { }
			get {return _oOBIntelASFAlerts; }
		}


		private OOBIntelASFAlertService[] _oOBIntelASFAlertService;

		/// <summary>
		/// OOB Intel® ASF Alert Service getter
		/// </summary>
		public OOBIntelASFAlertService[] OOBIntelASFAlertService
		{
			set { }
			get {return _oOBIntelASFAlertService; }
		}


		private OOBIntelASFHeartbeats[] _oOBIntelASFHeartbeats;

		/// <summary>
		/// OOB Intel® ASF Heartbeats getter
		/// </summary>
		public OOBIntelASFHeartbeats[] OOBIntelASFHeartbeats
		{
			set { }
			get {return _oOBIntelASFHeartbeats; }
		}


		private OOBIntelASFRemoteFunctions[] _oOBIntelASFRemoteFunctions;

		/// <summary>
		/// OOB Intel® ASF Remote Functions getter
		/// </summary>
		public OOBIntelASFRemoteFunctions[] OOBIntelASFRemoteFunctions
		{
			set { }
			get {return _oOBIntelASFRemoteFunctions; }
		}


		private OOBIntelASFWatchdog[] _oOBIntelASFWatchdog;

		/// <summary>
		/// OOB Intel® ASF Watchdog getter
		/// </summary>
		public OOBIntelASFWatchdog[] OOBIntelASFWatchdog
		{
			set { }
			get {return _oOBIntelASFWatchdog; }
		}


		/// <summary>
		/// Inside namespace LorveTra, OperatingSystem resolves to LorveTra.OperatingSystem before
		/// System.OperatingSystem from the using directive. The property type below is written in
		/// full to keep that unambiguous.
		/// </summary>
		private OperatingSystem[] _operatingSystem;

		/// <summary>
		/// Operating System getter
		/// </summary>
		public LorveTra.OperatingSystem[] OperatingSystem
		{
			// Assignments are discarded; the array comes only from the Operating System key in the
			// ResourceData constructor.
			set { }
			get {return _operatingSystem; }
		}


		private OperatingSystemSummary[] _operatingSystemSummary;

		/// <summary>
		/// Operating System Summary getter
		/// </summary>
		public OperatingSystemSummary[] OperatingSystemSummary
		{
			set { }
			get {return _operatingSystemSummary; }
		}


		private OperatingSystemWindows[] _operatingSystemWindows;

		/// <summary>
		/// Operating System Windows getter
		/// </summary>
		public OperatingSystemWindows[] OperatingSystemWindows
		{
			set { }
			get {return _operatingSystemWindows; }
		}


		/// <summary>
		/// The fifth editable array, changed through its setter or through the add and remove
		/// methods below.
		/// </summary>
		private OwnershipDetails[] _ownershipDetails;

		/// <summary>
		/// OwnershipDetails getter/setter
		/// </summary>
		public OwnershipDetails[] OwnershipDetails
		{
			set 
			{ 
				// Keeps the array and flags OwnershipDetails as dirty.
				_ownershipDetails = value; setDirty("OwnershipDetails");
			}
			get {return _ownershipDetails; }
		}
		
		/// <summary>
		/// Merges one ownership entry into the current array through ServiceHelper.MergeItems.
		/// </summary>
		public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList newItems = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
			// Writing through the property runs setDirty. Because ToArray creates a new array,
			// earlier references to the old array do not see the new item.
			this.OwnershipDetails = (OwnershipDetails[])newItems.ToArray(typeof(OwnershipDetails));
		}
		
		
		
		/// <summary>
		/// Removes one ownership entry through ServiceHelper.RemoveItem.
		/// </summary>
		public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList items = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
			// The property is assigned whatever RemoveItem returns, so the object is marked dirty
			// on every call.
			this.OwnershipDetails = (OwnershipDetails[])items.ToArray(typeof(OwnershipDetails));
		}
		



		private PatchableLinuxUpdate[] _patchableLinuxUpdate;

		/// <summary>
		/// Patchable Linux Update getter
		/// </summary>
		public PatchableLinuxUpdate[] PatchableLinuxUpdate
		{
			set { }
			get {return _patchableLinuxUpdate; }
		}


		private PatchComputersSubjectForLicensing[] _patchComputersSubjectForLicensing;

		/// <summary>
		/// Patch Computers Subject For Licensing getter
		/// </summary>
		public PatchComputersSubjectForLicensing[] PatchComputersSubjectForLicensing
		{
			set { }
			get {return _patchComputersSubjectForLicensing; }
		}


		private PatchWindows[] _patchWindows;

		/// <summary>
		/// Patch Windows getter
		/// </summary>
		public PatchWindows[] PatchWindows
		{
			set { }
			get {return _patchWindows; }
		}


		/// <summary>
		/// A single, read-only object, from the pcAnywhere_Configuration key.
		/// </summary>
		private PcAnywhere_Configuration _pcAnywhere_Configuration;

		/// <summary>
		/// pcAnywhere_Configuration getter
		/// </summary>
		public PcAnywhere_Configuration PcAnywhere_Configuration
		{
			set { }
			get {return _pcAnywhere_Configuration; }
		}


		private PcAnywhere_Events[] _pcAnywhere_Events;

		/// <summary>
		/// pcAnywhere_Events getter
		/// </summary>
		public PcAnywhere_Events[] PcAnywhere_Events
		{
			set { }
			get {return _pcAnywhere_Events; }
		}


		/// <summary>
		/// A single, read-only host state object.
		/// </summary>
		private PcAnywhere_Host_State _pcAnywhere_Host_State;

		/// <summary>
		/// pcAnywhere_Host_State getter
		/// </summary>
		public PcAnywhere_Host_State PcAnywhere_Host_State
		{
			set { }
			get {return _pcAnywhere_Host_State; }
		}


		/// <summary>
		/// A single, read-only license status object. The product and session data below are
		/// arrays.
		/// </summary>
		private PcAnywhere_License_Status _pcAnywhere_License_Status;

		/// <summary>
		/// pcAnywhere_License_Status getter
		/// </summary>
		public PcAnywhere_License_Status PcAnywhere_License_Status
		{
			set { }
			get {return _pcAnywhere_License_Status; }
		}


		private PcAnywhere_Product_Info[] _pcAnywhere_Product_Info;

		/// <summary>
		/// pcAnywhere_Product_Info getter
		/// </summary>
		public PcAnywhere_Product_Info[] PcAnywhere_Product_Info
		{
			set { }
			get {return _pcAnywhere_Product_Info; }
		}


		private PcAnywhere_Session_Info[] _pcAnywhere_Session_Info;

		/// <summary>
		/// pcAnywhere_Session_Info getter
		/// </summary>
		public PcAnywhere_Session_Info[] PcAnywhere_Session_Info
		{
			set { }
			get {return _pcAnywhere_Session_Info; }
		}


		/// <summary>
		/// The three physical memory arrays below are loaded by three separate calls, and nothing
		/// here links their entries.
		/// </summary>
		private PhysicalMemory[] _physicalMemory;

		/// <summary>
		/// Physical Memory getter
		/// </summary>
		public PhysicalMemory[] PhysicalMemory
		{
			set { }
			get {return _physicalMemory; }
		}


		private PhysicalMemoryArray[] _physicalMemoryArray;

		/// <summary>
		/// Physical Memory Array getter
		/// </summary>
		public PhysicalMemoryArray[] PhysicalMemoryArray
		{
			set { }
			get {return _physicalMemoryArray; }
		}


		private PhysicalMemoryLocation[] _physicalMemoryLocation;

		/// <summary>
		/// Physical Memory Location getter
		/// </summary>
		public PhysicalMemoryLocation[] PhysicalMemoryLocation
		{
			set { }
			get {return _physicalMemoryLocation; }
		}


		private PlugAndPlayEntityWindows[] _plugAndPlayEntityWindows;

		/// <summary>
		/// Plug and Play Entity Windows getter
		/// </summary>
		public PlugAndPlayEntityWindows[] PlugAndPlayEntityWindows
		{
			set { }
			get {return _plugAndPlayEntityWindows; }
		}


		/// <summary>
		/// The sixth editable array, with the same setter, add and remove pattern.
		/// </summary>
		private PMHierarchyInstalledCulture[] _pMHierarchyInstalledCulture;

		/// <summary>
		/// PM Hierarchy Installed Culture getter/setter
		/// </summary>
		public PMHierarchyInstalledCulture[] PMHierarchyInstalledCulture
		{
			set 
			{ 
				// Keeps the given array and flags PMHierarchyInstalledCulture as dirty.
				_pMHierarchyInstalledCulture = value; setDirty("PMHierarchyInstalledCulture");
			}
			get {return _pMHierarchyInstalledCulture; }
		}
		
		/// <summary>
		/// Merges one culture entry into the current array through ServiceHelper.MergeItems.
		/// </summary>
		public void AddPMHierarchyInstalledCultureItem(PMHierarchyInstalledCulture pMHierarchyInstalledCulture)
		{
			ArrayList newItems = ServiceHelper.MergeItems(_pMHierarchyInstalledCulture, pMHierarchyInstalledCulture);
			// The property assignment, not a field write, is what records the change.
			this.PMHierarchyInstalledCulture = (PMHierarchyInstalledCulture[])newItems.ToArray(typeof(PMHierarchyInstalledCulture));
		}
		
		
		
		/// <summary>
		/// Removes one culture entry through ServiceHelper.RemoveItem.
		/// </summary>
		public void RemovePMHierarchyInstalledCultureItem(PMHierarchyInstalledCulture pMHierarchyInstalledCulture)
		{
			ArrayList items = ServiceHelper.RemoveItem(_pMHierarchyInstalledCulture, pMHierarchyInstalledCulture);
			// The rebuilt array replaces the old one and the object is flagged dirty.
			this.PMHierarchyInstalledCulture = (PMHierarchyInstalledCulture[])items.ToArray(typeof(PMHierarchyInstalledCulture));
		}
		



		private PointingDevice[] _pointingDevice;

		/// <summary>
		/// Pointing Device getter
		/// </summary>
		public PointingDevice[] PointingDevice
		{
			set { }
			get {return _pointingDevice; }
		}


		private PolicyComplianceRemediation[] _policyComplianceRemediation;

		/// <summary>
		/// Policy Compliance Remediation getter
		/// </summary>
		public PolicyComplianceRemediation[] PolicyComplianceRemediation
		{
			set { }
			get {return _policyComplianceRemediation; }
		}


		private PolicyComplianceStatus[] _policyComplianceStatus;

		/// <summary>
		/// Policy Compliance Status getter
		/// </summary>
		public PolicyComplianceStatus[] PolicyComplianceStatus
		{
			set { }
			get {return _policyComplianceStatus; }
		}


		/// <summary>
		/// PowerConsumption is a writable single object.
		/// </summary>
		private PowerConsumption _powerConsumption;

		/// <summary>
		/// Power Consumption getter/setter
		/// </summary>
		public PowerConsumption PowerConsumption
		{
			// Stores the value and flags PowerConsumption as dirty.
			set { _powerConsumption = value; setDirty("PowerConsumption");}
			get {return _powerConsumption; }
		}

		private PowerSchemeSettings[] _powerSchemeSettings;

		/// <summary>
		/// Power Scheme Settings getter
		/// </summary>
		public PowerSchemeSettings[] PowerSchemeSettings
		{
			set { }
			get {return _powerSchemeSettings; }
		}


		/// <summary>
		/// The key spells Plug-in with a hyphen while the type name has none.
		/// </summary>
		private PowerSchemeTaskPluginInstallationResult[] _powerSchemeTaskPluginInstallationResult;

		/// <summary>
		/// Power Scheme Task Plug-in Installation Result getter
		/// </summary>
		public PowerSchemeTaskPluginInstallationResult[] PowerSchemeTaskPluginInstallationResult
		{
			set { }
			get {return _powerSchemeTaskPluginInstallationResult; }
		}


		private PowerSchemeTaskResult[] _powerSchemeTaskResult;

		/// <summary>
		/// Power Scheme Task Result getter
		/// </summary>
		public PowerSchemeTaskResult[] PowerSchemeTaskResult
		{
			set { }
			get {return _powerSchemeTaskResult; }
		}


		private Printer[] _printer;

		/// <summary>
		/// Printer getter
		/// </summary>
		public Printer[] Printer
		{
			set { }
			get {return _printer; }
		}


		private PrinterWindows[] _printerWindows;

		/// <summary>
		/// Printer Windows getter
		/// </summary>
		public PrinterWindows[] PrinterWindows
		{
			set { }
			get {return _printerWindows; }
		}


		private Processor[] _processor;

		/// <summary>
		/// Processor getter
		/// </summary>
		public Processor[] Processor
		{
			set { }
			get {return _processor; }
		}


		private ProtocolMask[] _protocolMask;

		/// <summary>
		/// ProtocolMask getter
		/// </summary>
		public ProtocolMask[] ProtocolMask
		{
			set { }
			get {return _protocolMask; }
		}


		private PushAgentInstallService[] _pushAgentInstallService;

		/// <summary>
		/// Push Agent Install Service getter
		/// </summary>
		public PushAgentInstallService[] PushAgentInstallService
		{
			set { }
			get {return _pushAgentInstallService; }
		}


		/// <summary>
		/// RackUnits is a writable single object.
		/// </summary>
		private RackUnits _rackUnits;

		/// <summary>
		/// Rack Units getter/setter
		/// </summary>
		public RackUnits RackUnits
		{
			// Stores the value and flags RackUnits as dirty.
			set { _rackUnits = value; setDirty("RackUnits");}
			get {return _rackUnits; }
		}

		private Reboot[] _reboot;

		/// <summary>
		/// Reboot getter
		/// </summary>
		public Reboot[] Reboot
		{
			set { }
			get {return _reboot; }
		}


		private ResourceMerge[] _resourceMerge;

		/// <summary>
		/// Resource Merge getter
		/// </summary>
		public ResourceMerge[] ResourceMerge
		{
			set { }
			get {return _resourceMerge; }
		}


		private RPMPackageInfo[] _rPMPackageInfo;

		/// <summary>
		/// RPMPackageInfo getter
		/// </summary>
		public RPMPackageInfo[] RPMPackageInfo
		{
			set { }
			get {return _rPMPackageInfo; }
		}


		private SCSIController[] _sCSIController;

		/// <summary>
		/// SCSI Controller getter
		/// </summary>
		public SCSIController[] SCSIController
		{
			set { }
			get {return _sCSIController; }
		}


		/// <summary>
		/// SerialNumber is the last of the nine writable single objects.
		/// </summary>
		private SerialNumber _serialNumber;

		/// <summary>
		/// Serial Number getter/setter
		/// </summary>
		public SerialNumber SerialNumber
		{
			// Stores the value and flags SerialNumber as dirty; assigning null records that too.
			set { _serialNumber = value; setDirty("SerialNumber");}
			get {return _serialNumber; }
		}

		private ServiceWindows[] _serviceWindows;

		/// <summary>
		/// Service Windows getter
		/// </summary>
		public ServiceWindows[] ServiceWindows
		{
			set { }
			get {return _serviceWindows; }
		}


		private SMBIOSElement[] _sMBIOSElement;

		/// <summary>
		/// SMBIOS Element getter
		/// </summary>
		public SMBIOSElement[] SMBIOSElement
		{
			set { }
			get {return _sMBIOSElement; }
		}


		/// <summary>
		/// The SNMP fields below are read-only arrays, each loaded from a key that starts with
		/// SNMP.
		/// </summary>
		private SNMPHostDevices[] _sNMPHostDevices;

		/// <summary>
		/// SNMP Host Devices getter
		/// </summary>
		public SNMPHostDevices[] SNMPHostDevices
		{
			set { }
			get {return _sNMPHostDevices; }
		}


		private SNMPHostResources[] _sNMPHostResources;

		/// <summary>
		/// SNMP Host Resources getter
		/// </summary>
		public SNMPHostResources[] SNMPHostResources
		{
			set { }
			get {return _sNMPHostResources; }
		}


		private SNMPHPPrinter[] _sNMPHPPrinter;

		/// <summary>
		/// SNMP HP Printer getter
		/// </summary>
		public SNMPHPPrinter[] SNMPHPPrinter
		{
			set { }
			get {return _sNMPHPPrinter; }
		}


		private SNMPNWAdapters[] _sNMPNWAdapters;

		/// <summary>
		/// SNMP NW Adapters getter
		/// </summary>
		public SNMPNWAdapters[] SNMPNWAdapters
		{
			set { }
			get {return _sNMPNWAdapters; }
		}


		private SNMPNWDiskStorage[] _sNMPNWDiskStorage;

		/// <summary>
		/// SNMP NW Disk Storage getter
		/// </summary>
		public SNMPNWDiskStorage[] SNMPNWDiskStorage
		{
			set { }
			get {return _sNMPNWDiskStorage; }
		}


		private SNMPNWNLM[] _sNMPNWNLM;

		/// <summary>
		/// SNMP NW NLM getter
		/// </summary>
		public SNMPNWNLM[] SNMPNWNLM
		{
			set { }
			get {return _sNMPNWNLM; }
		}


		private SNMPNWPartitions[] _sNMPNWPartitions;

		/// <summary>
		/// SNMP NW Partitions getter
		/// </summary>
		public SNMPNWPartitions[] SNMPNWPartitions
		{
			set { }
			get {return _sNMPNWPartitions; }
		}


		private SNMPNWPrinters[] _sNMPNWPrinters;

		/// <summary>
		/// SNMP NW Printers getter
		/// </summary>
		public SNMPNWPrinters[] SNMPNWPrinters
		{
			set { }
			get {return _sNMPNWPrinters; }
		}


		private SNMPNWServer[] _sNMPNWServer;

		/// <summary>
		/// SNMP NW Server getter
		/// </summary>
		public SNMPNWServer[] SNMPNWServer
		{
			set { }
			get {return _sNMPNWServer; }
		}


		private SNMPNWSettings[] _sNMPNWSettings;

		/// <summary>
		/// SNMP NW Settings getter
		/// </summary>
		public SNMPNWSettings[] SNMPNWSettings
		{
			set { }
			get {return _sNMPNWSettings; }
		}


		private SNMPNWSettingsDescriptions[] _sNMPNWSettingsDescriptions;

		/// <summary>
		/// SNMP NW Settings Descriptions getter
		/// </summary>
		public SNMPNWSettingsDescriptions[] SNMPNWSettingsDescriptions
		{
			set { }
			get {return _sNMPNWSettingsDescriptions; }
		}


		private SNMPNWVolume[] _sNMPNWVolume;

		/// <summary>
		/// SNMP NW Volume getter
		/// </summary>
		public SNMPNWVolume[] SNMPNWVolume
		{
			set { }
			get {return _sNMPNWVolume; }
		}


		private SNMPPhysicalEntities[] _sNMPPhysicalEntities;

		/// <summary>
		/// SNMP Physical Entities getter
		/// </summary>
		public SNMPPhysicalEntities[] SNMPPhysicalEntities
		{
			set { }
			get {return _sNMPPhysicalEntities; }
		}


		private SNMPPrinterCover[] _sNMPPrinterCover;

		/// <summary>
		/// SNMP Printer Cover getter
		/// </summary>
		public SNMPPrinterCover[] SNMPPrinterCover
		{
			set { }
			get {return _sNMPPrinterCover; }
		}


		private SNMPPrinterInputTray[] _sNMPPrinterInputTray;

		/// <summary>
		/// SNMP Printer Input Tray getter
		/// </summary>
		public SNMPPrinterInputTray[] SNMPPrinterInputTray
		{
			set { }
			get {return _sNMPPrinterInputTray; }
		}


		private SNMPPrinterOutputTray[] _sNMPPrinterOutputTray;

		/// <summary>
		/// SNMP Printer Output Tray getter
		/// </summary>
		public SNMPPrinterOutputTray[] SNMPPrinterOutputTray
		{
			set { }
			get {return _sNMPPrinterOutputTray; }
		}


		private SNMPPrinterSupply[] _sNMPPrinterSupply;

		/// <summary>
		/// SNMP Printer Supply getter
		/// </summary>
		public SNMPPrinterSupply[] SNMPPrinterSupply
		{
			set { }
			get {return _sNMPPrinterSupply; }
		}


		private SNMPSoftware[] _sNMPSoftware;

		/// <summary>
		/// SNMP Software getter
		/// </summary>
		public SNMPSoftware[] SNMPSoftware
		{
			set { }
			get {return _sNMPSoftware; }
		}


		private SNMPStorage[] _sNMPStorage;

		/// <summary>
		/// SNMP Storage getter
		/// </summary>
		public SNMPStorage[] SNMPStorage
		{
			set { }
			get {return _sNMPStorage; }
		}


		private SNMPWin32PrintQueues[] _sNMPWin32PrintQueues;

		/// <summary>
		/// SNMP Win32 Print Queues getter
		/// </summary>
		public SNMPWin32PrintQueues[] SNMPWin32PrintQueues
		{
			set { }
			get {return _sNMPWin32PrintQueues; }
		}


		private SNMPWin32Services[] _sNMPWin32Services;

		/// <summary>
		/// SNMP Win32 Services getter
		/// </summary>
		public SNMPWin32Services[] SNMPWin32Services
		{
			set { }
			get {return _sNMPWin32Services; }
		}


		private SNMPWin32Shares[] _sNMPWin32Shares;

		/// <summary>
		/// SNMP Win32 Shares getter
		/// </summary>
		public SNMPWin32Shares[] SNMPWin32Shares
		{
			set { }
			get {return _sNMPWin32Shares; }
		}


		private SoftwareDeliverySummary[] _softwareDeliverySummary;

		/// <summary>
		/// Software Delivery Summary getter
		/// </summary>
		public SoftwareDeliverySummary[] SoftwareDeliverySummary
		{
			set { }
			get {return _softwareDeliverySummary; }
		}


		private SoftwarePortalSummary[] _softwarePortalSummary;

		/// <summary>
		/// Software Portal Summary getter
		/// </summary>
		public SoftwarePortalSummary[] SoftwarePortalSummary
		{
			set { }
			get {return _softwarePortalSummary; }
		}


		private SolarisPatch[] _solarisPatch;

		/// <summary>
		/// SolarisPatch getter
		/// </summary>
		public SolarisPatch[] SolarisPatch
		{
			set { }
			get {return _solarisPatch; }
		}


		private SoundDevice[] _soundDevice;

		/// <summary>
		/// Sound Device getter
		/// </summary>
		public SoundDevice[] SoundDevice
		{
			set { }
			get {return _soundDevice; }
		}


		private Storage[] _storage;

		/// <summary>
		/// Storage getter
		/// </summary>
		public Storage[] Storage
		{
			set { }
			get {return _storage; }
		}


		private StorageToDiskPartition[] _storageToDiskPartition;

		/// <summary>
		/// Storage To Disk Partition getter
		/// </summary>
		public StorageToDiskPartition[] StorageToDiskPartition
		{
			set { }
			get {return _storageToDiskPartition; }
		}


		private SUAExecution[] _sUAExecution;

		/// <summary>
		/// SUA Execution getter
		/// </summary>
		public SUAExecution[] SUAExecution
		{
			set { }
			get {return _sUAExecution; }
		}


		private SVR4PackageInfo[] _sVR4PackageInfo;

		/// <summary>
		/// SVR4PackageInfo getter
		/// </summary>
		public SVR4PackageInfo[] SVR4PackageInfo
		{
			set { }
			get {return _sVR4PackageInfo; }
		}


		/// <summary>
		/// The six SW Baseline arrays come from six keys and share no code here beyond this loading
		/// pattern.
		/// </summary>
		private SWBaselineAdded[] _sWBaselineAdded;

		/// <summary>
		/// SW Baseline Added getter
		/// </summary>
		public SWBaselineAdded[] SWBaselineAdded
		{
			set { }
			get {return _sWBaselineAdded; }
		}


		private SWBaselineConflicting[] _sWBaselineConflicting;

		/// <summary>
		/// SW Baseline Conflicting getter
		/// </summary>
		public SWBaselineConflicting[] SWBaselineConflicting
		{
			set { }
			get {return _sWBaselineConflicting; }
		}


		private SWBaselineDifferent[] _sWBaselineDifferent;

		/// <summary>
		/// SW Baseline Different getter
		/// </summary>
		public SWBaselineDifferent[] SWBaselineDifferent
		{
			set { }
			get {return _sWBaselineDifferent; }
		}


		private SWBaselineDuplicate[] _sWBaselineDuplicate;

		/// <summary>
		/// SW Baseline Duplicate getter
		/// </summary>
		public SWBaselineDuplicate[] SWBaselineDuplicate
		{
			set { }
			get {return _sWBaselineDuplicate; }
		}


		private SWBaselineMissing[] _sWBaselineMissing;

		/// <summary>
		/// SW Baseline Missing getter
		/// </summary>
		public SWBaselineMissing[] SWBaselineMissing
		{
			set { }
			get {return _sWBaselineMissing; }
		}


		private SWBaselineResults[] _sWBaselineResults;

		/// <summary>
		/// SW Baseline Results getter
		/// </summary>
		public SWBaselineResults[] SWBaselineResults
		{
			set { }
			get {return _sWBaselineResults; }
		}


		private SystemDeviceWindows[] _systemDeviceWindows;

		/// <summary>
		/// System Device Windows getter
		/// </summary>
		public SystemDeviceWindows[] SystemDeviceWindows
		{
			set { }
			get {return _systemDeviceWindows; }
		}


		private TaskSchedulerWindows[] _taskSchedulerWindows;

		/// <summary>
		/// Task Scheduler Windows getter
		/// </summary>
		public TaskSchedulerWindows[] TaskSchedulerWindows
		{
			set { }
			get {return _taskSchedulerWindows; }
		}


		/// <summary>
		/// TaskSummaryByResource is a single read-only object, while TaskSummaryByTask below is an
		/// array.
		/// </summary>
		private TaskSummaryByResource _taskSummaryByResource;

		/// <summary>
		/// Task Summary By Resource getter
		/// </summary>
		public TaskSummaryByResource TaskSummaryByResource
		{
			set { }
			get {return _taskSummaryByResource; }
		}


		private TaskSummaryByTask[] _taskSummaryByTask;

		/// <summary>
		/// Task Summary By Task getter
		/// </summary>
		public TaskSummaryByTask[] TaskSummaryByTask
		{
			set { }
			get {return _taskSummaryByTask; }
		}


		/// <summary>
		/// TimeZone here is LorveTra.TimeZone, not System.TimeZone, because types in the enclosing
		/// namespace take precedence over those brought in by using System.
		/// </summary>
		private TimeZone[] _timeZone;

		/// <summary>
		/// Time zone getter
		/// </summary>
		public TimeZone[] TimeZone
		{
			// Assignments are discarded; the array comes only from the Time zone key, whose second
			// word is lower case.
			set { }
			get {return _timeZone; }
		}


		private USBDevice[] _uSBDevice;

		/// <summary>
		/// USB Device getter
		/// </summary>
		public USBDevice[] USBDevice
		{
			set { }
			get {return _uSBDevice; }
		}


		/// <summary>
		/// The user account arrays below are three separate read-only arrays: generic, UNIX and
		/// Windows.
		/// </summary>
		private UserAccount[] _userAccount;

		/// <summary>
		/// User Account getter
		/// </summary>
		public UserAccount[] UserAccount
		{
			set { }
			get {return _userAccount; }
		}


		private UserAccountUNIX[] _userAccountUNIX;

		/// <summary>
		/// User Account UNIX getter
		/// </summary>
		public UserAccountUNIX[] UserAccountUNIX
		{
			set { }
			get {return _userAccountUNIX; }
		}


		private UserAccountWindows[] _userAccountWindows;

		/// <summary>
		/// User Account Windows getter
		/// </summary>
		public UserAccountWindows[] UserAccountWindows
		{
			set { }
			get {return _userAccountWindows; }
		}


		private UserUsage[] _userUsage;

		/// <summary>
		/// User Usage getter
		/// </summary>
		public UserUsage[] UserUsage
		{
			set { }
			get {return _userUsage; }
		}


		private VideoControllerWindows[] _videoControllerWindows;

		/// <summary>
		/// Video Controller Windows getter
		/// </summary>
		public VideoControllerWindows[] VideoControllerWindows
		{
			set { }
			get {return _videoControllerWindows; }
		}


		/// <summary>
		/// VirtualManager is a single read-only object; the getter returns null when no data was
		/// loaded.
		/// </summary>
		private VirtualManager _virtualManager;

		/// <summary>
		/// Virtual Manager getter
		/// </summary>
		public VirtualManager VirtualManager
		{
			set { }
			get {return _virtualManager; }
		}


		private VirtualSoftwarePackagesWindows[] _virtualSoftwarePackagesWindows;

		/// <summary>
		/// Virtual Software Packages Windows getter
		/// </summary>
		public VirtualSoftwarePackagesWindows[] VirtualSoftwarePackagesWindows
		{
			set { }
			get {return _virtualSoftwarePackagesWindows; }
		}


		private VirtualSoftwareSubLayersWindows[] _virtualSoftwareSubLayersWindows;

		/// <summary>
		/// Virtual Software Sub layers Windows getter
		/// </summary>
		public VirtualSoftwareSubLayersWindows[] VirtualSoftwareSubLayersWindows
		{
			set { }
			get {return _virtualSoftwareSubLayersWindows; }
		}


		/// <summary>
		/// VMHost is a single read-only object, like VirtualManager.
		/// </summary>
		private VMHost _vMHost;

		/// <summary>
		/// VM Host getter
		/// </summary>
		public VMHost VMHost
		{
			set { }
			get {return _vMHost; }
		}


		private WindowsServicePack[] _windowsServicePack;

		/// <summary>
		/// Windows Service Pack getter
		/// </summary>
		public WindowsServicePack[] WindowsServicePack
		{
			set { }
			get {return _windowsServicePack; }
		}


		/// <summary>
		/// The last field loaded by the ResourceData constructor before RemoveDataClassesByResource
		/// runs.
		/// </summary>
		private WindowsSoftwareRelease[] _windowsSoftwareRelease;

		/// <summary>
		/// Windows Software Release getter
		/// </summary>
		public WindowsSoftwareRelease[] WindowsSoftwareRelease
		{
			set { }
			get {return _windowsSoftwareRelease; }
		}


		
		#endregion
	}
}
