/*
 * Declares, for each resource kind, a pair of int-backed enums: one lists the associations that
 * kind can take part in and the other lists its data classes. Every member has an explicit value,
 * counting up from zero in declaration order. Association members carry the kind name as a suffix,
 * so each one is unique across the namespace. Data class members reuse plain names such as Audit
 * and Comment across enums, so a number means something only inside its own enum.
 */
using System;

namespace ElroLia
{
	#region AccountingCode

	/// <summary>
	/// The installed, applicable and default package rule associations sit at 0, 1 and 2 here.
	/// Kinds with extra associations put this triple elsewhere, so match members across kinds by
	/// name, not by number.
	/// </summary>
	public enum AccountingCodeAssociations
	{
		IsInstalledForAccountingCode = 0,
		IsApplicableForAccountingCode = 1,
		DefaultPackageRuleForAccountingCode = 2
	}

	/// <summary>
	/// Audit is 1 here, 0 in ArticleTypeDataClasses and 2 in AssetDataClasses. An integer stored
	/// for one kind's data class therefore loses its meaning if it is cast to another kind's enum.
	/// </summary>
	public enum AccountingCodeDataClasses
	{
		AccountingCodeDetails = 0,
		Audit = 1
	}

	#endregion

	#region ArticleType

	/// <summary>
	/// Same shape as AccountingCodeAssociations, with the kind name as the suffix of every member.
	/// </summary>
	public enum ArticleTypeAssociations
	{
		IsInstalledForArticleType = 0,
		IsApplicableForArticleType = 1,
		DefaultPackageRuleForArticleType = 2
	}

	/// <summary>
	/// With only one member, a field of this type that was never assigned still reads as Audit,
	/// because the C# default of zero is a declared member here.
	/// </summary>
	public enum ArticleTypeDataClasses
	{
		Audit = 0
	}

	#endregion

	#region Asset

	/// <summary>
	/// The triple moves to 11, 12 and 13 here because eleven ownership, depreciation, location,
	/// cost center, catalog item and status associations come first.
	/// </summary>
	public enum AssetAssociations
	{
		UserOwnersForAsset = 0,
		AssociatedAssetsForAsset = 1,
		BookDepreciationForAsset = 2,
		DepartmentOwnersForAsset = 3,
		CustomDepreciationForAsset = 4,
		DepartmentForAsset = 5,
		LocationForAsset = 6,
		TaxDepreciationForAsset = 7,
		CostCenterForAsset = 8,
		AssociatedCatalogItemForAsset = 9,
		StatusForAsset = 10,
		IsInstalledForAsset = 11,
		IsApplicableForAsset = 12,
		DefaultPackageRuleForAsset = 13
	}

	/// <summary>
	/// Names are alphabetical and values ascend with them, so Enum.GetValues, which sorts by value,
	/// yields the members in this declaration order.
	/// </summary>
	public enum AssetDataClasses
	{
		AccountingInformation = 0,
		AssetMergeEvent = 1,
		Audit = 2,
		BarcodeAudit = 3,
		BarcodeScanner = 4,
		Comment = 5,
		CostCenterOwnership = 6,
		CostItems = 7,
		Identity = 8,
		Manufacturer = 9,
		OwnershipDetails = 10,
		SerialNumber = 11
	}

	#endregion

	#region Bundle

	/// <summary>
	/// Only the triple is declared here, at 0 to 2, as in AccountingCodeAssociations.
	/// </summary>
	public enum BundleAssociations
	{
		IsInstalledForBundle = 0,
		IsApplicableForBundle = 1,
		DefaultPackageRuleForBundle = 2
	}

	/// <summary>
	/// ReceivingItemUpgradeEvent is 5 here but 4 in CatalogItemDataClasses.
	/// </summary>
	public enum BundleDataClasses
	{
		AssociatedDocuments = 0,
		Audit = 1,
		CatalogBundleDetails = 2,
		Comment = 3,
		ItemQuantity = 4,
		ReceivingItemUpgradeEvent = 5
	}

	#endregion

	#region CPU

	/// <summary>
	/// ManufacturerForCPU takes 0, which pushes the triple to 1 through 3. An unassigned
	/// CPUAssociations field therefore reads as ManufacturerForCPU.
	/// </summary>
	public enum CPUAssociations
	{
		ManufacturerForCPU = 0,
		IsInstalledForCPU = 1,
		IsApplicableForCPU = 2,
		DefaultPackageRuleForCPU = 3
	}

