/*
 * Declares int-backed enums. VirtualMachineDataClasses is one long list, and each later resource
 * kind gets a pair: an Associations enum and a DataClasses enum. Every member has an explicit
 * value, and within each enum the values run without gaps from 0 upward, so the highest value is
 * always the member count minus one. No enum carries the Flags attribute, and no two members of
 * one enum share a value. Each defined integer therefore names exactly one member, and OR-ing
 * members together yields numbers that have no name. The types hold no state and declare no
 * methods.
 */
using System;
using System.Resources;
using System.Security.Principal;




namespace LorveTra {
    // Data Classes Enum

    public enum VirtualMachineDataClasses {

        /// <summary>
        /// The underlying type is int because none is declared. Values run from 0 to 233, so this
        /// enum has 234 members and Enum.GetNames returns 234 names.
        /// default(VirtualMachineDataClasses), like any zero-initialized field of this type, reads
        /// as AccessControlListsWindows and not as an absent value.
        /// </summary>
        AccessControlListsWindows = 0
    ,
        /// <summary>
        /// Each value is written out, so moving this line elsewhere in the list keeps its value at
        /// 1. Only editing the number changes it; reordering the source never renumbers members.
        /// </summary>
        AccountingInformation = 1
    ,
        /// <summary>
        /// Enum.GetValues returns values sorted by magnitude. Here every value equals its position
        /// in the list, so that sorted order matches the declaration order.
        /// </summary>
        ActiveTCPUDPPorts = 2
    ,
        AddRemoveProgram = 3
    ,
        AdminGroupMembers = 4
    ,
        AeXACCertificate = 5
    ,
        AeXACClientAgent = 6
    ,
        AeXACClientAgentSummary = 7
    ,
        AeXACClientConnectivity = 8
    ,
        AeXACDiscovery = 9
    ,
        AeXACIdentification = 10
    ,
        AeXACLocation = 11
    ,
        AeXACMachineUsage = 12
    ,
        AeXACNTServices = 13
    ,
        AeXACPrimaryUser = 14
    ,
        AeXACRoles = 15
    ,
        AeXACSMSClientProperties = 16
    ,
        AeXACTCPIP = 17
    ,
        AeXACTCPIPv6 = 18
    ,
        AeXACVirtualMachine = 19
    ,
        AeXBLNS40Registry = 20
    ,
        AeXBLNS40RegistryValues = 21
    ,
        /// <summary>
        /// A cast from int is never range-checked. For example, (VirtualMachineDataClasses)500
        /// compiles and runs, and its ToString() gives "500". Enum.IsDefined is the way to tell
        /// whether a number names one of these 234 members.
        /// </summary>
        BrireRenClientCrashDetection = 22
    ,
        BrireRenClientLogOn = 23
    ,
        BrireRenPackageServerIISStatus = 24
    ,
        BrireRenPackageServerPackageEvent = 25
    ,
        BrireRenPushStatus = 26
    ,
        BrireRenRapidInstall = 27
    ,
        AeXSWDExecution = 28
    ,
        AeXSWDExecutionSummary = 29
    ,
        AeXSWDPackage = 30
    ,
        AeXSWDPackageSummary = 31
    ,
        AeXSWDStatus = 32
    ,
        AeXSWDStatusSummary = 33
    ,
        AgentPluginInventory = 34
    ,
        Antivirus = 35
    ,
        ApplicableWindowsSoftwareUpdate = 36
    ,
        ApplicationStart = 37
    ,
        ApplicationStop = 38
    ,
        AppStateStatus = 39
    ,
        AssetMergeEvent = 40
    ,
        Audit = 41
    ,
        /// <summary>
        /// The same name carries different numbers in different enums. Audit is 41 here, 0 in
        /// VirtualSoftwareLayerDataClasses and 1 in WarrantyDataClasses. An integer taken from one
        /// enum therefore does not keep its meaning when cast to another.
        /// </summary>
        AuditPolicyWindows = 42
    ,
        AuditResults = 43
    ,
        AvailableUpdates = 44
    ,
        Barcode = 45
    ,
        Baseboard = 46
    ,
        Battery = 47
    ,
        BIOSElement = 48
    ,
        Chassis = 49
    ,
        ClientTaskResources = 50
    ,
        ClientTaskServers = 51
    ,
        ClientTransportStatus = 52
    ,
        /// <summary>
        /// Comment is 53 here and 2 in WarrantyDataClasses. Going through the name carries across
        /// enums: ToString() here followed by Enum.Parse into WarrantyDataClasses gives 2. Going
        /// through the integer does not.
        /// </summary>
        Comment = 53
    ,
        ComplianceSummary = 54
    ,
        ComputerSystem = 55
    ,
        CostCenterOwnership = 56
    ,
        CostItems = 57
    ,
        DataProviderStatus = 58
    ,
        DesktopMonitor = 59
    ,
        DeviceAMTNetworkInfo = 60
    ,
        DeviceASFNetworkInfo = 61
    ,
        DeviceBridgePort = 62
    ,
        DeviceDetails = 63
    ,
        DeviceDiscoveryTask = 64
    ,
        DeviceDriverWindows = 65
    ,
        DeviceIdentification = 66
    ,
        DeviceMediumMember = 67
    ,
        DeviceNetworkInterface = 68
    ,
        DeviceSNMPInfo = 69
    ,
        DeviceTCPIP = 70
    ,
        DeviceVLAN = 71
    ,
        DeviceVLANMembership = 72
    ,
        DiskPartition = 73
    ,
        DiskUsageByFileType = 74
    ,
        DisplayController = 75
    ,
        DSM_Protocol_Info = 76
    ,
        EventQueueStatus = 77
    ,
        FileShare = 78
    ,
        FileShareWindows = 79
    ,
        Fonts = 80
    ,
        /// <summary>
        /// Enum.Parse and ToString use the name exactly as declared, prefix and underscore
        /// included. Parsing "Group" without ignoreCase or prefix throws instead of finding this
        /// member.
        /// </summary>
        D_Group = 81
    ,
        HardwareSummary = 82
    ,
        Identity = 83
    ,
        InstalledFileDetails = 84
    ,
        InstalledSoftware = 85
    ,
        InstalledWindowsSoftwareUpdate = 86
    ,
        InventoryResults = 87
    ,
        InventoryRuleExecutionError = 88
    ,
        /// <summary>
        /// InventoryRulePrerequisite is 89 here and ResourceMerge is 174. In most of the smaller
        /// DataClasses enums below the same two names sit at 1 and 2.
        /// </summary>
        InventoryRulePrerequisite = 89
    ,
        InventoryRuleSummary = 90
    ,
        Job = 91
    ,
        JobUNIX = 92
    ,
        JobWindows = 93
    ,
        Keyboard = 94
    ,
        LinuxOperatingSystem = 95
    ,
        LogicalDevice = 96
    ,
        LogicalDisk = 97
    ,
        LogicalDiskBasedOnPartition = 98
    ,
        MacReceiptsPackageInfo = 99
    ,
        Manufacturer = 100
    ,
        MDACWindows = 101
    ,
        MemoryManagementWindows = 102
    ,
        MonthlySummary = 103
    ,
        MSIProducts = 104
    ,
        NetworkAdapter = 105
    ,
        NetworkProviderWindows = 106
    ,
        NetworkResourceDetails = 107
    ,
        NFSFileShare = 108
    ,
        NSClientConfigGeneration = 109
    ,
        NSClientConfigRequest = 110
    ,
        NSEventHistory = 111
    ,
        NSEventMachineUsageSummary = 112
    ,
        NSEventPrimaryUserSummary = 113
    ,
        NSEventQueueStatus = 114
    ,
        NSFilterUpdateDuration = 115
    ,
        NSItemManagement = 116
    ,
        NSLog = 117
    ,
        NSNewComputerDiscovered = 118
    ,
        NSProcessStatistics = 119
    ,
        NSProductInstallation = 120
    ,
        NSReportRun = 121
    ,
        NSResourceDiscovery = 122
    ,
        NSResourceTargetUpdate = 123
    ,
        NSScheduledEvent = 124
    ,
        NSSecurityDescriptorChange = 125
    ,
        NSSecurityPermissionDemand = 126
    ,
        NSSecurityPrivilegeDemand = 127
    ,
        ODBCWindows = 128
    ,
        OOBASFSecurity = 129
    ,
        OOBBroadcomASFAlertService = 130
    ,
        OOBBroadcomASFRemoteFunctions = 131
    ,
        OOBBroadcomASFSecurity = 132
    ,
        OOBBroadcomDASHGeneralSettings = 133
    ,
        OOBCapability = 134
    ,
        OOBFQDNSynchronizationStatus = 135
    ,
        OOBIntelASFAdapters = 136
    ,
        OOBIntelASFAlerts = 137
    ,
        OOBIntelASFAlertService = 138
    ,
        OOBIntelASFHeartbeats = 139
    ,
        OOBIntelASFRemoteFunctions = 140
    ,
        OOBIntelASFWatchdog = 141
    ,
        OperatingSystem = 142
    ,
        OperatingSystemSummary = 143
    ,
        OperatingSystemWindows = 144
    ,
        OwnershipDetails = 145
    ,
        PatchableLinuxUpdate = 146
    ,
        PatchComputersSubjectForLicensing = 147
    ,
        PatchWindows = 148
    ,
        PcAnywhere_Configuration = 149
    ,
        PcAnywhere_Events = 150
    ,
        PcAnywhere_Host_State = 151
    ,
        PcAnywhere_License_Status = 152
    ,
        PcAnywhere_Product_Info = 153
    ,
        PcAnywhere_Session_Info = 154
    ,
        PhysicalMemory = 155
    ,
        PhysicalMemoryArray = 156
    ,
        PhysicalMemoryLocation = 157
    ,
        PlugAndPlayEntityWindows = 158
    ,
        PMHierarchyInstalledCulture = 159
    ,
        PointingDevice = 160
    ,
        PolicyComplianceRemediation = 161
    ,
        PolicyComplianceStatus = 162
    ,
        PowerConsumption = 163
    ,
        PowerSchemeSettings = 164
    ,
        PowerSchemeTaskPluginInstallationResult = 165
    ,
        PowerSchemeTaskResult = 166
    ,
        Printer = 167
    ,
        PrinterWindows = 168
    ,
        Processor = 169
    ,
        ProtocolMask = 170
    ,
        PushAgentInstallService = 171
    ,
        RackUnits = 172
    ,
        Reboot = 173
    ,
        ResourceMerge = 174
    ,
        RPMPackageInfo = 175
    ,
        SCSIController = 176
    ,
        SerialNumber = 177
    ,
        ServiceWindows = 178
    ,
        SMBIOSElement = 179
    ,
        SNMPHostDevices = 180
    ,
        SNMPHostResources = 181
    ,
        SNMPHPPrinter = 182
    ,
        SNMPNWAdapters = 183
    ,
        SNMPNWDiskStorage = 184
    ,
        SNMPNWNLM = 185
    ,
        SNMPNWPartitions = 186
    ,
        SNMPNWPrinters = 187
    ,
        SNMPNWServer = 188
    ,
        SNMPNWSettings = 189
    ,
        SNMPNWSettingsDescriptions = 190
    ,
        SNMPNWVolume = 191
    ,
        SNMPPhysicalEntities = 192
    ,
        SNMPPrinterCover = 193
    ,
        SNMPPrinterInputTray = 194
    ,
        SNMPPrinterOutputTray = 195
    ,
        SNMPPrinterSupply = 196
    ,
        SNMPSoftware = 197
    ,
        SNMPStorage = 198
    ,
        SNMPWin32PrintQueues = 199
    ,
        SNMPWin32Services = 200
    ,
        SNMPWin32Shares = 201
    ,
        SoftwareDeliverySummary = 202
    ,
        SoftwarePortalSummary = 203
    ,
        SolarisPatch = 204
    ,
        SoundDevice = 205
    ,
        Storage = 206
    ,
        StorageToDiskPartition = 207
    ,
        SUAExecution = 208
    ,
        SVR4PackageInfo = 209
    ,
        SWBaselineAdded = 210
    ,
        SWBaselineConflicting = 211
    ,
        SWBaselineDifferent = 212
    ,
        SWBaselineDuplicate = 213
    ,
        SWBaselineMissing = 214
    ,
        SWBaselineResults = 215
    ,
        SystemDeviceWindows = 216
    ,
        TaskSchedulerWindows = 217
    ,
        TaskSummaryByResource = 218
    ,
        TaskSummaryByTask = 219
    ,
        TimeZone = 220
    ,
        USBDevice = 221
    ,
        UserAccount = 222
    ,
        UserAccountUNIX = 223
    ,
        UserAccountWindows = 224
    ,
        UserUsage = 225
    ,
        VideoControllerWindows = 226
    ,
        VirtualManager = 227
    ,
        VirtualSoftwarePackagesWindows = 228
    ,
        VirtualSoftwareSubLayersWindows = 229
    ,
        VMGuest = 230
    ,
        VMHost = 231
    ,
        WindowsServicePack = 232
    ,
        /// <summary>
        /// WindowsSoftwareRelease closes the list at 233, so a new member given 234 keeps the run
        /// gap-free. Reusing an existing number would give two names one value, and ToString would
        /// then return only one of them.
        /// </summary>
        WindowsSoftwareRelease = 233
    }


