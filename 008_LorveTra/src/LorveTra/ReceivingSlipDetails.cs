/*
 * Wraps a data class row whose one writable string property maps to the Receiving Slip Number
 * column, reading with GetValue and writing with SetValue under that name.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class ReceivingSlipDetails : BaseDataClass
	{
		public ReceivingSlipDetails() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("d546ed5b-9dce-4cfa-a865-806ae839f3e8");
		}
		public ReceivingSlipDetails(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("d546ed5b-9dce-4cfa-a865-806ae839f3e8");
		}
		public string ReceivingSlipNumber
		{
			get { return (string)GetValue("string", "Receiving Slip Number"); }
			set { SetValue("string", "Receiving Slip Number", value);}
		}
	}
}