	public enum CPUDataClasses
	{
		Audit = 0
	}

	#endregion

	#region CPUFamily

	/// <summary>
	/// The extra CPUForCPUFamily member comes after the triple, at 3, so the triple keeps 0 to 2.
	/// </summary>
	public enum CPUFamilyAssociations
	{
		IsInstalledForCPUFamily = 0,
		IsApplicableForCPUFamily = 1,
		DefaultPackageRuleForCPUFamily = 2,
		CPUForCPUFamily = 3
	}

	public enum CPUFamilyDataClasses
	{
		Audit = 0
	}

	#endregion

	#region Catalog

	/// <summary>
	/// SupplierForCatalog comes first at 0. In CatalogItemAssociations, by contrast, the
	/// kind-specific member comes last.
	/// </summary>
	public enum CatalogAssociations
	{
		SupplierForCatalog = 0,
		IsInstalledForCatalog = 1,
		IsApplicableForCatalog = 2,
		DefaultPackageRuleForCatalog = 3
	}

	/// <summary>
	/// AssociatedDocuments at 0 and Audit at 1 match BundleDataClasses and CatalogItemDataClasses,
	/// so these two integers agree across the three enums.
	/// </summary>
	public enum CatalogDataClasses
	{
		AssociatedDocuments = 0,
		Audit = 1,
		CatalogDetails = 2
	}

	#endregion

	#region CatalogItem

	public enum CatalogItemAssociations
	{
		IsInstalledForCatalogItem = 0,
		IsApplicableForCatalogItem = 1,
		DefaultPackageRuleForCatalogItem = 2,
		/// <summary>
		/// The only kind-specific association for this kind, placed after the triple at 3.
		/// </summary>
		CatalogforCatalogItemForCatalogItem = 3
	}

	public enum CatalogItemDataClasses
	{
		AssociatedDocuments = 0,
		Audit = 1,
		CatalogItemInformation = 2,
		Comment = 3,
		ReceivingItemUpgradeEvent = 4
	}

	#endregion

	#region CellPhone

	/// <summary>
	/// Matches AssetAssociations member for member apart from the suffix, so the same integer names
	/// the matching association in both enums.
	/// </summary>
	public enum CellPhoneAssociations
	{
		UserOwnersForCellPhone = 0,
		AssociatedAssetsForCellPhone = 1,
		BookDepreciationForCellPhone = 2,
		DepartmentOwnersForCellPhone = 3,
		CustomDepreciationForCellPhone = 4,
		DepartmentForCellPhone = 5,
		LocationForCellPhone = 6,
		TaxDepreciationForCellPhone = 7,
		CostCenterForCellPhone = 8,
		AssociatedCatalogItemForCellPhone = 9,
		StatusForCellPhone = 10,
		IsInstalledForCellPhone = 11,
		IsApplicableForCellPhone = 12,
		DefaultPackageRuleForCellPhone = 13
	}

	/// <summary>
	/// Matches AssetDataClasses up to OwnershipDetails at 10. PhoneDetails is inserted at 11, so
	/// SerialNumber is 12 here but 11 for Asset.
	/// </summary>
	public enum CellPhoneDataClasses
	{
		AccountingInformation = 0,
		AssetMergeEvent = 1,
		Audit = 2,
		BarcodeAudit = 3,
		BarcodeScanner = 4,
		Comment = 5,
		CostCenterOwnership = 6,
		CostItems = 7,
		Identity = 8,
		Manufacturer = 9,
		OwnershipDetails = 10,
		PhoneDetails = 11,
		SerialNumber = 12
	}

	#endregion

	#region Company

	public enum CompanyAssociations
	{
		IsInstalledForCompany = 0,
		IsApplicableForCompany = 1,
		DefaultPackageRuleForCompany = 2
	}

	/// <summary>
	/// Audit is first at 0 and CompanyDetails second, the reverse of AccountingCodeDataClasses,
	/// where the details member is 0.
	/// </summary>
	public enum CompanyDataClasses
	{
		Audit = 0,
		CompanyDetails = 1
	}

	#endregion

	#region Computer

