using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region AeXHWMemory
	/// <summary>
	/// Wraps memory figures. Both a raw total and a megabyte total are read, each from its own
	/// column.
	/// </summary>
	[global::System.Serializable]
	public class AeXHWMemory : BaseDataClass
	{
		public AeXHWMemory()
		{
			_dataClassTypeGuid = new Guid("9856ad43-5abc-4a36-8f76-1373f95c3266");
		}

		public AeXHWMemory(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("9856ad43-5abc-4a36-8f76-1373f95c3266");
		}
		
		public int TotalPageFileSize
		{
			get
			{
				return  (int) GetValue("int", "Total Page File Size");
			}
			set
			{
			}
		}
		public int TotalPageFileSizeMB
		{
			get
			{
				return  (int) GetValue("int", "Total Page File Size (MB)");
			}
			set
			{
			}
		}
		public string TotalPhysicalMemory
		{
			get
			{
				// The raw physical memory total is a string, while its MB counterpart is an int.
				return  (string) GetValue("string", "Total Physical Memory");
			}
			set
			{
			}
		}
		public int TotalPhysicalMemoryMB
		{
			get
			{
				// The MB value is read from its own column and is not computed from
				// TotalPhysicalMemory.
				return  (int) GetValue("int", "Total Physical Memory (MB)");
			}
			set
			{
			}
		}
	}
	#endregion
}
