using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region AeXACClientConnectivity
	/// <summary>
	/// Wraps client connectivity counts. Lan, Wan and None are separate int columns.
	/// </summary>
	[global::System.Serializable]
	public class AeXACClientConnectivity : BaseDataClass
	{
		public AeXACClientConnectivity()
		{
			_dataClassTypeGuid = new Guid("8ee53180-630e-438e-ad50-113610d2de13");
		}

		public AeXACClientConnectivity(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("8ee53180-630e-438e-ad50-113610d2de13");
		}
		
		public int Lan
		{
			get
			{
				return  (int) GetValue("int", "Lan");
			}
			set
			{
			}
		}
		public int None
		{
			get
			{
				// The property named None is an ordinary column name. The string "None" is looked
				// up like any other column.
				return  (int) GetValue("int", "None");
			}
			set
			{
			}
		}
		public int Wan
		{
			get
			{
				return  (int) GetValue("int", "Wan");
			}
			set
			{
			}
		}
	}
	#endregion
}
