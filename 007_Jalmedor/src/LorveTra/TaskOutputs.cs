/*
 * Declares sixty classes of identical shape. Each holds an int ReturnValue and a bool Success in
 * private fields behind plain get/set properties. None declares a constructor, base class, method
 * or check, so a new instance starts at 0 and false and keeps whatever a caller last assigned.
 * Each class is marked Serializable, and because the private fields carry fixed names, those names
 * make up the serialized form of every type.
 */
using System;
namespace LorveTra
{
	/// <summary>
	/// SerializableAttribute is not inherited, so each class here carries its own. With only object
	/// as base and two fields of types int and bool, nothing else in the class stands in the way of
	/// runtime serialization.
	/// </summary>
	[Serializable]
	public class AlwaysOnPowerSchemeOutput
	{
		/// <summary>
		/// Runtime serialization records this private field by its name, so renaming _ReturnValue
		/// or _Success stops data written under the old name from reading back into the field.
		/// </summary>
		private int _ReturnValue;
		/// <summary>
		/// Accepts any Int32 with no range check: setting -1 or int.MaxValue stores exactly that
		/// value, and the getter returns it unchanged.
		/// </summary>
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		/// <summary>
		/// Left at false until something assigns it, so a fresh instance cannot be told apart from
		/// one explicitly set to false.
		/// </summary>
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			// Setting Success changes nothing else: assigning true leaves ReturnValue at whatever
			// it held before, for example 0 on a new object.
			set
			{
				_Success = value;
			}
		}
	}
	/// <summary>
	/// Same members as AlwaysOnPowerSchemeOutput, but no base class or interface is shared. One
	/// cannot be assigned to the other, and code that handles several of these types must treat
	/// each type separately or read ReturnValue and Success by name.
	/// </summary>
	[Serializable]
	public class AntivirusinventoryOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	/// <summary>
	/// Equals and GetHashCode are not overridden, so two instances holding the same ReturnValue and
	/// Success compare unequal; only the same reference is equal.
	/// </summary>
	[Serializable]
	public class BCDEditOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class CheckAvailableUpdatesTaskOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class CheckSoftwareUpdatePackageIntegrityOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	/// <summary>
	/// Only the implicit public parameterless constructor exists, so values come in through the
	/// setters afterwards, e.g. new CreateDiskOutput { ReturnValue = 3, Success = true } leaves
	/// both fields at 3 and true.
	/// </summary>
	[Serializable]
	public class CreateDiskOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class CreateNetworkOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	/// <summary>
	/// Both members are value types, so neither can hold null. The class itself is a reference
	/// type: a change made through one reference to an instance is seen by every holder of that
	/// reference.
	/// </summary>
	[Serializable]
	public class CreateResourceTaskOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class CustomInventoryProcessorOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				// Overwrites without keeping the previous value; the last assignment is the only
				// one that can be read back.
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class CustomInventoryUNIXPSListOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class DeleteTemporaryFilesOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class DeleteVirtualMachineOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class DetailedFileInventoryTaskOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class DownloadQChainOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class DownloadSoftwareUpdatePackageOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class EventConsolePurgePolicyOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class FullscanforvirusesandsecurityrisksOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	/// <summary>
	/// A separate type from GetOutofBandInventoryOutput, whose name differs only by the 1. Runtime
	/// serialization records the type name, so data written for one does not read back as the
	/// other.
	/// </summary>
	[Serializable]
	public class GetOutofBandInventory1Output
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	/// <summary>
	/// Holds the same two fields as GetOutofBandInventory1Output above; the two types are kept
	/// apart only by their names.
	/// </summary>
	[Serializable]
	public class GetOutofBandInventoryOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class GetStockQuotefromServerOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class HomeOfficeDeskPowerSchemeOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class ImportPatchDataforAdobeOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class ImportPatchDataforMicrosoftOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class ImportPatchDataforNovellOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class ImportPatchDataforRedHatOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class InstallAllAvailableUpdatesOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class InstallAllRecommendedUpdatesOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class InstallAllUpdatesNotRequiringRestartOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class InstallAllUpdatesRequiringRestartOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class LinuxvulnerabilityanalysistaskOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class LogMonitorSolutionNTEventOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class MaxBatteryPowerSchemeOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class MinimalPowerManagementSchemeOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	/// <summary>
	/// The digit in the name is part of the name only; nothing in this class holds a threshold or
	/// compares any value against 5.
	/// </summary>
	[Serializable]
	public class NETCLRTimeinGarbageCollectorgreaterthan5Output
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class PortableLaptopPowerSchemeOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class PowerSchemeInventoryOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	/// <summary>
	/// Same members as AlwaysOnPowerSchemeOutput and PowerSchemeJobOutput, yet a distinct type, so
	/// an instance of one cannot stand in for the other.
	/// </summary>
	[Serializable]
	public class PowerSchemeJobAlwaysOnPowerSchemeOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class PowerSchemeJobOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	/// <summary>
	/// Distinct from PowerSchemeInventoryOutput despite identical members; copying between them
	/// means assigning ReturnValue and Success one by one.
	/// </summary>
	[Serializable]
	public class PowerSchemeJobPowerSchemeInventoryOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	/// <summary>
	/// Like the other classes here, reading either property has no side effect, so it may be read
	/// any number of times.
	/// </summary>
	[Serializable]
	public class PresentationPowerSchemeOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class QuickscanforvirusesandsecurityrisksOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class RepairAlvovioEndpointProtectionClientOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class RightClickDiscoverDeviceOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class SendCriticalAlertEmailOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	/// <summary>
	/// The 1 in the name keeps this type apart from SendCriticalAlertEmailOutput and every other
	/// email output; all share the same two members.
	/// </summary>
	[Serializable]
	public class SendEmail1Output
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	/// <summary>
	/// Differs from StartDhcpserviceOutput below only by "Server" in the name; the two are
	/// unrelated types with identical fields.
	/// </summary>
	[Serializable]
	public class StartDhcpServerserviceOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	/// <summary>
	/// A serialized StartDhcpServerserviceOutput does not deserialize as this type, even though
	/// both fields match by name and type.
	/// </summary>
	[Serializable]
	public class StartDhcpserviceOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class StartMSFTPSVCserviceOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class StartNNTPserviceOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class StartRRASserviceOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class StartSMTPserviceOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class StartW3SVCserviceOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	/// <summary>
	/// Startdnscache and Startdns outputs are separate types; a value meant for one must be copied
	/// field by field into the other.
	/// </summary>
	[Serializable]
	public class StartdnscacheserviceOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class StartdnsserviceOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class UpdateBIOSSettingsOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				// Returns the stored field directly; with no computation here, the value read is
				// always the last value set, or 0.
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class UpdateIntelAMTCredentialsOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class UpdateIntelAMTsettingsOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class UpdateOutofBandalertsettingsOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	[Serializable]
	public class UpdatecontentofAlvovioEndpointProtectionClientOutput
	{
		/// <summary>
		/// Field names in this class match every other class here, yet runtime serialization ties
		/// them to this type, so matching names do not make the types interchangeable.
		/// </summary>
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
	/// <summary>
	/// Last of the sixty classes and the same shape as the rest; a new output class would follow
	/// this pattern to keep the same serialized field names.
	/// </summary>
	[Serializable]
	public class VMMInventoryOutput
	{
		private int _ReturnValue;
		public int ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
			set
			{
				_ReturnValue = value;
			}
		}
		/// <summary>
		/// Like every Success field here, false until a caller assigns it, whatever ReturnValue
		/// holds.
		/// </summary>
		private bool _Success;
		public bool Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
	}
}
