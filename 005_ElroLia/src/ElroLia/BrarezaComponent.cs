/*
 * Declares pairs of enums, one listing a prefix's associations and one listing its data classes.
 * The members have no explicit values, so each member's integer is its zero-based position in its
 * own enum. The same member name can therefore map to different integers in different enums. The
 * enums are listed in ordinal name order, with each Associations enum before its DataClasses enum.
 * InventoryRule and InventoryRuleProvider have only a DataClasses enum.
 */
namespace ElroLia {
    using global::System.Web.Services;
    
    
    #region comptype ::ElroLia
    /// <summary>
    /// The values are IsInstalledForComputerType 0, IsApplicableForComputerType 1 and
    /// DefaultPackageRuleForComputerType 2. Every Associations enum here has these three members,
    /// each with its own suffix, but their positions vary: IsInstalled is 0 here and 11 in
    /// DeskPhoneAssociations.
    /// </summary>
    public enum ComputerTypeAssociations { IsInstalledForComputerType, IsApplicableForComputerType, DefaultPackageRuleForComputerType }
    
    /// <summary>
    /// Audit is 0 here but 2 in DeskPhoneDataClasses, where two names sort before it. Casting a
    /// value to int and into another DataClasses enum can land on a different member. Going through
    /// the name with ToString and Enum.Parse keeps Audit as Audit.
    /// </summary>
    public enum ComputerTypeDataClasses { Audit, ComputerTypeDetails }
    
    /// <summary>
    /// The three shared members take 0 to 2 and CatalogforCatalogItemForConsumableCatalogItem
    /// follows at 3. CreatableCatalogItemAssociations and FixedAssetCatalogItemAssociations use the
    /// same layout, so their catalog members are also 3.
    /// </summary>
    public enum ConsumableCatalogItemAssociations { IsInstalledForConsumableCatalogItem, IsApplicableForConsumableCatalogItem, DefaultPackageRuleForConsumableCatalogItem, CatalogforCatalogItemForConsumableCatalogItem }
    
    /// <summary>
    /// The members are in alphabetical order, with Audit at 1. Inserting a name at its alphabetical
    /// place shifts every later member up by one. For example, a name starting with B would move
    /// CatalogItemInformation from 2 to 3, and any stored integer would then read as the previous
    /// member.
    /// </summary>
    public enum ConsumableCatalogItemDataClasses { AssociatedDocuments, Audit, CatalogItemInformation, Comment, Manufacturer, ReceivingItemUpgradeEvent }
    
    /// <summary>
    /// LocationForContract is 0 and AssignedUserForContract is 1, which puts the shared three at 2
    /// to 4. LeaseScheduleAssociations and NDAAssociations repeat this layout.
    /// MasterLeaseAssociations repeats it and adds LeaseSchedulesForMasterLease at 5.
    /// </summary>
    public enum ContractAssociations { LocationForContract, AssignedUserForContract, IsInstalledForContract, IsApplicableForContract, DefaultPackageRuleForContract }
    
    /// <summary>
    /// StandardContractInformation is 5 here and 7 in LeaseScheduleDataClasses, where CostItems and
    /// CoveredHardware sort before it. Matching contract-like data classes across enums by number
    /// gives wrong results.
    /// </summary>
    public enum ContractDataClasses { AssociatedDocuments, Audit, Comment, ContractDetails, InternalReference, StandardContractInformation }
    
    /// <summary>
    /// Hierarchy 0, Manager 1 and Location 2 come before the shared three at 3 to 5.
    /// DepartmentAssociations lists its own members in a different order, with Location first.
    /// </summary>
    public enum CostCenterAssociations { HierarchyForCostCenter, ManagerForCostCenter, LocationForCostCenter, IsInstalledForCostCenter, IsApplicableForCostCenter, DefaultPackageRuleForCostCenter }
    
    /// <summary>
    /// The members are alphabetical, so CostItems is 2 here and 1 in DepartmentDataClasses, where
    /// only Audit precedes it.
    /// </summary>
    public enum CostCenterDataClasses { Audit, CostCenterDetails, CostItems, Identity }
    
