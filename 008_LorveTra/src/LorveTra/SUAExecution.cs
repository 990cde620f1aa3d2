/*
 * Reads six columns of a BaseDataClass row: StartTime and EndTime as DateTimes, three Int32 counts
 * and a RebootRequired flag. Each goes through GetValue with a type tag and a cast. Both
 * constructors set the same type GUID.
 */
using System;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class SUAExecution : BaseDataClass
    {
        public SUAExecution()
        {
            _dataClassTypeGuid = new global::System.Guid("ab7e86db-c183-4bb6-b9d5-c9cebff85ee1");
        }

        public SUAExecution(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("ab7e86db-c183-4bb6-b9d5-c9cebff85ee1");
        }

        /// <summary>
        /// No duration is derived here. Subtracting StartTime from EndTime gives a TimeSpan; for
        /// example, 10:45 minus 10:15 is 30 minutes. Nothing checks that the end follows the start.
        /// </summary>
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

		/// <summary>
		/// Failed, Installed and Skipped are independent Int32 columns. Nothing here sums them or
		/// checks them against each other.
		/// </summary>
		public global::System.Int32 Failed
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Failed")));
            }
            set
			{
            }
        }

		public global::System.Int32 Installed
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Installed")));
            }
            set
			{
            }
        }

		public global::System.Boolean RebootRequired
		{
            get
			{
                return ((global::System.Boolean)(this.GetValue("bool", "RebootRequired")));
            }
            set
			{
            }
        }

		public global::System.Int32 Skipped
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Skipped")));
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
    }
}
