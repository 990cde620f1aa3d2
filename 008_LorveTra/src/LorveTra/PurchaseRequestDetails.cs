/*
 * Wraps a data class row whose one writable property reads and writes the Purchase Request Number
 * column as a string through GetValue and SetValue; both constructors set the same type GUID.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class PurchaseRequestDetails : BaseDataClass
	{
		public PurchaseRequestDetails() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("989fdf71-6ac5-4bdb-9017-0ef17646e9de");
		}
		public PurchaseRequestDetails(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("989fdf71-6ac5-4bdb-9017-0ef17646e9de");
		}
		public string PurchaseRequestNumber
		{
			get { return (string)GetValue("string", "Purchase Request Number"); }
			set { SetValue("string", "Purchase Request Number", value);}
		}
	}
}
