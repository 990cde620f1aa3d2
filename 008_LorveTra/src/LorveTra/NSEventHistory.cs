/*
 * Gives typed read access to one event-history row, pairing ids with names for both the item and
 * the resource, each value fetched by column name through the inherited GetValue. Both
 * constructors run the base setup and then stamp the same fixed data-class id.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
	public class NSEventHistory : BaseDataClass
	{

		public NSEventHistory() : base()
		{
			_dataClassTypeGuid = new Guid("cff75f1d-016a-4ce7-a22c-5c28ed69de0c");
		}

		public NSEventHistory(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("cff75f1d-016a-4ce7-a22c-5c28ed69de0c");
		}

		///<summary>
		/// ErrorNumber
		///</summary>
		public int ErrorNumber
		{
			get
			{
                return ((global::System.Int32)GetValue("int", "ErrorNumber"));
			}
			set
			{
			}
		}
		///<summary>
		/// EventData
		///</summary>
		public string EventData
		{
			get
			{
                return ((global::System.String)GetValue("string", "EventData"));
			}
			set
			{
			}
		}
		///<summary>
		/// ItemGuid
		///</summary>
		public global::System.Guid ItemGuid
		{
			get
			{
                // ItemGuid and ItemName come from separate columns; nothing here checks that the
                // name belongs to the id.
                return ((global::System.Guid)GetValue("Guid", "ItemGuid"));
			}
			set
			{
			}
		}
		///<summary>
		/// ItemName
		///</summary>
		public string ItemName
		{
			get
			{
                return ((global::System.String)GetValue("string", "ItemName"));
			}
			set
			{
			}
		}
		///<summary>
		/// ResourceGuid
		///</summary>
		public global::System.Guid ResourceGuid
		{
			get
			{
                return ((global::System.Guid)GetValue("Guid", "ResourceGuid"));
			}
			set
			{
			}
		}
		///<summary>
		/// ResourceName
		///</summary>
		public string ResourceName
		{
			get
			{
                return ((global::System.String)GetValue("string", "ResourceName"));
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
                // A null StartTime throws on the DateTime cast; DateTime has no null value to fall
                // back to.
                return ((global::System.DateTime)GetValue("DateTime", "StartTime"));
			}
			set
			{
			}
		}
		///<summary>
		/// TickCount
		///</summary>
		public int TickCount
		{
			get
			{
                // TickCount is read as a 32-bit signed integer, so the getter returns whatever
                // Int32 is stored, negative values included.
                return ((global::System.Int32)GetValue("int", "TickCount"));
			}
			set
			{
			}
		}
	}
}
