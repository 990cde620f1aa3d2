/*
 * Wraps a data class row recording one critical workflow error as text properties: message, stack
 * trace, additional data, server, user and project. It also holds the IDs of the model, report
 * process, task and tracking entry, plus the posting time. Every getter reads GetValue by column
 * name and casts; the setters store nothing.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class WorkflowCriticalErrorDetails : BaseDataClass
	{
		public WorkflowCriticalErrorDetails() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("5e54cd08-f8f0-4b2e-97c0-64f4958b2d92");
		}
		public WorkflowCriticalErrorDetails(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("5e54cd08-f8f0-4b2e-97c0-64f4958b2d92");
		}
		public string AdditionalData
		{
			get { return (string)GetValue("string", "AdditionalData"); }
			set { }
		}
		/// <summary>
		/// DatePosted is the only DateTime here; its cast unboxes and throws on null, while every
		/// string getter passes null through.
		/// </summary>
		public global::System.DateTime DatePosted
		{
			get { return (global::System.DateTime)GetValue("DateTime", "DatePosted"); }
			set { }
		}
		public string LastComponent
		{
			get { return (string)GetValue("string", "LastComponent"); }
			set { }
		}
		public string MessageDisplay
		{
			get { return (string)GetValue("string", "MessageDisplay"); }
			set { }
		}
		/// <summary>
		/// The IDs are all strings, so no GUID or number format is checked when they are read.
		/// </summary>
		public string MessageID
		{
			get { return (string)GetValue("string", "MessageID"); }
			set { }
		}
		public string ModelID
		{
			get { return (string)GetValue("string", "ModelID"); }
			set { }
		}
		public string Project
		{
			get { return (string)GetValue("string", "Project"); }
			set { }
		}
		public string ReportProcessID
		{
			get { return (string)GetValue("string", "ReportProcessID"); }
			set { }
		}
		public string Server
		{
			get { return (string)GetValue("string", "Server"); }
			set { }
		}
		public string StackTrace
		{
			get { return (string)GetValue("string", "StackTrace"); }
			set { }
		}
		public string User
		{
			get { return (string)GetValue("string", "User"); }
			set { }
		}
		public string WorkflowTaskID
		{
			get { return (string)GetValue("string", "WorkflowTaskID"); }
			set { }
		}
		public string WorkflowTrackingID
		{
			get { return (string)GetValue("string", "WorkflowTrackingID"); }
			set { }
		}
	}
}
