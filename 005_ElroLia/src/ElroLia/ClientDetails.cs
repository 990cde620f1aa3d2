using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region ClientDetails
	/// <summary>
	/// Wraps client ownership and contact details. Every column is read as a string, including the
	/// serial number and asset tag.
	/// </summary>
	[global::System.Serializable]
	public class ClientDetails : BaseDataClass
	{
		public ClientDetails()
		{
			_dataClassTypeGuid = new Guid("45f338ff-fc78-4c80-b711-2dc0cb4d7fa9");
		}

		public ClientDetails(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("45f338ff-fc78-4c80-b711-2dc0cb4d7fa9");
		}
		
		public string AssetTag
		{
			get
			{
				// The column names here have no spaces, so they match the property names exactly.
				// Keep them in step if a property is renamed.
				return  (string) GetValue("string", "AssetTag");
			}
			set
			{
			}
		}
		public string ContactEmail
		{
			get
			{
				return  (string) GetValue("string", "ContactEmail");
			}
			set
			{
			}
		}
		public string ContactName
		{
			get
			{
				return  (string) GetValue("string", "ContactName");
			}
			set
			{
			}
		}
		public string ContactPhone
		{
			get
			{
				return  (string) GetValue("string", "ContactPhone");
			}
			set
			{
			}
		}
		public string Department
		{
			get
			{
				return  (string) GetValue("string", "Department");
			}
			set
			{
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
			}
		}
		public string EmployeeID
		{
			get
			{
				// The employee ID is kept as text, so any leading zeros survive.
				return  (string) GetValue("string", "EmployeeID");
			}
			set
			{
			}
		}
		public string Location
		{
			get
			{
				return  (string) GetValue("string", "Location");
			}
			set
			{
			}
		}
		public string SerialNumber
		{
			get
			{
				return  (string) GetValue("string", "SerialNumber");
			}
			set
			{
			}
		}
	}
	#endregion
}
