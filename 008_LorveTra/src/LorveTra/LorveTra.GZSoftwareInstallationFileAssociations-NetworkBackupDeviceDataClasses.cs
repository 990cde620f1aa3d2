/*
 * Declares 50 public enums that pair a set of related-resource links (the ...Associations enums)
 * with a set of attached data classes (the ...DataClasses enums) for 25 resource kinds. There are
 * no methods or state; each enum is int-backed, so a member means only what its name-to-number
 * mapping says. Every member has an explicit value, and each enum runs without gaps from 0, so its
 * member count is its highest value plus one. The same member name often has different numbers in
 * different enums, so an integer identifies a member only together with its enum type.
 */
namespace LorveTra {
    /// <summary>
    /// Eight links numbered 0 to 7. The installation-type link takes 0, so the seven service-desk
    /// and package-policy members found in every Associations enum here start at 1 instead of 0.
    /// Because default(T) for an enum is 0, an unassigned field of this type reads as
    /// SoftwareInstallationTypeForGZSoftwareInstallationFile.
    /// </summary>
    public enum GZSoftwareInstallationFileAssociations {
        
        SoftwareInstallationTypeForGZSoftwareInstallationFile = 0,
        
        ServiceDeskChangesAffectingResourceForGZSoftwareInstallationFile = 1,
        
        ServiceDeskProblemsForGZSoftwareInstallationFile = 2,
        
        IsInstalledForGZSoftwareInstallationFile = 3,
        
        IsApplicableForGZSoftwareInstallationFile = 4,
        
        ServiceDeskIncidentsForGZSoftwareInstallationFile = 5,
        
        IsUpgradableForGZSoftwareInstallationFile = 6,
        
        DefaultPackagePolicyForGZSoftwareInstallationFile = 7,
    }
    
    /// <summary>
    /// Holds only the three classes found in every DataClasses enum here: Audit 0,
    /// InventoryRulePrerequisite 1 and ResourceMerge 2. The values are explicit, so moving lines
    /// keeps each name's number. Renumbering a member changes what any stored or cast integer
    /// means.
    /// </summary>
    public enum GZSoftwareInstallationFileDataClasses {
        
        Audit = 0,
        
        InventoryRulePrerequisite = 1,
        
        ResourceMerge = 2,
    }
    
    /// <summary>
    /// Holds just the seven shared links, 0 to 6. HashedResource, InventoryRule,
    /// InventoryRuleProvider, Invoice, LDAP and LegacyContract Associations use the same numbers,
    /// and so do the first seven members of LocationAssociations. For example, IsInstalledForGroup
    /// is 2, while IsInstalledForGZSoftwareInstallationFile is 3 because of the extra leading
    /// member there.
    /// </summary>
    public enum GroupAssociations {
        
        ServiceDeskChangesAffectingResourceForGroup = 0,
        
        ServiceDeskProblemsForGroup = 1,
        
        IsInstalledForGroup = 2,
        
        IsApplicableForGroup = 3,
        
        ServiceDeskIncidentsForGroup = 4,
        
        IsUpgradableForGroup = 5,
        
        DefaultPackagePolicyForGroup = 6,
    }
    
    /// <summary>
    /// Has the same three members and numbers as GZSoftwareInstallationFileDataClasses but is a
    /// distinct type. Moving a value between the two needs an explicit cast through int, and that
    /// cast keeps the name only because the numbers match.
    /// </summary>
    public enum GroupDataClasses {
        
        Audit = 0,
        
        InventoryRulePrerequisite = 1,
        
        ResourceMerge = 2,
    }
    
    /// <summary>
    /// Uses the same seven shared links, 0 to 6. Casting any int to this type compiles and runs, so
    /// a value such as 7 gives an unnamed member, and Enum.IsDefined reports it as undefined
    /// because the named range stops at 6.
    /// </summary>
    public enum HashedResourceAssociations {
        
        ServiceDeskChangesAffectingResourceForHashedResource = 0,
        
        ServiceDeskProblemsForHashedResource = 1,
        
        IsInstalledForHashedResource = 2,
        
        IsApplicableForHashedResource = 3,
        
        ServiceDeskIncidentsForHashedResource = 4,
        
        IsUpgradableForHashedResource = 5,
        
        DefaultPackagePolicyForHashedResource = 6,
    }
    
    /// <summary>
    /// Three members, 0 to 2, like the other minimal DataClasses enums. Appending a fourth would
    /// take 3 and leave the existing values unchanged.
    /// </summary>
    public enum HashedResourceDataClasses {
        
        Audit = 0,
        
        InventoryRulePrerequisite = 1,
        
        ResourceMerge = 2,
    }
    
    /// <summary>
    /// Eighteen links, 0 to 17. Eleven owner, depreciation, location, cost-center, catalog, status
    /// and virtual-host links take 0 to 10, and the seven shared links follow at 11 to 17.
    /// InfrastructureDevice, KVMDevice, Monitor, NetworkAttachedStorage and NetworkBackupDevice
    /// Associations use the same 18-member numbering, so StatusFor... is 10 in each.
    /// </summary>
    public enum IPPhoneAssociations {
        
        UserOwnersForIPPhone = 0,
        
        AssociatedAssetsForIPPhone = 1,
        
        BookDepreciationForIPPhone = 2,
        
        DepartmentOwnersForIPPhone = 3,
        
        CustomDepreciationForIPPhone = 4,
        
        LocationForIPPhone = 5,
        
        VirtualManagerManagesVirtualHostsForIPPhone = 6,
        
        TaxDepreciationForIPPhone = 7,
        
        CostCenterForIPPhone = 8,
        
        AssociatedCatalogItemForIPPhone = 9,
        
        StatusForIPPhone = 10,
        
        ServiceDeskChangesAffectingResourceForIPPhone = 11,
        
        ServiceDeskProblemsForIPPhone = 12,
        
        IsInstalledForIPPhone = 13,
        
        IsApplicableForIPPhone = 14,
        
        ServiceDeskIncidentsForIPPhone = 15,
        
        IsUpgradableForIPPhone = 16,
        
        DefaultPackagePolicyForIPPhone = 17,
    }
    
