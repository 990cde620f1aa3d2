/*
 * Reads a per-task summary row, counts of child instances, status, timing and identifiers, through
 * typed getters over the inherited GetValue. Both constructors run base setup and then set the
 * same fixed data-class id.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
	public class TaskSummaryByTask : BaseDataClass
	{

		public TaskSummaryByTask() : base()
		{
			_dataClassTypeGuid = new Guid("4563c5ad-dd97-4a50-99d6-579035bd55a6");
		}

		public TaskSummaryByTask(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("4563c5ad-dd97-4a50-99d6-579035bd55a6");
		}

		///<summary>
		/// ChildInstancesFailed
		///</summary>
		public int ChildInstancesFailed
		{
			get
			{
                // Failed and total child counts are separate columns; no failure ratio is computed
                // here, but a caller could derive one, so 3 failed of 12 total gives 0.25.
                return ((global::System.Int32)GetValue("int", "ChildInstancesFailed"));
			}
			set
			{
			}
		}
		///<summary>
		/// ChildInstancesTotal
		///</summary>
		public int ChildInstancesTotal
		{
			get
			{
                return ((global::System.Int32)GetValue("int", "ChildInstancesTotal"));
			}
			set
			{
			}
		}
		///<summary>
		/// EndTime
		///</summary>
		public global::System.DateTime EndTime
		{
			get
			{
                // EndTime and StartTime are read independently; a duration would be EndTime minus
                // StartTime, and a null in either column makes its DateTime cast throw.
                return ((global::System.DateTime)GetValue("DateTime", "EndTime"));
			}
			set
			{
			}
		}
		///<summary>
		/// ExecutedBy
		///</summary>
		public string ExecutedBy
		{
			get
			{
                return ((global::System.String)GetValue("string", "ExecutedBy"));
			}
			set
			{
			}
		}
		///<summary>
		/// InstanceStatus
		///</summary>
		public int InstanceStatus
		{
			get
			{
                // InstanceStatus is an integer code returned unchanged; no mapping to names is
                // done here.
                return ((global::System.Int32)GetValue("int", "InstanceStatus"));
			}
			set
			{
			}
		}
		///<summary>
		/// Name
		///</summary>
		public string Name
		{
			get
			{
                return ((global::System.String)GetValue("string", "Name"));
			}
			set
			{
			}
		}
		///<summary>
		/// StartTime
		///</summary>
		public global::System.DateTime StartTime
		{
			get
			{
                return ((global::System.DateTime)GetValue("DateTime", "StartTime"));
			}
			set
			{
			}
		}
		///<summary>
		/// TaskInstanceGuid
		///</summary>
		public global::System.Guid TaskInstanceGuid
		{
			get
			{
                return ((global::System.Guid)GetValue("Guid", "TaskInstanceGuid"));
			}
			set
			{
			}
		}
		///<summary>
		/// TaskItemGuid
		///</summary>
		public global::System.Guid TaskItemGuid
		{
			get
			{
                return ((global::System.Guid)GetValue("Guid", "TaskItemGuid"));
			}
			set
			{
			}
		}
	}
}
