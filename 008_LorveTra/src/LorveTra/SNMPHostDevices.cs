using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  SNMP Host Devices
	/// Structure Type Guid:  267ce893-1502-49c9-aa94-8fbed1d0c947
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class SNMPHostDevices : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the SNMP Host Devices type GUID.
		/// </summary>
		public SNMPHostDevices()
		{
			_dataClassTypeGuid = new global::System.Guid("267ce893-1502-49c9-aa94-8fbed1d0c947");
		}
		/// <summary>
		/// This wraps an existing row. The type GUID is set after the base constructor, so it
		/// overrides any value the base set.
		/// </summary>
		public SNMPHostDevices(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("267ce893-1502-49c9-aa94-8fbed1d0c947");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: Description
		/// Structure Data Item Column Name: nvarchar_1
		/// Description: Description for the device.
		/// </summary>
		public string Description
		{
			get
			{
				return (string)GetValue("string", "Description");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Errors
		/// Structure Data Item Column Name: int_1
		/// Description: Indicates the number of errors on the device.
		/// </summary>
		public int Errors
		{
			get
			{
				return (int)GetValue("int", "Errors");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Index
		/// Structure Data Item Column Name: int_2
		/// Description: Index of the device.
		/// </summary>
		public int Index
		{
			get
			{
				return (int)GetValue("int", "Index");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Product ID
		/// Structure Data Item Column Name: nvarchar_2
		/// Description: Product ID of the device.
		/// </summary>
		public string ProductID
		{
			get
			{
				// The lookup key has a space ("Product ID") while the property name does not. The
				// key must match the stored item name exactly.
				return (string)GetValue("string", "Product ID");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Status
		/// Structure Data Item Column Name: int_3
		/// Description: The status of the device.
		/// </summary>
		public string Status
		{
			get
			{
				// This reads Status from its integer column and returns it as text.
				return Convert.ToString(GetValue("int", "Status"));
			}
			// Writes are discarded, so this type is read-only here.
			set
			{
			}
		}
		#endregion
	}
}