    /// <summary>
    /// This enum and CostTypeAssociations contain only the three shared members at 0 to 2. The same
    /// holds for ComputerType, Culture, Currency, DepreciationSchedule,
    /// FixedAssetStatusResourceType, Invoice, MSIProduct, NewResourceType, Package,
    /// PatchSoftwareInstallationTypeResource, PocketPCInventoryPackage, PurchaseOrderBase,
    /// ReceivingItem, ReceivingSlip and Resource.
    /// </summary>
    public enum CostStructureAssociations { IsInstalledForCostStructure, IsApplicableForCostStructure, DefaultPackageRuleForCostStructure }
    
    public enum CostStructureDataClasses { Audit, CostStructureValues }
    
    public enum CostTypeAssociations { IsInstalledForCostType, IsApplicableForCostType, DefaultPackageRuleForCostType }
    
    public enum CostTypeDataClasses { Audit, CostTypeDetails }
    
    public enum CreatableCatalogItemAssociations { IsInstalledForCreatableCatalogItem, IsApplicableForCreatableCatalogItem, DefaultPackageRuleForCreatableCatalogItem, CatalogforCatalogItemForCreatableCatalogItem }
    
    public enum CreatableCatalogItemDataClasses { AssociatedDocuments, Audit, CatalogItemInformation, Comment, CreatableCatalogItemDetails, ReceivingItemUpgradeEvent }
    
    public enum CultureAssociations { IsInstalledForCulture, IsApplicableForCulture, DefaultPackageRuleForCulture }
    
    /// <summary>
    /// D_Culture is 1, after Audit at 0.
    /// </summary>
    public enum CultureDataClasses { Audit, D_Culture }
    
    public enum CurrencyAssociations { IsInstalledForCurrency, IsApplicableForCurrency, DefaultPackageRuleForCurrency }
    
    /// <summary>
    /// CurrencyDetails (1) sorts before CurrencyRate (2). A member added at its alphabetical place
    /// between them would renumber CurrencyRate.
    /// </summary>
    public enum CurrencyDataClasses { Audit, CurrencyDetails, CurrencyRate }
    
    /// <summary>
    /// Location 0, CostCenter 1, Hierarchy 2 and Manager 3 put the shared three at 4 to 6.
    /// LocationForDepartment is 0 here while LocationForCostCenter is 2.
    /// </summary>
    public enum DepartmentAssociations { LocationForDepartment, CostCenterForDepartment, HierarchyForDepartment, ManagerForDepartment, IsInstalledForDepartment, IsApplicableForDepartment, DefaultPackageRuleForDepartment }
    
    public enum DepartmentDataClasses { Audit, CostItems, DepartmentDetails, Identity }
    
    public enum DepreciationScheduleAssociations { IsInstalledForDepreciationSchedule, IsApplicableForDepreciationSchedule, DefaultPackageRuleForDepreciationSchedule }
    
    public enum DepreciationScheduleDataClasses { Audit, DepreciationDetails }
    
    /// <summary>
    /// This 14-member layout is repeated member for member in the FurnitureAndFixtures, Monitor,
    /// NetworkDevice, NetworkPrinter, NetworkResource, OfficeEquipment, Peripheral and Rack enums.
    /// Each StatusFor member is 10 and the shared three are 11 to 13.
    /// </summary>
    public enum DeskPhoneAssociations { UserOwnersForDeskPhone, AssociatedAssetsForDeskPhone, BookDepreciationForDeskPhone, DepartmentOwnersForDeskPhone, CustomDepreciationForDeskPhone, DepartmentForDeskPhone, LocationForDeskPhone, TaxDepreciationForDeskPhone, CostCenterForDeskPhone, AssociatedCatalogItemForDeskPhone, StatusForDeskPhone, IsInstalledForDeskPhone, IsApplicableForDeskPhone, DefaultPackageRuleForDeskPhone }
    
