/*
 * Wraps a data class row for one logged remote-session event as strings for category, description,
 * severity, event time and remote machine name, each read through GetValue; the setters are empty.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class PcAnywhere_Events : BaseDataClass
	{
		public PcAnywhere_Events() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("25c2c2cc-aa7b-4701-930e-263e5b3c0c08");
		}
		public PcAnywhere_Events(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("25c2c2cc-aa7b-4701-930e-263e5b3c0c08");
		}
		public string Category
		{
			get { return (string)GetValue("string", "Category"); }
			set { }
		}
		public string Description
		{
			get { return (string)GetValue("string", "Description"); }
			set { }
		}
		public string PcAEventDateTime
		{
			// The column name starts with a lower-case p, unlike the property, and the time is
			// returned as text.
			get { return (string)GetValue("string", "pcAEventDateTime"); }
			set { }
		}
		public string Remote_Machine_Name
		{
			get { return (string)GetValue("string", "Remote_Machine_Name"); }
			set { }
		}
		public string Severity
		{
			get { return (string)GetValue("string", "Severity"); }
			set { }
		}
	}
}
