using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region AeXOSAuditPolicy
	/// <summary>
	/// Wraps one row of the audit policy data class. The GUID must match the data class this type
	/// stands for, or rows will be read against the wrong table.
	/// </summary>
	[global::System.Serializable]
	public class AeXOSAuditPolicy : BaseDataClass
	{
		public AeXOSAuditPolicy()
		{
			// The parameterless constructor sets the same GUID as the row constructor, so both
			// ways of creating the wrapper map to one data class.
			_dataClassTypeGuid = new Guid("f3c2dfbc-3f5a-43dc-81f1-b7326cfce5e3");
		}

		public AeXOSAuditPolicy(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("f3c2dfbc-3f5a-43dc-81f1-b7326cfce5e3");
		}
		
		public string Policy
		{
			get
			{
				// The column name passed to GetValue must match the stored column exactly. The
				// cast must agree with the "string" type tag.
				return  (string) GetValue("string", "Policy");
			}
			set
			{
			}
		}
		public string Setting
		{
			get
			{
				return  (string) GetValue("string", "Setting");
			}
			set
			{
			}
		}
	}
	#endregion
}