    /// <summary>
    /// Fifty-two data classes, 0 to 51, from AccountingInformation through SNMPWin32Shares.
    /// InfrastructureDevice, KVMDevice, NetworkAttachedStorage and NetworkBackupDevice DataClasses
    /// list the same 52 names with the same numbers. Keeping them aligned means editing all five
    /// together.
    /// </summary>
    public enum IPPhoneDataClasses {
        
        AccountingInformation = 0,
        
        AssetMergeEvent = 1,
        
        /// <summary>
        /// Audit is 2 here but 0 in the three-member DataClasses enums. Comparing raw integers
        /// across different DataClasses types therefore does not compare names.
        /// </summary>
        Audit = 2,
        
        Barcode = 3,
        
        Comment = 4,
        
        CostCenterOwnership = 5,
        
        CostItems = 6,
        
        DeviceAMTNetworkInfo = 7,
        
        DeviceASFNetworkInfo = 8,
        
        DeviceBridgePort = 9,
        
        DeviceDetails = 10,
        
        DeviceDiscoveryTask = 11,
        
        DeviceIdentification = 12,
        
        DeviceMediumMember = 13,
        
        DeviceNetworkInterface = 14,
        
        DeviceSNMPInfo = 15,
        
        DeviceTCPIP = 16,
        
        DeviceVLAN = 17,
        
        DeviceVLANMembership = 18,
        
        DSM_Protocol_Info = 19,
        
        /// <summary>
        /// Identity is 20 here, 7 in the Monitor and ModularChassis DataClasses, and 2 in
        /// LocationDataClasses, so the number identifies the class only within its own enum.
        /// </summary>
        Identity = 20,
        
        InventoryRulePrerequisite = 21,
        
        Manufacturer = 22,
        
        NetworkResourceDetails = 23,
        
        OwnershipDetails = 24,
        
        PowerConsumption = 25,
        
        ProtocolMask = 26,
        
        RackUnits = 27,
        
        ResourceMerge = 28,
        
        SerialNumber = 29,
        
        SNMPHostDevices = 30,
        
        SNMPHostResources = 31,
        
        SNMPHPPrinter = 32,
        
        SNMPNWAdapters = 33,
        
        SNMPNWDiskStorage = 34,
        
        SNMPNWNLM = 35,
        
        SNMPNWPartitions = 36,
        
        SNMPNWPrinters = 37,
        
        SNMPNWServer = 38,
        
        SNMPNWSettings = 39,
        
        SNMPNWSettingsDescriptions = 40,
        
        SNMPNWVolume = 41,
        
        SNMPPhysicalEntities = 42,
        
        SNMPPrinterCover = 43,
        
        SNMPPrinterInputTray = 44,
        
        SNMPPrinterOutputTray = 45,
        
        SNMPPrinterSupply = 46,
        
        SNMPSoftware = 47,
        
        SNMPStorage = 48,
        
        SNMPWin32PrintQueues = 49,
        
        SNMPWin32Services = 50,
        
        SNMPWin32Shares = 51,
    }
    
    /// <summary>
    /// Fourteen links, 0 to 13. Seven locale, software-component, file and company links come
    /// first, and the shared seven follow at 7 to 13. As a result, IsInstalledForImageResource is
    /// 9, against 2 in GroupAssociations.
    /// </summary>
    public enum ImageResourceAssociations {
        
        ApplicableLocaleForImageResource = 0,
        
        DependsonSoftwareComponentForImageResource = 1,
        
        FileContainedInImageResource = 2,
        
        SupercededSoftwareComponentForImageResource = 3,
        
        ConflictingSoftwareComponentForImageResource = 4,
        
        SoftwareComponentContainedInImageResource = 5,
        
        CompanyForImageResource = 6,
        
        ServiceDeskChangesAffectingResourceForImageResource = 7,
        
        ServiceDeskProblemsForImageResource = 8,
        
        IsInstalledForImageResource = 9,
        
        IsApplicableForImageResource = 10,
        
        ServiceDeskIncidentsForImageResource = 11,
        
        IsUpgradableForImageResource = 12,
        
        DefaultPackagePolicyForImageResource = 13,
    }
    
    /// <summary>
    /// Eleven classes, 0 to 10. Audit is 1 and InventoryRulePrerequisite is 4 because
    /// AgentDiscoveryDetails, DataProvider and ImageResourceComponent are placed around them.
    /// </summary>
    public enum ImageResourceDataClasses {
        
        AgentDiscoveryDetails = 0,
        
        Audit = 1,
        
        DataProvider = 2,
        
        ImageResourceComponent = 3,
        
        InventoryRulePrerequisite = 4,
        
        ResourceMerge = 5,
        
        /// <summary>
        /// Has the value 6, between ResourceMerge and SoftwareComponentState. Inserting any member
        /// before it would shift it and every later value up by one.
        /// </summary>
        D_SoftwareComponent = 6,
        
        SoftwareComponentState = 7,
        
        SoftwareDependency = 8,
        
        SoftwareImage = 9,
        
        VersionKnownAs = 10,
    }
    
    /// <summary>
    /// Uses the same 18 names, apart from the suffix, and the same values as IPPhoneAssociations.
    /// The two types stay separate, so using a value from one as the other needs a cast through
    /// int, which keeps the name only while both lists stay in step.
    /// </summary>
    public enum InfrastructureDeviceAssociations {
        
        UserOwnersForInfrastructureDevice = 0,
        
        AssociatedAssetsForInfrastructureDevice = 1,
        
        BookDepreciationForInfrastructureDevice = 2,
        
        DepartmentOwnersForInfrastructureDevice = 3,
        
        CustomDepreciationForInfrastructureDevice = 4,
        
        LocationForInfrastructureDevice = 5,
        
        VirtualManagerManagesVirtualHostsForInfrastructureDevice = 6,
        
        TaxDepreciationForInfrastructureDevice = 7,
        
        CostCenterForInfrastructureDevice = 8,
        
        AssociatedCatalogItemForInfrastructureDevice = 9,
        
        StatusForInfrastructureDevice = 10,
        
        ServiceDeskChangesAffectingResourceForInfrastructureDevice = 11,
        
        ServiceDeskProblemsForInfrastructureDevice = 12,
        
        IsInstalledForInfrastructureDevice = 13,
        
        IsApplicableForInfrastructureDevice = 14,
        
