using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  PhysicalMemory
	/// Structure Type Guid:  67f2adad-93cc-4c8a-9041-a0819ddb5cfa
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class PhysicalMemory : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the PhysicalMemory type GUID.
		/// </summary>
		public PhysicalMemory()
		{
			_dataClassTypeGuid = new global::System.Guid("67f2adad-93cc-4c8a-9041-a0819ddb5cfa");
		}
		/// <summary>
		/// This wraps an existing row. The GUID is assigned after base(data), so it takes
		/// precedence.
		/// </summary>
		public PhysicalMemory(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("67f2adad-93cc-4c8a-9041-a0819ddb5cfa");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: Capacity (Bytes)
		/// Structure Data Item Column Name: int_1
		/// Description: The total number of bytes that this module can contain. This field contains the granularity of memory sizes.
		/// </summary>
		public int CapacityBytes
		{
			get
			{
				// The capacity is read as a 32-bit int, so the largest size it can carry is
				// 2147483647 bytes, just under 2 GiB. A 4 GiB module cannot fit.
				return (int)GetValue("int", "Capacity (Bytes)");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Data Width (Bits)
		/// Structure Data Item Column Name: int_2
		/// Description: The total width, in bits.
		/// </summary>
		public int DataWidthBits
		{
			get
			{
				return (int)GetValue("int", "Data Width (Bits)");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Device ID
		/// Structure Data Item Column Name: nvarchar_1
		/// Description: The Device ID column contains a string that uniquely identifies the memory module within this computer.
		/// </summary>
		public string DeviceID
		{
			get
			{
				return (string)GetValue("string", "Device ID");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Form Factor
		/// Structure Data Item Column Name: int_3
		/// Description: The implementation form factor for this physical memory. This value can be one of the following values. Note: Value 15 is reserved for future use.
		/// </summary>
		public int FormFactor
		{
			get
			{
				// Form Factor is a raw code. This class does not map it to names.
				return (int)GetValue("int", "Form Factor");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Memory Type
		/// Structure Data Item Column Name: int_4
		/// Description: The type of memory module. This value can be one of the following values. Note: Value 3 is not used in this context.
		/// </summary>
		public int MemoryType
		{
			get
			{
				// Memory Type is a raw numeric code, returned unchanged.
				return (int)GetValue("int", "Memory Type");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Removable
		/// Structure Data Item Column Name: bit_1
		/// Description: If True, the memory is removable.
		/// </summary>
		public bool Removable
		{
			get
			{
				// Unboxing to bool throws if the field comes back empty rather than true or false.
				return (bool)GetValue("bool", "Removable");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Serial Number
		/// Structure Data Item Column Name: nvarchar_2
		/// Description: The hardware serial number for this memory.
		/// </summary>
		public string SerialNumber
		{
			get
			{
				return (string)GetValue("string", "Serial Number");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Speed (Mega-hertz)
		/// Structure Data Item Column Name: int_5
		/// Description: Maximum speed of the module, in mega-hertz.
		/// </summary>
		public int SpeedMegahertz
		{
			get
			{
				return (int)GetValue("int", "Speed (Mega-hertz)");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Total Width (Bits)
		/// Structure Data Item Column Name: int_6
		/// Description: The total width, in bits, including any check or error-correction bits.
		/// </summary>
		public int TotalWidthBits
		{
			get
			{
				// Total width can exceed the data width when check bits are present. For example,
				// 72 total bits against 64 data bits leaves 8 check bits.
				return (int)GetValue("int", "Total Width (Bits)");
			}
			set
			{
			}
		}
		#endregion
	}
}