    // Association Enums

    public enum VirtualSoftwareLayerAssociations {

        /// <summary>
        /// Seven members, 0 to 6. These seven names recur with a different For... suffix in most
        /// Associations enums below, in the same relative order wherever they occur. Their numbers
        /// shift with the count of type-specific members placed before them.
        /// </summary>
        ServiceDeskChangesAffectingResourceForVirtualSoftwareLayer = 0
    ,
        ServiceDeskProblemsForVirtualSoftwareLayer = 1
    ,
        IsInstalledForVirtualSoftwareLayer = 2
    ,
        /// <summary>
        /// IsInstalled is 2 here because two shared members come first. In general its value is the
        /// number of type-specific members ahead of the shared run plus 2. For example,
        /// WarrantyAssociations has 2 + 2 = 4 and Win32SoftwareUpdateResourceAssociations has 10 +
        /// 2 = 12.
        /// </summary>
        IsApplicableForVirtualSoftwareLayer = 3
    ,
        ServiceDeskIncidentsForVirtualSoftwareLayer = 4
    ,
        IsUpgradableForVirtualSoftwareLayer = 5
    ,
        DefaultPackagePolicyForVirtualSoftwareLayer = 6
    }

    /// <summary>
    /// Four members, 0 to 3. Audit, InventoryRulePrerequisite and ResourceMerge take 0, 1 and 2, as
    /// in most DataClasses enums that follow, and SVSLayerDetails takes 3.
    /// </summary>
    public enum VirtualSoftwareLayerDataClasses {

