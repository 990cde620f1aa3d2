using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region CronDaily
	/// <summary>
	/// Wraps daily scheduled script entries. Each row holds only a script name.
	/// </summary>
	[global::System.Serializable]
	public class CronDaily : BaseDataClass
	{
		public CronDaily()
		{
			_dataClassTypeGuid = new Guid("00da8d0a-36dc-9443-fa39-1045e603b969");
		}

		public CronDaily(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("00da8d0a-36dc-9443-fa39-1045e603b969");
		}
		
		public string ScriptName
		{
			get
			{
				// The name is returned as stored, with no path handling.
				return  (string) GetValue("string", "ScriptName");
			}
			set
			{
			}
		}
	}
	#endregion
}
