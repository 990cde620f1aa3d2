using System;
namespace LorveTra
{
	/// <summary>
	/// Registry Values details for UNIX NS 4.0 Hardening Baselines.
	/// </summary>
	[Serializable]
	public class AeXBLNS40RegistryValues : BaseDataClass
	{
		/// <summary>
		/// Both constructors share this type GUID.
		/// </summary>
		public AeXBLNS40RegistryValues()
		{
			this._dataClassTypeGuid = new Guid("28b0bc92-46a1-4722-b859-4d2459ead915");
		}

		/// <summary>
		/// The row is loaded by the base, then the type GUID is assigned.
		/// </summary>
		public AeXBLNS40RegistryValues(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("28b0bc92-46a1-4722-b859-4d2459ead915");
		} 

		/// <summary>
		/// The Baseline Name of which this Registry Values was collected from.
		/// </summary>
		public string BaselineName
		{
			get 
			{
					return (string)this.GetValue("string", "Baseline Name");
			}
			set
			{
			}
		} 

		/// <summary>
		/// The Baseline Version of which this Registry Values was collected from.
		/// </summary>
		public string BaselineVersion
		{
			get 
			{
					return (string)this.GetValue("string", "Baseline Version");
			}
			set
			{
			}
		} 

		/// <summary>
		/// The expected value for the setting column.
		/// </summary>
		public string ExpectedSetting
		{
			get 
			{
					return (string)this.GetValue("string", "Expected Setting");
			}
			set
			{
			}
		} 

		/// <summary>
		/// The registry key located on the target Host
		/// </summary>
		public string RegistryKey
		{
			get 
			{
					return (string)this.GetValue("string", "Registry Key");
			}
			set
			{
			}
		} 

		/// <summary>
		/// The registry value of the given registry key, which is collected from the target Host
		/// </summary>
		public string RegistryValue
		{
			get 
			{
					return (string)this.GetValue("string", "Registry Value");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Reads the "Repair" field as raw text; this differs from RepairSetting, which is a
		/// separate field.
		/// </summary>
		public string Repair
		{
			get 
			{
					return (string)this.GetValue("string", "Repair");
			}
			set
			{
			}
		} 

		/// <summary>
		/// The remediated registry value when using Repair function.
		/// </summary>
		public string RepairSetting
		{
			get 
			{
					return (string)this.GetValue("string", "Repair Setting");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Registry Value.
		/// </summary>
		public string Setting
		{
			get 
			{
					// All values are strings, so comparing Setting with ExpectedSetting is a text
					// comparison.
					return (string)this.GetValue("string", "Setting");
			}
			set
			{
			}
		} 

		/// <summary>
		/// After using Audit or Repair function, the value of Status column can be either PASSED, FAILED (if blank), REPAIRED, or UNABLE TO REPAIR
		/// </summary>
		public string Status
		{
			get 
			{
					// Status is plain text; a blank value is to be read as FAILED, per the summary
					// above.
					return (string)this.GetValue("string", "Status");
			}
			set
			{
			}
		} 
	}
}
