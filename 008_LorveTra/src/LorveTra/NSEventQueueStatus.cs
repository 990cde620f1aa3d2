/*
 * Presents thirteen columns of a BaseDataClass row: twelve Int32 counters and sizes read with the
 * tag "int", and one DateTime "StartTime". Each is fetched with GetValue and cast, and the keys
 * match the property names exactly. The counters fall into three groups by prefix. EvtQFast and
 * EvtQueue each have count, queue-full, size, invalid count and invalid size, while MSMQ has only
 * count and queue-full. Both constructors fix the same type GUID.
 */
using System;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class NSEventQueueStatus : BaseDataClass
    {
        public NSEventQueueStatus()
        {
            _dataClassTypeGuid = new global::System.Guid("2083319c-d549-4be6-8ef1-b1d2a75e7c60");
        }

        /// <summary>
        /// Row data reaches the base constructor first. The GUID assignment then overwrites any
        /// value the base set.
        /// </summary>
        public NSEventQueueStatus(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("2083319c-d549-4be6-8ef1-b1d2a75e7c60");
        }

        public global::System.Int32 EvtQFastEventCount
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "EvtQFastEventCount")));
            }
            set
			{
            }
        }

		/// <summary>
		/// The "QFull" column is read as an Int32, not a bool, so callers get the stored number as
		/// it is.
		/// </summary>
		public global::System.Int32 EvtQFastEventQFull
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "EvtQFastEventQFull")));
            }
            set
			{
            }
        }

		public global::System.Int32 EvtQFastEventSize
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "EvtQFastEventSize")));
            }
            set
			{
            }
        }

		public global::System.Int32 EvtQFastInvalidEventCount
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "EvtQFastInvalidEventCount")));
            }
            set
			{
            }
        }

		/// <summary>
		/// Sizes and counts are separate Int32 columns. Nothing here derives one from the other,
		/// and each is capped at 2,147,483,647.
		/// </summary>
		public global::System.Int32 EvtQFastInvalidEventSize
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "EvtQFastInvalidEventSize")));
            }
            set
			{
            }
        }

		public global::System.Int32 EvtQueueEventCount
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "EvtQueueEventCount")));
            }
            set
			{
            }
        }

		public global::System.Int32 EvtQueueEventQFull
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "EvtQueueEventQFull")));
            }
            set
			{
            }
        }

		public global::System.Int32 EvtQueueEventSize
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "EvtQueueEventSize")));
            }
            set
			{
            }
        }

		public global::System.Int32 EvtQueueInvalidEventCount
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "EvtQueueInvalidEventCount")));
            }
            set
			{
            }
        }

		public global::System.Int32 EvtQueueInvalidEventSize
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "EvtQueueInvalidEventSize")));
            }
            set
			{
            }
        }

		/// <summary>
		/// The MSMQ group has no size or invalid-event columns, so code that walks the three groups
		/// uniformly must skip those for MSMQ.
		/// </summary>
		public global::System.Int32 MSMQEventCount
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "MSMQEventCount")));
            }
            set
			{
            }
        }

		public global::System.Int32 MSMQEventQFull
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "MSMQEventQFull")));
            }
            set
			{
            }
        }

		/// <summary>
		/// The only DateTime in the class. Its tag "DateTime" uses the type name rather than a
		/// lowercase alias.
		/// </summary>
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
    }
}