    /// <summary>
    /// This enum has 13 members, with PhoneDetails at 11 and SerialNumber at 12.
    /// FurnitureAndFixtures, Monitor, OfficeEquipment and Peripheral lack PhoneDetails and have
    /// SerialNumber at 11.
    /// </summary>
    public enum DeskPhoneDataClasses { AccountingInformation, AssetMergeEvent, Audit, BarcodeAudit, BarcodeScanner, Comment, CostCenterOwnership, CostItems, Identity, Manufacturer, OwnershipDetails, PhoneDetails, SerialNumber }
    
    public enum FixedAssetCatalogItemAssociations { IsInstalledForFixedAssetCatalogItem, IsApplicableForFixedAssetCatalogItem, DefaultPackageRuleForFixedAssetCatalogItem, CatalogforCatalogItemForFixedAssetCatalogItem }
    
    /// <summary>
    /// CreatableCatalogItemDetails is 4 and FixedAssetCatalogItemDetails is 5.
    /// CreatableCatalogItemDetails is also 4 in CreatableCatalogItemDataClasses, but Manufacturer
    /// is 6 here and 4 in ConsumableCatalogItemDataClasses.
    /// </summary>
    public enum FixedAssetCatalogItemDataClasses { AssociatedDocuments, Audit, CatalogItemInformation, Comment, CreatableCatalogItemDetails, FixedAssetCatalogItemDetails, Manufacturer, ReceivingItemUpgradeEvent }
    
    public enum FixedAssetStatusResourceTypeAssociations { IsInstalledForFixedAssetStatusResourceType, IsApplicableForFixedAssetStatusResourceType, DefaultPackageRuleForFixedAssetStatusResourceType }
    
    public enum FixedAssetStatusResourceTypeDataClasses { Audit, Identity }
    
    public enum FurnitureAndFixturesAssociations { UserOwnersForFurnitureAndFixtures, AssociatedAssetsForFurnitureAndFixtures, BookDepreciationForFurnitureAndFixtures, DepartmentOwnersForFurnitureAndFixtures, CustomDepreciationForFurnitureAndFixtures, DepartmentForFurnitureAndFixtures, LocationForFurnitureAndFixtures, TaxDepreciationForFurnitureAndFixtures, CostCenterForFurnitureAndFixtures, AssociatedCatalogItemForFurnitureAndFixtures, StatusForFurnitureAndFixtures, IsInstalledForFurnitureAndFixtures, IsApplicableForFurnitureAndFixtures, DefaultPackageRuleForFurnitureAndFixtures }
    
    public enum FurnitureAndFixturesDataClasses { AccountingInformation, AssetMergeEvent, Audit, BarcodeAudit, BarcodeScanner, Comment, CostCenterOwnership, CostItems, Identity, Manufacturer, OwnershipDetails, SerialNumber }
    
    public enum IncidentAssociations { UserForIncident, ResourceForIncident, IsInstalledForIncident, IsApplicableForIncident, DefaultPackageRuleForIncident }
    
    /// <summary>
    /// Audit is the only member and equals 0. It is therefore also default(IncidentDataClasses), so
    /// an unassigned field of this type reads as Audit.
    /// </summary>
    public enum IncidentDataClasses { Audit }
    
    /// <summary>
    /// There is no InventoryRuleAssociations counterpart and no Audit member. D_InventoryRule is 0
    /// and is the default value of the type.
    /// </summary>
    public enum InventoryRuleDataClasses { D_InventoryRule }
    
    /// <summary>
    /// WindowsInventoryRuleProvider is the single member and the default value, 0.
    /// </summary>
    public enum InventoryRuleProviderDataClasses { WindowsInventoryRuleProvider }
    
    public enum InvoiceAssociations { IsInstalledForInvoice, IsApplicableForInvoice, DefaultPackageRuleForInvoice }
    
    /// <summary>
    /// LineItems is 4 and ParentLines is 5. In PurchaseOrderDataClasses, PurchaseOrderInformation
    /// sorts after ParentLines, so ParentLines is 4 there.
    /// </summary>
    public enum InvoiceDataClasses { AssociatedDocuments, Audit, Comment, InvoiceInformation, LineItems, ParentLines, ReceivingItemUpgradeEvent }
    