        Audit = 0
    ,
        InventoryRulePrerequisite = 1
    ,
        ResourceMerge = 2
    ,
        SVSLayerDetails = 3
    }

    /// <summary>
    /// Nine members, 0 to 8. LocationForWarranty and AssignedUserForWarranty come first, so the
    /// shared run starts at 2. DefaultPackagePolicyForWarranty therefore lands at 8, two higher
    /// than its counterpart in VirtualSoftwareLayerAssociations.
    /// </summary>
    public enum WarrantyAssociations {

        LocationForWarranty = 0
    ,
        AssignedUserForWarranty = 1
    ,
        ServiceDeskChangesAffectingResourceForWarranty = 2
    ,
        ServiceDeskProblemsForWarranty = 3
    ,
        IsInstalledForWarranty = 4
    ,
        IsApplicableForWarranty = 5
    ,
        ServiceDeskIncidentsForWarranty = 6
    ,
        IsUpgradableForWarranty = 7
    ,
        DefaultPackagePolicyForWarranty = 8
    }

    /// <summary>
    /// Nine members, 0 to 8, with other names interleaved among the usual ones: Audit is 1,
    /// InventoryRulePrerequisite is 6 and ResourceMerge is 7. A value of 0 here is
    /// AssociatedDocuments, not Audit.
    /// </summary>
    public enum WarrantyDataClasses {

