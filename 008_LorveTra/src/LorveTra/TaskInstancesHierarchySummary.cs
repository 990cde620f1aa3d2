/*
 * Gives one data-class row typed properties on BaseDataClass, with the same thirteen columns and
 * keys as TaskInstances. It differs from TaskInstances only in the type identifier that both
 * constructors stamp. Getters pass GetValue a type name and a key equal to the property name, then
 * cast the object back, storing nothing locally. The DataClassRowData constructor hands the row to
 * the base class before setting the identifier.
 */
#pragma warning disable 1591

namespace LorveTra
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class TaskInstancesHierarchySummary : BaseDataClass
    {
        public TaskInstancesHierarchySummary()
        {
            // This literal is what sets the class apart from TaskInstances; keep it equal to the
            // one in the row constructor.
            _dataClassTypeGuid = new Guid("0da1924d-beda-4714-a672-8a8d8e4eda0a");
        }

        public TaskInstancesHierarchySummary(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            // Runs after base(data), replacing any identifier the base class set.
            _dataClassTypeGuid = new Guid("0da1924d-beda-4714-a672-8a8d8e4eda0a");
        }

        public global::System.DateTime EndTime
        {
            get
            {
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
                // String casts let a null from GetValue through, so ExecutedBy can read as null.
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
                // Unboxing to int throws InvalidCastException if the stored value is boxed as
                // another numeric type, such as long.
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
                // Uses the same key as in TaskInstances, so both classes read the parent link by
                // an identical column name.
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
                // StartTime and EndTime are read independently; nothing here checks that one
                // precedes the other.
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
                // Guid unboxing throws NullReferenceException on a null from GetValue.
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
