/*
 * Wraps a data class row holding one month's usage totals for a file resource and a user: run and
 * denial counts, CPU, memory, run time and last start. Each getter casts the object from GetValue
 * to the declared type; the setters keep nothing.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class MonthlySummary : BaseDataClass
	{
		public MonthlySummary() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("b73735c6-fca2-4817-af74-fb0c5fa23490");
		}
		public MonthlySummary(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("b73735c6-fca2-4817-af74-fb0c5fa23490");
		}
		public double AverageCPUUsage
		{
			get { return (double)GetValue("double", "Average CPU Usage"); }
			set { }
		}
		public int DenialCount
		{
			get { return (int)GetValue("int", "Denial Count"); }
			set { }
		}
		public global::System.Guid FileResourceGuid
		{
			get { return (global::System.Guid)GetValue("Guid", "FileResourceGuid"); }
			set { }
		}
		public global::System.DateTime LastStart
		{
			get { return (global::System.DateTime)GetValue("DateTime", "Last Start"); }
			set { }
		}
		/// <summary>
		/// The bool cast unboxes, so a null column throws here instead of reading as false.
		/// </summary>
		public bool MonthEndSummary
		{
			get { return (bool)GetValue("bool", "Month End Summary"); }
			set { }
		}
		/// <summary>
		/// The month is kept as one text value, not a DateTime, so ordering by it is ordering of
		/// strings.
		/// </summary>
		public string MonthYear
		{
			get { return (string)GetValue("string", "Month Year"); }
			set { }
		}
		public double PeakMemory
		{
			get { return (double)GetValue("double", "Peak Memory"); }
			set { }
		}
		public int RunCount
		{
			get { return (int)GetValue("int", "Run Count"); }
			set { }
		}
		public double TotalRunTime
		{
			get { return (double)GetValue("double", "Total Run Time"); }
			set { }
		}
		public global::System.Guid UserGuid
		{
			get { return (global::System.Guid)GetValue("Guid", "UserGuid"); }
			set { }
		}
	}
}
