using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region BrireRenVirtualMachine
	/// <summary>
	/// Wraps virtual machine inventory. Manufacturer, product and version are kept as plain
	/// strings.
	/// </summary>
	[global::System.Serializable]
	public class BrireRenVirtualMachine : BaseDataClass
	{
		public BrireRenVirtualMachine()
		{
			_dataClassTypeGuid = new Guid("4cd91b49-e2f8-455f-8de4-3495708577a4");
		}

		public BrireRenVirtualMachine(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("4cd91b49-e2f8-455f-8de4-3495708577a4");
		}
		
		public string Manufacturer
		{
			get
			{
				return  (string) GetValue("string", "Manufacturer");
			}
			set
			{
			}
		}
		public string Product
		{
			get
			{
				return  (string) GetValue("string", "Product");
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
		public Guid VMGUID
		{
			get
			{
				// The column name is "VM GUID" with a space. Unboxing to Guid throws if GetValue
				// returns null.
				return  (Guid) GetValue("Guid", "VM GUID");
			}
			set
			{
			}
		}
	}
	#endregion
}
