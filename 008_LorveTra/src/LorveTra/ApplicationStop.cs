/*
 * Presents a data class row as typed figures for one stopped application run: CPU, memory, run
 * time, process id and policy. Values come from GetValue by the column's display name and are cast
 * to string, double or DateTime; the setters keep nothing.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class ApplicationStop : BaseDataClass
	{
		public ApplicationStop() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("41c4d5fc-1e1a-4eb0-b15f-bb3bc1b0aa3d");
		}
		public ApplicationStop(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("41c4d5fc-1e1a-4eb0-b15f-bb3bc1b0aa3d");
		}
		public double AverageCPUUsage
		{
			get { return (double)GetValue("double", "Average CPU Usage"); }
			set { }
		}
		public double PeakMemory
		{
			get { return (double)GetValue("double", "Peak Memory"); }
			set { }
		}
		/// <summary>
		/// PID is read as text, not as a number, so callers must parse it themselves.
		/// </summary>
		public string PID
		{
			get { return (string)GetValue("string", "PID"); }
			set { }
		}
		public string PolicyName
		{
			get { return (string)GetValue("string", "Policy Name"); }
			set { }
		}
		public global::System.DateTime StartDate
		{
			get { return (global::System.DateTime)GetValue("DateTime", "Start Date"); }
			set { }
		}
		public double TotalRunTime
		{
			get { return (double)GetValue("double", "Total Run Time"); }
			set { }
		}
	}
}
