/*
 * Wraps one discovery row as three typed read accessors over the inherited GetValue, two ids and a
 * start time, with both constructors setting the same fixed data-class id.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
	public class NSNewComputerDiscovered : BaseDataClass
	{

		public NSNewComputerDiscovered() : base()
		{
			_dataClassTypeGuid = new Guid("4457c6bd-f344-4763-89a8-a8a14f34b698");
		}

		public NSNewComputerDiscovered(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("4457c6bd-f344-4763-89a8-a8a14f34b698");
		}

		///<summary>
		/// DiscoveryEventGuid
		///</summary>
		public global::System.Guid DiscoveryEventGuid
		{
			get
			{
                return ((global::System.Guid)GetValue("Guid", "DiscoveryEventGuid"));
			}
			set
			{
			}
		}
		///<summary>
		/// NewComputerResourceGuid
		///</summary>
		public global::System.Guid NewComputerResourceGuid
		{
			get
			{
                // Both Guid getters throw on a null column value rather than returning Guid.Empty,
                // since the cast targets a value type.
                return ((global::System.Guid)GetValue("Guid", "NewComputerResourceGuid"));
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
	}
}