    public enum LeaseScheduleAssociations { LocationForLeaseSchedule, AssignedUserForLeaseSchedule, IsInstalledForLeaseSchedule, IsApplicableForLeaseSchedule, DefaultPackageRuleForLeaseSchedule }
    
    /// <summary>
    /// With CostItems at 4 and CoveredHardware at 5, InternalReference moves to 6, compared with 4
    /// in ContractDataClasses.
    /// </summary>
    public enum LeaseScheduleDataClasses { AssociatedDocuments, Audit, Comment, ContractDetails, CostItems, CoveredHardware, InternalReference, StandardContractInformation }
    
    /// <summary>
    /// The shared three come first at 0 to 2, followed by CostCenter 3, Subnet 4, Manager 5 and
    /// Hierarchy 6. CostCenterAssociations and DepartmentAssociations instead put the shared three
    /// last.
    /// </summary>
    public enum LocationAssociations { IsInstalledForLocation, IsApplicableForLocation, DefaultPackageRuleForLocation, CostCenterForLocation, SubnetForLocation, ManagerForLocation, HierarchyForLocation }
    
    public enum LocationDataClasses { Audit, Identity, LocationDetails }
    
    public enum MSIProductAssociations { IsInstalledForMSIProduct, IsApplicableForMSIProduct, DefaultPackageRuleForMSIProduct }
    
    public enum MSIProductDataClasses { Audit }
    
    /// <summary>
    /// SoftwareInstallationType 0 and SoftwareComponentInstalledBy 1 precede the shared three at 2
    /// to 4.
    /// </summary>
    public enum MSISoftwareInstallationFileAssociations { SoftwareInstallationTypeForMSISoftwareInstallationFile, SoftwareComponentInstalledByMSISoftwareInstallationFile, IsInstalledForMSISoftwareInstallationFile, IsApplicableForMSISoftwareInstallationFile, DefaultPackageRuleForMSISoftwareInstallationFile }
    
    public enum MSISoftwareInstallationFileDataClasses { Audit }
    
    /// <summary>
    /// OSLicenseAssociations uses the same layout: SoftwarePurchases 0, Location 1, AssignedUser 2
    /// and the shared three at 3 to 5.
    /// </summary>
    public enum MacLicenseAssociations { SoftwarePurchasesForMacLicense, LocationForMacLicense, AssignedUserForMacLicense, IsInstalledForMacLicense, IsApplicableForMacLicense, DefaultPackageRuleForMacLicense }
    
    /// <summary>
    /// The 13 members are alphabetical, running from AssociatedDocuments 0 to
    /// StandardContractInformation 12. SoftwarePurchaseTied is 11 here and 15 in
    /// OSLicenseDataClasses.
    /// </summary>
    public enum MacLicenseDataClasses { AssociatedDocuments, Audit, AuthorizedCollections, Comment, ContractDetails, InternalReference, NonInventoriedInstalls, SoftwareLicenseDetails, SoftwareLicenseSharing, SoftwareProducts, SoftwarePurchaseSearchRule, SoftwarePurchaseTied, StandardContractInformation }
    
    public enum MasterLeaseAssociations { LocationForMasterLease, AssignedUserForMasterLease, IsInstalledForMasterLease, IsApplicableForMasterLease, DefaultPackageRuleForMasterLease, LeaseSchedulesForMasterLease }
    
    public enum MasterLeaseDataClasses { AssociatedDocuments, Audit, Comment, ContractDetails, CostItems, InternalReference, StandardContractInformation }
    
    /// <summary>
    /// The extra first member pushes the rest up by one relative to ContractAssociations: Location
    /// is 1, AssignedUser is 2 and the shared three are 3 to 5.
    /// </summary>
    public enum MasterLicenseAgreementAssociations { MasterLicensesSoftwareLicensesForMasterLicenseAgreement, LocationForMasterLicenseAgreement, AssignedUserForMasterLicenseAgreement, IsInstalledForMasterLicenseAgreement, IsApplicableForMasterLicenseAgreement, DefaultPackageRuleForMasterLicenseAgreement }
    
    public enum MasterLicenseAgreementDataClasses { AssociatedDocuments, Audit, Comment, ContractDetails, InternalReference, SoftwareLicenseDetails, StandardContractInformation }
    
