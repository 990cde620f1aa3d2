/*
 * Exposes a four-column data-class row through typed getters on BaseDataClass, and both
 * constructors stamp one fixed type identifier.
 */
#pragma warning disable 1591

namespace LorveTra
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class TaskRunSummary : BaseDataClass
    {
        public TaskRunSummary()
        {
            _dataClassTypeGuid = new Guid("3b053863-108f-40ca-b526-1b330fb3846a");
        }

        public TaskRunSummary(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            // Assigned after base(data), so it overrides any identifier the base constructor set.
            _dataClassTypeGuid = new Guid("3b053863-108f-40ca-b526-1b330fb3846a");
        }

        public int CountFailed
        {
            get
            {
                // CountFailed and CountSucceeded are separate columns, and no total or ratio is
                // computed here; a null from GetValue makes the int unboxing throw.
                return ((int)(this.GetValue("int", "CountFailed")));
            }
            set
            {
            }
        }

        public int CountSucceeded
        {
            get
            {
                return ((int)(this.GetValue("int", "CountSucceeded")));
            }
            set
            {
            }
        }

        public global::System.Guid LastTaskRunGuid
        {
            get
            {
                return ((global::System.Guid)(this.GetValue("Guid", "LastTaskRunGuid")));
            }
            set
            {
            }
        }

        public global::System.DateTime LastTaskRunTime
        {
            get
            {
                // Returned as stored; this class applies no time-zone conversion.
                return ((global::System.DateTime)(this.GetValue("DateTime", "LastTaskRunTime")));
            }
            set
            {
            }
        }
    }
}

#pragma warning restore 1591
