using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region AeXHWDiskSpaceUsage
	/// <summary>
	/// Wraps disk usage where only IECacheMB is an int. The other sizes are strings, unlike the
	/// matching columns in HWDiskSpaceUsage.
	/// </summary>
	[global::System.Serializable]
	public class AeXHWDiskSpaceUsage : BaseDataClass
	{
		public AeXHWDiskSpaceUsage()
		{
			_dataClassTypeGuid = new Guid("8bc5865a-fb01-4475-9da9-0d42886a6a6e");
		}

		public AeXHWDiskSpaceUsage(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("8bc5865a-fb01-4475-9da9-0d42886a6a6e");
		}
		
		public int IECacheMB
		{
			get
			{
				return  (int) GetValue("int", "IE Cache (MB)");
			}
			set
			{
			}
		}
		public string RecycleBinMB
		{
			get
			{
				// The value is read with the "string" type tag. Changing the property to int also
				// requires changing this tag, or the cast fails.
				return  (string) GetValue("string", "Recycle Bin (MB)");
			}
			set
			{
			}
		}
		public string TempDirMB
		{
			get
			{
				// The same column name is an int in HWDiskSpaceUsage. Here it is a string because
				// this is a different data class.
				return  (string) GetValue("string", "Temp Dir (MB)");
			}
			set
			{
			}
		}
		public string TotalFreeMB
		{
			get
			{
				return  (string) GetValue("string", "Total Free (MB)");
			}
			set
			{
			}
		}
	}
	#endregion
}