	/// <summary>
	/// The first eleven members match AssetAssociations value for value. TypeForComputer takes 11
	/// and PrintQueuesForComputer takes 12, which moves the triple to 13 through 15.
	/// </summary>
	public enum ComputerAssociations
	{
		UserOwnersForComputer = 0,
		AssociatedAssetsForComputer = 1,
		BookDepreciationForComputer = 2,
		DepartmentOwnersForComputer = 3,
		CustomDepreciationForComputer = 4,
		DepartmentForComputer = 5,
		LocationForComputer = 6,
		TaxDepreciationForComputer = 7,
		CostCenterForComputer = 8,
		AssociatedCatalogItemForComputer = 9,
		StatusForComputer = 10,
		TypeForComputer = 11,
		PrintQueuesForComputer = 12,
		IsInstalledForComputer = 13,
		IsApplicableForComputer = 14,
		DefaultPackageRuleForComputer = 15
	}

	/// <summary>
	/// Holds 252 members numbered without gaps from 0 to 251. Because every value is written out,
	/// adding a member does not renumber the others. C# also accepts a repeated value without
	/// error, so a new member needs an unused number or it cannot be told apart from the existing
	/// one when converted from an integer.
	/// </summary>
	public enum ComputerDataClasses
	{
		AccountingInformation = 0,
		AeXACClientAgent = 1,
		AeXACClientConnectivity = 2,
		AeXACDiscovery = 3,
		AeXACIdentification = 4,
		AeXACInventoryResults = 5,
		AeXACLocation = 6,
		AeXACMachineUsage = 7,
		AeXACNTServices = 8,
		AeXACPrimaryUser = 9,
		AeXACResourceInventorySummary = 10,
		AeXACRoles = 11,
		AeXACSMSClientProperties = 12,
		AeXACTCPIP = 13,
		/// <summary>
		/// BrireRen entries are mixed in among the AeX entries instead of being grouped, so value
		/// order here does not follow name order.
		/// </summary>
		BrireRenClientLogOn = 14,
		AeXDBMDAC = 15,
		AeXDBODBCDrivers = 16,
		AeXDBSQLServer = 17,
		AeXEUContactDetail = 18,
		AeXEULogonUsers = 19,
		AeXEUMailProfiles = 20,
		AeXEUResults = 21,
		AeXHWActiveTcpUdpPorts = 22,
		AeXHWBIOS = 23,
		AeXHWCPU = 24,
		AeXHWDiskSpaceUsage = 25,
		AeXHWLogicalDisk = 26,
		AeXHWLogicalDiskChanges = 27,
		AeXHWMemory = 28,
		AeXHWMemoryChanges = 29,
		AeXHWMemoryModules = 30,
		AeXHWModems = 31,
		AeXHWMonitor = 32,
		AeXHWMouse = 33,
		AeXHWNetWorkCards = 34,
		AeXHWPCIBus = 35,
		AeXHWPCMCIADevices = 36,
		AeXHWPhysicalDisk = 37,
		AeXHWPrinter = 38,
		AeXHWSCSI = 39,
		AeXHWSerialNumber = 40,
		AeXHWSMBIOS = 41,
		AeXHWUSBBus = 42,
		AeXHWVideo = 43,
		AeXHWVideoMonitor = 44,
		AeXIDComputer = 45,
		BrireRenMonitorAgentConfiguration = 46,
		BrireRenMonitorDetectedCategories = 47,
		AeXOSACLs = 48,
		AeXOSAddRemovePrograms = 49,
		AeXOSAdminGroup = 50,
		AeXOSAuditPolicy = 51,
		AeXOSDesktop = 52,
		AeXOSIIS = 53,
		AeXOSInternetExplorer = 54,
		AeXOSMemoryManagement = 55,
		AeXOSNetworkProvider = 56,
		AeXOSNetworkShares = 57,
		AeXOSOperatingSystem = 58,
		AeXOSProviderOrder = 59,
		AeXOSQuickFixEngineering = 60,
		AeXOSResults = 61,
		AeXOSSystem = 62,
		AeXOSSystemDevices = 63,
		AeXOSTaskScheduler = 64,
		AeXOSTCPIPChanges = 65,
		AeXOSTimeZone = 66,
		AeXOSUpdates = 67,
		AeXOSUserProfiles = 68,
		AeXOSWin16Subsystem = 69,
		AeXOSWindowsNT = 70,
		BrireRenPackageServerIISStatus = 71,
		BrireRenPackageServerPackageEvent = 72,
		BrireRenPushStatus = 73,
		BrireRenRapidInstall = 74,
		BrireRenSrvComponents = 75,
		BrireRenSrvDHCP = 76,
		BrireRenSrvDHCPOptions = 77,
		BrireRenSrvDHCPScopes = 78,
		BrireRenSrvDNSZone = 79,
		BrireRenSrvExchangeMailboxStore = 80,
		BrireRenSrvExchangePublicStore = 81,
		BrireRenSrvExchangeServer = 82,
		BrireRenSrvExchangeSites = 83,
		BrireRenSrvExchangeUsers = 84,
		BrireRenSrvIISApplicationPools = 85,
		BrireRenSrvIISFTPSiteDetails = 86,
		BrireRenSrvIISStatus = 87,
		BrireRenSrvIISWebServiceExtensions = 88,
		BrireRenSrvIISWebSiteDetails = 89,
		BrireRenSrvMSSQLServer = 90,
		BrireRenSrvMSSQLServerDatabases = 91,
		BrireRenSrvMSSQLServerLogins = 92,
		BrireRenSrvMSSQLServerProcessors = 93,
		BrireRenSrvMSSQLServerStartupParameters = 94,
		BrireRenSrvMSSQLServerTransactionLogs = 95,
		BrireRenSrvNetworkNICCount = 96,
		BrireRenSrvNetworkNICDetails = 97,
		BrireRenSrvSCSIControllers = 98,
		BrireRenSrvSystemDSN = 99,
		AeXSWAClient = 100,
		AeXSWAct = 101,
		AeXSWAdobe = 102,
		AeXSWApple = 103,
		AeXSWAuditResults = 104,
		AeXSWAuditSoftware = 105,
		AeXSWDExecution = 106,
		AeXSWDiskUsage = 107,
		AeXSWDiskUsageSummary = 108,
		AeXSWDPackage = 109,
		AeXSWDStatus = 110,
		AeXSWGames = 111,
		AeXSWLotusNotes = 112,
		AeXSWLotusSuite = 113,
		AeXSWMicrosoftOffice = 114,
		AeXSWMSEmailClients = 115,
		AeXSWMSEmailDetails = 116,
		AeXSWMSInternetExplorer = 117,
		AeXSWMSNMessenger = 118,
		AeXSWMSSMSClient = 119,
		AeXSWNTResourceKit = 120,
		AeXSWODBCFiles = 121,
		AeXSWOracle = 122,
		AeXSWOSComponents = 123,
		AeXSWPalmPilot = 124,
		AeXSWRealPlayer = 125,
		AeXSWSMSInstallerPackages = 126,
		AeXSWSybase = 127,
		AeXSWUnauthorized = 128,
		AeXSWVirusProtection = 129,
		AeXSWVisio = 130,
		AeXSWWebBrowsers = 131,
		AeXSWWindowsMediaPlayer = 132,
		AeXSWWinzip = 133,
		ApplicableMicrosoftSoftwareUpdate = 134,
		AssetMergeEvent = 135,
		/// <summary>
		/// Audit is 136 here. Names shared with AssetDataClasses also sit far from their Asset
		/// values: Identity is 173 here against 8, and SerialNumber is 235 against 11.
		/// </summary>
		Audit = 136,
		BarcodeAudit = 137,
		BarcodeScanner = 138,
		ClientDetails = 139,
		ClientTransportStatus = 140,
		Comment = 141,
		ConcurrentLicensing = 142,
		Controller = 143,
		CostCenterOwnership = 144,
		CostItems = 145,
		CronDaily = 146,
		CronMonthly = 147,
		CronQueue = 148,
		CronWeekly = 149,
		DellApplication = 150,
		DellDeviceComponent = 151,
		DellDeviceVendor = 152,
		DellOperatingSystem = 153,
		DellScanResults = 154,
		Disk = 155,
		DNSNameResolution = 156,
		Drive = 157,
		EULogonUsers = 158,
		Groups = 159,
		Host = 160,
		HWCDRom = 161,
		HWCPU = 162,
		HWDiskSpaceUsage = 163,
		HWDiskVolumes = 164,
		HWKeyboard = 165,
		HWMemory = 166,
		HWMemoryModules = 167,
		HWMouse = 168,
		HWOpenFirmware = 169,
		HWSerialNumber = 170,
		HWUSB = 171,
		HWVideo = 172,
		Identity = 173,
		InstalledMicrosoftSoftwareUpdate = 174,
		InventoryResults = 175,
		InventoryRuleExecutionError = 176,
		InventoryRuleSummary = 177,
		InventoryStatus = 178,
		LoggedInUsers = 179,
		Manufacturer = 180,
		Memory = 181,
		MicrosoftServicePack = 182,
		MicrosoftSoftwareRelease = 183,
		NameServiceSwitch = 184,
		Network = 185,
		NetworkResourceDetails = 186,
		NFSExports = 187,
		NISDomains = 188,
		NSClientConfigGeneration = 189,
		NSClientConfigRequest = 190,
		NSCollectionUpdateDuration = 191,
		NSEventHistory = 192,
		NSEventMachineUsageSummary = 193,
		NSEventPrimaryUserSummary = 194,
		NSEventQueueStatus = 195,
		NSItemManagement = 196,
		NSLog = 197,
		NSNewComputerDiscovered = 198,
		NSProcessStatistics = 199,
		NSProductInstallation = 200,
		NSReportRun = 201,
		NSResourceDiscovery = 202,
		NSScheduledEvent = 203,
		NSSecurityDescriptorChange = 204,
		NSSecurityPermissionDemand = 205,
		NSSecurityPrivilegeDemand = 206,
		OperatingSystem = 207,
		OSOperatingSystem = 208,
		OwnershipDetails = 209,
		Patches = 210,
		PkgInfo = 211,
		PowerConsumption = 212,
		PPCHWBattery = 213,
		PPCHWCPU = 214,
		PPCHWDiskSpaceUsage = 215,
		PPCHWDisplay = 216,
		PPCHWMemory = 217,
		PPCIDComputer = 218,
		PPCOSAddRemovePrograms = 219,
		PPCOSOperatingSystem = 220,
		PPCOSSystemDevices = 221,
		PPCSerialNumber = 222,
		PPCSWServices = 223,
		ProcessList = 224,
		Processor = 225,
		PushAgentInstallService = 226,
		RackUnits = 227,
		Reboot = 228,
		RebootHistory = 229,
		ResourcesImportResults = 230,
		RootUsage = 231,
		RouteInfo = 232,
		RPMInfo = 233,
		Serial = 234,
		SerialNumber = 235,
		SnmpReceivedTraps = 236,
		SoftwareProducts = 237,
		SWAuditResults = 238,
		SWDiskUsage = 239,
		SwitchUserHistory = 240,
		SWList = 241,
		SystemID = 242,
		TcpIp = 243,
		UnixAuditSW = 244,
		Users = 245,
		UserUsage = 246,
		Video = 247,
		WindowsOperatingSystem = 248,
		WindowsServicePack = 249,
		WindowsSoftwareRelease = 250,
		WorkflowLicenseAssignment = 251
	}

