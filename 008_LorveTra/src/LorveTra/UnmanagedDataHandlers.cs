#pragma warning disable 162
#pragma warning disable 219

using System;
using JalteZa.Core.Data;
using JalteZa.Core.Framework;

namespace LorveTra {
	/// <summary>
	/// The three places that name ServiceDeskProblemDetails here are the array element, the
	/// constructed instance and the DataType operand, and they must change together; otherwise
	/// CreateNew would hand out objects of a type other than the one DataType reports.
	/// </summary>
	public class ServiceDeskProblemDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// Only the flag decides the shape: true selects an array and false a single object. Either
		/// way the result comes back typed as object, so the caller must cast it.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array) {
				return new ServiceDeskProblemDetails[0];
			}
			return new ServiceDeskProblemDetails();
		}

		/// <summary>
		/// The global:: prefix makes System.Type bind to the root System namespace even if a type
		/// or namespace named System is visible from LorveTra.
		/// </summary>
		public override global::System.Type DataType {
			get {
				// typeof yields one Type object per type in the process, so two reads of DataType
				// compare equal with == as well as with Equals.
				return typeof(ServiceDeskProblemDetails);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			// Null, typeof(ServiceDeskProblemDetails) itself and every other type all get false
			// here.
			return false;
		}
	}
}
namespace LorveTra {
	/// <summary>
	/// Declares no fields, so a single instance can serve many callers without one call changing
	/// what another receives.
	/// </summary>
	public class SoftwareUpdateDownloadDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// Worked case: CreateNew(true) gives a SoftwareUpdateDownload[] with Length 0, so
				// a foreach over it runs zero times and needs no null check.
				return new SoftwareUpdateDownload[0];
			}
			return new SoftwareUpdateDownload();
		}

		public override global::System.Type DataType {
			get {
				return typeof(SoftwareUpdateDownload);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class AeXACDiscoveryDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new AeXACDiscovery[0];
			}
			// Compiles only while AeXACDiscovery keeps an accessible parameterless constructor;
			// adding required constructor parameters to that type breaks this line.
			return new AeXACDiscovery();
		}

		public override global::System.Type DataType {
			get {
				return typeof(AeXACDiscovery);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class BatteryDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// A new empty array is allocated on every call, so two CreateNew(true) results are
				// never the same reference, even though both have Length 0.
				return new Battery[0];
			}
			return new Battery();
		}

		public override global::System.Type DataType {
			get {
				return typeof(Battery);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class MacReceiptsPackageInfoDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new MacReceiptsPackageInfo[0];
			}
			// The constructor expression names MacReceiptsPackageInfo exactly, so
			// CreateNew(false).GetType() equals DataType rather than some derived type.
			return new MacReceiptsPackageInfo();
		}

		public override global::System.Type DataType {
			get {
				return typeof(MacReceiptsPackageInfo);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class NSClientConfigRequestDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// The runtime type of this array equals DataType.MakeArrayType(), so callers can
				// work out the array type from DataType without calling CreateNew.
				return new NSClientConfigRequest[0];
			}
			return new NSClientConfigRequest();
		}

		public override global::System.Type DataType {
			get {
				return typeof(NSClientConfigRequest);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class SNMPHostDevicesDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new SNMPHostDevices[0];
			}
			return new SNMPHostDevices();
		}

		public override global::System.Type DataType {
			get {
				return typeof(SNMPHostDevices);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			// The answer is a constant, so it does not depend on the argument, on earlier calls or
			// on which instance is asked.
			return false;
		}
	}
}
namespace LorveTra {
	public class CreatableCatalogItemDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// The early return means the constructor call below never runs when array is true,
				// and with a length of 0 no element is built either.
				return new CreatableCatalogItemDetails[0];
			}
			return new CreatableCatalogItemDetails();
		}

		public override global::System.Type DataType {
			get {
				return typeof(CreatableCatalogItemDetails);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class PhysicalMemoryDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new PhysicalMemory[0];
			}
			return new PhysicalMemory();
		}

		public override global::System.Type DataType {
			get {
				return typeof(PhysicalMemory);
			}
		}
		/// <summary>
		/// Returns false even when the argument is typeof(PhysicalMemory), so the handler's own
		/// DataType is not accepted as a conversion source here.
		/// </summary>
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class CostTypeDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new CostTypeDetails[0];
			}
			return new CostTypeDetails();
		}

		/// <summary>
		/// Only the getter is given, and each read returns typeof(CostTypeDetails); nothing in this
		/// class changes that answer.
		/// </summary>
		public override global::System.Type DataType {
			get {
				return typeof(CostTypeDetails);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class AeXACIdentificationDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// The override keyword ties this method to a CreateNew(bool) that AbstractDataHandler
		/// declares as virtual or abstract. Renaming the parameter is harmless, but changing its
		/// type or the object return type breaks compilation.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array) {
				return new AeXACIdentification[0];
			}
			return new AeXACIdentification();
		}

		public override global::System.Type DataType {
			get {
				return typeof(AeXACIdentification);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class PhoneDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new PhoneDetails[0];
			}
			// Worked case: CreateNew(false) returns one PhoneDetails in whatever state its
			// parameterless constructor leaves it; this handler sets nothing on it.
			return new PhoneDetails();
		}

		public override global::System.Type DataType {
			get {
				return typeof(PhoneDetails);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class AccountDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// A zero-length AccountDetails[] lets callers read Length or iterate at once. An
				// array's length is fixed, so callers that need elements must build a new, larger
				// array.
				return new AccountDetails[0];
			}
			return new AccountDetails();
		}

		public override global::System.Type DataType {
			get {
				return typeof(AccountDetails);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class InternalCredentialDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new InternalCredentialDetails[0];
			}
			return new InternalCredentialDetails();
		}

		public override global::System.Type DataType {
			get {
				return typeof(InternalCredentialDetails);
			}
		}
		/// <summary>
		/// No type, and not null either, gets true, so the result for InternalCredentialDetails
		/// never varies with its input.
		/// </summary>
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class DeviceDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new DeviceDetails[0];
			}
			return new DeviceDetails();
		}

		public override global::System.Type DataType {
			get {
				// typeof is resolved by the compiler, so this getter does no name lookup at run
				// time.
				return typeof(DeviceDetails);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class PcAnywhere_License_StatusDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// PcAnywhere_License_Status is used exactly as declared, underscores included.
				// Renaming that type means editing this line, the constructor call below and
				// DataType together.
				return new PcAnywhere_License_Status[0];
			}
			return new PcAnywhere_License_Status();
		}

		public override global::System.Type DataType {
			get {
				return typeof(PcAnywhere_License_Status);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class NSSecurityDescriptorChangeDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new NSSecurityDescriptorChange[0];
			}
			return new NSSecurityDescriptorChange();
		}

		public override global::System.Type DataType {
			get {
				return typeof(NSSecurityDescriptorChange);
			}
		}
		/// <summary>
		/// Callers get false for NSSecurityDescriptorChange whether they pass a related type, an
		/// unrelated one or null.
		/// </summary>
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class LocationDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new LocationDetails[0];
			}
			// Unlike the array branch, this branch runs a constructor, so any work or exception in
			// LocationDetails' parameterless constructor surfaces from CreateNew(false).
			return new LocationDetails();
		}

		public override global::System.Type DataType {
			get {
				return typeof(LocationDetails);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	/// <summary>
	/// Holds no state of its own; everything it reports is fixed by the DeviceBridgePort type named
	/// in its three members.
	/// </summary>
	public class DeviceBridgePortDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new DeviceBridgePort[0];
			}
			return new DeviceBridgePort();
		}

		public override global::System.Type DataType {
			get {
				return typeof(DeviceBridgePort);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class VirtualManagerDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// The array branch runs none of VirtualManager's constructor code, so the two
				// shapes differ in what they execute.
				return new VirtualManager[0];
			}
			return new VirtualManager();
		}

		public override global::System.Type DataType {
			get {
				return typeof(VirtualManager);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class FileDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// A caller that passed true can cast the result to FileDetails[]; casting it to
				// FileDetails instead throws InvalidCastException.
				return new FileDetails[0];
			}
			return new FileDetails();
		}

		public override global::System.Type DataType {
			get {
				return typeof(FileDetails);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class ApplicationStartDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new ApplicationStart[0];
			}
			// The other way round, the object from this branch casts to ApplicationStart but not
			// to ApplicationStart[], so the caller's flag must match the cast it applies.
			return new ApplicationStart();
		}

		public override global::System.Type DataType {
			get {
				return typeof(ApplicationStart);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class SNMPNWNLMDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new SNMPNWNLM[0];
			}
			return new SNMPNWNLM();
		}

		public override global::System.Type DataType {
			get {
				return typeof(SNMPNWNLM);
			}
		}
		/// <summary>
		/// A constant false, so this handler reports no convertible source types for SNMPNWNLM.
		/// </summary>
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class D_CultureDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new D_Culture[0];
			}
			return new D_Culture();
		}

		/// <summary>
		/// For this handler, DataType == typeof(D_Culture) and
		/// DataType.IsInstanceOfType(CreateNew(false)) both hold.
		/// </summary>
		public override global::System.Type DataType {
			get {
				return typeof(D_Culture);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	/// <summary>
	/// Each class sits in its own namespace block, and the compiler merges all the LorveTra blocks,
	/// so moving a class between blocks changes nothing about how it is found.
	/// </summary>
	public class StorageToDiskPartitionDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new StorageToDiskPartition[0];
			}
			return new StorageToDiskPartition();
		}

		public override global::System.Type DataType {
			get {
				return typeof(StorageToDiskPartition);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class NSEventPrimaryUserSummaryDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			// Because the method branches on a bool rather than a count, the only arrays it can
			// return have length 0; an array of any other size must be created by the caller.
			if (array) {
				return new NSEventPrimaryUserSummary[0];
			}
			return new NSEventPrimaryUserSummary();
		}

		public override global::System.Type DataType {
			get {
				return typeof(NSEventPrimaryUserSummary);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class PcAnywhere_Host_StateDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new PcAnywhere_Host_State[0];
			}
			// Creates exactly one PcAnywhere_Host_State per call, and nothing is cached, so
			// repeated CreateNew(false) calls return distinct objects.
			return new PcAnywhere_Host_State();
		}

		public override global::System.Type DataType {
			get {
				return typeof(PcAnywhere_Host_State);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class ConsumablesInStockDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new ConsumablesInStock[0];
			}
			return new ConsumablesInStock();
		}

		public override global::System.Type DataType {
			get {
				return typeof(ConsumablesInStock);
			}
		}
		/// <summary>
		/// Returning a constant means the method neither throws on a null argument nor examines the
		/// type it is given.
		/// </summary>
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class AssociatedDocumentsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// The element type is AssociatedDocuments rather than object, so code that tests
				// the result with "is AssociatedDocuments[]" gets true.
				return new AssociatedDocuments[0];
			}
			return new AssociatedDocuments();
		}

		public override global::System.Type DataType {
			get {
				return typeof(AssociatedDocuments);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class OOBIntelASFHeartbeatsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new OOBIntelASFHeartbeats[0];
			}
			return new OOBIntelASFHeartbeats();
		}

		public override global::System.Type DataType {
			get {
				// Returns the Type for OOBIntelASFHeartbeats itself and never an array Type, even
				// though CreateNew can produce an OOBIntelASFHeartbeats[]. Callers wanting the
				// array form derive it with MakeArrayType.
				return typeof(OOBIntelASFHeartbeats);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class PersonalityResourceComponentDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// Two calls with opposite flags give objects of different runtime types:
		/// PersonalityResourceComponent[] for true and PersonalityResourceComponent for false.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array) {
				return new PersonalityResourceComponent[0];
			}
			return new PersonalityResourceComponent();
		}

		public override global::System.Type DataType {
			get {
				return typeof(PersonalityResourceComponent);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class NSClientConfigGenerationDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new NSClientConfigGeneration[0];
			}
			// Worked case: "CreateNew(false) is NSClientConfigGeneration" evaluates to true, while
			// "CreateNew(true) is NSClientConfigGeneration" evaluates to false.
			return new NSClientConfigGeneration();
		}

		public override global::System.Type DataType {
			get {
				return typeof(NSClientConfigGeneration);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	/// <summary>
	/// Handler for FileShare. Only System and the two JalteZa namespaces are imported, so the
	/// name binds to a FileShare reachable from those or from LorveTra.
	/// </summary>
	public class FileShareDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// The array element, the constructed object and the typeof operand all use the
				// same unqualified FileShare name, so they bind to one type and stay in step
				// unless one of them is qualified differently.
				return new FileShare[0];
			}
			return new FileShare();
		}

		public override global::System.Type DataType {
			get {
				return typeof(FileShare);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class WorkflowVersionProductDependenciesDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new WorkflowVersionProductDependencies[0];
			}
			// The parameterless constructor is called directly, so the dependency on it is checked
			// when this file compiles, not when the method runs.
			return new WorkflowVersionProductDependencies();
		}

		public override global::System.Type DataType {
			get {
				return typeof(WorkflowVersionProductDependencies);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class VersionKnownAsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// The array length is the constant 0, so this allocation cannot raise an overflow
				// or negative-size error.
				return new VersionKnownAs[0];
			}
			return new VersionKnownAs();
		}

		public override global::System.Type DataType {
			get {
				return typeof(VersionKnownAs);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class FixedAssetCatalogItemDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new FixedAssetCatalogItemDetails[0];
			}
			return new FixedAssetCatalogItemDetails();
		}

		public override global::System.Type DataType {
			get {
				return typeof(FixedAssetCatalogItemDetails);
			}
		}
		/// <summary>
		/// Answers false for FixedAssetCatalogItemDetails on every call; the answer is fixed in the
		/// code and is not read from any state.
		/// </summary>
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	/// <summary>
	/// No constructor is declared, so the compiler supplies a public parameterless one that calls
	/// AbstractDataHandler's parameterless constructor.
	/// </summary>
	public class PrinterWindowsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new PrinterWindows[0];
			}
			return new PrinterWindows();
		}

		public override global::System.Type DataType {
			get {
				return typeof(PrinterWindows);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class SoftwarePurchaseDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new SoftwarePurchaseDetails[0];
			}
			return new SoftwarePurchaseDetails();
		}

		public override global::System.Type DataType {
			get {
				return typeof(SoftwarePurchaseDetails);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class ServiceDeskIncidentDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			// A bool has exactly two values, so exactly two results are possible: an empty
			// ServiceDeskIncidentDetails[] or one new ServiceDeskIncidentDetails.
			if (array) {
				return new ServiceDeskIncidentDetails[0];
			}
			return new ServiceDeskIncidentDetails();
		}

		public override global::System.Type DataType {
			get {
				return typeof(ServiceDeskIncidentDetails);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class NSScheduledEventDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new NSScheduledEvent[0];
			}
			return new NSScheduledEvent();
		}

		public override global::System.Type DataType {
			// Nothing in this class stores a type, so DataType cannot change over the handler's
			// lifetime.
			get {
				return typeof(NSScheduledEvent);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class NetworkProviderWindowsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// The return type is object, so a NetworkProviderWindows caller must cast the result, and
		/// the flag it passed tells it which cast succeeds.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array) {
				return new NetworkProviderWindows[0];
			}
			return new NetworkProviderWindows();
		}

		public override global::System.Type DataType {
			get {
				return typeof(NetworkProviderWindows);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class OOBBroadcomASFAlertServiceDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new OOBBroadcomASFAlertService[0];
			}
			return new OOBBroadcomASFAlertService();
		}

		public override global::System.Type DataType {
			get {
				return typeof(OOBBroadcomASFAlertService);
			}
		}
		/// <summary>
		/// Returns false for OOBBroadcomASFAlertService whatever is passed, null included, and its
		/// body cannot throw.
		/// </summary>
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class DSM_Protocol_InfoDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new DSM_Protocol_Info[0];
			}
			// Worked case: "CreateNew(false) is DSM_Protocol_Info" evaluates to true, and that
			// object's GetType() == DataType.
			return new DSM_Protocol_Info();
		}

		public override global::System.Type DataType {
			get {
				return typeof(DSM_Protocol_Info);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	/// <summary>
	/// The class is public and not sealed, and its overrides are not sealed, so a derived class
	/// could override these members again.
	/// </summary>
	public class ActiveTCPUDPPortsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new ActiveTCPUDPPorts[0];
			}
			return new ActiveTCPUDPPorts();
		}

		public override global::System.Type DataType {
			get {
				return typeof(ActiveTCPUDPPorts);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class PhysicalMemoryLocationDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new PhysicalMemoryLocation[0];
			}
			return new PhysicalMemoryLocation();
		}

		public override global::System.Type DataType {
			get {
				// Returns typeof(PhysicalMemoryLocation), not typeof(PhysicalMemory), so take care
				// not to mix up this handler and the PhysicalMemory one when editing either.
				return typeof(PhysicalMemoryLocation);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class ParentLinesDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// Zero is the only length this handler ever hands out for ParentLines arrays.
				return new ParentLines[0];
			}
			return new ParentLines();
		}

		public override global::System.Type DataType {
			get {
				return typeof(ParentLines);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class LineItemsAllocatedFromStockDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new LineItemsAllocatedFromStock[0];
			}
			// The single LineItemsAllocatedFromStock comes straight from new, so its field values
			// are whatever its own constructor and field initializers set.
			return new LineItemsAllocatedFromStock();
		}

		public override global::System.Type DataType {
			get {
				return typeof(LineItemsAllocatedFromStock);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class SWBaselineMissingDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new SWBaselineMissing[0];
			}
			return new SWBaselineMissing();
		}

		/// <summary>
		/// Reading DataType has no side effects, so it may be read any number of times, before or
		/// after CreateNew.
		/// </summary>
		public override global::System.Type DataType {
			get {
				return typeof(SWBaselineMissing);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class SNMPNWPrintersDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new SNMPNWPrinters[0];
			}
			return new SNMPNWPrinters();
		}

		public override global::System.Type DataType {
			get {
				return typeof(SNMPNWPrinters);
			}
		}
		/// <summary>
		/// Gives false for every argument, so no type is reported as a source for SNMPNWPrinters.
		/// </summary>
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	/// <summary>
	/// Here Comment is a data type in scope like any other handled type, so it is constructed and
	/// reported exactly as its neighbours are.
	/// </summary>
	public class CommentDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new Comment[0];
			}
			return new Comment();
		}

		public override global::System.Type DataType {
			get {
				return typeof(Comment);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class AeXACClientConnectivityDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			// The condition is a plain truth test, so only true yields the array; false, which is
			// also the default value of bool, yields one AeXACClientConnectivity.
			if (array) {
				return new AeXACClientConnectivity[0];
			}
			return new AeXACClientConnectivity();
		}

		public override global::System.Type DataType {
			get {
				return typeof(AeXACClientConnectivity);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	public class D_WorkflowFileDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new D_WorkflowFile[0];
			}
			return new D_WorkflowFile();
		}

		public override global::System.Type DataType {
			get {
				return typeof(D_WorkflowFile);
			}
		}
		/// <summary>
		/// For D_WorkflowFile, passing typeof(D_WorkflowFile[]) also gets false, so no type,
		/// whether an array type or not, is accepted.
		/// </summary>
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
namespace LorveTra {
	/// <summary>
	/// Handler for BrireRenPushStatus. The array form is empty, never null, and conversion from any type
	/// is refused.
	/// </summary>
	public class BrireRenPushStatusDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new BrireRenPushStatus[0];
			}
			return new BrireRenPushStatus();
		}

		public override global::System.Type DataType {
			get {
				// DataType is typeof(BrireRenPushStatus), matching the element type of the array
				// and the type of the object that CreateNew builds.
				return typeof(BrireRenPushStatus);
			}
		}
		protected override bool CanConvertFrom(global::System.Type type) {
			return false;
		}
	}
}
