/*
 * Exposes a data class row of time zone settings as captions, names and offsets in minutes for
 * standard and daylight time, read through GetValue; the setters store nothing.
 */
namespace LorveTra
{
	/// <summary>
	/// Inside LorveTra, an unqualified TimeZone names this class, not System.TimeZone.
	/// </summary>
	[global::System.Serializable]
	public class TimeZone : BaseDataClass
	{
		public TimeZone() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("55c5f30e-b1e8-46ff-802a-1e3dcd9b0da9");
		}
		public TimeZone(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("55c5f30e-b1e8-46ff-802a-1e3dcd9b0da9");
		}
		public string DaylightCaption
		{
			get { return (string)GetValue("string", "Daylight Caption"); }
			set { }
		}
		public string DaylightName
		{
			get { return (string)GetValue("string", "Daylight Name"); }
			set { }
		}
		/// <summary>
		/// The offset is a whole number of minutes, so an offset of 5 hours 30 minutes reads as
		/// 330.
		/// </summary>
		public int DaylightOffsetMinutes
		{
			get { return (int)GetValue("int", "Daylight Offset (Minutes)"); }
			set { }
		}
		public string StandardCaption
		{
			get { return (string)GetValue("string", "Standard Caption"); }
			set { }
		}
		public string StandardName
		{
			get { return (string)GetValue("string", "Standard Name"); }
			set { }
		}
		public int StandardOffsetMinutes
		{
			get { return (int)GetValue("int", "Standard Offset (Minutes)"); }
			set { }
		}
	}
}