        ServiceDeskIncidentsForInfrastructureDevice = 15,
        
        IsUpgradableForInfrastructureDevice = 16,
        
        DefaultPackagePolicyForInfrastructureDevice = 17,
    }
    
    /// <summary>
    /// Fifty-two members with the same order and values as IPPhoneDataClasses. ResourceMerge is 28
    /// here, not 2, because the device-specific classes come before it.
    /// </summary>
    public enum InfrastructureDeviceDataClasses {
        
        AccountingInformation = 0,
        
        AssetMergeEvent = 1,
        
        Audit = 2,
        
        Barcode = 3,
        
        Comment = 4,
        
        CostCenterOwnership = 5,
        
        CostItems = 6,
        
        DeviceAMTNetworkInfo = 7,
        
        DeviceASFNetworkInfo = 8,
        
        DeviceBridgePort = 9,
        
        DeviceDetails = 10,
        
        DeviceDiscoveryTask = 11,
        
        DeviceIdentification = 12,
        
        DeviceMediumMember = 13,
        
        DeviceNetworkInterface = 14,
        
        DeviceSNMPInfo = 15,
        
        DeviceTCPIP = 16,
        
        DeviceVLAN = 17,
        
        DeviceVLANMembership = 18,
        
        DSM_Protocol_Info = 19,
        
        Identity = 20,
        
        InventoryRulePrerequisite = 21,
        
        Manufacturer = 22,
        
        NetworkResourceDetails = 23,
        
        OwnershipDetails = 24,
        
        PowerConsumption = 25,
        
        ProtocolMask = 26,
        
        RackUnits = 27,
        
        ResourceMerge = 28,
        
        SerialNumber = 29,
        
        SNMPHostDevices = 30,
        
        SNMPHostResources = 31,
        
        SNMPHPPrinter = 32,
        
        SNMPNWAdapters = 33,
        
        SNMPNWDiskStorage = 34,
        
        SNMPNWNLM = 35,
        
        SNMPNWPartitions = 36,
        
        SNMPNWPrinters = 37,
        
        SNMPNWServer = 38,
        
        SNMPNWSettings = 39,
        
        SNMPNWSettingsDescriptions = 40,
        
        SNMPNWVolume = 41,
        
        SNMPPhysicalEntities = 42,
        
        SNMPPrinterCover = 43,
        
        SNMPPrinterInputTray = 44,
        
        SNMPPrinterOutputTray = 45,
        
        SNMPPrinterSupply = 46,
        
        SNMPSoftware = 47,
        
        SNMPStorage = 48,
        
        SNMPWin32PrintQueues = 49,
        
        SNMPWin32Services = 50,
        
        SNMPWin32Shares = 51,
    }
    
    /// <summary>
    /// Eight members, 0 to 7, laid out like the GZ and MSI installation-file Associations enums,
    /// with the installation-type link at 0.
    /// </summary>
    public enum InstallShieldEXEInstallationFileAssociations {
        
        SoftwareInstallationTypeForInstallShieldEXEInstallationFile = 0,
        
        ServiceDeskChangesAffectingResourceForInstallShieldEXEInstallationFile = 1,
        
        ServiceDeskProblemsForInstallShieldEXEInstallationFile = 2,
        
        IsInstalledForInstallShieldEXEInstallationFile = 3,
        
        IsApplicableForInstallShieldEXEInstallationFile = 4,
        
        ServiceDeskIncidentsForInstallShieldEXEInstallationFile = 5,
        
        IsUpgradableForInstallShieldEXEInstallationFile = 6,
        
        DefaultPackagePolicyForInstallShieldEXEInstallationFile = 7,
    }
    
    /// <summary>
    /// Holds only the three common classes. MSISoftwareInstallationFileDataClasses differs by
    /// adding MSIProducts at 2, which moves its ResourceMerge from 2 to 3.
    /// </summary>
    public enum InstallShieldEXEInstallationFileDataClasses {
        
        Audit = 0,
        
        InventoryRulePrerequisite = 1,
        
        ResourceMerge = 2,
    }
    
    /// <summary>
    /// Nine links, 0 to 8. The authentication-server link at 0 and the password-policy link at 1
    /// push the shared seven to 2 to 8. LDAPCredentialAssociations has the authentication-server
    /// link but no password-policy link, so its shared links start at 1.
    /// </summary>
    public enum InternalCredentialAssociations {
        
        AuthenticationServerForInternalCredential = 0,
        
        PasswordPolicyForInternalCredential = 1,
        
        ServiceDeskChangesAffectingResourceForInternalCredential = 2,
        
        ServiceDeskProblemsForInternalCredential = 3,
        
        IsInstalledForInternalCredential = 4,
        
        IsApplicableForInternalCredential = 5,
        
        ServiceDeskIncidentsForInternalCredential = 6,
        
        IsUpgradableForInternalCredential = 7,
        
        DefaultPackagePolicyForInternalCredential = 8,
    }
    
    /// <summary>
    /// Four classes, with InternalCredentialDetails at 1 between Audit 0 and
    /// InventoryRulePrerequisite. That places InventoryRulePrerequisite at 2 rather than 1.
    /// </summary>
    public enum InternalCredentialDataClasses {
        
        Audit = 0,
        
        InternalCredentialDetails = 1,
        
        InventoryRulePrerequisite = 2,
        
        ResourceMerge = 3,
    }
    
    /// <summary>
    /// Holds only the shared seven, 0 to 6. DefaultPackagePolicyForInventoryRule is the highest
    /// value, 6, so any larger cast integer falls outside the named members.
    /// </summary>
    public enum InventoryRuleAssociations {
        
        ServiceDeskChangesAffectingResourceForInventoryRule = 0,
        
        ServiceDeskProblemsForInventoryRule = 1,
        
        IsInstalledForInventoryRule = 2,
        
        IsApplicableForInventoryRule = 3,
        
        ServiceDeskIncidentsForInventoryRule = 4,
        
        IsUpgradableForInventoryRule = 5,
        
        DefaultPackagePolicyForInventoryRule = 6,
    }
    
    /// <summary>
    /// Five classes, 0 to 4. DataProvider at 1 and D_InventoryRule at 2 put
    /// InventoryRulePrerequisite at 3 and ResourceMerge at 4.
    /// </summary>
    public enum InventoryRuleDataClasses {
        
