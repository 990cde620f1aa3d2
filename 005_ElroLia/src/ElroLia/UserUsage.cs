/*
 * Reads one data class row as five read-only properties, strings plus a DateTime and an int,
 * through GetValue; setters ignore values.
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
    public class UserUsage : BaseDataClass {
        public UserUsage() { _dataClassTypeGuid = new Guid("01515893-a62a-430f-b69e-94166a1182a2"); }
        public UserUsage(DataClassRowData data) : base(data) { _dataClassTypeGuid = new Guid("01515893-a62a-430f-b69e-94166a1182a2"); }
		public string AccessPoint { get { return (string)GetValue("string", "Access Point"); } set { } }
		/// <summary>
		/// Unboxes to DateTime and throws if the column value is null.
		/// </summary>
		public DateTime LastSession { get { return (DateTime)GetValue("DateTime", "Last Session"); } set { } }
		public string Status { get { return (string)GetValue("string", "Status"); } set { } }
		public int TotalMinutes { get { return (int)GetValue("int", "Total Minutes"); } set { } }
		/// <summary>
		/// The column literal is "User name" with a lower-case n, unlike the property; keep it as
		/// written.
		/// </summary>
		public string UserName { get { return (string)GetValue("string", "User name"); } set { } }
	}
}
