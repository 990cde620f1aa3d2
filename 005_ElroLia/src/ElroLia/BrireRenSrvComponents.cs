using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region BrireRenSrvComponents
	/// <summary>
	/// Wraps server component status. Each row pairs a component name with its status text.
	/// </summary>
	[global::System.Serializable]
	public class BrireRenSrvComponents : BaseDataClass
	{
		public BrireRenSrvComponents()
		{
			_dataClassTypeGuid = new Guid("323a4184-b252-4017-8e8f-f41afffdb55c");
		}

		public BrireRenSrvComponents(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("323a4184-b252-4017-8e8f-f41afffdb55c");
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
		public string Status
		{
			get
			{
				// The status is returned as stored text, and no mapping to states is done here.
				return  (string) GetValue("string", "Status");
			}
			set
			{
			}
		}
	}
	#endregion
}