	#endregion

	#region ComputerDevice

	/// <summary>
	/// SoftwareReleaseForComputerDevice and HostsComputerDeviceForComputerDevice come before the
	/// triple, which sits at 2 to 4.
	/// </summary>
	public enum ComputerDeviceAssociations
	{
		SoftwareReleaseForComputerDevice = 0,
		HostsComputerDeviceForComputerDevice = 1,
		IsInstalledForComputerDevice = 2,
		IsApplicableForComputerDevice = 3,
		DefaultPackageRuleForComputerDevice = 4
	}

	public enum ComputerDeviceDataClasses
	{
		Audit = 0
	}

	#endregion

	#region ComputerFamily

	/// <summary>
	/// ComputerModelForComputerFamily is at 0 and the triple at 1 to 3.
	/// </summary>
	public enum ComputerFamilyAssociations
	{
		ComputerModelForComputerFamily = 0,
		IsInstalledForComputerFamily = 1,
		IsApplicableForComputerFamily = 2,
		DefaultPackageRuleForComputerFamily = 3
	}

	public enum ComputerFamilyDataClasses
	{
		Audit = 0
	}

	#endregion

	#region ComputerModel

	/// <summary>
	/// Two kind-specific members follow the triple: ComputerDeviceForComputerModel at 3 and
	/// ManufacturerForComputerModel at 4. ManufacturerForCPU, by contrast, is first in its enum at
	/// 0.
	/// </summary>
	public enum ComputerModelAssociations
	{
		IsInstalledForComputerModel = 0,
		IsApplicableForComputerModel = 1,
		DefaultPackageRuleForComputerModel = 2,
		ComputerDeviceForComputerModel = 3,
		ManufacturerForComputerModel = 4
	}

	/// <summary>
	/// Only Audit at 0 is declared, so any other integer cast to this type gives a value with no
	/// name, which ToString renders as the bare number.
	/// </summary>
	public enum ComputerModelDataClasses
	{
		Audit = 0
	}

	#endregion
}
