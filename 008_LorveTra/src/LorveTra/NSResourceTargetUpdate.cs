/*
 * Reads a row summarising one resource-target update, with counts, a flag, an id and timing, each
 * fetched by column name through the inherited GetValue. Both constructors set the same fixed
 * data-class id after the base setup.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
	public class NSResourceTargetUpdate : BaseDataClass
	{

		public NSResourceTargetUpdate() : base()
		{
			_dataClassTypeGuid = new Guid("dbf20337-6b6c-4289-80c6-5c78e6d7fbbf");
		}

		public NSResourceTargetUpdate(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("dbf20337-6b6c-4289-80c6-5c78e6d7fbbf");
		}

		///<summary>
		/// FullUpdateUsed
		///</summary>
		public bool FullUpdateUsed
		{
			get
			{
                // A null flag throws on the Boolean cast rather than reading as false.
                return ((global::System.Boolean)GetValue("bool", "FullUpdateUsed"));
			}
			set
			{
			}
		}
		///<summary>
		/// ResourcesAdded
		///</summary>
		public int ResourcesAdded
		{
			get
			{
                // Added and removed counts are separate columns and no net change is computed; a
                // caller wanting one subtracts ResourcesRemoved from ResourcesAdded, so 12 added
                // and 5 removed gives 7.
                return ((global::System.Int32)GetValue("int", "ResourcesAdded"));
			}
			set
			{
			}
		}
		///<summary>
		/// ResourcesRemoved
		///</summary>
		public int ResourcesRemoved
		{
			get
			{
                return ((global::System.Int32)GetValue("int", "ResourcesRemoved"));
			}
			set
			{
			}
		}
		///<summary>
		/// ResourceTargetGuid
		///</summary>
		public global::System.Guid ResourceTargetGuid
		{
			get
			{
                return ((global::System.Guid)GetValue("Guid", "ResourceTargetGuid"));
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
		/// UpdateDuration
		///</summary>
		public int UpdateDuration
		{
			get
			{
                return ((global::System.Int32)GetValue("int", "UpdateDuration"));
			}
			set
			{
			}
		}
	}
}