        AssociatedDocuments = 0
    ,
        Audit = 1
    ,
        Comment = 2
    ,
        ContractDetails = 3
    ,
        CoveredHardware = 4
    ,
        InternalReference = 5
    ,
        InventoryRulePrerequisite = 6
    ,
        ResourceMerge = 7
    ,
        StandardContractInformation = 8
    }

    /// <summary>
    /// Eight members, 0 to 7. The single leading SoftwareInstallationType member pushes the shared
    /// run up by one, so it spans 1 to 7. The WindowsBatch, WindowsScript, ZIP and Z
    /// installation-file Associations enums below repeat this layout number for number, each as its
    /// own type.
    /// </summary>
    public enum Win32SoftwareInstallationFileResourceAssociations {

        SoftwareInstallationTypeForWin32SoftwareInstallationFileResource = 0
    ,
        ServiceDeskChangesAffectingResourceForWin32SoftwareInstallationFileResource = 1
    ,
        ServiceDeskProblemsForWin32SoftwareInstallationFileResource = 2
    ,
        IsInstalledForWin32SoftwareInstallationFileResource = 3
    ,
        IsApplicableForWin32SoftwareInstallationFileResource = 4
    ,
        ServiceDeskIncidentsForWin32SoftwareInstallationFileResource = 5
    ,
        IsUpgradableForWin32SoftwareInstallationFileResource = 6
    ,
        DefaultPackagePolicyForWin32SoftwareInstallationFileResource = 7
    }

    /// <summary>
    /// Three members, 0 to 2. This is the minimal DataClasses layout, repeated by several enums
    /// below. Because each is a distinct type, moving a value from one to another needs an explicit
    /// cast even when the numbers and names line up.
    /// </summary>
    public enum Win32SoftwareInstallationFileResourceDataClasses {

        Audit = 0
    ,
        InventoryRulePrerequisite = 1
    ,
        ResourceMerge = 2
    }

    /// <summary>
    /// Seventeen members, 0 to 16, the longest Associations enum here. Ten type-specific members
    /// occupy 0 to 9, so the shared run spans 10 to 16.
    /// </summary>
    public enum Win32SoftwareUpdateResourceAssociations {

        SoftwareUpdateCreatedSoftwarePackageForWin32SoftwareUpdateResource = 0
    ,
        SoftwareUpdateAppliesToServicePackForWin32SoftwareUpdateResource = 1
    ,
        ApplicableLocaleForWin32SoftwareUpdateResource = 2
    ,
        DependsonSoftwareComponentForWin32SoftwareUpdateResource = 3
    ,
        FileContainedInWin32SoftwareUpdateResource = 4
    ,
        SupercededSoftwareComponentForWin32SoftwareUpdateResource = 5
    ,
        ConflictingSoftwareComponentForWin32SoftwareUpdateResource = 6
    ,
        SoftwareComponentContainedInWin32SoftwareUpdateResource = 7
    ,
        CompanyForWin32SoftwareUpdateResource = 8
    ,
        ApplicableSoftwareReleaseForWin32SoftwareUpdateResource = 9
    ,
        ServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource = 10
    ,
        ServiceDeskProblemsForWin32SoftwareUpdateResource = 11
    ,
        IsInstalledForWin32SoftwareUpdateResource = 12
    ,
        IsApplicableForWin32SoftwareUpdateResource = 13
    ,
        ServiceDeskIncidentsForWin32SoftwareUpdateResource = 14
    ,
        IsUpgradableForWin32SoftwareUpdateResource = 15
    ,
        DefaultPackagePolicyForWin32SoftwareUpdateResource = 16
    }

    /// <summary>
    /// Twenty members, 0 to 19. AgentDiscoveryDetails and DataProvider come before the usual names,
    /// so Audit is 1, InventoryRulePrerequisite is 3 and ResourceMerge is 7.
    /// </summary>
    public enum Win32SoftwareUpdateResourceDataClasses {

        AgentDiscoveryDetails = 0
    ,
        Audit = 1
    ,
        DataProvider = 2
    ,
        InventoryRulePrerequisite = 3
    ,
        PMSeverityRating = 4
    ,
        PMUpdatePrerequisiteCollection = 5
    ,
        ProviderReference = 6
    ,
        ResourceMerge = 7
    ,
        /// <summary>
        /// Names with the D_ prefix must be matched exactly as declared. Enum.TryParse returns
        /// false for "SoftwareComponent", because no member has that name.
        /// </summary>
        D_SoftwareComponent = 8
    ,
        SoftwareComponentState = 9
    ,
        SoftwareDependency = 10
    ,
        SoftwareImage = 11
    ,
        D_SoftwareUpdate = 12
    ,
        D_SoftwareUpdateCategory = 13
    ,
        SoftwareUpdateDownload = 14
    ,
        SoftwareUpdateDownloadRequest = 15
    ,
        SoftwareUpdateInstallationType = 16
    ,
        SoftwareUpdateRecommendedCommandline = 17
    ,
        SoftwareUpdateTaskRevision = 18
    ,
        VersionKnownAs = 19
    }

    /// <summary>
    /// Matches Win32SoftwareInstallationFileResourceAssociations value for value, only the suffix
    /// differs: SoftwareInstallationType at 0, the shared run at 1 to 7.
    /// </summary>
    public enum WindowsBatchInstallationFileAssociations {

