using System;
namespace LorveTra
{
	/// <summary>
	/// Represents a logical disk inventoried from a computer resource.
	/// </summary>
	[Serializable]
	public class LogicalDisk : BaseDataClass
	{
		/// <summary>
		/// Both constructors set this type GUID; keep them identical when editing.
		/// </summary>
		public LogicalDisk()
		{
			this._dataClassTypeGuid = new Guid("8af7c009-4cd6-4bd7-874f-bbfa135abdc1");
		}

		/// <summary>
		/// Row contents come from the base; the type GUID is applied after.
		/// </summary>
		public LogicalDisk(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("8af7c009-4cd6-4bd7-874f-bbfa135abdc1");
		} 

		/// <summary>
		/// Compressed
		/// </summary>
		public bool Compressed
		{
			get 
			{
					return (bool)this.GetValue("bool", "Compressed");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Description
		/// </summary>
		public string Description
		{
			get 
			{
					return (string)this.GetValue("string", "Description");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Device ID
		/// </summary>
		public string DeviceID
		{
			get 
			{
					return (string)this.GetValue("string", "Device ID");
			}
			set
			{
			}
		} 

		/// <summary>
		/// File System
		/// </summary>
		public string FileSystem
		{
			get 
			{
					return (string)this.GetValue("string", "File System");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Free Space (Bytes)
		/// </summary>
		public int FreeSpaceBytes
		{
			get 
			{
					// The field is read as a 32-bit int, so a stored value must already be a boxed
					// int; any other boxed type throws.
					return (int)this.GetValue("int", "Free Space (Bytes)");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Logical Disk Type
		/// </summary>
		public int LogicalDiskType
		{
			get 
			{
					// The numeric code is returned as stored, with no mapping to names.
					return (int)this.GetValue("int", "Logical Disk Type");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Mount Point
		/// </summary>
		public string MountPoint
		{
			get 
			{
					return (string)this.GetValue("string", "Mount Point");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Name
		/// </summary>
		public string Name
		{
			get 
			{
					return (string)this.GetValue("string", "Name");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Provider Name
		/// </summary>
		public string ProviderName
		{
			get 
			{
					return (string)this.GetValue("string", "Provider Name");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Size (Bytes)
		/// </summary>
		public int SizeBytes
		{
			get 
			{
					// Like free space, this is a boxed int read, and the cast throws on null.
					return (int)this.GetValue("int", "Size (Bytes)");
			}
			set
			{
			}
		} 
	}
}
