using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region HWDiskSpaceUsage
	/// <summary>
	/// Wraps disk space usage with all sizes as int megabytes. The similar AeXHWDiskSpaceUsage
	/// reads most of the same columns as strings.
	/// </summary>
	[global::System.Serializable]
	public class HWDiskSpaceUsage : BaseDataClass
	{
		public HWDiskSpaceUsage()
		{
			_dataClassTypeGuid = new Guid("29b90ad8-65bc-c801-89a8-cc7f189ef46a");
		}

		public HWDiskSpaceUsage(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("29b90ad8-65bc-c801-89a8-cc7f189ef46a");
		}
		
		public int IECacheMB
		{
			get
			{
				// The column name includes the unit suffix " (MB)", and it must be matched
				// exactly.
				return  (int) GetValue("int", "IE Cache (MB)");
			}
			set
			{
			}
		}
		public int TempDirMB
		{
			get
			{
				return  (int) GetValue("int", "Temp Dir (MB)");
			}
			set
			{
			}
		}
		public int TotalFreeMB
		{
			get
			{
				return  (int) GetValue("int", "Total Free (MB)");
			}
			set
			{
			}
		}
		public int TotalMB
		{
			get
			{
				// The total is read as stored, not summed from the other columns.
				return  (int) GetValue("int", "Total (MB)");
			}
			set
			{
			}
		}
		public int TrashMB
		{
			get
			{
				return  (int) GetValue("int", "Trash (MB)");
			}
			set
			{
			}
		}
	}
	#endregion
}
