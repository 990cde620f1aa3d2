/*
 * Presents one data class row as read-only properties, strings plus four ints, each fetched from
 * its column by GetValue; assigning a property has no effect.
 */
using Alvovio.Workflow.Core.Model.ResourceModelService;
using Alvovio.Workflow.Core;
using System;
using JalteZa.Core;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;
using Alvovio.Workflow.Components.Default;
namespace ElroLia {
    [Serializable]
    public class NSLog : BaseDataClass {
        public NSLog() { _dataClassTypeGuid = new Guid("185fd680-1162-4698-a004-be177fb0e8a6"); }
        public NSLog(DataClassRowData data) : base(data) { _dataClassTypeGuid = new Guid("185fd680-1162-4698-a004-be177fb0e8a6"); }
		/// <summary>
		/// Typed as string despite its name, so it needs parsing before any date comparison.
		/// </summary>
		public string DateTime { get { return (string)GetValue("string", "DateTime"); } set { } }
		public string HostName { get { return (string)GetValue("string", "HostName"); } set { } }
		public string Message { get { return (string)GetValue("string", "Message"); } set { } }
		public string Module { get { return (string)GetValue("string", "Module"); } set { } }
		public string Process { get { return (string)GetValue("string", "Process"); } set { } }
		/// <summary>
		/// Severity, ThreadId and TickCount unbox to int and throw if their column value comes back
		/// null.
		/// </summary>
		public int Severity { get { return (int)GetValue("int", "Severity"); } set { } }
		public string Source { get { return (string)GetValue("string", "Source"); } set { } }
		public int ThreadId { get { return (int)GetValue("int", "ThreadId"); } set { } }
		public int TickCount { get { return (int)GetValue("int", "TickCount"); } set { } }
	}
}