    public enum MonitorAssociations { UserOwnersForMonitor, AssociatedAssetsForMonitor, BookDepreciationForMonitor, DepartmentOwnersForMonitor, CustomDepreciationForMonitor, DepartmentForMonitor, LocationForMonitor, TaxDepreciationForMonitor, CostCenterForMonitor, AssociatedCatalogItemForMonitor, StatusForMonitor, IsInstalledForMonitor, IsApplicableForMonitor, DefaultPackageRuleForMonitor }
    
    public enum MonitorDataClasses { AccountingInformation, AssetMergeEvent, Audit, BarcodeAudit, BarcodeScanner, Comment, CostCenterOwnership, CostItems, Identity, Manufacturer, OwnershipDetails, SerialNumber }
    
    public enum NDAAssociations { LocationForNDA, AssignedUserForNDA, IsInstalledForNDA, IsApplicableForNDA, DefaultPackageRuleForNDA }
    
    public enum NDADataClasses { AssociatedDocuments, Audit, Comment, ContractDetails, InternalReference, NDADetails, StandardContractInformation }
    
    public enum NetworkDeviceAssociations { UserOwnersForNetworkDevice, AssociatedAssetsForNetworkDevice, BookDepreciationForNetworkDevice, DepartmentOwnersForNetworkDevice, CustomDepreciationForNetworkDevice, DepartmentForNetworkDevice, LocationForNetworkDevice, TaxDepreciationForNetworkDevice, CostCenterForNetworkDevice, AssociatedCatalogItemForNetworkDevice, StatusForNetworkDevice, IsInstalledForNetworkDevice, IsApplicableForNetworkDevice, DefaultPackageRuleForNetworkDevice }
    
    /// <summary>
    /// There are 39 members, valued 0 to 38. Order ignores case, so AMTNetworkInfo (1) follows
    /// AccountingInformation and IDNetworkDevice (10) follows Identity. Audit is 3 and
    /// SNMPWin32Shares is 38.
    /// </summary>
    public enum NetworkDeviceDataClasses { AccountingInformation, AMTNetworkInfo, AssetMergeEvent, Audit, BarcodeAudit, BarcodeScanner, Comment, CostCenterOwnership, CostItems, Identity, IDNetworkDevice, Manufacturer, NetworkResourceDetails, OwnershipDetails, PowerConsumption, RackUnits, SerialNumber, SNMPChassis, SNMPHostDevices, SNMPHostResources, SNMPIdentification, SNMPInterfaces, SNMPNWAdapters, SNMPNWDiskStorage, SNMPNWNLM, SNMPNWPartitions, SNMPNWPrinters, SNMPNWServer, SNMPNWSettings, SNMPNWSettingsDescriptions, SNMPNWVolume, SNMPPhysicalEntities, SNMPPrinter, SNMPSoftware, SNMPStorage, SNMPTCPIP, SNMPWin32PrintQueues, SNMPWin32Services, SNMPWin32Shares }
    
    public enum NetworkPrinterAssociations { UserOwnersForNetworkPrinter, AssociatedAssetsForNetworkPrinter, BookDepreciationForNetworkPrinter, DepartmentOwnersForNetworkPrinter, CustomDepreciationForNetworkPrinter, DepartmentForNetworkPrinter, LocationForNetworkPrinter, TaxDepreciationForNetworkPrinter, CostCenterForNetworkPrinter, AssociatedCatalogItemForNetworkPrinter, StatusForNetworkPrinter, IsInstalledForNetworkPrinter, IsApplicableForNetworkPrinter, DefaultPackageRuleForNetworkPrinter }
    
    /// <summary>
    /// There are 16 members, with IDNetworkPrinter at 9 between Identity and Manufacturer.
    /// NetworkResourceDataClasses is the same list without it, so Manufacturer is 10 here and 9
    /// there.
    /// </summary>
    public enum NetworkPrinterDataClasses { AccountingInformation, AssetMergeEvent, Audit, BarcodeAudit, BarcodeScanner, Comment, CostCenterOwnership, CostItems, Identity, IDNetworkPrinter, Manufacturer, NetworkResourceDetails, OwnershipDetails, PowerConsumption, RackUnits, SerialNumber }
    
