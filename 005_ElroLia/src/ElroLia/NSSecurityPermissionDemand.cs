/*
 * Maps one data class row to read-only properties of three kinds, Guid, string and DateTime, each
 * read through GetValue with a matching type tag; setters are empty.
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
    public class NSSecurityPermissionDemand : BaseDataClass {
        public NSSecurityPermissionDemand() { _dataClassTypeGuid = new Guid("5f470d73-c53d-42e4-82f4-1df83b91bc8d"); }
        public NSSecurityPermissionDemand(DataClassRowData data) : base(data) { _dataClassTypeGuid = new Guid("5f470d73-c53d-42e4-82f4-1df83b91bc8d"); }
		/// <summary>
		/// Guid is a value type, so this cast throws if GetValue returns null instead of giving
		/// Guid.Empty.
		/// </summary>
		public Guid BatchDemandGuid { get { return (Guid)GetValue("Guid", "BatchDemandGuid"); } set { } }
		public string BatchDemandResult { get { return (string)GetValue("string", "BatchDemandResult"); } set { } }
		public Guid ItemGuid { get { return (Guid)GetValue("Guid", "ItemGuid"); } set { } }
		public Guid PermissionGuid { get { return (Guid)GetValue("Guid", "PermissionGuid"); } set { } }
		public string PermissionName { get { return (string)GetValue("string", "PermissionName"); } set { } }
		public DateTime Time { get { return (DateTime)GetValue("DateTime", "Time"); } set { } }
		public string UserName { get { return (string)GetValue("string", "UserName"); } set { } }
		/// <summary>
		/// The SID is kept as plain text, not a SecurityIdentifier, so callers convert it if they
		/// need one.
		/// </summary>
		public string UserSid { get { return (string)GetValue("string", "UserSid"); } set { } }
	}
}
