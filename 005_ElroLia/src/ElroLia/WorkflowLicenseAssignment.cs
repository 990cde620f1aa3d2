/*
 * Reads and writes two columns of one data class row, a timestamp and a Guid, with each getter and
 * setter using the same type tag and column name.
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
    public class WorkflowLicenseAssignment : BaseDataClass {
        public WorkflowLicenseAssignment() { _dataClassTypeGuid = new Guid("bc000929-d0ae-475b-a1a0-1ec05c227c13"); }
        public WorkflowLicenseAssignment(DataClassRowData data) : base(data) { _dataClassTypeGuid = new Guid("bc000929-d0ae-475b-a1a0-1ec05c227c13"); }
		/// <summary>
		/// Both properties are value types, so reads throw if GetValue returns null.
		/// </summary>
		public DateTime LastUsedTimestamp { get { return (DateTime)GetValue("DateTime", "LastUsedTimestamp"); } set { SetValue("DateTime", "LastUsedTimestamp", value); } }
		public Guid LicenseGuid { get { return (Guid)GetValue("Guid", "LicenseGuid"); } set { SetValue("Guid", "LicenseGuid", value); } }
	}
}