    public enum NetworkResourceAssociations { UserOwnersForNetworkResource, AssociatedAssetsForNetworkResource, BookDepreciationForNetworkResource, DepartmentOwnersForNetworkResource, CustomDepreciationForNetworkResource, DepartmentForNetworkResource, LocationForNetworkResource, TaxDepreciationForNetworkResource, CostCenterForNetworkResource, AssociatedCatalogItemForNetworkResource, StatusForNetworkResource, IsInstalledForNetworkResource, IsApplicableForNetworkResource, DefaultPackageRuleForNetworkResource }
    
    public enum NetworkResourceDataClasses { AccountingInformation, AssetMergeEvent, Audit, BarcodeAudit, BarcodeScanner, Comment, CostCenterOwnership, CostItems, Identity, Manufacturer, NetworkResourceDetails, OwnershipDetails, PowerConsumption, RackUnits, SerialNumber }
    
    public enum NewResourceTypeAssociations { IsInstalledForNewResourceType, IsApplicableForNewResourceType, DefaultPackageRuleForNewResourceType }
    
    public enum NewResourceTypeDataClasses { Audit }
    
    public enum OSLicenseAssociations { SoftwarePurchasesForOSLicense, LocationForOSLicense, AssignedUserForOSLicense, IsInstalledForOSLicense, IsApplicableForOSLicense, DefaultPackageRuleForOSLicense }
    
    /// <summary>
    /// The 17 members are alphabetical. OSProducts 7, PaymentDetails 8 and PaymentHistory 9 appear
    /// where MacLicenseDataClasses has SoftwareProducts at 9.
    /// </summary>
    public enum OSLicenseDataClasses { AssociatedDocuments, Audit, AuthorizedCollections, Comment, ContractDetails, InternalReference, NonInventoriedInstalls, OSProducts, PaymentDetails, PaymentHistory, SoftwareLicenseAuthorization, SoftwareLicenseDetails, SoftwareLicenseNonInventoriedCompliance, SoftwareLicenseSharing, SoftwarePurchaseSearchRule, SoftwarePurchaseTied, StandardContractInformation }
    
    public enum OfficeEquipmentAssociations { UserOwnersForOfficeEquipment, AssociatedAssetsForOfficeEquipment, BookDepreciationForOfficeEquipment, DepartmentOwnersForOfficeEquipment, CustomDepreciationForOfficeEquipment, DepartmentForOfficeEquipment, LocationForOfficeEquipment, TaxDepreciationForOfficeEquipment, CostCenterForOfficeEquipment, AssociatedCatalogItemForOfficeEquipment, StatusForOfficeEquipment, IsInstalledForOfficeEquipment, IsApplicableForOfficeEquipment, DefaultPackageRuleForOfficeEquipment }
    
    public enum OfficeEquipmentDataClasses { AccountingInformation, AssetMergeEvent, Audit, BarcodeAudit, BarcodeScanner, Comment, CostCenterOwnership, CostItems, Identity, Manufacturer, OwnershipDetails, SerialNumber }
    
    public enum PackageAssociations { IsInstalledForPackage, IsApplicableForPackage, DefaultPackageRuleForPackage }
    
    public enum PackageDataClasses { Audit }
    
    public enum PatchSoftwareInstallationTypeResourceAssociations { IsInstalledForPatchSoftwareInstallationTypeResource, IsApplicableForPatchSoftwareInstallationTypeResource, DefaultPackageRuleForPatchSoftwareInstallationTypeResource }
    
    public enum PatchSoftwareInstallationTypeResourceDataClasses { Audit }
    
