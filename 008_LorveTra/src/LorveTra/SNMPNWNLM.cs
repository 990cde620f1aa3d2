using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  SNMP NWNLM
	/// Structure Type Guid:  a47a761b-832e-49e5-96eb-1bd0bf5bc5b9
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class SNMPNWNLM : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the SNMP NWNLM type GUID.
		/// </summary>
		public SNMPNWNLM()
		{
			_dataClassTypeGuid = new global::System.Guid("a47a761b-832e-49e5-96eb-1bd0bf5bc5b9");
		}
		/// <summary>
		/// This wraps an existing row. The GUID assignment follows base(data), so it takes
		/// precedence.
		/// </summary>
		public SNMPNWNLM(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("a47a761b-832e-49e5-96eb-1bd0bf5bc5b9");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: Description
		/// Structure Data Item Column Name: nvarchar_1
		/// Description: Vendor name of the virtual NIC.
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
		/// Structure Data Item Name: Index
		/// Structure Data Item Column Name: int_1
		/// Description: Index of the virtual NIC.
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
		/// Structure Data Item Name: Major Version
		/// Structure Data Item Column Name: int_2
		/// Description: The network management agent&#39;s major version (for NetWare only).
		/// </summary>
		public int MajorVersion
		{
			get
			{
				// The agent version is split across separate ints: major and minor here, and
				// Revision further down.
				return (int)GetValue("int", "Major Version");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Minor Version
		/// Structure Data Item Column Name: int_3
		/// Description: The network management agent&#39;s minor version.
		/// </summary>
		public int MinorVersion
		{
			get
			{
				return (int)GetValue("int", "Minor Version");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Name
		/// Structure Data Item Column Name: nvarchar_2
		/// Description: Name of the virtual NIC.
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
		/// Structure Data Item Name: Release Date
		/// Structure Data Item Column Name: nvarchar_3
		/// Description: The software release.
		/// </summary>
		public string ReleaseDate
		{
			get
			{
				// Despite the name, Release Date is a string (nvarchar_3), not a DateTime, and it
				// is not parsed.
				return (string)GetValue("string", "Release Date");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Revision
		/// Structure Data Item Column Name: int_4
		/// Description: The network management agent&#39;s revision (for OS/2 only).
		/// </summary>
		public int Revision
		{
			get
			{
				return (int)GetValue("int", "Revision");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Total Memory
		/// Structure Data Item Column Name: int_5
		/// Description: The memory allocated to the agent.
		/// </summary>
		public int TotalMemory
		{
			get
			{
				// Total Memory is a 32-bit int. The unit is not stated in this class.
				return (int)GetValue("int", "Total Memory");
			}
			set
			{
			}
		}
		#endregion
    }
}