        Audit = 0,
        
        DataProvider = 1,
        
        D_InventoryRule = 2,
        
        InventoryRulePrerequisite = 3,
        
        ResourceMerge = 4,
    }
    
    /// <summary>
    /// Holds the shared seven, 0 to 6, numbered the same as GroupAssociations.
    /// </summary>
    public enum InventoryRuleProviderAssociations {
        
        ServiceDeskChangesAffectingResourceForInventoryRuleProvider = 0,
        
        ServiceDeskProblemsForInventoryRuleProvider = 1,
        
        IsInstalledForInventoryRuleProvider = 2,
        
        IsApplicableForInventoryRuleProvider = 3,
        
        ServiceDeskIncidentsForInventoryRuleProvider = 4,
        
        IsUpgradableForInventoryRuleProvider = 5,
        
        DefaultPackagePolicyForInventoryRuleProvider = 6,
    }
    
    /// <summary>
    /// Four classes. WindowsInventoryRuleProvider is appended at 3 after ResourceMerge, so the
    /// three common classes keep 0 to 2 as in the minimal enums.
    /// </summary>
    public enum InventoryRuleProviderDataClasses {
        
        Audit = 0,
        
        InventoryRulePrerequisite = 1,
        
        ResourceMerge = 2,
        
        WindowsInventoryRuleProvider = 3,
    }
    
    /// <summary>
    /// Holds only the shared seven, 0 to 6. It has no location or assigned-user link, unlike the
    /// LeaseSchedule, MasterLease, MasterLicenseAgreement and NDA Associations enums.
    /// </summary>
    public enum InvoiceAssociations {
        
        ServiceDeskChangesAffectingResourceForInvoice = 0,
        
        ServiceDeskProblemsForInvoice = 1,
        
        IsInstalledForInvoice = 2,
        
        IsApplicableForInvoice = 3,
        
        ServiceDeskIncidentsForInvoice = 4,
        
        IsUpgradableForInvoice = 5,
        
        DefaultPackagePolicyForInvoice = 6,
    }
    
    /// <summary>
    /// Nine classes, 0 to 8. Audit falls at 1 because AssociatedDocuments takes 0, and
    /// ResourceMerge comes last at 8.
    /// </summary>
    public enum InvoiceDataClasses {
        
        AssociatedDocuments = 0,
        
        Audit = 1,
        
        Comment = 2,
        
        InventoryRulePrerequisite = 3,
        
        InvoiceInformation = 4,
        
        LineItems = 5,
        
        ParentLines = 6,
        
        ReceivingItemUpgradeEvent = 7,
        
        ResourceMerge = 8,
    }
    
    /// <summary>
    /// Same 18-member layout as IPPhoneAssociations, with values 0 to 17.
    /// </summary>
    public enum KVMDeviceAssociations {
        
        UserOwnersForKVMDevice = 0,
        
        AssociatedAssetsForKVMDevice = 1,
        
        BookDepreciationForKVMDevice = 2,
        
        DepartmentOwnersForKVMDevice = 3,
        
        CustomDepreciationForKVMDevice = 4,
        
        LocationForKVMDevice = 5,
        
        VirtualManagerManagesVirtualHostsForKVMDevice = 6,
        
        TaxDepreciationForKVMDevice = 7,
        
        CostCenterForKVMDevice = 8,
        
        AssociatedCatalogItemForKVMDevice = 9,
        
        StatusForKVMDevice = 10,
        
        ServiceDeskChangesAffectingResourceForKVMDevice = 11,
        
        ServiceDeskProblemsForKVMDevice = 12,
        
        IsInstalledForKVMDevice = 13,
        
        IsApplicableForKVMDevice = 14,
        
        ServiceDeskIncidentsForKVMDevice = 15,
        
        IsUpgradableForKVMDevice = 16,
        
        DefaultPackagePolicyForKVMDevice = 17,
    }
    
    /// <summary>
    /// Same 52 classes, 0 to 51, as the other network device DataClasses enums. SNMPWin32Shares at
    /// 51 is the highest value, so the type has 52 named values.
    /// </summary>
    public enum KVMDeviceDataClasses {
        
        AccountingInformation = 0,
        
        AssetMergeEvent = 1,
        
        Audit = 2,
        
        Barcode = 3,
        
        Comment = 4,
        
        CostCenterOwnership = 5,
        
        CostItems = 6,
        
        DeviceAMTNetworkInfo = 7,
        
        DeviceASFNetworkInfo = 8,
        
        DeviceBridgePort = 9,
        
        DeviceDetails = 10,
        
        DeviceDiscoveryTask = 11,
        
        DeviceIdentification = 12,
        
        DeviceMediumMember = 13,
        
        DeviceNetworkInterface = 14,
        
        DeviceSNMPInfo = 15,
        
        DeviceTCPIP = 16,
        
        DeviceVLAN = 17,
        
        DeviceVLANMembership = 18,
        
        DSM_Protocol_Info = 19,
        
        Identity = 20,
        
        InventoryRulePrerequisite = 21,
        
        Manufacturer = 22,
        
        NetworkResourceDetails = 23,
        
        OwnershipDetails = 24,
        
        PowerConsumption = 25,
        
        ProtocolMask = 26,
        
        RackUnits = 27,
        
        ResourceMerge = 28,
        
        SerialNumber = 29,
        
        SNMPHostDevices = 30,
        
        SNMPHostResources = 31,
        
        SNMPHPPrinter = 32,
        
        SNMPNWAdapters = 33,
        
        SNMPNWDiskStorage = 34,
        
        SNMPNWNLM = 35,
        
        SNMPNWPartitions = 36,
        
        SNMPNWPrinters = 37,
        
        SNMPNWServer = 38,
        
        SNMPNWSettings = 39,
        
        SNMPNWSettingsDescriptions = 40,
        
        SNMPNWVolume = 41,
        
        SNMPPhysicalEntities = 42,
        
        SNMPPrinterCover = 43,
        
        SNMPPrinterInputTray = 44,
        
        SNMPPrinterOutputTray = 45,
        
        SNMPPrinterSupply = 46,
        
        SNMPSoftware = 47,
        
