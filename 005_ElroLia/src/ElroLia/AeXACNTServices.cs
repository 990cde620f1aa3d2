using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region AeXACNTServices
	/// <summary>
	/// Wraps Windows service records. Unlike the services class, the startup type here is text, not
	/// an int code.
	/// </summary>
	[global::System.Serializable]
	public class AeXACNTServices : BaseDataClass
	{
		public AeXACNTServices()
		{
			_dataClassTypeGuid = new Guid("c9d314f7-d39d-43fe-b50a-f90ad44ec12f");
		}

		public AeXACNTServices(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("c9d314f7-d39d-43fe-b50a-f90ad44ec12f");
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
		public string LogonAs
		{
			get
			{
				return  (string) GetValue("string", "LogonAs");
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
		public string Path
		{
			get
			{
				return  (string) GetValue("string", "Path");
			}
			set
			{
			}
		}
		public string StartupType
		{
			get
			{
				// The startup type is kept as a string. Compare it to the service class's
				// StartType int before mixing the two.
				return  (string) GetValue("string", "StartupType");
			}
			set
			{
			}
		}
		public string Version
		{
			get
			{
				return  (string) GetValue("string", "Version");
			}
			set
			{
			}
		}
	}
	#endregion
}
