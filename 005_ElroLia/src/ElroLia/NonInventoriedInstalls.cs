using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region NonInventoriedInstalls
	/// <summary>
	/// Wraps installs not found by inventory. Every column here can be written back.
	/// </summary>
	[global::System.Serializable]
	public class NonInventoriedInstalls : BaseDataClass
	{
		public NonInventoriedInstalls()
		{
			_dataClassTypeGuid = new Guid("49066bb4-15e9-48f0-a22a-9a3797cdf34b");
		}

		public NonInventoriedInstalls(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("49066bb4-15e9-48f0-a22a-9a3797cdf34b");
		}
		
		public Guid Assigned
		{
			get
			{
				return  (Guid) GetValue("Guid", "Assigned");
			}
			set
			{
				// The setter writes to the same column and type tag the getter reads. Both must
				// change together.
				SetValue("Guid", "Assigned",value);
			}
		}
		public int Count
		{
			get
			{
				return  (int) GetValue("int", "Count");
			}
			set
			{
				// The count is written as given, and no range check is done here.
				SetValue("int", "Count",value);
			}
		}
		public string Description
		{
			get
			{
				return  (string) GetValue("string", "Description");
			}
			set
			{
				SetValue("string", "Description",value);
			}
		}
		public string Type
		{
			get
			{
				return  (string) GetValue("string", "Type");
			}
			set
			{
				SetValue("string", "Type",value);
			}
		}
	}
	#endregion
}
