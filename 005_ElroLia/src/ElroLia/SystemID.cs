using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region SystemID
	/// <summary>
	/// Wraps system identification data. The serial number is held both as stored text and as a hex
	/// string.
	/// </summary>
	[global::System.Serializable]
	public class SystemID : BaseDataClass
	{
		public SystemID()
		{
			_dataClassTypeGuid = new Guid("84b2f6ae-0aa7-4acc-8f36-40c39279e002");
		}

		public SystemID(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("84b2f6ae-0aa7-4acc-8f36-40c39279e002");
		}
		
		public string Model
		{
			get
			{
				return  (string) GetValue("string", "Model");
			}
			set
			{
			}
		}
		public string OnboardSerialNumber
		{
			get
			{
				return  (string) GetValue("string", "Onboard Serial Number");
			}
			set
			{
			}
		}
		public string OnboardSerialNumberHex
		{
			get
			{
				// This is a separate column and is not computed from OnboardSerialNumber here.
				return  (string) GetValue("string", "Onboard Serial Number Hex");
			}
			set
			{
			}
		}
		public string SysType
		{
			get
			{
				return  (string) GetValue("string", "SysType");
			}
			set
			{
			}
		}
	}
	#endregion
}
