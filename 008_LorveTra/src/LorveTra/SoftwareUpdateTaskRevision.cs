/*
 * Maps a data class row to read-only properties that name an item by class GUID, item GUID and
 * name, together with an integer revision code, each cast from the object GetValue returns.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class SoftwareUpdateTaskRevision : BaseDataClass
	{
		public SoftwareUpdateTaskRevision() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("48b33a2b-4433-40c7-aec0-593a4be1dcf1");
		}
		public SoftwareUpdateTaskRevision(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("48b33a2b-4433-40c7-aec0-593a4be1dcf1");
		}
		public global::System.Guid ClassGuid
		{
			get { return (global::System.Guid)GetValue("Guid", "ClassGuid"); }
			set { }
		}
		public global::System.Guid ItemGuid
		{
			get { return (global::System.Guid)GetValue("Guid", "ItemGuid"); }
			set { }
		}
		public string ItemName
		{
			get { return (string)GetValue("string", "ItemName"); }
			set { }
		}
		/// <summary>
		/// Unboxing to int throws if the column yields null or a value of another type.
		/// </summary>
		public int RevisionCode
		{
			get { return (int)GetValue("int", "RevisionCode"); }
			set { }
		}
	}
}
