/*
 * Wraps a data class row as typed properties for a status event tied to an advertisement and a
 * package. Getters read through GetValue with a type keyword and the column name, which here
 * matches the property name each time; the setters store nothing.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class AeXSWDStatus : BaseDataClass
	{
		public AeXSWDStatus() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("516a0559-6784-4103-a294-4a26bca0ef8f");
		}
		public AeXSWDStatus(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("516a0559-6784-4103-a294-4a26bca0ef8f");
		}
		public global::System.Guid AdvertisementId
		{
			get { return (global::System.Guid)GetValue("Guid", "AdvertisementId"); }
			set { }
		}
		public string AdvertisementName
		{
			get { return (string)GetValue("string", "AdvertisementName"); }
			set { }
		}
		public string EventType
		{
			get { return (string)GetValue("string", "EventType"); }
			set { }
		}
		/// <summary>
		/// DateTime is a value type, so the cast unboxes, and a null from GetValue throws instead
		/// of yielding a default date.
		/// </summary>
		public global::System.DateTime FirstRun
		{
			get { return (global::System.DateTime)GetValue("DateTime", "FirstRun"); }
			set { }
		}
		public string Message
		{
			get { return (string)GetValue("string", "Message"); }
			set { }
		}
		public global::System.Guid PackageId
		{
			get { return (global::System.Guid)GetValue("Guid", "PackageId"); }
			set { }
		}
		public string Status
		{
			get { return (string)GetValue("string", "Status"); }
			set { }
		}
		public global::System.DateTime Time
		{
			get { return (global::System.DateTime)GetValue("DateTime", "Time"); }
			set { }
		}
	}
}