        SNMPStorage = 48,
        
        SNMPWin32PrintQueues = 49,
        
        SNMPWin32Services = 50,
        
        SNMPWin32Shares = 51,
    }
    
    /// <summary>
    /// Holds the shared seven, 0 to 6. The LDAPCredential pair is declared between this enum and
    /// LDAPDataClasses. Declaration position has no effect on the values; only the explicit numbers
    /// matter.
    /// </summary>
    public enum LDAPAssociations {
        
        ServiceDeskChangesAffectingResourceForLDAP = 0,
        
        ServiceDeskProblemsForLDAP = 1,
        
        IsInstalledForLDAP = 2,
        
        IsApplicableForLDAP = 3,
        
        ServiceDeskIncidentsForLDAP = 4,
        
        IsUpgradableForLDAP = 5,
        
        DefaultPackagePolicyForLDAP = 6,
    }
    
    /// <summary>
    /// Eight links: AuthenticationServerForLDAPCredential at 0, then the shared seven at 1 to 7. So
    /// IsInstalledForLDAPCredential is 3, while IsInstalledForInternalCredential is 4.
    /// </summary>
    public enum LDAPCredentialAssociations {
        
        AuthenticationServerForLDAPCredential = 0,
        
        ServiceDeskChangesAffectingResourceForLDAPCredential = 1,
        
        ServiceDeskProblemsForLDAPCredential = 2,
        
        IsInstalledForLDAPCredential = 3,
        
        IsApplicableForLDAPCredential = 4,
        
        ServiceDeskIncidentsForLDAPCredential = 5,
        
        IsUpgradableForLDAPCredential = 6,
        
        DefaultPackagePolicyForLDAPCredential = 7,
    }
    
    /// <summary>
    /// Four classes, with LDAPCredentialDetails at 2 after InventoryRulePrerequisite.
    /// InternalCredentialDataClasses puts its details class at 1, so the two credential enums
    /// differ on both the details value and InventoryRulePrerequisite.
    /// </summary>
    public enum LDAPCredentialDataClasses {
        
        Audit = 0,
        
        InventoryRulePrerequisite = 1,
        
        LDAPCredentialDetails = 2,
        
        ResourceMerge = 3,
    }
    
    /// <summary>
    /// Four classes, with LDAPAuthenticationServerDetails at 2 and ResourceMerge at 3. Position for
    /// position, this matches the numbering of LDAPCredentialDataClasses.
    /// </summary>
    public enum LDAPDataClasses {
        
        Audit = 0,
        
        InventoryRulePrerequisite = 1,
        
        LDAPAuthenticationServerDetails = 2,
        
        ResourceMerge = 3,
    }
    
    /// <summary>
    /// Nine links, 0 to 8: location at 0, assigned user at 1, then the shared seven at 2 to 8.
    /// NDAAssociations uses the same numbering, and MasterLeaseAssociations adds one more link at
    /// 9.
    /// </summary>
    public enum LeaseScheduleAssociations {
        
        LocationForLeaseSchedule = 0,
        
        AssignedUserForLeaseSchedule = 1,
        
        ServiceDeskChangesAffectingResourceForLeaseSchedule = 2,
        
        ServiceDeskProblemsForLeaseSchedule = 3,
        
        IsInstalledForLeaseSchedule = 4,
        
        IsApplicableForLeaseSchedule = 5,
        
        ServiceDeskIncidentsForLeaseSchedule = 6,
        
        IsUpgradableForLeaseSchedule = 7,
        
        DefaultPackagePolicyForLeaseSchedule = 8,
    }
    
    /// <summary>
    /// Ten classes, 0 to 9. CostItems at 4 and CoveredHardware at 5 sit between ContractDetails and
    /// InternalReference, so InternalReference is 6 here against 4 in LegacyContractDataClasses.
    /// </summary>
    public enum LeaseScheduleDataClasses {
        
        AssociatedDocuments = 0,
        
        Audit = 1,
        
        Comment = 2,
        
        ContractDetails = 3,
        
        CostItems = 4,
        
        CoveredHardware = 5,
        
        InternalReference = 6,
        
        InventoryRulePrerequisite = 7,
        
        ResourceMerge = 8,
        
        StandardContractInformation = 9,
    }
    
    /// <summary>
    /// Holds only the shared seven, 0 to 6, with no location or assigned-user link, unlike the
    /// lease, license-agreement and NDA Associations enums.
    /// </summary>
    public enum LegacyContractAssociations {
        
        ServiceDeskChangesAffectingResourceForLegacyContract = 0,
        
        ServiceDeskProblemsForLegacyContract = 1,
        
        IsInstalledForLegacyContract = 2,
        
        IsApplicableForLegacyContract = 3,
        
        ServiceDeskIncidentsForLegacyContract = 4,
        
        IsUpgradableForLegacyContract = 5,
        
        DefaultPackagePolicyForLegacyContract = 6,
    }
    
    /// <summary>
    /// Eight classes, 0 to 7: the documents, comment, contract-details, internal-reference and
    /// standard-information classes plus the common three. StandardContractInformation comes last
    /// at 7.
    /// </summary>
    public enum LegacyContractDataClasses {
        
        AssociatedDocuments = 0,
        
        Audit = 1,
        
        Comment = 2,
        
        ContractDetails = 3,
        
        InternalReference = 4,
        
        InventoryRulePrerequisite = 5,
        
        ResourceMerge = 6,
        
        StandardContractInformation = 7,
    }
    
    /// <summary>
    /// Eleven links, 0 to 10. Enums such as IPPhoneAssociations put their extra links first, but
    /// here the cost-center, subnet, manager and hierarchy links follow the shared seven at 7 to
    /// 10. The shared seven therefore keep the same 0 to 6 values as GroupAssociations.
    /// </summary>
    public enum LocationAssociations {
        
        ServiceDeskChangesAffectingResourceForLocation = 0,
        
        ServiceDeskProblemsForLocation = 1,
        
        IsInstalledForLocation = 2,
        
        IsApplicableForLocation = 3,
        
        ServiceDeskIncidentsForLocation = 4,
        
        IsUpgradableForLocation = 5,
        
        DefaultPackagePolicyForLocation = 6,
        
        CostCenterForLocation = 7,
        