        SoftwareInstallationTypeForWindowsBatchInstallationFile = 0
    ,
        ServiceDeskChangesAffectingResourceForWindowsBatchInstallationFile = 1
    ,
        ServiceDeskProblemsForWindowsBatchInstallationFile = 2
    ,
        IsInstalledForWindowsBatchInstallationFile = 3
    ,
        IsApplicableForWindowsBatchInstallationFile = 4
    ,
        ServiceDeskIncidentsForWindowsBatchInstallationFile = 5
    ,
        IsUpgradableForWindowsBatchInstallationFile = 6
    ,
        DefaultPackagePolicyForWindowsBatchInstallationFile = 7
    }

    /// <summary>
    /// Only Audit, InventoryRulePrerequisite and ResourceMerge, at 0, 1 and 2. Any other integer
    /// cast to this type is undefined.
    /// </summary>
    public enum WindowsBatchInstallationFileDataClasses {

        Audit = 0
    ,
        InventoryRulePrerequisite = 1
    ,
        ResourceMerge = 2
    }

    /// <summary>
    /// Eight members, 0 to 7. AuthenticationServerForWindowsCredential holds slot 0, the slot
    /// SoftwareInstallationType holds in the installation-file enums, so the shared run again spans
    /// 1 to 7.
    /// </summary>
    public enum WindowsCredentialAssociations {

        AuthenticationServerForWindowsCredential = 0
    ,
        ServiceDeskChangesAffectingResourceForWindowsCredential = 1
    ,
        ServiceDeskProblemsForWindowsCredential = 2
    ,
        IsInstalledForWindowsCredential = 3
    ,
        IsApplicableForWindowsCredential = 4
    ,
        ServiceDeskIncidentsForWindowsCredential = 5
    ,
        IsUpgradableForWindowsCredential = 6
    ,
        DefaultPackagePolicyForWindowsCredential = 7
    }

    /// <summary>
    /// Same three names and values as WindowsBatchInstallationFileDataClasses.
    /// </summary>
    public enum WindowsCredentialDataClasses {

        Audit = 0
    ,
        InventoryRulePrerequisite = 1
    ,
        ResourceMerge = 2
    }

    /// <summary>
    /// Same eight-member layout as the other installation-file Associations enums:
    /// SoftwareInstallationType at 0, DefaultPackagePolicy at 7.
    /// </summary>
    public enum WindowsScriptInstallationFileAssociations {

        SoftwareInstallationTypeForWindowsScriptInstallationFile = 0
    ,
        ServiceDeskChangesAffectingResourceForWindowsScriptInstallationFile = 1
    ,
        ServiceDeskProblemsForWindowsScriptInstallationFile = 2
    ,
        IsInstalledForWindowsScriptInstallationFile = 3
    ,
        IsApplicableForWindowsScriptInstallationFile = 4
    ,
        ServiceDeskIncidentsForWindowsScriptInstallationFile = 5
    ,
        IsUpgradableForWindowsScriptInstallationFile = 6
    ,
        DefaultPackagePolicyForWindowsScriptInstallationFile = 7
    }

    /// <summary>
    /// Audit 0, InventoryRulePrerequisite 1, ResourceMerge 2, as in the other three-member
    /// DataClasses enums.
    /// </summary>
    public enum WindowsScriptInstallationFileDataClasses {

        Audit = 0
    ,
        InventoryRulePrerequisite = 1
    ,
        ResourceMerge = 2
    }

    /// <summary>
    /// Seven members, 0 to 6. With no type-specific member, the shared run starts at 0 and lines up
    /// number for number with VirtualSoftwareLayerAssociations.
    /// </summary>
    public enum WorkflowConfigurationAssociations {

        ServiceDeskChangesAffectingResourceForWorkflowConfiguration = 0
    ,
        ServiceDeskProblemsForWorkflowConfiguration = 1
    ,
        IsInstalledForWorkflowConfiguration = 2
    ,
        IsApplicableForWorkflowConfiguration = 3
    ,
        ServiceDeskIncidentsForWorkflowConfiguration = 4
    ,
        IsUpgradableForWorkflowConfiguration = 5
    ,
        DefaultPackagePolicyForWorkflowConfiguration = 6
    }

    /// <summary>
    /// The usual three names at 0 to 2, plus D_WorkflowConfiguration at 3. The WorkflowFile,
    /// WorkflowFolder, WorkflowLog, WorkflowProject and WorkflowProjectAssemblyDetails DataClasses
    /// enums follow the same shape, each with its own D_ member at 3.
    /// </summary>
    public enum WorkflowConfigurationDataClasses {

        Audit = 0
    ,
        InventoryRulePrerequisite = 1
    ,
        ResourceMerge = 2
    ,
        D_WorkflowConfiguration = 3
    }

    /// <summary>
    /// Only two members, 0 and 1, and none of the shared ServiceDesk or Is... names. Values 2 and
    /// above are undefined for this type.
    /// </summary>
    public enum WorkflowDeployedProjectAssociations {

        WorkflowConfigurationForWorkflowDeployedProject = 0
    ,
        WorkflowLogForWorkflowDeployedProject = 1
    }

    /// <summary>
    /// Audit at 0 and one D_ member at 1, with no InventoryRulePrerequisite or ResourceMerge. A
    /// cast of 2 gives an undefined value.
    /// </summary>
    public enum WorkflowDeployedProjectDataClasses {

