/*
 * Presents one row of a data class as typed, read-through properties on BaseDataClass. Each getter
 * asks GetValue for a column using a type name and a key equal to the property name, then casts
 * the result. Nothing is cached here, so every read goes back to the base class. Both constructors
 * stamp the same fixed type identifier, and the one taking DataClassRowData first hands the row to
 * the base constructor.
 */
#pragma warning disable 1591

namespace LorveTra
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class TaskInstances : BaseDataClass
    {
        public TaskInstances()
        {
            // Fixed type identifier; it must equal the literal in the row constructor so both
            // kinds of instance identify as the same class.
            _dataClassTypeGuid = new Guid("5eb1bab7-9fa7-4504-8372-6b574510cc44");
        }

        public TaskInstances(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            // Set after base(data) returns, overriding any identifier the base constructor
            // assigned.
            _dataClassTypeGuid = new Guid("5eb1bab7-9fa7-4504-8372-6b574510cc44");
        }

        public global::System.DateTime EndTime
        {
            get
            {
                // Unboxing to DateTime throws NullReferenceException if GetValue returns null;
                // there is no fallback to a default date.
                return ((global::System.DateTime)(this.GetValue("DateTime", "EndTime")));
            }
            set
            {
            }
        }

        public string ExecutedBy
        {
            get
            {
                return ((string)(this.GetValue("string", "ExecutedBy")));
            }
            set
            {
            }
        }

        public int InstanceStatus
        {
            get
            {
                // InstanceStatus, Result and Success are returned as raw ints; no enum or check
                // here constrains their range.
                return ((int)(this.GetValue("int", "InstanceStatus")));
            }
            set
            {
            }
        }

        public string InstanceType
        {
            get
            {
                return ((string)(this.GetValue("string", "InstanceType")));
            }
            set
            {
            }
        }

        public global::System.Guid JobNodeGuid
        {
            get
            {
                return ((global::System.Guid)(this.GetValue("Guid", "JobNodeGuid")));
            }
            set
            {
            }
        }

        public global::System.Guid ParentTaskInstanceGuid
        {
            get
            {
                // A Guid cast cannot yield null, so a row without a parent must come back from
                // GetValue as some Guid value, or this read throws.
                return ((global::System.Guid)(this.GetValue("Guid", "ParentTaskInstanceGuid")));
            }
            set
            {
            }
        }

        public int Result
        {
            get
            {
                return ((int)(this.GetValue("int", "Result")));
            }
            set
            {
            }
        }

        public global::System.DateTime StartTime
        {
            get
            {
                return ((global::System.DateTime)(this.GetValue("DateTime", "StartTime")));
            }
            set
            {
            }
        }

        public int Success
        {
            get
            {
                return ((int)(this.GetValue("int", "Success")));
            }
            set
            {
            }
        }

        public global::System.Guid TaskInstanceGuid
        {
            get
            {
                return ((global::System.Guid)(this.GetValue("Guid", "TaskInstanceGuid")));
            }
            set
            {
            }
        }

        public string TaskName
        {
            get
            {
                return ((string)(this.GetValue("string", "TaskName")));
            }
            set
            {
            }
        }

        public global::System.Guid TaskServerGuid
        {
            get
            {
                return ((global::System.Guid)(this.GetValue("Guid", "TaskServerGuid")));
            }
            set
            {
            }
        }

        public global::System.Guid TaskVersionGuid
        {
            get
            {
                return ((global::System.Guid)(this.GetValue("Guid", "TaskVersionGuid")));
            }
            set
            {
            }
        }
    }
}

#pragma warning restore 1591
