using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  DeviceDetails
	/// Structure Type Guid:  2b90db54-635b-48e0-9702-805dd1232d94
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class DeviceDetails : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the DeviceDetails type GUID.
		/// </summary>
		public DeviceDetails()
		{
			_dataClassTypeGuid = new global::System.Guid("2b90db54-635b-48e0-9702-805dd1232d94");
		}
		/// <summary>
		/// This wraps an existing row, and the GUID set here wins over the base value.
		/// </summary>
		public DeviceDetails(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("2b90db54-635b-48e0-9702-805dd1232d94");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: DeviceClassGuid
		/// Structure Data Item Column Name: guid_1
		/// Description: The GUID of the device class this device belongs to.
		/// </summary>
		public global::System.Guid DeviceClassGuid
		{
			get
			{
				return (global::System.Guid)GetValue("Guid", "DeviceClassGuid");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Device Precedence
		/// Structure Data Item Column Name: int_1
		/// Description: When multiple device class types are available (such as a Laptop with an Ethernet and a Wireless Card) for association with the same managed device, the device precedence determines which device class type (the device class associated with either the Ethernet or Wireless card) would be the primary device class for that managed device. Associating a device class type to a Device Precedence of 1 would make the device class type the primary managed device and the device class type associated to the next values the secondary device classifiers for that managed device. Lower values have a higher precedence. OOB classifications always take a higher precedent over non-OOB classifications. OOB agentless classifications always take a higher precedence over non-OOB agentless classifications.
		/// </summary>
		public int DevicePrecedence
		{
			get
			{
				// Lower numbers mean higher precedence, so a device class with precedence 1 is
				// primary over one with 2.
				return (int)GetValue("int", "Device Precedence");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: DeviceTypeId
		/// Structure Data Item Column Name: int_2
		/// Description: The SNMP device type associated with this device.
		/// </summary>
		public int DeviceTypeId
		{
			get
			{
				// The SNMP device type is returned as its raw int id.
				return (int)GetValue("int", "DeviceTypeId");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: System Contact
		/// Structure Data Item Column Name: nvarchar_1
		/// Description: The SNMP descriptor sysContact for the system being managed.
		/// </summary>
		public string SystemContact
		{
			get
			{
				// The SNMP system strings are returned exactly as stored.
				return (string)GetValue("string", "System Contact");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: System Description
		/// Structure Data Item Column Name: nvarchar_2
		/// Description: The SNMP descriptor sysDescription for the system being managed.
		/// </summary>
		public string SystemDescription
		{
			get
			{
				return (string)GetValue("string", "System Description");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: System Location
		/// Structure Data Item Column Name: nvarchar_3
		/// Description: The SNMP descriptor sysLocation for the system being managed.
		/// </summary>
		public string SystemLocation
		{
			get
			{
				return (string)GetValue("string", "System Location");
			}
			set
			{
			}
		}
		#endregion
    }
}
