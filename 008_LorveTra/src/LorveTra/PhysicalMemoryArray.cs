/*
 * Maps a data class row for a memory array to read-only properties: capacity in kilobytes, a
 * device count, a tag and a use code, each cast from a GetValue result.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class PhysicalMemoryArray : BaseDataClass
	{
		public PhysicalMemoryArray() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("79c41776-a706-4769-9f9a-de37ad35b8eb");
		}
		public PhysicalMemoryArray(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("79c41776-a706-4769-9f9a-de37ad35b8eb");
		}
		/// <summary>
		/// The column name includes the unit and parentheses; the property name drops both.
		/// </summary>
		public int MaxCapacityKilobytes
		{
			get { return (int)GetValue("int", "Max Capacity (Kilobytes)"); }
			set { }
		}
		public int MemoryDevices
		{
			get { return (int)GetValue("int", "Memory Devices"); }
			set { }
		}
		public string Tag
		{
			get { return (string)GetValue("string", "Tag"); }
			set { }
		}
		public int Use
		{
			get { return (int)GetValue("int", "Use"); }
			set { }
		}
	}
}
