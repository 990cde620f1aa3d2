using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region DellOperatingSystem
	/// <summary>
	/// Wraps operating system records. The version is split into separate major, minor and service
	/// pack integers.
	/// </summary>
	[global::System.Serializable]
	public class DellOperatingSystem : BaseDataClass
	{
		public DellOperatingSystem()
		{
			_dataClassTypeGuid = new Guid("a5c5a824-d93d-b1bd-9f2c-a9706ae56c35");
		}

		public DellOperatingSystem(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("a5c5a824-d93d-b1bd-9f2c-a9706ae56c35");
		}
		
		public int ID
		{
			get
			{
				return  (int) GetValue("int", "ID");
			}
			set
			{
			}
		}
		public string Lang
		{
			get
			{
				// The stored column name is lowercase "lang", while the property is Lang. Column
				// lookup uses this exact string.
				return  (string) GetValue("string", "lang");
			}
			set
			{
			}
		}
		public int MajorVersion
		{
			get
			{
				// For a version reported as 6.1 with service pack 1.0, MajorVersion is 6,
				// MinorVersion 1, SPMajorVersion 1 and SPMinorVersion 0.
				return  (int) GetValue("int", "MajorVersion");
			}
			set
			{
			}
		}
		public int MinorVersion
		{
			get
			{
				return  (int) GetValue("int", "MinorVersion");
			}
			set
			{
			}
		}
		public string OSVendor
		{
			get
			{
				return  (string) GetValue("string", "OSVendor");
			}
			set
			{
			}
		}
		public int SPMajorVersion
		{
			get
			{
				return  (int) GetValue("int", "SPMajorVersion");
			}
			set
			{
			}
		}
		public int SPMinorVersion
		{
			get
			{
				return  (int) GetValue("int", "SPMinorVersion");
			}
			set
			{
			}
		}
		public string SystemID
		{
			get
			{
				// The system ID is text here, though the other numeric-looking fields are ints.
				return  (string) GetValue("string", "SystemID");
			}
			set
			{
			}
		}
	}
	#endregion
}