    /// <summary>
    /// Nine specific members come first, so the shared three are 9 to 11.
    /// </summary>
    public enum PatchSoftwareUpdateAssociations { SoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdate, ApplicableLocaleForPatchSoftwareUpdate, VendorForPatchSoftwareUpdate, SupercededSoftwareUpdateForPatchSoftwareUpdate, ApplicableComputerModelForPatchSoftwareUpdate, ConflictingSoftwareUpdateForPatchSoftwareUpdate, ApplicableSoftwareReleaseForPatchSoftwareUpdate, ApplicableComputerDeviceForPatchSoftwareUpdate, ApplicableServicePackForPatchSoftwareUpdate, IsInstalledForPatchSoftwareUpdate, IsApplicableForPatchSoftwareUpdate, DefaultPackageRuleForPatchSoftwareUpdate }
    
    /// <summary>
    /// D_SoftwareComponent (5) and D_SoftwareUpdate (6) sit between ProviderReference and
    /// SoftwareUpdateDownload, so full names are not in plain alphabetical order. Place new members
    /// by their intended position, not by a sort.
    /// </summary>
    public enum PatchSoftwareUpdateDataClasses { Audit, InventoryRulePrerequisite, PMSeverityRating, PMUpdatePrerequisiteCollection, ProviderReference, D_SoftwareComponent, D_SoftwareUpdate, SoftwareUpdateDownload, SoftwareUpdateDownloadRequest, SoftwareUpdateInstallationType, SoftwareUpdateRecommendedCommandline, SoftwareUpdateTaskRevision }
    
    public enum PeripheralAssociations { UserOwnersForPeripheral, AssociatedAssetsForPeripheral, BookDepreciationForPeripheral, DepartmentOwnersForPeripheral, CustomDepreciationForPeripheral, DepartmentForPeripheral, LocationForPeripheral, TaxDepreciationForPeripheral, CostCenterForPeripheral, AssociatedCatalogItemForPeripheral, StatusForPeripheral, IsInstalledForPeripheral, IsApplicableForPeripheral, DefaultPackageRuleForPeripheral }
    
    public enum PeripheralDataClasses { AccountingInformation, AssetMergeEvent, Audit, BarcodeAudit, BarcodeScanner, Comment, CostCenterOwnership, CostItems, Identity, Manufacturer, OwnershipDetails, SerialNumber }
    
    public enum PocketPCInventoryPackageAssociations { IsInstalledForPocketPCInventoryPackage, IsApplicableForPocketPCInventoryPackage, DefaultPackageRuleForPocketPCInventoryPackage }
    
    public enum PocketPCInventoryPackageDataClasses { Audit }
    
    /// <summary>
    /// NetworkResourceForPower 0 and UPSForPower 1 precede the shared three at 2 to 4.
    /// </summary>
    public enum PowerAssociations { NetworkResourceForPower, UPSForPower, IsInstalledForPower, IsApplicableForPower, DefaultPackageRuleForPower }
    
    public enum PowerDataClasses { Audit, PowerDetails }
    
    public enum PrintQueueAssociations { PrinterForPrintQueue, IsInstalledForPrintQueue, IsApplicableForPrintQueue, DefaultPackageRuleForPrintQueue }
    
    /// <summary>
    /// IDNetworkPrinter is 3 here and 9 in NetworkPrinterDataClasses. It has the same name in both
    /// enums, but they are distinct types with different numbers.
    /// </summary>
    public enum PrintQueueDataClasses { Audit, GlobalActiveDirectoryDetails, GlobalNetworkPrinterDetails, IDNetworkPrinter }
    
    /// <summary>
    /// ManagerForProject is 0, putting the shared three at 1 to 3. PrintQueueAssociations and
    /// PurchaseOrderAssociations have the same shape, with one specific member first.
    /// </summary>
    public enum ProjectAssociations { ManagerForProject, IsInstalledForProject, IsApplicableForProject, DefaultPackageRuleForProject }
    
    public enum ProjectDataClasses { AssociatedDocuments, Audit }
    
    public enum PurchaseOrderAssociations { ReceiveToStockroomForPurchaseOrder, IsInstalledForPurchaseOrder, IsApplicableForPurchaseOrder, DefaultPackageRuleForPurchaseOrder }
    
    public enum PurchaseOrderBaseAssociations { IsInstalledForPurchaseOrderBase, IsApplicableForPurchaseOrderBase, DefaultPackageRuleForPurchaseOrderBase }
    
