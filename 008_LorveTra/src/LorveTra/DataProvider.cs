/*
 * Maps a data class row to writable provider fields: a GUID, a key, two hash strings and a
 * last-update time. Each getter and setter pair uses the same type keyword and column name, so a
 * getter and its setter address the same column.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class DataProvider : BaseDataClass
	{
		public DataProvider() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("4b03331a-5e77-4c32-b9e5-e277c66ffe7f");
		}
		public DataProvider(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("4b03331a-5e77-4c32-b9e5-e277c66ffe7f");
		}
		public string LastHash
		{
			get { return (string)GetValue("string", "LastHash"); }
			set {	SetValue("string", "LastHash", value);}
		}
		/// <summary>
		/// A DateTime getter unboxes, so it throws if the column yields null, while the string
		/// getters return null unchanged.
		/// </summary>
		public global::System.DateTime LastUpdate
		{
			get { return (global::System.DateTime)GetValue("DateTime", "LastUpdate"); }
			set {	SetValue("DateTime", "LastUpdate", value);}
		}
		public global::System.Guid ProviderGuid
		{
			get { return (global::System.Guid)GetValue("Guid", "ProviderGuid"); }
			set {	SetValue("Guid", "ProviderGuid", value);}
		}
		public string ProviderHash
		{
			get { return (string)GetValue("string", "ProviderHash"); }
			set {	SetValue("string", "ProviderHash", value);}
		}
		public string ProviderKey
		{
			get { return (string)GetValue("string", "ProviderKey"); }
			set {	SetValue("string", "ProviderKey", value);}
		}
	}
}
