/*
 * Declares empty data classes that derive from BaseDataClass and add no fields, properties or
 * overrides, so all their state lives in the base and each class only gives that state a distinct
 * type. Each has a parameterless constructor and a constructor that hands a DataClassRowData row
 * to the base. EnumHelper.BuildTable calls the parameterless constructor through
 * Activator.CreateInstance when a resource class in this assembly has a property of that type, or
 * an array of it, and reads DataClassTypeGuid from the throwaway instance. Other code building one
 * from stored data goes through the row constructor.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    // Data classes the resource classes name but that had no file. Their callers use only the two
    // constructors and MyDataRow; none of them carries a data class Guid, so EnumHelper gives them
    // one computed from the name.

    [Serializable]
    public class AccountingInformation : BaseDataClass
    {
        /// <summary>
        /// BuildTable creates an instance through this constructor only to read DataClassTypeGuid,
        /// once for each matching resource property, while EnumHelper's static table is built.
        /// Without a public parameterless constructor Activator.CreateInstance throws
        /// MissingMethodException there, and EnumHelper then fails with a
        /// TypeInitializationException on first use.
        /// </summary>
        public AccountingInformation() : base()
        {
        }

        /// <summary>
        /// The row object goes to BaseDataClass unchanged; this class keeps no copy and checks
        /// nothing, so only the base constructor decides what a null row does.
        /// </summary>
        public AccountingInformation(DataClassRowData data) : base(data)
        {
        }
    }

    /// <summary>
    /// SerializableAttribute is not inherited from a base class, so each derived class needs its
    /// own; a class added here without it is not accepted by runtime serialization.
    /// </summary>
    [Serializable]
    public class AeXEUResults : BaseDataClass
    {
        /// <summary>
        /// BuildTable keys the Guid by the resource property name, not by this class name. For a
        /// property named P of this type with an empty DataClassTypeGuid, P is left out of the
        /// table, and GetGuidForEnum later hashes the string "P".
        /// </summary>
        public AeXEUResults() : base()
        {
        }

        public AeXEUResults(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class AeXHWModems : BaseDataClass
    {
        public AeXHWModems() : base()
        {
        }

        public AeXHWModems(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class AeXHWMonitor : BaseDataClass
    {
        public AeXHWMonitor() : base()
        {
        }

        public AeXHWMonitor(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class AeXHWVideo : BaseDataClass
    {
        public AeXHWVideo() : base()
        {
        }

        public AeXHWVideo(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class AeXOSAddRemovePrograms : BaseDataClass
    {
        public AeXOSAddRemovePrograms() : base()
        {
        }

        public AeXOSAddRemovePrograms(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class AeXOSMemoryManagement : BaseDataClass
    {
        public AeXOSMemoryManagement() : base()
        {
        }

        public AeXOSMemoryManagement(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class AeXOSWin16Subsystem : BaseDataClass
    {
        public AeXOSWin16Subsystem() : base()
        {
        }

        public AeXOSWin16Subsystem(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class AeXSWAClient : BaseDataClass
    {
        public AeXSWAClient() : base()
        {
        }

        public AeXSWAClient(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class AeXSWDiskUsage : BaseDataClass
    {
        public AeXSWDiskUsage() : base()
        {
        }

        public AeXSWDiskUsage(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class AeXSWMSInternetExplorer : BaseDataClass
    {
        public AeXSWMSInternetExplorer() : base()
        {
        }

        public AeXSWMSInternetExplorer(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class AeXSWWindowsMediaPlayer : BaseDataClass
    {
        public AeXSWWindowsMediaPlayer() : base()
        {
        }

        public AeXSWWindowsMediaPlayer(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class AMTNetworkInfo : BaseDataClass
    {
        public AMTNetworkInfo() : base()
        {
        }

        public AMTNetworkInfo(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class AuthorizedCollections : BaseDataClass
    {
        public AuthorizedCollections() : base()
        {
        }

        public AuthorizedCollections(DataClassRowData data) : base(data)
        {
        }
    }

    /// <summary>
    /// Not related to BrireRenSrvDHCPOptions below beyond the name: BuildTable matches each
    /// property's exact type, so a property of one type never creates an instance of the other.
    /// </summary>
    [Serializable]
    public class BrireRenSrvDHCP : BaseDataClass
    {
        public BrireRenSrvDHCP() : base()
        {
        }

        public BrireRenSrvDHCP(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class BrireRenSrvDHCPOptions : BaseDataClass
    {
        public BrireRenSrvDHCPOptions() : base()
        {
        }

        public BrireRenSrvDHCPOptions(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class CatalogBundleDetails : BaseDataClass
    {
        public CatalogBundleDetails() : base()
        {
        }

        public CatalogBundleDetails(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class ComputerTypeDetails : BaseDataClass
    {
        public ComputerTypeDetails() : base()
        {
        }

        public ComputerTypeDetails(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class CostCenterDetails : BaseDataClass
    {
        public CostCenterDetails() : base()
        {
        }

        public CostCenterDetails(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class CostTypeDetails : BaseDataClass
    {
        public CostTypeDetails() : base()
        {
        }

        public CostTypeDetails(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class CreatableCatalogItemDetails : BaseDataClass
    {
        public CreatableCatalogItemDetails() : base()
        {
        }

        public CreatableCatalogItemDetails(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class CurrencyRate : BaseDataClass
    {
        public CurrencyRate() : base()
        {
        }

        public CurrencyRate(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class D_SoftwareBulletin : BaseDataClass
    {
        public D_SoftwareBulletin() : base()
        {
        }

        public D_SoftwareBulletin(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class DellDeviceVendor : BaseDataClass
    {
        public DellDeviceVendor() : base()
        {
        }

        public DellDeviceVendor(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class DepartmentDetails : BaseDataClass
    {
        public DepartmentDetails() : base()
        {
        }

        public DepartmentDetails(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class DepreciationDetails : BaseDataClass
    {
        public DepreciationDetails() : base()
        {
        }

        public DepreciationDetails(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class GlobalActiveDirectoryDetails : BaseDataClass
    {
        public GlobalActiveDirectoryDetails() : base()
        {
        }

        public GlobalActiveDirectoryDetails(DataClassRowData data) : base(data)
        {
        }
    }

    /// <summary>
    /// EnumHelper.GetTypeGuid(typeof(HWMemory)) looks up the string "HWMemory". It finds a table
    /// entry only if a resource class or property has exactly that name; otherwise it returns the
    /// Guid hashed from "HWMemory".
    /// </summary>
    [Serializable]
    public class HWMemory : BaseDataClass
    {
        public HWMemory() : base()
        {
        }

        public HWMemory(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class HWMemoryModules : BaseDataClass
    {
        /// <summary>
        /// BuildTable unwraps array element types, so a resource property typed HWMemoryModules[]
        /// runs this parameterless constructor just as a single-valued property would.
        /// </summary>
        public HWMemoryModules() : base()
        {
        }

        public HWMemoryModules(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class HWMouse : BaseDataClass
    {
        public HWMouse() : base()
        {
        }

        public HWMouse(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class InventoryResults : BaseDataClass
    {
        public InventoryResults() : base()
        {
        }

        public InventoryResults(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class InventoryRulePrerequisite : BaseDataClass
    {
        public InventoryRulePrerequisite() : base()
        {
        }

        public InventoryRulePrerequisite(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class InventoryRuleSummary : BaseDataClass
    {
        public InventoryRuleSummary() : base()
        {
        }

        public InventoryRuleSummary(DataClassRowData data) : base(data)
        {
        }
    }

    /// <summary>
    /// Only classes deriving from BaseDataClass pass BuildTable's IsSubclassOf check. A class added
    /// here on another base is skipped, and a property of that type never gets a table entry, so it
    /// always takes the Guid hashed from its name.
    /// </summary>
    [Serializable]
    public class Manufacturer : BaseDataClass
    {
        public Manufacturer() : base()
        {
        }

        public Manufacturer(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class Network : BaseDataClass
    {
        public Network() : base()
        {
        }

        public Network(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class NetworkResourceDetails : BaseDataClass
    {
        public NetworkResourceDetails() : base()
        {
        }

        public NetworkResourceDetails(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class NSEventMachineUsageSummary : BaseDataClass
    {
        public NSEventMachineUsageSummary() : base()
        {
        }

        public NSEventMachineUsageSummary(DataClassRowData data) : base(data)
        {
        }
    }

    /// <summary>
    /// Inside namespace ElroLia the bare name OperatingSystem binds to this class ahead of
    /// System.OperatingSystem, even with using System present. Code in another namespace that
    /// imports both namespaces sees an ambiguous name and must qualify it.
    /// </summary>
    [Serializable]
    public class OperatingSystem : BaseDataClass
    {
        public OperatingSystem() : base()
        {
        }

        public OperatingSystem(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class PaymentHistory : BaseDataClass
    {
        public PaymentHistory() : base()
        {
        }

        public PaymentHistory(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class Processor : BaseDataClass
    {
        public Processor() : base()
        {
        }

        public Processor(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class PushAgentInstallService : BaseDataClass
    {
        public PushAgentInstallService() : base()
        {
        }

        public PushAgentInstallService(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class RebootHistory : BaseDataClass
    {
        public RebootHistory() : base()
        {
        }

        public RebootHistory(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class RootUsage : BaseDataClass
    {
        public RootUsage() : base()
        {
        }

        public RootUsage(DataClassRowData data) : base(data)
        {
        }
    }

    /// <summary>
    /// When two resource classes have properties with the same name, BuildTable writes that key
    /// twice and the one processed later wins. A property whose data class reports an empty Guid
    /// writes nothing, so it leaves an earlier entry for that name in place.
    /// </summary>
    [Serializable]
    public class ServiceDetails : BaseDataClass
    {
        public ServiceDetails() : base()
        {
        }

        public ServiceDetails(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class SNMPNWPrinters : BaseDataClass
    {
        public SNMPNWPrinters() : base()
        {
        }

        public SNMPNWPrinters(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class SNMPNWSettings : BaseDataClass
    {
        public SNMPNWSettings() : base()
        {
        }

        public SNMPNWSettings(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class SNMPTCPIP : BaseDataClass
    {
        public SNMPTCPIP() : base()
        {
        }

        public SNMPTCPIP(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class SNMPWin32PrintQueues : BaseDataClass
    {
        public SNMPWin32PrintQueues() : base()
        {
        }

        public SNMPWin32PrintQueues(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class SoftwareLicenseMeteringSummary : BaseDataClass
    {
        public SoftwareLicenseMeteringSummary() : base()
        {
        }

        /// <summary>
        /// The row constructor is never used by BuildTable, so any data a caller has for this class
        /// reaches the base only through this path.
        /// </summary>
        public SoftwareLicenseMeteringSummary(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class SoftwareLicenseNonInventoriedCompliance : BaseDataClass
    {
        public SoftwareLicenseNonInventoriedCompliance() : base()
        {
        }

        public SoftwareLicenseNonInventoriedCompliance(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class SoftwareUpdateInstallationType : BaseDataClass
    {
        public SoftwareUpdateInstallationType() : base()
        {
        }

        public SoftwareUpdateInstallationType(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class StandardContractInformation : BaseDataClass
    {
        public StandardContractInformation() : base()
        {
        }

        public StandardContractInformation(DataClassRowData data) : base(data)
        {
        }
    }

    [Serializable]
    public class SWList : BaseDataClass
    {
        public SWList() : base()
        {
        }

        /// <summary>
        /// Both constructors produce an object of the same type; the constructor chosen decides
        /// only what BaseDataClass receives, nothing or a row.
        /// </summary>
        public SWList(DataClassRowData data) : base(data)
        {
        }
    }

    /// <summary>
    /// A class added after this one needs the same shape to work with EnumHelper: a BaseDataClass
    /// base, a public parameterless constructor and its own Serializable attribute.
    /// </summary>
    [Serializable]
    public class SwitchUserHistory : BaseDataClass
    {
        public SwitchUserHistory() : base()
        {
        }

        public SwitchUserHistory(DataClassRowData data) : base(data)
        {
        }
    }
}
