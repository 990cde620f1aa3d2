/*
 * Wraps a data class row with one writable string, the Serial Number column. The property is named
 * SerialNumber_Value because C# forbids a member from sharing its enclosing class's name.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class SerialNumber : BaseDataClass
	{
		public SerialNumber() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("b33eb7e3-611f-406d-a7b5-897ec470048d");
		}
		public SerialNumber(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("b33eb7e3-611f-406d-a7b5-897ec470048d");
		}
		public string SerialNumber_Value
		{
			get { return (string)GetValue("string", "Serial Number"); }
			set { SetValue("string", "Serial Number", value);}
		}
	}
}