        Audit = 0
    ,
        D_WorkflowDeployedProject = 1
    }

    /// <summary>
    /// A single member, valued 0. default(WorkflowEnvironmentAssociations) already equals
    /// WorkflowInstalledServerForWorkflowEnvironment, so an unset field cannot be told apart from
    /// it. Every other integer is undefined here.
    /// </summary>
    public enum WorkflowEnvironmentAssociations {

        WorkflowInstalledServerForWorkflowEnvironment = 0
    }

    /// <summary>
    /// Two members: Audit at 0 and D_WorkflowEnvironment at 1.
    /// </summary>
    public enum WorkflowEnvironmentDataClasses {

        Audit = 0
    ,
        D_WorkflowEnvironment = 1
    }

    /// <summary>
    /// Seven members with no type-specific entry, so the shared run spans 0 to 6 exactly as in
    /// WorkflowConfigurationAssociations.
    /// </summary>
    public enum WorkflowFileAssociations {

        ServiceDeskChangesAffectingResourceForWorkflowFile = 0
    ,
        ServiceDeskProblemsForWorkflowFile = 1
    ,
        IsInstalledForWorkflowFile = 2
    ,
        IsApplicableForWorkflowFile = 3
    ,
        ServiceDeskIncidentsForWorkflowFile = 4
    ,
        IsUpgradableForWorkflowFile = 5
    ,
        DefaultPackagePolicyForWorkflowFile = 6
    }

    /// <summary>
    /// Usual three at 0 to 2, with D_WorkflowFile at 3.
    /// </summary>
    public enum WorkflowFileDataClasses {

        Audit = 0
    ,
        InventoryRulePrerequisite = 1
    ,
        ResourceMerge = 2
    ,
        D_WorkflowFile = 3
    }

    /// <summary>
    /// Shared run only, 0 to 6, like WorkflowFileAssociations.
    /// </summary>
    public enum WorkflowFolderAssociations {

        ServiceDeskChangesAffectingResourceForWorkflowFolder = 0
    ,
        ServiceDeskProblemsForWorkflowFolder = 1
    ,
        IsInstalledForWorkflowFolder = 2
    ,
        IsApplicableForWorkflowFolder = 3
    ,
        ServiceDeskIncidentsForWorkflowFolder = 4
    ,
        IsUpgradableForWorkflowFolder = 5
    ,
        DefaultPackagePolicyForWorkflowFolder = 6
    }

    /// <summary>
    /// Usual three at 0 to 2, with D_WorkflowFolder at 3.
    /// </summary>
    public enum WorkflowFolderDataClasses {

        Audit = 0
    ,
        InventoryRulePrerequisite = 1
    ,
        ResourceMerge = 2
    ,
        D_WorkflowFolder = 3
    }

    /// <summary>
    /// Three members, 0 to 2, none of them from the shared run. Each names another Workflow kind
    /// that has its own enums in this file.
    /// </summary>
    public enum WorkflowInstalledServerAssociations {

        WorkflowDeployedProjectForWorkflowInstalledServer = 0
    ,
        WorkflowConfigurationForWorkflowInstalledServer = 1
    ,
        WorkflowLogForWorkflowInstalledServer = 2
    }

    /// <summary>
    /// Audit 0, D_WorkflowInstalledServer 1, WorkflowInstalledServerRole 2. There is no
    /// InventoryRulePrerequisite or ResourceMerge here.
    /// </summary>
    public enum WorkflowInstalledServerDataClasses {

        Audit = 0
    ,
        D_WorkflowInstalledServer = 1
    ,
        WorkflowInstalledServerRole = 2
    }

    /// <summary>
    /// Shared run only, 0 to 6.
    /// </summary>
    public enum WorkflowLogAssociations {

        ServiceDeskChangesAffectingResourceForWorkflowLog = 0
    ,
        ServiceDeskProblemsForWorkflowLog = 1
    ,
        IsInstalledForWorkflowLog = 2
    ,
        IsApplicableForWorkflowLog = 3
    ,
        ServiceDeskIncidentsForWorkflowLog = 4
    ,
        IsUpgradableForWorkflowLog = 5
    ,
        DefaultPackagePolicyForWorkflowLog = 6
    }

    /// <summary>
    /// Usual three at 0 to 2, with D_WorkflowLog at 3.
    /// </summary>
    public enum WorkflowLogDataClasses {

        Audit = 0
    ,
        InventoryRulePrerequisite = 1
    ,
        ResourceMerge = 2
    ,
        D_WorkflowLog = 3
    }

    /// <summary>
    /// Shared run only, 0 to 6.
    /// </summary>
    public enum WorkflowProcessContactResourceAssociations {

        ServiceDeskChangesAffectingResourceForWorkflowProcessContactResource = 0
    ,
        ServiceDeskProblemsForWorkflowProcessContactResource = 1
    ,
        IsInstalledForWorkflowProcessContactResource = 2
    ,
        IsApplicableForWorkflowProcessContactResource = 3
    ,
        ServiceDeskIncidentsForWorkflowProcessContactResource = 4
    ,
        IsUpgradableForWorkflowProcessContactResource = 5
    ,
        DefaultPackagePolicyForWorkflowProcessContactResource = 6
    }

    /// <summary>
    /// Three-member DataClasses layout, 0 to 2.
    /// </summary>
    public enum WorkflowProcessContactResourceDataClasses {

