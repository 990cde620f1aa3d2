/*
 * Exposes a data class row holding one named setting as a category index, an index, a name, a
 * type, and both an int value and a string value, each read through GetValue and cast; the setters
 * store nothing.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class SNMPNWSettings : BaseDataClass
	{
		public SNMPNWSettings() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("25dfa607-e09d-4d14-895c-641e9174d609");
		}
		public SNMPNWSettings(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("25dfa607-e09d-4d14-895c-641e9174d609");
		}
		public int CategoryIndex
		{
			get { return (int)GetValue("int", "Category Index"); }
			set { }
		}
		public int Index
		{
			get { return (int)GetValue("int", "Index"); }
			set { }
		}
		public string Name
		{
			get { return (string)GetValue("string", "Name"); }
			set { }
		}
		public string Type
		{
			get { return (string)GetValue("string", "Type"); }
			set { }
		}
		/// <summary>
		/// Both value columns are read as declared; nothing here selects one of them by Type.
		/// </summary>
		public int ValueInt
		{
			get { return (int)GetValue("int", "ValueInt"); }
			set { }
		}
		public string ValueString
		{
			get { return (string)GetValue("string", "ValueString"); }
			set { }
		}
	}
}
