using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region PPCSWServices
	/// <summary>
	/// Wraps service records. Several column names contain spaces, so the property names differ
	/// from the column names.
	/// </summary>
	[global::System.Serializable]
	public class PPCSWServices : BaseDataClass
	{
		public PPCSWServices()
		{
			_dataClassTypeGuid = new Guid("498d8d52-bb71-ee02-c93b-bb8f43326922");
		}

		public PPCSWServices(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("498d8d52-bb71-ee02-c93b-bb8f43326922");
		}
		
		public int CurrentState
		{
			get
			{
				// The column is "Current State" with a space. Renaming the property must not
				// change this string.
				return  (int) GetValue("int", "Current State");
			}
			set
			{
			}
		}
		public string DisplayName
		{
			get
			{
				return  (string) GetValue("string", "Display Name");
			}
			set
			{
			}
		}
		public string ImagePath
		{
			get
			{
				return  (string) GetValue("string", "Image Path");
			}
			set
			{
			}
		}
		public string Name
		{
			get
			{
				return  (string) GetValue("string", "Name");
			}
			set
			{
			}
		}
		public int StartType
		{
			get
			{
				// The value is a raw integer code, and no mapping to names is done here.
				return  (int) GetValue("int", "Start Type");
			}
			set
			{
			}
		}
	}
	#endregion
}