        Audit = 0
    ,
        InventoryRulePrerequisite = 1
    ,
        ResourceMerge = 2
    }

    /// <summary>
    /// Shared run only, 0 to 6, matching WorkflowProcessContactResourceAssociations value for
    /// value.
    /// </summary>
    public enum WorkflowProcessReferenceResourceAssociations {

        ServiceDeskChangesAffectingResourceForWorkflowProcessReferenceResource = 0
    ,
        ServiceDeskProblemsForWorkflowProcessReferenceResource = 1
    ,
        IsInstalledForWorkflowProcessReferenceResource = 2
    ,
        IsApplicableForWorkflowProcessReferenceResource = 3
    ,
        ServiceDeskIncidentsForWorkflowProcessReferenceResource = 4
    ,
        IsUpgradableForWorkflowProcessReferenceResource = 5
    ,
        DefaultPackagePolicyForWorkflowProcessReferenceResource = 6
    }

    /// <summary>
    /// Three-member DataClasses layout, 0 to 2.
    /// </summary>
    public enum WorkflowProcessReferenceResourceDataClasses {

        Audit = 0
    ,
        InventoryRulePrerequisite = 1
    ,
        ResourceMerge = 2
    }

    /// <summary>
    /// Ten members, 0 to 9. Three type-specific members sit ahead of the shared run, which
    /// therefore spans 3 to 9, so IsInstalled is 5. String lookups must use these names exactly as
    /// they are spelled here.
    /// </summary>
    public enum WorkflowProcessResourceAssociations {

        WorkflowProcessReferenceToWorkflowProcesssAssociationForWorkflowProcessResource = 0
    ,
        WorkflowProcesContactToWorkflowProcessAssociationForWorkflowProcessResource = 1
    ,
        WorkflowProcessToWorkflowProcessAssociationForWorkflowProcessResource = 2
    ,
        ServiceDeskChangesAffectingResourceForWorkflowProcessResource = 3
    ,
        ServiceDeskProblemsForWorkflowProcessResource = 4
    ,
        IsInstalledForWorkflowProcessResource = 5
    ,
        IsApplicableForWorkflowProcessResource = 6
    ,
        ServiceDeskIncidentsForWorkflowProcessResource = 7
    ,
        IsUpgradableForWorkflowProcessResource = 8
    ,
        DefaultPackagePolicyForWorkflowProcessResource = 9
    }

    /// <summary>
    /// Three-member DataClasses layout, 0 to 2.
    /// </summary>
    public enum WorkflowProcessResourceDataClasses {

        Audit = 0
    ,
        InventoryRulePrerequisite = 1
    ,
        ResourceMerge = 2
    }

    /// <summary>
    /// Shared run only, 0 to 6.
    /// </summary>
    public enum WorkflowProjectAssemblyDetailsAssociations {

        ServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails = 0
    ,
        ServiceDeskProblemsForWorkflowProjectAssemblyDetails = 1
    ,
        IsInstalledForWorkflowProjectAssemblyDetails = 2
    ,
        IsApplicableForWorkflowProjectAssemblyDetails = 3
    ,
        ServiceDeskIncidentsForWorkflowProjectAssemblyDetails = 4
    ,
        IsUpgradableForWorkflowProjectAssemblyDetails = 5
    ,
        DefaultPackagePolicyForWorkflowProjectAssemblyDetails = 6
    }

    /// <summary>
    /// Usual three at 0 to 2, with D_WorkflowProjectAssemblyDetails at 3.
    /// </summary>
    public enum WorkflowProjectAssemblyDetailsDataClasses {

        Audit = 0
    ,
        InventoryRulePrerequisite = 1
    ,
        ResourceMerge = 2
    ,
        D_WorkflowProjectAssemblyDetails = 3
    }

    /// <summary>
    /// Eight members. The type-specific WorkflowProjectVersionForWorkflowProject comes last at 7,
    /// after the shared run, so the shared names keep the same numbers as in
    /// WorkflowConfigurationAssociations.
    /// </summary>
    public enum WorkflowProjectAssociations {

        ServiceDeskChangesAffectingResourceForWorkflowProject = 0
    ,
        ServiceDeskProblemsForWorkflowProject = 1
    ,
        IsInstalledForWorkflowProject = 2
    ,
        IsApplicableForWorkflowProject = 3
    ,
        ServiceDeskIncidentsForWorkflowProject = 4
    ,
        IsUpgradableForWorkflowProject = 5
    ,
        DefaultPackagePolicyForWorkflowProject = 6
    ,
        WorkflowProjectVersionForWorkflowProject = 7
    }

    /// <summary>
    /// Usual three at 0 to 2, with D_WorkflowProject at 3.
    /// </summary>
    public enum WorkflowProjectDataClasses {

        Audit = 0
    ,
        InventoryRulePrerequisite = 1
    ,
        ResourceMerge = 2
    ,
        D_WorkflowProject = 3
    }

    /// <summary>
    /// Shared run only, 0 to 6.
    /// </summary>
    public enum WorkflowProjectDetailsAssociations {

        ServiceDeskChangesAffectingResourceForWorkflowProjectDetails = 0
    ,
        ServiceDeskProblemsForWorkflowProjectDetails = 1
    ,
        IsInstalledForWorkflowProjectDetails = 2
    ,
        IsApplicableForWorkflowProjectDetails = 3
    ,
        ServiceDeskIncidentsForWorkflowProjectDetails = 4
    ,
        IsUpgradableForWorkflowProjectDetails = 5
    ,
        DefaultPackagePolicyForWorkflowProjectDetails = 6
    }

