/*
 * Presents one row of a twelve-column data class as read-only string properties. Each getter
 * passes the "string" type tag and the column's spaced display name to the inherited GetValue and
 * casts the result; the setters are empty, so writes are dropped and every read goes back to the
 * row.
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
    public class AeXOSTaskScheduler : BaseDataClass {
        public AeXOSTaskScheduler() { _dataClassTypeGuid = new Guid("8e5eab75-89e4-4557-92df-b318b9b3add5"); }
        public AeXOSTaskScheduler(DataClassRowData data) : base(data) { _dataClassTypeGuid = new Guid("8e5eab75-89e4-4557-92df-b318b9b3add5"); }
		public string AccountName { get { return (string)GetValue("string", "Account Name"); } set { } }
		public string Application { get { return (string)GetValue("string", "Application"); } set { } }
		public string Comment { get { return (string)GetValue("string", "Comment"); } set { } }
		public string Creator { get { return (string)GetValue("string", "Creator"); } set { } }
		/// <summary>
		/// Run times come back as strings, not DateTime, so comparing or sorting them needs parsing
		/// by the caller.
		/// </summary>
		public string LastRunTime { get { return (string)GetValue("string", "Last Run Time"); } set { } }
		public string NextRunTime { get { return (string)GetValue("string", "Next Run Time"); } set { } }
		public string Parameters { get { return (string)GetValue("string", "Parameters"); } set { } }
		public string Priority { get { return (string)GetValue("string", "Priority"); } set { } }
		public string Schedule { get { return (string)GetValue("string", "Schedule"); } set { } }
		public string Status { get { return (string)GetValue("string", "Status"); } set { } }
		/// <summary>
		/// Only the string literal ties a property to its column, so renaming the property is
		/// harmless, but changing the literal reads a different column.
		/// </summary>
		public string TaskIDName { get { return (string)GetValue("string", "Task ID Name"); } set { } }
		public string WorkingDirectory { get { return (string)GetValue("string", "Working Directory"); } set { } }
	}
}
