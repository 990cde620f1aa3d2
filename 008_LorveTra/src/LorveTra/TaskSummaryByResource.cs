/*
 * Gives a read-only view of a task summary row: start and end times, an integer instance status,
 * and the Guids of a task instance and a task item. Each is fetched by GetValue and cast.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class TaskSummaryByResource : BaseDataClass
    {
        public TaskSummaryByResource()
        {
            _dataClassTypeGuid = new Guid("7aec2008-e013-41ea-a01d-dbfd41244055");
        }

        public TaskSummaryByResource(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("7aec2008-e013-41ea-a01d-dbfd41244055");
        }

        public DateTime EndTime
        {
            get
            {
                // EndTime unboxes to DateTime, so a null value throws NullReferenceException.
                // Nothing here computes a duration from the two times.
                return (DateTime)GetValue("DateTime", "EndTime");
            }
            set
            {

            }
        }

        public Int32 InstanceStatus
        {
            get
            {
                // InstanceStatus is a raw Int32 code; it is not mapped to names here.
                return (Int32)GetValue("int", "InstanceStatus");
            }
            set
            {

            }
        }

        public DateTime StartTime
        {
            get
            {
                return (DateTime)GetValue("DateTime", "StartTime");
            }
            set
            {

            }
        }

        public Guid TaskInstanceGuid
        {
            get
            {
                // The two Guid columns are read separately, and neither is checked against the
                // other.
                return (Guid)GetValue("Guid", "TaskInstanceGuid");
            }
            set
            {

            }
        }

        public Guid TaskItemGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "TaskItemGuid");
            }
            set
            {

            }
        }
    }
}
