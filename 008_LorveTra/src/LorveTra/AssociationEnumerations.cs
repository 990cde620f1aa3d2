/*
 * Declares name lists used as int-backed enums, pairing an Associations enum with a DataClasses
 * enum for each of many resource kinds. No member sets a value, so each member's number is its
 * position counted from zero, and declaration order alone fixes the integers. Every Associations
 * enum here contains the same seven-name block, in the same order, with a kind-specific suffix.
 * Every DataClasses enum here includes Audit, InventoryRulePrerequisite and ResourceMerge. Each
 * enum is a separate type with no shared values or state, so equal names in different enums do not
 * mean equal numbers.
 */
namespace LorveTra
{
	/// <summary>
	/// The 24 members take 0 through 23 in order, so UserOwnersForComputer is 0 and is also what an
	/// unassigned field of this type holds. Inserting or reordering a member renumbers every later
	/// one, which changes any value stored or exchanged as an integer.
	/// </summary>
	public enum ComputerAssociations
	{
		UserOwnersForComputer, 
		AssociatedAssetsForComputer, 
		BookDepreciationForComputer, 
		DepartmentOwnersForComputer, 
		CustomDepreciationForComputer, 
		LocationForComputer, 
		/// <summary>
		/// The name stands as written and is numbered 6 here. Any mismatch with a kind it seems not
		/// to fit is kept, since other code could depend on the exact spelling.
		/// </summary>
		VirtualManagerManagesVirtualHostsForComputer, 
		TaxDepreciationForComputer, 
		CostCenterForComputer, 
		AssociatedCatalogItemForComputer, 
		StatusForComputer, 
		TypeForComputer, 
		HostsVirtualMachinesForComputer, 
		BayComputerForComputer, 
		PrintQueuesForComputer, 
		SiteForComputer, 
		WorkflowInstalledServerForComputer, 
		/// <summary>
		/// The shared seven-name block starts here at 17 and ends with
		/// DefaultPackagePolicyForComputer at 23. Block positions differ per enum, so the same
		/// block member has different numbers across enums.
		/// </summary>
		ServiceDeskChangesAffectingResourceForComputer, 
		ServiceDeskProblemsForComputer, 
		IsInstalledForComputer, 
		IsApplicableForComputer, 
		ServiceDeskIncidentsForComputer, 
		IsUpgradableForComputer, 
		DefaultPackagePolicyForComputer, 
	}
	/// <summary>
	/// The 232 members take 0 through 231. The enum has no Flags attribute, so values are
	/// sequential and are not bit masks: 1 | 2 gives 3, which is simply another member, not a set
	/// of two.
	/// </summary>
	public enum ComputerDataClasses
	{
		AccessControlListsWindows, 
		AccountingInformation, 
		ActiveTCPUDPPorts, 
		AddRemoveProgram, 
		AdminGroupMembers, 
		AeXACCertificate, 
		AeXACClientAgent, 
		AeXACClientAgentSummary, 
		AeXACClientConnectivity, 
		AeXACDiscovery, 
		AeXACIdentification, 
		AeXACLocation, 
		AeXACMachineUsage, 
		AeXACNTServices, 
		AeXACPrimaryUser, 
		AeXACRoles, 
		AeXACSMSClientProperties, 
		AeXACTCPIP, 
		AeXACTCPIPv6, 
		AeXBLNS40Registry, 
		AeXBLNS40RegistryValues, 
		BrireRenClientCrashDetection, 
		BrireRenClientLogOn, 
		BrireRenPackageServerIISStatus, 
		BrireRenPackageServerPackageEvent, 
		BrireRenPushStatus, 
		BrireRenRapidInstall, 
		AeXSWDExecution, 
		AeXSWDExecutionSummary, 
		AeXSWDPackage, 
		AeXSWDPackageSummary, 
		AeXSWDStatus, 
		AeXSWDStatusSummary, 
		AgentPluginInventory, 
		Antivirus, 
		ApplicableWindowsSoftwareUpdate, 
		ApplicationStart, 
		ApplicationStop, 
		AppStateStatus, 
		AssetMergeEvent, 
		/// <summary>
		/// Audit is 40 here, counted from AccessControlListsWindows at 0. In
		/// ComputerTypeDataClasses, Audit is 0, so casting one enum's integer to the other type
		/// lands on an unrelated member.
		/// </summary>
		Audit, 
		AuditPolicyWindows, 
		AuditResults, 
		AvailableUpdates, 
		Barcode, 
		Baseboard, 
		Battery, 
		BIOSElement, 
		Chassis, 
		ClientTaskResources, 
		ClientTaskServers, 
		ClientTransportStatus, 
		Comment, 
		ComplianceSummary, 
		ComputerSystem, 
		CostCenterOwnership, 
		CostItems, 
		DataProviderStatus, 
		DesktopMonitor, 
		DeviceAMTNetworkInfo, 
		DeviceASFNetworkInfo, 
		DeviceBridgePort, 
		DeviceDetails, 
		DeviceDiscoveryTask, 
		DeviceDriverWindows, 
		DeviceIdentification, 
		DeviceMediumMember, 
		DeviceNetworkInterface, 
		DeviceSNMPInfo, 
		DeviceTCPIP, 
		DeviceVLAN, 
		DeviceVLANMembership, 
		DiskPartition, 
		DiskUsageByFileType, 
		DisplayController, 
		DSM_Protocol_Info, 
		EventQueueStatus, 
		FileShare, 
		FileShareWindows, 
		Fonts, 
		/// <summary>
		/// Parsing by name and ToString use this exact spelling, underscore included. Its value is
		/// 80.
		/// </summary>
		D_Group, 
		HardwareSummary, 
		Identity, 
		InstalledFileDetails, 
		InstalledSoftware, 
		InstalledWindowsSoftwareUpdate, 
		InventoryResults, 
		InventoryRuleExecutionError, 
		InventoryRulePrerequisite, 
		InventoryRuleSummary, 
		Job, 
		JobUNIX, 
		JobWindows, 
		Keyboard, 
		LinuxOperatingSystem, 
		LogicalDevice, 
		LogicalDisk, 
		LogicalDiskBasedOnPartition, 
		MacReceiptsPackageInfo, 
		Manufacturer, 
		MDACWindows, 
		MemoryManagementWindows, 
		MonthlySummary, 
		MSIProducts, 
		NetworkAdapter, 
		NetworkProviderWindows, 
		NetworkResourceDetails, 
		NFSFileShare, 
		NSClientConfigGeneration, 
		NSClientConfigRequest, 
		NSEventHistory, 
		NSEventMachineUsageSummary, 
		NSEventPrimaryUserSummary, 
		NSEventQueueStatus, 
		NSFilterUpdateDuration, 
		NSItemManagement, 
		NSLog, 
		NSNewComputerDiscovered, 
		NSProcessStatistics, 
		NSProductInstallation, 
		NSReportRun, 
		NSResourceDiscovery, 
		NSResourceTargetUpdate, 
		NSScheduledEvent, 
		NSSecurityDescriptorChange, 
		NSSecurityPermissionDemand, 
		NSSecurityPrivilegeDemand, 
		ODBCWindows, 
		OOBASFSecurity, 
		OOBBroadcomASFAlertService, 
		OOBBroadcomASFRemoteFunctions, 
		OOBBroadcomASFSecurity, 
		OOBBroadcomDASHGeneralSettings, 
		OOBCapability, 
		OOBFQDNSynchronizationStatus, 
		OOBIntelASFAdapters, 
		OOBIntelASFAlerts, 
		OOBIntelASFAlertService, 
		OOBIntelASFHeartbeats, 
		OOBIntelASFRemoteFunctions, 
		OOBIntelASFWatchdog, 
		OperatingSystem, 
		OperatingSystemSummary, 
		OperatingSystemWindows, 
		OwnershipDetails, 
		PatchableLinuxUpdate, 
		PatchComputersSubjectForLicensing, 
		PatchWindows, 
		PcAnywhere_Configuration, 
		PcAnywhere_Events, 
		PcAnywhere_Host_State, 
		PcAnywhere_License_Status, 
		PcAnywhere_Product_Info, 
		PcAnywhere_Session_Info, 
		PhysicalMemory, 
		PhysicalMemoryArray, 
		PhysicalMemoryLocation, 
		PlugAndPlayEntityWindows, 
		PMHierarchyInstalledCulture, 
		PointingDevice, 
		PolicyComplianceRemediation, 
		PolicyComplianceStatus, 
		PowerConsumption, 
		PowerSchemeSettings, 
		PowerSchemeTaskPluginInstallationResult, 
		PowerSchemeTaskResult, 
		Printer, 
		PrinterWindows, 
		Processor, 
		ProtocolMask, 
		PushAgentInstallService, 
		RackUnits, 
		Reboot, 
		ResourceMerge, 
		RPMPackageInfo, 
		SCSIController, 
		SerialNumber, 
		ServiceWindows, 
		SMBIOSElement, 
		SNMPHostDevices, 
		SNMPHostResources, 
		SNMPHPPrinter, 
		SNMPNWAdapters, 
		SNMPNWDiskStorage, 
		SNMPNWNLM, 
		SNMPNWPartitions, 
		SNMPNWPrinters, 
		SNMPNWServer, 
		SNMPNWSettings, 
		SNMPNWSettingsDescriptions, 
		SNMPNWVolume, 
		SNMPPhysicalEntities, 
		SNMPPrinterCover, 
		SNMPPrinterInputTray, 
		SNMPPrinterOutputTray, 
		SNMPPrinterSupply, 
		SNMPSoftware, 
		SNMPStorage, 
		SNMPWin32PrintQueues, 
		SNMPWin32Services, 
		SNMPWin32Shares, 
		SoftwareDeliverySummary, 
		SoftwarePortalSummary, 
		SolarisPatch, 
		SoundDevice, 
		Storage, 
		StorageToDiskPartition, 
		SUAExecution, 
		SVR4PackageInfo, 
		SWBaselineAdded, 
		SWBaselineConflicting, 
		SWBaselineDifferent, 
		SWBaselineDuplicate, 
		SWBaselineMissing, 
		SWBaselineResults, 
		SystemDeviceWindows, 
		TaskSchedulerWindows, 
		TaskSummaryByResource, 
		TaskSummaryByTask, 
		TimeZone, 
		USBDevice, 
		UserAccount, 
		UserAccountUNIX, 
		UserAccountWindows, 
		UserUsage, 
		VideoControllerWindows, 
		VirtualManager, 
		VirtualSoftwarePackagesWindows, 
		VirtualSoftwareSubLayersWindows, 
		VMHost, 
		WindowsServicePack, 
		/// <summary>
		/// The last member is 231. Appending after it keeps every existing number unchanged, while
		/// inserting earlier shifts all later members.
		/// </summary>
		WindowsSoftwareRelease, 
	}
	/// <summary>
	/// Holds only the shared block, so it runs from 0 to 6, and the default value is
	/// ServiceDeskChangesAffectingResourceForComputerType.
	/// </summary>
	public enum ComputerTypeAssociations
	{
		ServiceDeskChangesAffectingResourceForComputerType, 
		ServiceDeskProblemsForComputerType, 
		IsInstalledForComputerType, 
		IsApplicableForComputerType, 
		ServiceDeskIncidentsForComputerType, 
		IsUpgradableForComputerType, 
		DefaultPackagePolicyForComputerType, 
	}
	/// <summary>
	/// Four members, 0 to 3. A default-initialised value reads as Audit, so an unset field cannot
	/// be told apart from an explicit Audit.
	/// </summary>
	public enum ComputerTypeDataClasses
	{
		Audit, 
		ComputerTypeDetails, 
		InventoryRulePrerequisite, 
		ResourceMerge, 
	}
	/// <summary>
	/// The shared block fills 0 to 6, and the extra catalog-entry member comes after it at 7.
	/// Moving it before the block would shift all seven block members up by one.
	/// </summary>
	public enum ConsumableCatalogItemAssociations
	{
		ServiceDeskChangesAffectingResourceForConsumableCatalogItem, 
		ServiceDeskProblemsForConsumableCatalogItem, 
		IsInstalledForConsumableCatalogItem, 
		IsApplicableForConsumableCatalogItem, 
		ServiceDeskIncidentsForConsumableCatalogItem, 
		IsUpgradableForConsumableCatalogItem, 
		DefaultPackagePolicyForConsumableCatalogItem, 
		CatalogforCatalogEntryForConsumableCatalogItem, 
	}
	/// <summary>
	/// Eight members, 0 to 7. Manufacturer is 5 here but 64 in ComputerDataClasses, so equal names
	/// do not carry equal numbers across types.
	/// </summary>
	public enum ConsumableCatalogItemDataClasses
	{
		AssociatedDocuments, 
		Audit, 
		CatalogItemInformation, 
		Comment, 
		InventoryRulePrerequisite, 
		Manufacturer, 
		ReceivingItemUpgradeEvent, 
		ResourceMerge, 
	}
	/// <summary>
	/// Two kind-specific members come first, so the shared block starts at 2 and
	/// DefaultPackagePolicyForContract is 8.
	/// </summary>
	public enum ContractAssociations
	{
		LocationForContract, 
		AssignedUserForContract, 
		ServiceDeskChangesAffectingResourceForContract, 
		ServiceDeskProblemsForContract, 
		IsInstalledForContract, 
		IsApplicableForContract, 
		ServiceDeskIncidentsForContract, 
		IsUpgradableForContract, 
		DefaultPackagePolicyForContract, 
	}
	/// <summary>
	/// Eight members, 0 to 7, ordered alphabetically in the source. The numbers follow that order,
	/// not any meaning of the names.
	/// </summary>
	public enum ContractDataClasses
	{
		AssociatedDocuments, 
		Audit, 
		Comment, 
		ContractDetails, 
		InternalReference, 
		InventoryRulePrerequisite, 
		ResourceMerge, 
		StandardContractInformation, 
	}
	/// <summary>
	/// Three members precede the shared block, so it occupies 3 to 9.
	/// </summary>
	public enum CostCenterAssociations
	{
		HierarchyForCostCenter, 
		ManagerForCostCenter, 
		LocationForCostCenter, 
		ServiceDeskChangesAffectingResourceForCostCenter, 
		ServiceDeskProblemsForCostCenter, 
		IsInstalledForCostCenter, 
		IsApplicableForCostCenter, 
		ServiceDeskIncidentsForCostCenter, 
		IsUpgradableForCostCenter, 
		DefaultPackagePolicyForCostCenter, 
	}
	/// <summary>
	/// Seven members, 0 to 6. CostItems is 3 here and 57 in ComputerDataClasses.
	/// </summary>
	public enum CostCenterDataClasses
	{
		Audit, 
		Barcode, 
		CostCenterDetails, 
		CostItems, 
		Identity, 
		InventoryRulePrerequisite, 
		ResourceMerge, 
	}
	/// <summary>
	/// Same layout as ComputerTypeAssociations, so the integers line up member for member. Moving
	/// between the two types still needs an explicit cast, because they are distinct enums.
	/// </summary>
	public enum CostTypeAssociations
	{
		ServiceDeskChangesAffectingResourceForCostType, 
		ServiceDeskProblemsForCostType, 
		IsInstalledForCostType, 
		IsApplicableForCostType, 
		ServiceDeskIncidentsForCostType, 
		IsUpgradableForCostType, 
		DefaultPackagePolicyForCostType, 
	}
	public enum CostTypeDataClasses
	{
		Audit, 
		CostTypeDetails, 
		InventoryRulePrerequisite, 
		ResourceMerge, 
	}
	/// <summary>
	/// Same layout as ConsumableCatalogItemAssociations: block at 0 to 6, then the catalog-entry
	/// member at 7.
	/// </summary>
	public enum CreatableCatalogItemAssociations
	{
		ServiceDeskChangesAffectingResourceForCreatableCatalogItem, 
		ServiceDeskProblemsForCreatableCatalogItem, 
		IsInstalledForCreatableCatalogItem, 
		IsApplicableForCreatableCatalogItem, 
		ServiceDeskIncidentsForCreatableCatalogItem, 
		IsUpgradableForCreatableCatalogItem, 
		DefaultPackagePolicyForCreatableCatalogItem, 
		CatalogforCatalogEntryForCreatableCatalogItem, 
	}
	/// <summary>
	/// Eight members, 0 to 7. CreatableCatalogItemDetails at 4 displaces the slot Manufacturer
	/// takes in the consumable list.
	/// </summary>
	public enum CreatableCatalogItemDataClasses
	{
		AssociatedDocuments, 
		Audit, 
		CatalogItemInformation, 
		Comment, 
		CreatableCatalogItemDetails, 
		InventoryRulePrerequisite, 
		ReceivingItemUpgradeEvent, 
		ResourceMerge, 
	}
	/// <summary>
	/// One member precedes the shared block, so the block runs from 1 to 7.
	/// </summary>
	public enum CredentialAssociations
	{
		AuthenticationServerForCredential, 
		ServiceDeskChangesAffectingResourceForCredential, 
		ServiceDeskProblemsForCredential, 
		IsInstalledForCredential, 
		IsApplicableForCredential, 
		ServiceDeskIncidentsForCredential, 
		IsUpgradableForCredential, 
		DefaultPackagePolicyForCredential, 
	}
	/// <summary>
	/// The three shared names alone, numbered Audit 0, InventoryRulePrerequisite 1 and
	/// ResourceMerge 2. Several other three-member enums below repeat this exact numbering.
	/// </summary>
	public enum CredentialDataClasses
	{
		Audit, 
		InventoryRulePrerequisite, 
		ResourceMerge, 
	}
	/// <summary>
	/// Block only, 0 to 6.
	/// </summary>
	public enum CryptographyAlgorithmAssociations
	{
		ServiceDeskChangesAffectingResourceForCryptographyAlgorithm, 
		ServiceDeskProblemsForCryptographyAlgorithm, 
		IsInstalledForCryptographyAlgorithm, 
		IsApplicableForCryptographyAlgorithm, 
		ServiceDeskIncidentsForCryptographyAlgorithm, 
		IsUpgradableForCryptographyAlgorithm, 
		DefaultPackagePolicyForCryptographyAlgorithm, 
	}
	public enum CryptographyAlgorithmDataClasses
	{
		Audit, 
		InventoryRulePrerequisite, 
		ResourceMerge, 
	}
	public enum CultureAssociations
	{
		ServiceDeskChangesAffectingResourceForCulture, 
		ServiceDeskProblemsForCulture, 
		IsInstalledForCulture, 
		IsApplicableForCulture, 
		ServiceDeskIncidentsForCulture, 
		IsUpgradableForCulture, 
		DefaultPackagePolicyForCulture, 
	}
	/// <summary>
	/// Five members, with D_Culture at 1. Its name is used exactly as written when parsing or
	/// printing.
	/// </summary>
	public enum CultureDataClasses
	{
		Audit, 
		D_Culture, 
		InventoryRulePrerequisite, 
		PatchCultureOption, 
		ResourceMerge, 
	}
	/// <summary>
	/// Block only, 0 to 6.
	/// </summary>
	public enum CurrencyAssociations
	{
		ServiceDeskChangesAffectingResourceForCurrency, 
		ServiceDeskProblemsForCurrency, 
		IsInstalledForCurrency, 
		IsApplicableForCurrency, 
		ServiceDeskIncidentsForCurrency, 
		IsUpgradableForCurrency, 
		DefaultPackagePolicyForCurrency, 
	}
	/// <summary>
	/// Five members, 0 to 4. CurrencyRate at 2 pushes InventoryRulePrerequisite to 3.
	/// </summary>
	public enum CurrencyDataClasses
	{
		Audit, 
		CurrencyDetails, 
		CurrencyRate, 
		InventoryRulePrerequisite, 
		ResourceMerge, 
	}
	/// <summary>
	/// The installation-type member takes 0, so the block runs from 1 to 7. The Depot and EXE file
	/// enums below use the same layout.
	/// </summary>
	public enum DMGSoftwareInstallationFileAssociations
	{
		SoftwareInstallationTypeForDMGSoftwareInstallationFile, 
		ServiceDeskChangesAffectingResourceForDMGSoftwareInstallationFile, 
		ServiceDeskProblemsForDMGSoftwareInstallationFile, 
		IsInstalledForDMGSoftwareInstallationFile, 
		IsApplicableForDMGSoftwareInstallationFile, 
		ServiceDeskIncidentsForDMGSoftwareInstallationFile, 
		IsUpgradableForDMGSoftwareInstallationFile, 
		DefaultPackagePolicyForDMGSoftwareInstallationFile, 
	}
	public enum DMGSoftwareInstallationFileDataClasses
	{
		Audit, 
		InventoryRulePrerequisite, 
		ResourceMerge, 
	}
	/// <summary>
	/// Four members precede the block, so it runs from 4 to 10. LocationForDepartment is 0 here,
	/// while LocationForComputer is 5.
	/// </summary>
	public enum DepartmentAssociations
	{
		LocationForDepartment, 
		CostCenterForDepartment, 
		HierarchyForDepartment, 
		ManagerForDepartment, 
		ServiceDeskChangesAffectingResourceForDepartment, 
		ServiceDeskProblemsForDepartment, 
		IsInstalledForDepartment, 
		IsApplicableForDepartment, 
		ServiceDeskIncidentsForDepartment, 
		IsUpgradableForDepartment, 
		DefaultPackagePolicyForDepartment, 
	}
	public enum DepartmentDataClasses
	{
		Audit, 
		Barcode, 
		CostItems, 
		DepartmentDetails, 
		Identity, 
		InventoryRulePrerequisite, 
		ResourceMerge, 
	}
	/// <summary>
	/// Seven kind-specific members come first, so the block occupies 7 to 13.
	/// </summary>
	public enum DeploycabResourceAssociations
	{
		ApplicableLocaleForDeploycabResource, 
		DependsonSoftwareComponentForDeploycabResource, 
		FileContainedInDeploycabResource, 
		SupercededSoftwareComponentForDeploycabResource, 
		ConflictingSoftwareComponentForDeploycabResource, 
		SoftwareComponentContainedInDeploycabResource, 
		CompanyForDeploycabResource, 
		ServiceDeskChangesAffectingResourceForDeploycabResource, 
		ServiceDeskProblemsForDeploycabResource, 
		IsInstalledForDeploycabResource, 
		IsApplicableForDeploycabResource, 
		ServiceDeskIncidentsForDeploycabResource, 
		IsUpgradableForDeploycabResource, 
		DefaultPackagePolicyForDeploycabResource, 
	}
	/// <summary>
	/// Ten members, 0 to 9. D_SoftwareComponent is 5, and DriverDBResourceDataClasses repeats this
	/// list and numbering exactly.
	/// </summary>
	public enum DeploycabResourceDataClasses
	{
		AgentDiscoveryDetails, 
		Audit, 
		DataProvider, 
		InventoryRulePrerequisite, 
		ResourceMerge, 
		D_SoftwareComponent, 
		SoftwareComponentState, 
		SoftwareDependency, 
		SoftwareImage, 
		VersionKnownAs, 
	}
	/// <summary>
	/// Same numbering as the DMG file enum: the installation-type member at 0, then the block at 1
	/// to 7.
	/// </summary>
	public enum DepotSoftwareInstallationFileAssociations
	{
		SoftwareInstallationTypeForDepotSoftwareInstallationFile, 
		ServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFile, 
		ServiceDeskProblemsForDepotSoftwareInstallationFile, 
		IsInstalledForDepotSoftwareInstallationFile, 
		IsApplicableForDepotSoftwareInstallationFile, 
		ServiceDeskIncidentsForDepotSoftwareInstallationFile, 
		IsUpgradableForDepotSoftwareInstallationFile, 
		DefaultPackagePolicyForDepotSoftwareInstallationFile, 
	}
	public enum DepotSoftwareInstallationFileDataClasses
	{
		Audit, 
		InventoryRulePrerequisite, 
		ResourceMerge, 
	}
	/// <summary>
	/// Block only, 0 to 6.
	/// </summary>
	public enum DepreciationScheduleAssociations
	{
		ServiceDeskChangesAffectingResourceForDepreciationSchedule, 
		ServiceDeskProblemsForDepreciationSchedule, 
		IsInstalledForDepreciationSchedule, 
		IsApplicableForDepreciationSchedule, 
		ServiceDeskIncidentsForDepreciationSchedule, 
		IsUpgradableForDepreciationSchedule, 
		DefaultPackagePolicyForDepreciationSchedule, 
	}
	/// <summary>
	/// Four members, 0 to 3, with DepreciationDetails at 1.
	/// </summary>
	public enum DepreciationScheduleDataClasses
	{
		Audit, 
		DepreciationDetails, 
		InventoryRulePrerequisite, 
		ResourceMerge, 
	}
	/// <summary>
	/// The first eleven names follow the same order as ComputerAssociations, so they share numbers
	/// 0 to 10. The block then starts at 11 here instead of 17.
	/// </summary>
	public enum DeskPhoneAssociations
	{
		UserOwnersForDeskPhone, 
		AssociatedAssetsForDeskPhone, 
		BookDepreciationForDeskPhone, 
		DepartmentOwnersForDeskPhone, 
		CustomDepreciationForDeskPhone, 
		LocationForDeskPhone, 
		VirtualManagerManagesVirtualHostsForDeskPhone, 
		TaxDepreciationForDeskPhone, 
		CostCenterForDeskPhone, 
		AssociatedCatalogItemForDeskPhone, 
		StatusForDeskPhone, 
		ServiceDeskChangesAffectingResourceForDeskPhone, 
		ServiceDeskProblemsForDeskPhone, 
		IsInstalledForDeskPhone, 
		IsApplicableForDeskPhone, 
		ServiceDeskIncidentsForDeskPhone, 
		IsUpgradableForDeskPhone, 
		DefaultPackagePolicyForDeskPhone, 
	}
	/// <summary>
	/// Fourteen members, 0 to 13. PhoneDetails at 11 pushes ResourceMerge to 12, one higher than in
	/// DiskSubsystemDataClasses.
	/// </summary>
	public enum DeskPhoneDataClasses
	{
		AccountingInformation, 
		AssetMergeEvent, 
		Audit, 
		Barcode, 
		Comment, 
		CostCenterOwnership, 
		CostItems, 
		Identity, 
		InventoryRulePrerequisite, 
		Manufacturer, 
		OwnershipDetails, 
		PhoneDetails, 
		ResourceMerge, 
		SerialNumber, 
	}
	/// <summary>
	/// Block only, 0 to 6.
	/// </summary>
	public enum DigitalCertificateAssociations
	{
		ServiceDeskChangesAffectingResourceForDigitalCertificate, 
		ServiceDeskProblemsForDigitalCertificate, 
		IsInstalledForDigitalCertificate, 
		IsApplicableForDigitalCertificate, 
		ServiceDeskIncidentsForDigitalCertificate, 
		IsUpgradableForDigitalCertificate, 
		DefaultPackagePolicyForDigitalCertificate, 
	}
	/// <summary>
	/// Six members, 0 to 5. Hash is 3 here but 2 in FileDataClasses.
	/// </summary>
	public enum DigitalCertificateDataClasses
	{
		Audit, 
		DigitalCertificateDetails, 
		DigitalCertificateRaw, 
		Hash, 
		InventoryRulePrerequisite, 
		ResourceMerge, 
	}
	/// <summary>
	/// Same first eleven members as the Computer and DeskPhone enums. AssetContainedInDiskSubsystem
	/// is 11, which pushes the block to 12 to 18.
	/// </summary>
	public enum DiskSubsystemAssociations
	{
		UserOwnersForDiskSubsystem, 
		AssociatedAssetsForDiskSubsystem, 
		BookDepreciationForDiskSubsystem, 
		DepartmentOwnersForDiskSubsystem, 
		CustomDepreciationForDiskSubsystem, 
		LocationForDiskSubsystem, 
		VirtualManagerManagesVirtualHostsForDiskSubsystem, 
		TaxDepreciationForDiskSubsystem, 
		CostCenterForDiskSubsystem, 
		AssociatedCatalogItemForDiskSubsystem, 
		StatusForDiskSubsystem, 
		AssetContainedInDiskSubsystem, 
		ServiceDeskChangesAffectingResourceForDiskSubsystem, 
		ServiceDeskProblemsForDiskSubsystem, 
		IsInstalledForDiskSubsystem, 
		IsApplicableForDiskSubsystem, 
		ServiceDeskIncidentsForDiskSubsystem, 
		IsUpgradableForDiskSubsystem, 
		DefaultPackagePolicyForDiskSubsystem, 
	}
	/// <summary>
	/// Thirteen members, 0 to 12. ResourceMerge is 11 and SerialNumber is 12.
	/// </summary>
	public enum DiskSubsystemDataClasses
	{
		AccountingInformation, 
		AssetMergeEvent, 
		Audit, 
		Barcode, 
		Comment, 
		CostCenterOwnership, 
		CostItems, 
		Identity, 
		InventoryRulePrerequisite, 
		Manufacturer, 
		OwnershipDetails, 
		ResourceMerge, 
		SerialNumber, 
	}
	/// <summary>
	/// Same layout as DeploycabResourceAssociations, so equal positions hold equal numbers, 0 to
	/// 13.
	/// </summary>
	public enum DriverDBResourceAssociations
	{
		ApplicableLocaleForDriverDBResource, 
		DependsonSoftwareComponentForDriverDBResource, 
		FileContainedInDriverDBResource, 
		SupercededSoftwareComponentForDriverDBResource, 
		ConflictingSoftwareComponentForDriverDBResource, 
		SoftwareComponentContainedInDriverDBResource, 
		CompanyForDriverDBResource, 
		ServiceDeskChangesAffectingResourceForDriverDBResource, 
		ServiceDeskProblemsForDriverDBResource, 
		IsInstalledForDriverDBResource, 
		IsApplicableForDriverDBResource, 
		ServiceDeskIncidentsForDriverDBResource, 
		IsUpgradableForDriverDBResource, 
		DefaultPackagePolicyForDriverDBResource, 
	}
	/// <summary>
	/// Identical names and numbering to DeploycabResourceDataClasses, 0 to 9.
	/// </summary>
	public enum DriverDBResourceDataClasses
	{
		AgentDiscoveryDetails, 
		Audit, 
		DataProvider, 
		InventoryRulePrerequisite, 
		ResourceMerge, 
		D_SoftwareComponent, 
		SoftwareComponentState, 
		SoftwareDependency, 
		SoftwareImage, 
		VersionKnownAs, 
	}
	/// <summary>
	/// Installation-type member at 0, block at 1 to 7.
	/// </summary>
	public enum EXESoftwareInstallationFileAssociations
	{
		SoftwareInstallationTypeForEXESoftwareInstallationFile, 
		ServiceDeskChangesAffectingResourceForEXESoftwareInstallationFile, 
		ServiceDeskProblemsForEXESoftwareInstallationFile, 
		IsInstalledForEXESoftwareInstallationFile, 
		IsApplicableForEXESoftwareInstallationFile, 
		ServiceDeskIncidentsForEXESoftwareInstallationFile, 
		IsUpgradableForEXESoftwareInstallationFile, 
		DefaultPackagePolicyForEXESoftwareInstallationFile, 
	}
	public enum EXESoftwareInstallationFileDataClasses
	{
		Audit, 
		InventoryRulePrerequisite, 
		ResourceMerge, 
	}
	/// <summary>
	/// Block only, 0 to 6.
	/// </summary>
	public enum ErrorCodeAssociations
	{
		ServiceDeskChangesAffectingResourceForErrorCode, 
		ServiceDeskProblemsForErrorCode, 
		IsInstalledForErrorCode, 
		IsApplicableForErrorCode, 
		ServiceDeskIncidentsForErrorCode, 
		IsUpgradableForErrorCode, 
		DefaultPackagePolicyForErrorCode, 
	}
	/// <summary>
	/// Four members; ErrorCodeDetails at 1.
	/// </summary>
	public enum ErrorCodeDataClasses
	{
		Audit, 
		ErrorCodeDetails, 
		InventoryRulePrerequisite, 
		ResourceMerge, 
	}
	/// <summary>
	/// Block only, 0 to 6.
	/// </summary>
	public enum FileAssociations
	{
		ServiceDeskChangesAffectingResourceForFile, 
		ServiceDeskProblemsForFile, 
		IsInstalledForFile, 
		IsApplicableForFile, 
		ServiceDeskIncidentsForFile, 
		IsUpgradableForFile, 
		DefaultPackagePolicyForFile, 
	}
	/// <summary>
	/// Eight members, 0 to 7, with WindowsFile last at 7.
	/// </summary>
	public enum FileDataClasses
	{
		Audit, 
		FileDetails, 
		Hash, 
		InventoryRulePrerequisite, 
		ResourceMerge, 
		SoftwareExecution, 
		SoftwareKeyExecutable, 
		WindowsFile, 
	}
	/// <summary>
	/// Block at 0 to 6, catalog-entry member at 7, matching the other two catalog-item association
	/// enums.
	/// </summary>
	public enum FixedAssetCatalogItemAssociations
	{
		ServiceDeskChangesAffectingResourceForFixedAssetCatalogItem, 
		ServiceDeskProblemsForFixedAssetCatalogItem, 
		IsInstalledForFixedAssetCatalogItem, 
		IsApplicableForFixedAssetCatalogItem, 
		ServiceDeskIncidentsForFixedAssetCatalogItem, 
		IsUpgradableForFixedAssetCatalogItem, 
		DefaultPackagePolicyForFixedAssetCatalogItem, 
		CatalogforCatalogEntryForFixedAssetCatalogItem, 
	}
	/// <summary>
	/// Ten members, 0 to 9. It holds both CreatableCatalogItemDetails at 4 and
	/// FixedAssetCatalogItemDetails at 5, so Manufacturer is 7 here and 5 in the consumable list.
	/// </summary>
	public enum FixedAssetCatalogItemDataClasses
	{
		AssociatedDocuments, 
		Audit, 
		CatalogItemInformation, 
		Comment, 
		CreatableCatalogItemDetails, 
		FixedAssetCatalogItemDetails, 
		InventoryRulePrerequisite, 
		Manufacturer, 
		ReceivingItemUpgradeEvent, 
		ResourceMerge, 
	}
	/// <summary>
	/// Block only, 0 to 6.
	/// </summary>
	public enum FixedAssetStatusResourceTypeAssociations
	{
		ServiceDeskChangesAffectingResourceForFixedAssetStatusResourceType, 
		ServiceDeskProblemsForFixedAssetStatusResourceType, 
		IsInstalledForFixedAssetStatusResourceType, 
		IsApplicableForFixedAssetStatusResourceType, 
		ServiceDeskIncidentsForFixedAssetStatusResourceType, 
		IsUpgradableForFixedAssetStatusResourceType, 
		DefaultPackagePolicyForFixedAssetStatusResourceType, 
	}
	/// <summary>
	/// The three shared names, 0 to 2.
	/// </summary>
	public enum FixedAssetStatusResourceTypeDataClasses
	{
		Audit, 
		InventoryRulePrerequisite, 
		ResourceMerge, 
	}
	/// <summary>
	/// Same layout as DeskPhoneAssociations: eleven leading members at 0 to 10, then the block at
	/// 11 to 17.
	/// </summary>
	public enum FurnitureAndFixturesAssociations
	{
		UserOwnersForFurnitureAndFixtures, 
		AssociatedAssetsForFurnitureAndFixtures, 
		BookDepreciationForFurnitureAndFixtures, 
		DepartmentOwnersForFurnitureAndFixtures, 
		CustomDepreciationForFurnitureAndFixtures, 
		LocationForFurnitureAndFixtures, 
		VirtualManagerManagesVirtualHostsForFurnitureAndFixtures, 
		TaxDepreciationForFurnitureAndFixtures, 
		CostCenterForFurnitureAndFixtures, 
		AssociatedCatalogItemForFurnitureAndFixtures, 
		StatusForFurnitureAndFixtures, 
		ServiceDeskChangesAffectingResourceForFurnitureAndFixtures, 
		ServiceDeskProblemsForFurnitureAndFixtures, 
		IsInstalledForFurnitureAndFixtures, 
		IsApplicableForFurnitureAndFixtures, 
		ServiceDeskIncidentsForFurnitureAndFixtures, 
		IsUpgradableForFurnitureAndFixtures, 
		DefaultPackagePolicyForFurnitureAndFixtures, 
	}
	/// <summary>
	/// Same names and order as DiskSubsystemDataClasses, so the numbers match, from
	/// AccountingInformation at 0 to SerialNumber at 12.
	/// </summary>
	public enum FurnitureAndFixturesDataClasses
	{
		AccountingInformation, 
		AssetMergeEvent, 
		Audit, 
		Barcode, 
		Comment, 
		CostCenterOwnership, 
		CostItems, 
		Identity, 
		InventoryRulePrerequisite, 
		Manufacturer, 
		OwnershipDetails, 
		ResourceMerge, 
		SerialNumber, 
	}
}
