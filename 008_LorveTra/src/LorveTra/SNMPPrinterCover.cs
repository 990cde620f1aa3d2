/*
 * Wraps a data class row for a printer cover as two string properties, a description and a status,
 * read through GetValue; the setters are empty and both constructors stamp one type GUID.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class SNMPPrinterCover : BaseDataClass
	{
		public SNMPPrinterCover() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("8ddb196f-522d-4c8d-9302-d3f601f97fa3");
		}
		public SNMPPrinterCover(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("8ddb196f-522d-4c8d-9302-d3f601f97fa3");
		}
		public string Description
		{
			get { return (string)GetValue("string", "Description"); }
			set { }
		}
		public string Status
		{
			get { return (string)GetValue("string", "Status"); }
			set { }
		}
	}
}
