using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Queue sample row. Every count and size is unboxed from an int, so a null in any column
    /// throws on that read.
    /// </summary>
    [global::System.Serializable()]
    public class EventQueueStatus : BaseDataClass
    {
        public EventQueueStatus()
        {
            _dataClassTypeGuid = new global::System.Guid("0069463a-ab0c-47ba-8249-1069c63a2220");
        }

        public EventQueueStatus(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("0069463a-ab0c-47ba-8249-1069c63a2220");
        }

        /// <summary>
        /// The Fast, Large, Priority, Slow and total columns are each read independently. Nothing
        /// here checks that the parts add up to the totals.
        /// </summary>
        public int FastQueueTotalCount
        {
            get
            {
                return (int)GetValue("int", "FastQueueTotalCount");
            }

            set
            {}
        }

        public int FastQueueTotalSize
        {
            get
            {
                return (int)GetValue("int", "FastQueueTotalSize");
            }

            set
            {}
        }

        public int LargeQueueTotalCount
        {
            get
            {
                return (int)GetValue("int", "LargeQueueTotalCount");
            }

            set
            {}
        }

        public int LargeQueueTotalSize
        {
            get
            {
                return (int)GetValue("int", "LargeQueueTotalSize");
            }

            set
            {}
        }

        public int PriorityQueueTotalCount
        {
            get
            {
                return (int)GetValue("int", "PriorityQueueTotalCount");
            }

            set
            {}
        }

        public int PriorityQueueTotalSize
        {
            get
            {
                return (int)GetValue("int", "PriorityQueueTotalSize");
            }

            set
            {}
        }

        public int QueueTotalCount
        {
            get
            {
                return (int)GetValue("int", "QueueTotalCount");
            }

            set
            {}
        }

        public int QueueTotalSize
        {
            get
            {
                return (int)GetValue("int", "QueueTotalSize");
            }

            set
            {}
        }

        public global::System.DateTime SampleTime
        {
            get
            {
                // The time at which the sample values were taken.
                return (global::System.DateTime)GetValue("DateTime", "SampleTime");
            }

            set
            {}
        }

        public int SlowQueueTotalCount
        {
            get
            {
                return (int)GetValue("int", "SlowQueueTotalCount");
            }

            set
            {}
        }

        public int SlowQueueTotalSize
        {
            get
            {
                return (int)GetValue("int", "SlowQueueTotalSize");
            }

            set
            {}
        }

        public int StoredFailureCount
        {
            get
            {
                return (int)GetValue("int", "StoredFailureCount");
            }

            set
            {}
        }

        public int StoredFailureSize
        {
            get
            {
                return (int)GetValue("int", "StoredFailureSize");
            }

            set
            {}
        }
    }
}
