/*
 * Supplies one handler for each of fifty-four record types, and every handler follows the same
 * pattern. Each derives from AbstractDataHandler and implements IMultipleValueDataHandler.
 * CreateNew(true) returns a new zero-length array of the record type. CreateNew(false) returns one
 * instance built by the type's parameterless constructor, and both results are typed as object.
 * DataType reports the record type through typeof, so a CreateNew result is either that type or an
 * array of it. CanConvertFrom returns false for every argument, and the handlers declare no
 * fields, so calls may come in any order.
 */
using System;
using JalteZa.Core.Data;

namespace LorveTra {
	/// <summary>
	/// Binds the pattern to SoftwarePurchaseCostCenterOwnership. CreateNew and DataType must both
	/// name this one type, or the objects made stop matching the type reported.
	/// </summary>
	public class SoftwarePurchaseCostCenterOwnershipDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			// The flag only chooses the shape of the result: true gives an empty array of length
			// 0, and false gives a single new object.
			if (array) {
				return new SoftwarePurchaseCostCenterOwnership[0];
			}
			return new SoftwarePurchaseCostCenterOwnership();
		}
        public override Type DataType
        {
            get { return typeof(SoftwarePurchaseCostCenterOwnership); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	/// <summary>
	/// CreateNew(true) here gives a LogicalDevice[] whose Length is 0, and CreateNew(false) gives
	/// one new LogicalDevice. Arrays cannot grow, so a caller needing elements must build a new
	/// array.
	/// </summary>
	public class LogicalDeviceDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new LogicalDevice[0];
			}
			return new LogicalDevice();
		}
        public override Type DataType
        {
            get { return typeof(LogicalDevice); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class GlobalUserContactDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new GlobalUserContactDetails[0];
			}
			return new GlobalUserContactDetails();
		}
        public override Type DataType
        {
            get { return typeof(GlobalUserContactDetails); }
        }
        /// <summary>
        /// The argument is never read, so a null type and the handled type itself both get false.
        /// </summary>
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class AeXACRolesDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// Each call allocates a separate empty AeXACRoles array rather than reusing one,
				// so two calls never return the same reference.
				return new AeXACRoles[0];
			}
			return new AeXACRoles();
		}
        public override Type DataType
        {
            get { return typeof(AeXACRoles); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class WorkflowPublishedProjectDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new WorkflowPublishedProjectDetails[0];
			}
			return new WorkflowPublishedProjectDetails();
		}
        public override Type DataType
        {
            // typeof yields the single runtime Type object for WorkflowPublishedProjectDetails, so
            // callers may compare this value by reference.
            get { return typeof(WorkflowPublishedProjectDetails); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class SoftwareProductFilterDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new SoftwareProductFilter[0];
			}
			return new SoftwareProductFilter();
		}
        public override Type DataType
        {
            get { return typeof(SoftwareProductFilter); }
        }
        /// <summary>
        /// Being protected, this override can be called only from AbstractDataHandler or its
        /// subclasses, not from outside code.
        /// </summary>
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class SoftwareDeliverySummaryDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new SoftwareDeliverySummary[0];
			}
			// Reached only when array is false. The new SoftwareDeliverySummary is returned boxed
			// as object, so callers cast it back to use its members.
			return new SoftwareDeliverySummary();
		}
        public override Type DataType
        {
            get { return typeof(SoftwareDeliverySummary); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class PMHierarchyInstalledCultureDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new PMHierarchyInstalledCulture[0];
			}
			return new PMHierarchyInstalledCulture();
		}
        /// <summary>
        /// If this type is replaced, the typeof here and both constructions in CreateNew must
        /// change together to keep results matching DataType.
        /// </summary>
        public override Type DataType
        {
            get { return typeof(PMHierarchyInstalledCulture); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class AeXSWDStatusSummaryDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			// Example: CreateNew(true) returns an AeXSWDStatusSummary[] of Length 0, whose
			// GetType() equals DataType.MakeArrayType().
			if (array) {
				return new AeXSWDStatusSummary[0];
			}
			return new AeXSWDStatusSummary();
		}
        public override Type DataType
        {
            get { return typeof(AeXSWDStatusSummary); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class NSLogDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new NSLog[0];
			}
			return new NSLog();
		}
        public override Type DataType
        {
            get { return typeof(NSLog); }
        }
        /// <summary>
        /// A constant false, fixed at compile time, with no dependence on the argument or on any
        /// handler state.
        /// </summary>
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class BarcodeDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new Barcode[0];
			}
			// The object's exact runtime type is Barcode, matching DataType, because it is built
			// with new on that class.
			return new Barcode();
		}
        public override Type DataType
        {
            get { return typeof(Barcode); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class UserAccountUNIXDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// An empty array is returned rather than null, so a caller can read Length or loop
				// over it at once without a null check.
				return new UserAccountUNIX[0];
			}
			return new UserAccountUNIX();
		}
        public override Type DataType
        {
            get { return typeof(UserAccountUNIX); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	/// <summary>
	/// Like its neighbours it declares no constructor, so it is created through the implicit
	/// parameterless one and holds no data of its own.
	/// </summary>
	public class SoftwareInstallationTypeOptionsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new SoftwareInstallationTypeOptions[0];
			}
			return new SoftwareInstallationTypeOptions();
		}
        public override Type DataType
        {
            get { return typeof(SoftwareInstallationTypeOptions); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class D_WorkflowProjectAssemblyDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new D_WorkflowProjectAssemblyDetails[0];
			}
			return new D_WorkflowProjectAssemblyDetails();
		}
        public override Type DataType
        {
            // Returns the element type D_WorkflowProjectAssemblyDetails itself, not an array type,
            // even though CreateNew can also produce arrays of it.
            get { return typeof(D_WorkflowProjectAssemblyDetails); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class AeXACMachineUsageDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// Length 0 means the array holds no AeXACMachineUsage elements; indexing it at 0
				// throws IndexOutOfRangeException.
				return new AeXACMachineUsage[0];
			}
			return new AeXACMachineUsage();
		}
        public override Type DataType
        {
            get { return typeof(AeXACMachineUsage); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class D_SoftwareReleaseDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new D_SoftwareRelease[0];
			}
			// Runs the parameterless constructor of D_SoftwareRelease, so the caller receives
			// whatever defaults that constructor sets.
			return new D_SoftwareRelease();
		}
        public override Type DataType
        {
            get { return typeof(D_SoftwareRelease); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class LogicalDiskDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new LogicalDisk[0];
			}
			// A fresh LogicalDisk per call, so callers may modify the result without affecting
			// objects returned earlier.
			return new LogicalDisk();
		}
        public override Type DataType
        {
            get { return typeof(LogicalDisk); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class KeyboardDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new Keyboard[0];
			}
			return new Keyboard();
		}
        public override Type DataType
        {
            get { return typeof(Keyboard); }
        }
        /// <summary>
        /// Every Type passed in, including typeof(Keyboard), gets false from this body.
        /// </summary>
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class SoftwareDependencyDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new SoftwareDependency[0];
			}
			return new SoftwareDependency();
		}
        public override Type DataType
        {
            // A get-only property with no setter, so the handled type cannot be changed on an
            // instance after creation.
            get { return typeof(SoftwareDependency); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class CompanyKnownAsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// The array branch returns first, so the constructor in the next return never runs
				// when array is true.
				return new CompanyKnownAs[0];
			}
			return new CompanyKnownAs();
		}
        public override Type DataType
        {
            get { return typeof(CompanyKnownAs); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	/// <summary>
	/// Handles Fonts through the same three overrides. The class is public, so code outside this
	/// assembly can also instantiate it.
	/// </summary>
	public class FontsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new Fonts[0];
			}
			return new Fonts();
		}
        public override Type DataType
        {
            get { return typeof(Fonts); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class PatchWindowsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// For PatchWindows the array branch builds no PatchWindows objects at all, only
				// the empty container.
				return new PatchWindows[0];
			}
			return new PatchWindows();
		}
        public override Type DataType
        {
            get { return typeof(PatchWindows); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class AeXACCertificateDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new AeXACCertificate[0];
			}
			return new AeXACCertificate();
		}
        public override Type DataType
        {
            // Evaluated on each get, but typeof of a fixed type gives the same result every time,
            // so repeated reads are consistent.
            get { return typeof(AeXACCertificate); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class D_ServicePackDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new D_ServicePack[0];
			}
			// Two calls give two distinct D_ServicePack objects, so reference equality between
			// them is false.
			return new D_ServicePack();
		}
        public override Type DataType
        {
            get { return typeof(D_ServicePack); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class SNMPNWPartitionsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new SNMPNWPartitions[0];
			}
			return new SNMPNWPartitions();
		}
        public override Type DataType
        {
            get { return typeof(SNMPNWPartitions); }
        }
        /// <summary>
        /// The Type argument is never read, so passing typeof(SNMPNWPartitions) or typeof(string)
        /// gives the same false.
        /// </summary>
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class PatchComputersSubjectForLicensingDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// A zero-length PatchComputersSubjectForLicensing array; adding entries means
				// allocating a new, larger array.
				return new PatchComputersSubjectForLicensing[0];
			}
			return new PatchComputersSubjectForLicensing();
		}
        public override Type DataType
        {
            get { return typeof(PatchComputersSubjectForLicensing); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class InternalReferenceDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new InternalReference[0];
			}
			return new InternalReference();
		}
        public override Type DataType
        {
            // System is imported for Type, which is used here and in every CanConvertFrom
            // signature.
            get { return typeof(InternalReference); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class ChassisDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new Chassis[0];
			}
			// Returns a Chassis typed as object: casting it with "as Chassis" succeeds, while "as
			// Chassis[]" gives null.
			return new Chassis();
		}
        public override Type DataType
        {
            get { return typeof(Chassis); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class D_SoftwareUpdateCategoryDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			// Only the flag is tested. The handler stores no setting that could change which
			// branch is taken.
			if (array) {
				return new D_SoftwareUpdateCategory[0];
			}
			return new D_SoftwareUpdateCategory();
		}
        public override Type DataType
        {
            get { return typeof(D_SoftwareUpdateCategory); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class PowerSchemeTaskResultDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new PowerSchemeTaskResult[0];
			}
			return new PowerSchemeTaskResult();
		}
        public override Type DataType
        {
            get { return typeof(PowerSchemeTaskResult); }
        }
        /// <summary>
        /// No type, however close to PowerSchemeTaskResult, is reported as convertible, because the
        /// body is a bare return false.
        /// </summary>
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	/// <summary>
	/// Derives from AbstractDataHandler and implements IMultipleValueDataHandler, overriding only
	/// the three members below.
	/// </summary>
	public class CostCenterDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new CostCenterDetails[0];
			}
			return new CostCenterDetails();
		}
        public override Type DataType
        {
            get { return typeof(CostCenterDetails); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class StockOrderDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new StockOrderDetails[0];
			}
			return new StockOrderDetails();
		}
        /// <summary>
        /// If this names a type other than the one CreateNew builds, CreateNew would return
        /// StockOrderDetails objects that do not match the reported type.
        /// </summary>
        public override Type DataType
        {
            get { return typeof(StockOrderDetails); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class VADetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			// Worked case: CreateNew(false) skips this block and returns a VADetails, while
			// CreateNew(true) enters it and returns new VADetails[0].
			if (array) {
				return new VADetails[0];
			}
			return new VADetails();
		}
        public override Type DataType
        {
            get { return typeof(VADetails); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class AeXACLocationDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new AeXACLocation[0];
			}
			return new AeXACLocation();
		}
        public override Type DataType
        {
            get { return typeof(AeXACLocation); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            // Returns false even when type is typeof(AeXACLocation), so conversion from its own
            // type is also declined.
            return false;
        }
    }
	public class AeXBLNS40RegistryValuesDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// The empty AeXBLNS40RegistryValues array still carries its element type, which a
				// caller can recover through GetType().GetElementType().
				return new AeXBLNS40RegistryValues[0];
			}
			return new AeXBLNS40RegistryValues();
		}
        public override Type DataType
        {
            get { return typeof(AeXBLNS40RegistryValues); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class HardwareSummaryDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new HardwareSummary[0];
			}
			// A distinct HardwareSummary per call. Nothing is cached on the handler, so no reset
			// is needed between calls.
			return new HardwareSummary();
		}
        public override Type DataType
        {
            get { return typeof(HardwareSummary); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class ContractDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new ContractDetails[0];
			}
			return new ContractDetails();
		}
        public override Type DataType
        {
            // Reports ContractDetails; a caller can use IsInstanceOfType on this value to check a
            // single object returned by CreateNew(false).
            get { return typeof(ContractDetails); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class PolicyComplianceRemediationDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new PolicyComplianceRemediation[0];
			}
			// Only this branch builds a PolicyComplianceRemediation, holding only what its
			// parameterless constructor sets.
			return new PolicyComplianceRemediation();
		}
        public override Type DataType
        {
            get { return typeof(PolicyComplianceRemediation); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class DeviceVLANMembershipDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// new DeviceVLANMembership[0] has Length 0 and Rank 1: a one-dimensional array
				// with no elements.
				return new DeviceVLANMembership[0];
			}
			return new DeviceVLANMembership();
		}
        public override Type DataType
        {
            get { return typeof(DeviceVLANMembership); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class LDAPAuthenticationServerDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new LDAPAuthenticationServerDetails[0];
			}
			return new LDAPAuthenticationServerDetails();
		}
        public override Type DataType
        {
            get { return typeof(LDAPAuthenticationServerDetails); }
        }
        /// <summary>
        /// Declines every source Type for LDAPAuthenticationServerDetails. The parameter exists
        /// because the overridden signature requires it.
        /// </summary>
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class AeXACClientAgentSummaryDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new AeXACClientAgentSummary[0];
			}
			return new AeXACClientAgentSummary();
		}
        public override Type DataType
        {
            // The same Type object on every read, so DataType == typeof(AeXACClientAgentSummary)
            // holds both by reference and by value.
            get { return typeof(AeXACClientAgentSummary); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class PhysicalBaysDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new PhysicalBays[0];
			}
			// As the last statement this covers array == false. The method itself throws nothing
			// beyond what the PhysicalBays constructor might throw.
			return new PhysicalBays();
		}
        public override Type DataType
        {
            get { return typeof(PhysicalBays); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class NDADetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// Zero-length NDADetails arrays made this way are not null, and arrays from
				// separate calls differ by reference.
				return new NDADetails[0];
			}
			return new NDADetails();
		}
        public override Type DataType
        {
            get { return typeof(NDADetails); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class AssetMergeEventDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new AssetMergeEvent[0];
			}
			// Compiles only while AssetMergeEvent has a parameterless constructor accessible from
			// here.
			return new AssetMergeEvent();
		}
        public override Type DataType
        {
            get { return typeof(AssetMergeEvent); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class D_WorkflowConfigurationDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new D_WorkflowConfiguration[0];
			}
			return new D_WorkflowConfiguration();
		}
        public override Type DataType
        {
            get { return typeof(D_WorkflowConfiguration); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            // A fixed false for D_WorkflowConfiguration, so the result never varies with the
            // argument or with earlier calls.
            return false;
        }
    }
	public class NSProductInstallationDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// An empty NSProductInstallation array stands for no entries; a foreach over it
				// runs zero times.
				return new NSProductInstallation[0];
			}
			return new NSProductInstallation();
		}
        public override Type DataType
        {
            get { return typeof(NSProductInstallation); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class JobDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new Job[0];
			}
			// Creates a Job with its parameterless constructor and nothing else, so any value a
			// caller needs must be set after this returns.
			return new Job();
		}
        public override Type DataType
        {
            get { return typeof(Job); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class ProtocolMaskDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new ProtocolMask[0];
			}
			return new ProtocolMask();
		}
        public override Type DataType
        {
            // A handler-only caller can learn the element type ProtocolMask from this value, for
            // example to build typeof(ProtocolMask[]) with MakeArrayType().
            get { return typeof(ProtocolMask); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class D_SoftwareChannelDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new D_SoftwareChannel[0];
			}
			return new D_SoftwareChannel();
		}
        public override Type DataType
        {
            get { return typeof(D_SoftwareChannel); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            // An override not marked sealed, in a class not sealed, so a subclass of this handler
            // could override it again.
            return false;
        }
    }
	public class AdminGroupMembersDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new AdminGroupMembers[0];
			}
			// Single-value path: one AdminGroupMembers boxed as object, whose GetType() is exactly
			// typeof(AdminGroupMembers).
			return new AdminGroupMembers();
		}
        public override Type DataType
        {
            get { return typeof(AdminGroupMembers); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class AuditResultsDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			// A bool has only two values, so the if and the final return between them cover every
			// input.
			if (array) {
				return new AuditResults[0];
			}
			return new AuditResults();
		}
        public override Type DataType
        {
            get { return typeof(AuditResults); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class PointingDeviceDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new PointingDevice[0];
			}
			return new PointingDevice();
		}
        public override Type DataType
        {
            get { return typeof(PointingDevice); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            // Refuses conversion into PointingDevice from any Type. The result is a constant, so
            // the call has no side effects.
            return false;
        }
    }
	public class SoftwareComponentStateDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				// This array has zero capacity, so callers that later gather
				// SoftwareComponentState elements must allocate a larger array themselves.
				return new SoftwareComponentState[0];
			}
			return new SoftwareComponentState();
		}
        public override Type DataType
        {
            get { return typeof(SoftwareComponentState); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
	public class TaskSummaryByResourceDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
		public override object CreateNew(bool array) {
			if (array) {
				return new TaskSummaryByResource[0];
			}
			return new TaskSummaryByResource();
		}
        public override Type DataType
        {
            // TaskSummaryByResource is the element type for both shapes CreateNew above returns.
            get { return typeof(TaskSummaryByResource); }
        }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
}
