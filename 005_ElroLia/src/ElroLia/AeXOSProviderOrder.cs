using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region AeXOSProviderOrder
	/// <summary>
	/// Wraps the provider order data class. Its single column is read as text, and no parsing is
	/// done here.
	/// </summary>
	[global::System.Serializable]
	public class AeXOSProviderOrder : BaseDataClass
	{
		public AeXOSProviderOrder()
		{
			_dataClassTypeGuid = new Guid("f3a5e561-b862-41a0-bae5-41dc555c17b4");
		}

		public AeXOSProviderOrder(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("f3a5e561-b862-41a0-bae5-41dc555c17b4");
		}
		
		public string Order
		{
			get
			{
				return  (string) GetValue("string", "Order");
			}
			set
			{
			}
		}
	}
	#endregion
}