        SubnetForLocation = 8,
        
        ManagerForLocation = 9,
        
        HierarchyForLocation = 10,
    }
    
    /// <summary>
    /// Six classes, 0 to 5. Barcode at 1 and Identity at 2 push InventoryRulePrerequisite to 3 and
    /// ResourceMerge to 5.
    /// </summary>
    public enum LocationDataClasses {
        
        Audit = 0,
        
        Barcode = 1,
        
        Identity = 2,
        
        InventoryRulePrerequisite = 3,
        
        LocationDetails = 4,
        
        ResourceMerge = 5,
    }
    
    /// <summary>
    /// Eight links in the installation-file layout:
    /// SoftwareInstallationTypeForMSISoftwareInstallationFile at 0 and the shared seven at 1 to 7.
    /// </summary>
    public enum MSISoftwareInstallationFileAssociations {
        
        SoftwareInstallationTypeForMSISoftwareInstallationFile = 0,
        
        ServiceDeskChangesAffectingResourceForMSISoftwareInstallationFile = 1,
        
        ServiceDeskProblemsForMSISoftwareInstallationFile = 2,
        
        IsInstalledForMSISoftwareInstallationFile = 3,
        
        IsApplicableForMSISoftwareInstallationFile = 4,
        
        ServiceDeskIncidentsForMSISoftwareInstallationFile = 5,
        
        IsUpgradableForMSISoftwareInstallationFile = 6,
        
        DefaultPackagePolicyForMSISoftwareInstallationFile = 7,
    }
    
    /// <summary>
    /// Four classes. MSIProducts at 2 is the only member missing from the GZ and InstallShield
    /// counterparts, and it moves ResourceMerge to 3.
    /// </summary>
    public enum MSISoftwareInstallationFileDataClasses {
        
        Audit = 0,
        
        InventoryRulePrerequisite = 1,
        
        MSIProducts = 2,
        
        ResourceMerge = 3,
    }
    
    /// <summary>
    /// Ten links, 0 to 9. The first nine match LeaseScheduleAssociations, and
    /// LeaseSchedulesForMasterLease is appended at 9, so its value equals the member count minus
    /// one.
    /// </summary>
    public enum MasterLeaseAssociations {
        
        LocationForMasterLease = 0,
        
        AssignedUserForMasterLease = 1,
        
        ServiceDeskChangesAffectingResourceForMasterLease = 2,
        
        ServiceDeskProblemsForMasterLease = 3,
        
        IsInstalledForMasterLease = 4,
        
        IsApplicableForMasterLease = 5,
        
        ServiceDeskIncidentsForMasterLease = 6,
        
        IsUpgradableForMasterLease = 7,
        
        DefaultPackagePolicyForMasterLease = 8,
        
        LeaseSchedulesForMasterLease = 9,
    }
    
    /// <summary>
    /// Nine classes, 0 to 8. It matches LeaseScheduleDataClasses without CoveredHardware, so
    /// InternalReference is 5 here and 6 there, and StandardContractInformation is 8 against 9.
    /// </summary>
    public enum MasterLeaseDataClasses {
        
        AssociatedDocuments = 0,
        
        Audit = 1,
        
        Comment = 2,
        
        ContractDetails = 3,
        
        CostItems = 4,
        
        InternalReference = 5,
        
        InventoryRulePrerequisite = 6,
        
        ResourceMerge = 7,
        
        StandardContractInformation = 8,
    }
    
    /// <summary>
    /// Ten links, 0 to 9. MasterLicensesSoftwareLicensesForMasterLicenseAgreement leads at 0, which
    /// moves location to 1, assigned user to 2 and the shared seven to 3 to 9.
    /// </summary>
    public enum MasterLicenseAgreementAssociations {
        
        MasterLicensesSoftwareLicensesForMasterLicenseAgreement = 0,
        
        LocationForMasterLicenseAgreement = 1,
        
        AssignedUserForMasterLicenseAgreement = 2,
        
        ServiceDeskChangesAffectingResourceForMasterLicenseAgreement = 3,
        
        ServiceDeskProblemsForMasterLicenseAgreement = 4,
        
        IsInstalledForMasterLicenseAgreement = 5,
        
        IsApplicableForMasterLicenseAgreement = 6,
        
        ServiceDeskIncidentsForMasterLicenseAgreement = 7,
        
        IsUpgradableForMasterLicenseAgreement = 8,
        
        DefaultPackagePolicyForMasterLicenseAgreement = 9,
    }
    
    /// <summary>
    /// Nine classes, 0 to 8. SoftwareLicenseDetails at 7 falls between ResourceMerge at 6 and
    /// StandardContractInformation at 8.
    /// </summary>
    public enum MasterLicenseAgreementDataClasses {
        
        AssociatedDocuments = 0,
        
        Audit = 1,
        
        Comment = 2,
        
        ContractDetails = 3,
        
        InternalReference = 4,
        
        InventoryRulePrerequisite = 5,
        
        ResourceMerge = 6,
        
        SoftwareLicenseDetails = 7,
        
        StandardContractInformation = 8,
    }
    
    /// <summary>
    /// Nineteen links, 0 to 18. The eleven device links take 0 to 10,
    /// AssetContainedInModularChassis takes 11, and the shared seven shift to 12 to 18. So the
    /// integer 11 means the containment link here but the service-desk changes link in
    /// IPPhoneAssociations.
    /// </summary>
    public enum ModularChassisAssociations {
        
        UserOwnersForModularChassis = 0,
        
        AssociatedAssetsForModularChassis = 1,
        
        BookDepreciationForModularChassis = 2,
        
        DepartmentOwnersForModularChassis = 3,
        
        CustomDepreciationForModularChassis = 4,
        
        LocationForModularChassis = 5,
        
        VirtualManagerManagesVirtualHostsForModularChassis = 6,
        
        TaxDepreciationForModularChassis = 7,
        
        CostCenterForModularChassis = 8,
        
        AssociatedCatalogItemForModularChassis = 9,
        
        StatusForModularChassis = 10,
        
        AssetContainedInModularChassis = 11,
        
        ServiceDeskChangesAffectingResourceForModularChassis = 12,
        
        ServiceDeskProblemsForModularChassis = 13,
        