    public enum PurchaseOrderBaseDataClasses { AssociatedDocuments, Audit, Comment, ParentLines, ReceivingItemUpgradeEvent }
    
    /// <summary>
    /// Compared with PurchaseOrderBaseDataClasses, LineItems (3) and PurchaseOrderInformation (5)
    /// are added. This moves ParentLines from 3 to 4 and ReceivingItemUpgradeEvent from 4 to 6.
    /// </summary>
    public enum PurchaseOrderDataClasses { AssociatedDocuments, Audit, Comment, LineItems, ParentLines, PurchaseOrderInformation, ReceivingItemUpgradeEvent }
    
    public enum PurchaseRequestAssociations { RequestorForPurchaseRequest, CheckStockRoomForPurchaseRequest, IsInstalledForPurchaseRequest, IsApplicableForPurchaseRequest, DefaultPackageRuleForPurchaseRequest }
    
    /// <summary>
    /// The ten members are alphabetical, so LineItemsAllocatedFromStock (5) follows LineItems (4)
    /// and RequestStatus is last at 9.
    /// </summary>
    public enum PurchaseRequestDataClasses { AssociatedDocuments, Audit, Comment, DataClassPresentation, LineItems, LineItemsAllocatedFromStock, ParentLines, PurchaseRequestDetails, ReceivingItemUpgradeEvent, RequestStatus }
    
    public enum RackAssociations { UserOwnersForRack, AssociatedAssetsForRack, BookDepreciationForRack, DepartmentOwnersForRack, CustomDepreciationForRack, DepartmentForRack, LocationForRack, TaxDepreciationForRack, CostCenterForRack, AssociatedCatalogItemForRack, StatusForRack, IsInstalledForRack, IsApplicableForRack, DefaultPackageRuleForRack }
    
    /// <summary>
    /// RackDetails 11 and RackUsage 12 push SerialNumber to 13, two places later than in
    /// MonitorDataClasses.
    /// </summary>
    public enum RackDataClasses { AccountingInformation, AssetMergeEvent, Audit, BarcodeAudit, BarcodeScanner, Comment, CostCenterOwnership, CostItems, Identity, Manufacturer, OwnershipDetails, RackDetails, RackUsage, SerialNumber }
    
    /// <summary>
    /// Unlike most enums with extra members, the shared three come first here at 0 to 2, followed
    /// by ReceivedAssetsStatus 3 and ReceivedAssetsLocation 4.
    /// </summary>
    public enum ReceiveItemsPageParametersAssociations { IsInstalledForReceiveItemsPageParameters, IsApplicableForReceiveItemsPageParameters, DefaultPackageRuleForReceiveItemsPageParameters, ReceivedAssetsStatusForReceiveItemsPageParameters, ReceivedAssetsLocationForReceiveItemsPageParameters }
    
    public enum ReceiveItemsPageParametersDataClasses { Audit, Manufacturer }
    
    public enum ReceivingItemAssociations { IsInstalledForReceivingItem, IsApplicableForReceivingItem, DefaultPackageRuleForReceivingItem }
    
    public enum ReceivingItemDataClasses { AssociatedDocuments, Audit, Comment, ParentLines, ReceivingItemUpgradeEvent }
    
    public enum ReceivingSlipAssociations { IsInstalledForReceivingSlip, IsApplicableForReceivingSlip, DefaultPackageRuleForReceivingSlip }
    
    /// <summary>
    /// ReceivedLineItems (4) sorts between ParentLines (3) and ReceivingItemUpgradeEvent (5), and
    /// ReceivingSlipDetails is last at 6.
    /// </summary>
    public enum ReceivingSlipDataClasses { AssociatedDocuments, Audit, Comment, ParentLines, ReceivedLineItems, ReceivingItemUpgradeEvent, ReceivingSlipDetails }
    
    public enum ResourceAssociations { IsInstalledForResource, IsApplicableForResource, DefaultPackageRuleForResource }
    
    /// <summary>
    /// Audit is the only member, so it equals 0 and is the default value, as in
    /// IncidentDataClasses.
    /// </summary>
    public enum ResourceDataClasses { Audit }
    #endregion
}
