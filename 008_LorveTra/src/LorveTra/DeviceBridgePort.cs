using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  Device Bridge Port
	/// Structure Type Guid:  b8097b28-3750-4bd4-8b68-38338816860c
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class DeviceBridgePort : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the Device Bridge Port type GUID.
		/// </summary>
		public DeviceBridgePort()
		{
			_dataClassTypeGuid = new global::System.Guid("b8097b28-3750-4bd4-8b68-38338816860c");
		}
		/// <summary>
		/// This wraps an existing row. The GUID assignment follows base(data), so it wins.
		/// </summary>
		public DeviceBridgePort(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("b8097b28-3750-4bd4-8b68-38338816860c");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: Bridge Port Index
		/// Structure Data Item Column Name: int_1
		/// Description: Bridge Port Index.
		/// </summary>
		public int BridgePortIndex
		{
			get
			{
				return (int)GetValue("int", "Bridge Port Index");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Card Index
		/// Structure Data Item Column Name: int_2
		/// Description: Card Index.
		/// </summary>
		public int CardIndex
		{
			get
			{
				return (int)GetValue("int", "Card Index");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Duplex
		/// Structure Data Item Column Name: int_3
		/// Description: Duplex.
		/// </summary>
		public int Duplex
		{
			get
			{
				// Duplex is a raw numeric code and is not mapped to names here.
				return (int)GetValue("int", "Duplex");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: FDB Count
		/// Structure Data Item Column Name: int_4
		/// Description: FDB Count.
		/// </summary>
		public int FDBCount
		{
			get
			{
				return (int)GetValue("int", "FDB Count");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Interface Index
		/// Structure Data Item Column Name: int_5
		/// Description: Interface Index.
		/// </summary>
		public int InterfaceIndex
		{
			get
			{
				return (int)GetValue("int", "Interface Index");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Is VLAN Trunk
		/// Structure Data Item Column Name: int_6
		/// Description: Is VLAN Trunk.
		/// </summary>
		public int IsVLANTrunk
		{
			get
			{
				// Despite the "Is" name, this item is an int rather than a bool. It returns the
				// stored number unchanged.
				return (int)GetValue("int", "Is VLAN Trunk");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Module Index
		/// Structure Data Item Column Name: int_7
		/// Description: Module Index.
		/// </summary>
		public int ModuleIndex
		{
			get
			{
				return (int)GetValue("int", "Module Index");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Name
		/// Structure Data Item Column Name: nvarchar_1
		/// Description: Name.
		/// </summary>
		public string Name
		{
			get
			{
				return (string)GetValue("string", "Name");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Switch Index
		/// Structure Data Item Column Name: int_8
		/// Description: Switch Index.
		/// </summary>
		public int SwitchIndex
		{
			get
			{
				return (int)GetValue("int", "Switch Index");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Type
		/// Structure Data Item Column Name: int_9
		/// Description: Type.
		/// </summary>
		public int Type
		{
			get
			{
				// Type is a raw numeric code.
				return (int)GetValue("int", "Type");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: VLAN Index
		/// Structure Data Item Column Name: int_10
		/// Description: VLAN Index.
		/// </summary>
		public int VLANIndex
		{
			get
			{
				return (int)GetValue("int", "VLAN Index");
			}
			// All setters here are empty, so the port data is read-only through this class.
			set
			{
			}
		}
		#endregion
    }
}