    /// <summary>
    /// Usual three at 0 to 2. The fourth member, WorkflowPublishedProjectDetails at 3, has no D_
    /// prefix.
    /// </summary>
    public enum WorkflowProjectDetailsDataClasses {

        Audit = 0
    ,
        InventoryRulePrerequisite = 1
    ,
        ResourceMerge = 2
    ,
        WorkflowPublishedProjectDetails = 3
    }

    /// <summary>
    /// Nine members. Two type-specific members take 0 and 1, and the shared run spans 2 to 8, so
    /// IsInstalled is 4. That is the same number as in WarrantyAssociations, but in a different
    /// enum type.
    /// </summary>
    public enum WorkflowProjectVersionAssociations {

        WorkflowFileForWorkflowProjectVersion = 0
    ,
        WorkflowDeployedProjectForWorkflowProjectVersion = 1
    ,
        ServiceDeskChangesAffectingResourceForWorkflowProjectVersion = 2
    ,
        ServiceDeskProblemsForWorkflowProjectVersion = 3
    ,
        IsInstalledForWorkflowProjectVersion = 4
    ,
        IsApplicableForWorkflowProjectVersion = 5
    ,
        ServiceDeskIncidentsForWorkflowProjectVersion = 6
    ,
        IsUpgradableForWorkflowProjectVersion = 7
    ,
        DefaultPackagePolicyForWorkflowProjectVersion = 8
    }

    /// <summary>
    /// Five members, 0 to 4: the usual three, then D_WorkflowProjectVersion at 3 and
    /// WorkflowVersionProductDependencies at 4.
    /// </summary>
    public enum WorkflowProjectVersionDataClasses {

        Audit = 0
    ,
        InventoryRulePrerequisite = 1
    ,
        ResourceMerge = 2
    ,
        D_WorkflowProjectVersion = 3
    ,
        WorkflowVersionProductDependencies = 4
    }

    /// <summary>
    /// Shared run only, 0 to 6.
    /// </summary>
    public enum WorkflowServerAssociations {

        ServiceDeskChangesAffectingResourceForWorkflowServer = 0
    ,
        ServiceDeskProblemsForWorkflowServer = 1
    ,
        IsInstalledForWorkflowServer = 2
    ,
        IsApplicableForWorkflowServer = 3
    ,
        ServiceDeskIncidentsForWorkflowServer = 4
    ,
        IsUpgradableForWorkflowServer = 5
    ,
        DefaultPackagePolicyForWorkflowServer = 6
    }

    /// <summary>
    /// Five members, 0 to 4: the usual three, then WorkflowCriticalErrorDetails at 3 and
    /// WorkflowServerDetails at 4.
    /// </summary>
    public enum WorkflowServerDataClasses {

        Audit = 0
    ,
        InventoryRulePrerequisite = 1
    ,
        ResourceMerge = 2
    ,
        WorkflowCriticalErrorDetails = 3
    ,
        WorkflowServerDetails = 4
    }

    /// <summary>
    /// Installation-file layout: SoftwareInstallationType at 0, shared run at 1 to 7.
    /// </summary>
    public enum ZIPSoftwareInstallationFileAssociations {

        SoftwareInstallationTypeForZIPSoftwareInstallationFile = 0
    ,
        ServiceDeskChangesAffectingResourceForZIPSoftwareInstallationFile = 1
    ,
        ServiceDeskProblemsForZIPSoftwareInstallationFile = 2
    ,
        IsInstalledForZIPSoftwareInstallationFile = 3
    ,
        IsApplicableForZIPSoftwareInstallationFile = 4
    ,
        ServiceDeskIncidentsForZIPSoftwareInstallationFile = 5
    ,
        IsUpgradableForZIPSoftwareInstallationFile = 6
    ,
        DefaultPackagePolicyForZIPSoftwareInstallationFile = 7
    }

    /// <summary>
    /// Three-member DataClasses layout, 0 to 2.
    /// </summary>
    public enum ZIPSoftwareInstallationFileDataClasses {

        Audit = 0
    ,
        InventoryRulePrerequisite = 1
    ,
        ResourceMerge = 2
    }

    /// <summary>
    /// Same installation-file layout as ZIPSoftwareInstallationFileAssociations, under a separate
    /// type name.
    /// </summary>
    public enum ZSoftwareInstallationFileAssociations {

        SoftwareInstallationTypeForZSoftwareInstallationFile = 0
    ,
        ServiceDeskChangesAffectingResourceForZSoftwareInstallationFile = 1
    ,
        ServiceDeskProblemsForZSoftwareInstallationFile = 2
    ,
        IsInstalledForZSoftwareInstallationFile = 3
    ,
        IsApplicableForZSoftwareInstallationFile = 4
    ,
        ServiceDeskIncidentsForZSoftwareInstallationFile = 5
    ,
        IsUpgradableForZSoftwareInstallationFile = 6
    ,
        DefaultPackagePolicyForZSoftwareInstallationFile = 7
    }

    /// <summary>
    /// Three-member DataClasses layout, 0 to 2. It ends the file with the same values as
    /// ZIPSoftwareInstallationFileDataClasses.
    /// </summary>
    public enum ZSoftwareInstallationFileDataClasses {

        Audit = 0
    ,
        InventoryRulePrerequisite = 1
    ,
        ResourceMerge = 2
    }
}