        IsInstalledForModularChassis = 14,
        
        IsApplicableForModularChassis = 15,
        
        ServiceDeskIncidentsForModularChassis = 16,
        
        IsUpgradableForModularChassis = 17,
        
        DefaultPackagePolicyForModularChassis = 18,
    }
    
    /// <summary>
    /// Thirteen classes, 0 to 12, using the first seven device classes plus Identity,
    /// InventoryRulePrerequisite, Manufacturer, OwnershipDetails, ResourceMerge and SerialNumber.
    /// MonitorDataClasses has the same 13 names and values. Identity is 7 here because the classes
    /// numbered 7 to 19 in the network device enums are absent.
    /// </summary>
    public enum ModularChassisDataClasses {
        
        AccountingInformation = 0,
        
        AssetMergeEvent = 1,
        
        Audit = 2,
        
        Barcode = 3,
        
        Comment = 4,
        
        CostCenterOwnership = 5,
        
        CostItems = 6,
        
        Identity = 7,
        
        InventoryRulePrerequisite = 8,
        
        Manufacturer = 9,
        
        OwnershipDetails = 10,
        
        ResourceMerge = 11,
        
        SerialNumber = 12,
    }
    
    /// <summary>
    /// Same 18-member layout, 0 to 17, as IPPhoneAssociations. It has no containment link, unlike
    /// ModularChassisAssociations.
    /// </summary>
    public enum MonitorAssociations {
        
        UserOwnersForMonitor = 0,
        
        AssociatedAssetsForMonitor = 1,
        
        BookDepreciationForMonitor = 2,
        
        DepartmentOwnersForMonitor = 3,
        
        CustomDepreciationForMonitor = 4,
        
        LocationForMonitor = 5,
        
        VirtualManagerManagesVirtualHostsForMonitor = 6,
        
        TaxDepreciationForMonitor = 7,
        
        CostCenterForMonitor = 8,
        
        AssociatedCatalogItemForMonitor = 9,
        
        StatusForMonitor = 10,
        
        ServiceDeskChangesAffectingResourceForMonitor = 11,
        
        ServiceDeskProblemsForMonitor = 12,
        
        IsInstalledForMonitor = 13,
        
        IsApplicableForMonitor = 14,
        
        ServiceDeskIncidentsForMonitor = 15,
        
        IsUpgradableForMonitor = 16,
        
        DefaultPackagePolicyForMonitor = 17,
    }
    
    /// <summary>
    /// Same thirteen members and values as ModularChassisDataClasses. SerialNumber is 12 here and
    /// 29 in the network device DataClasses enums.
    /// </summary>
    public enum MonitorDataClasses {
        
        AccountingInformation = 0,
        
        AssetMergeEvent = 1,
        
        Audit = 2,
        
        Barcode = 3,
        
        Comment = 4,
        
        CostCenterOwnership = 5,
        
        CostItems = 6,
        
        Identity = 7,
        
        InventoryRulePrerequisite = 8,
        
        Manufacturer = 9,
        
        OwnershipDetails = 10,
        
        ResourceMerge = 11,
        
        SerialNumber = 12,
    }
    
    /// <summary>
    /// Nine links, numbered the same as LeaseScheduleAssociations: location 0, assigned user 1, and
    /// the shared seven at 2 to 8.
    /// </summary>
    public enum NDAAssociations {
        
        LocationForNDA = 0,
        
        AssignedUserForNDA = 1,
        
        ServiceDeskChangesAffectingResourceForNDA = 2,
        
        ServiceDeskProblemsForNDA = 3,
        
        IsInstalledForNDA = 4,
        
        IsApplicableForNDA = 5,
        
        ServiceDeskIncidentsForNDA = 6,
        
        IsUpgradableForNDA = 7,
        
        DefaultPackagePolicyForNDA = 8,
    }
    
    /// <summary>
    /// Nine classes, 0 to 8. NDADetails at 6 lies between InventoryRulePrerequisite at 5 and
    /// ResourceMerge at 7.
    /// </summary>
    public enum NDADataClasses {
        
        AssociatedDocuments = 0,
        
        Audit = 1,
        
        Comment = 2,
        
        ContractDetails = 3,
        
        InternalReference = 4,
        
        InventoryRulePrerequisite = 5,
        
        NDADetails = 6,
        
        ResourceMerge = 7,
        
        StandardContractInformation = 8,
    }
    
    /// <summary>
    /// Standard 18-member layout, 0 to 17. For example,
    /// DefaultPackagePolicyForNetworkAttachedStorage is 17, as in the other 18-member Associations
    /// enums.
    /// </summary>
    public enum NetworkAttachedStorageAssociations {
        
        UserOwnersForNetworkAttachedStorage = 0,
        
        AssociatedAssetsForNetworkAttachedStorage = 1,
        
        BookDepreciationForNetworkAttachedStorage = 2,
        
        DepartmentOwnersForNetworkAttachedStorage = 3,
        
        CustomDepreciationForNetworkAttachedStorage = 4,
        
        LocationForNetworkAttachedStorage = 5,
        
        VirtualManagerManagesVirtualHostsForNetworkAttachedStorage = 6,
        
        TaxDepreciationForNetworkAttachedStorage = 7,
        
        CostCenterForNetworkAttachedStorage = 8,
        
        AssociatedCatalogItemForNetworkAttachedStorage = 9,
        
        StatusForNetworkAttachedStorage = 10,
        
        ServiceDeskChangesAffectingResourceForNetworkAttachedStorage = 11,
        
        ServiceDeskProblemsForNetworkAttachedStorage = 12,
        
        IsInstalledForNetworkAttachedStorage = 13,
        
        IsApplicableForNetworkAttachedStorage = 14,
        
        ServiceDeskIncidentsForNetworkAttachedStorage = 15,
        
        IsUpgradableForNetworkAttachedStorage = 16,
        
        DefaultPackagePolicyForNetworkAttachedStorage = 17,
    }
    
    /// <summary>
    /// Same 52 classes, 0 to 51, as IPPhoneDataClasses. AccountingInformation at 0 is the value an
    /// unassigned field of this type holds.
    /// </summary>
    public enum NetworkAttachedStorageDataClasses {
        
        AccountingInformation = 0,
        
        AssetMergeEvent = 1,
        
        Audit = 2,
        
        Barcode = 3,
        
        Comment = 4,
        
        CostCenterOwnership = 5,
        
        CostItems = 6,
        
        DeviceAMTNetworkInfo = 7,
        
        DeviceASFNetworkInfo = 8,
        
        DeviceBridgePort = 9,
        
        DeviceDetails = 10,
        
        DeviceDiscoveryTask = 11,
        
        DeviceIdentification = 12,
        
        DeviceMediumMember = 13,
        
        DeviceNetworkInterface = 14,
        
        DeviceSNMPInfo = 15,
        
        DeviceTCPIP = 16,
        
        DeviceVLAN = 17,
        
        DeviceVLANMembership = 18,
        
        DSM_Protocol_Info = 19,
        
        Identity = 20,
        
        InventoryRulePrerequisite = 21,
        
        Manufacturer = 22,
        
        NetworkResourceDetails = 23,
        
        OwnershipDetails = 24,
        
        PowerConsumption = 25,
        
        ProtocolMask = 26,
        
        RackUnits = 27,
        
        ResourceMerge = 28,
        
        SerialNumber = 29,
        
        SNMPHostDevices = 30,
        
        SNMPHostResources = 31,
        
        SNMPHPPrinter = 32,
        
        SNMPNWAdapters = 33,
        
        SNMPNWDiskStorage = 34,
        
        SNMPNWNLM = 35,
        
        SNMPNWPartitions = 36,
        
        SNMPNWPrinters = 37,
        
        SNMPNWServer = 38,
        
        SNMPNWSettings = 39,
        
        SNMPNWSettingsDescriptions = 40,
        
        SNMPNWVolume = 41,
        
        SNMPPhysicalEntities = 42,
        
        SNMPPrinterCover = 43,
        
        SNMPPrinterInputTray = 44,
        
        SNMPPrinterOutputTray = 45,
        
        SNMPPrinterSupply = 46,
        
        SNMPSoftware = 47,
        
        SNMPStorage = 48,
        
        SNMPWin32PrintQueues = 49,
        
        SNMPWin32Services = 50,
        
        SNMPWin32Shares = 51,
    }
    
    /// <summary>
    /// Standard 18-member layout, 0 to 17. LocationForNetworkBackupDevice is 5 and
    /// CostCenterForNetworkBackupDevice is 8, matching every other 18-member Associations enum
    /// here.
    /// </summary>
    public enum NetworkBackupDeviceAssociations {
        
        UserOwnersForNetworkBackupDevice = 0,
        
        AssociatedAssetsForNetworkBackupDevice = 1,
        
        BookDepreciationForNetworkBackupDevice = 2,
        
        DepartmentOwnersForNetworkBackupDevice = 3,
        
        CustomDepreciationForNetworkBackupDevice = 4,
        
        LocationForNetworkBackupDevice = 5,
        
        VirtualManagerManagesVirtualHostsForNetworkBackupDevice = 6,
        
        TaxDepreciationForNetworkBackupDevice = 7,
        
        CostCenterForNetworkBackupDevice = 8,
        
        AssociatedCatalogItemForNetworkBackupDevice = 9,
        
        StatusForNetworkBackupDevice = 10,
        
        ServiceDeskChangesAffectingResourceForNetworkBackupDevice = 11,
        
        ServiceDeskProblemsForNetworkBackupDevice = 12,
        
        IsInstalledForNetworkBackupDevice = 13,
        
        IsApplicableForNetworkBackupDevice = 14,
        
        ServiceDeskIncidentsForNetworkBackupDevice = 15,
        
        IsUpgradableForNetworkBackupDevice = 16,
        
        DefaultPackagePolicyForNetworkBackupDevice = 17,
    }
    
    /// <summary>
    /// Last of the five identical 52-member DataClasses enums, 0 to 51. Inserting a class in the
    /// middle of any one of them renumbers every later member of that enum only, so its numbers
    /// stop matching the other four.
    /// </summary>
    public enum NetworkBackupDeviceDataClasses {
        
        AccountingInformation = 0,
        
        AssetMergeEvent = 1,
        
        Audit = 2,
        
        Barcode = 3,
        
        Comment = 4,
        
        CostCenterOwnership = 5,
        
        CostItems = 6,
        
        DeviceAMTNetworkInfo = 7,
        
        DeviceASFNetworkInfo = 8,
        
        DeviceBridgePort = 9,
        
        DeviceDetails = 10,
        
        DeviceDiscoveryTask = 11,
        
        DeviceIdentification = 12,
        
        DeviceMediumMember = 13,
        
        DeviceNetworkInterface = 14,
        
        DeviceSNMPInfo = 15,
        
        DeviceTCPIP = 16,
        
        DeviceVLAN = 17,
        
        DeviceVLANMembership = 18,
        
        DSM_Protocol_Info = 19,
        
        Identity = 20,
        
        InventoryRulePrerequisite = 21,
        
        Manufacturer = 22,
        
        NetworkResourceDetails = 23,
        
        OwnershipDetails = 24,
        
        PowerConsumption = 25,
        
        ProtocolMask = 26,
        
        RackUnits = 27,
        
        ResourceMerge = 28,
        
        SerialNumber = 29,
        
        SNMPHostDevices = 30,
        
        SNMPHostResources = 31,
        
        SNMPHPPrinter = 32,
        
        SNMPNWAdapters = 33,
        
        SNMPNWDiskStorage = 34,
        
        SNMPNWNLM = 35,
        
        SNMPNWPartitions = 36,
        
        SNMPNWPrinters = 37,
        
        SNMPNWServer = 38,
        
        SNMPNWSettings = 39,
        
        SNMPNWSettingsDescriptions = 40,
        
        SNMPNWVolume = 41,
        
        SNMPPhysicalEntities = 42,
        
        SNMPPrinterCover = 43,
        
        SNMPPrinterInputTray = 44,
        
        SNMPPrinterOutputTray = 45,
        
        SNMPPrinterSupply = 46,
        
        SNMPSoftware = 47,
        
        SNMPStorage = 48,
        
        SNMPWin32PrintQueues = 49,
        
        SNMPWin32Services = 50,
        
        SNMPWin32Shares = 51,
    }
}
