/*
 * Reads a row of provider status fields through typed getters that call the inherited GetValue
 * with a type tag and column name. Both constructors run the base setup first, then set the same
 * fixed data-class id.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
	public class DataProviderStatus : BaseDataClass
	{

		public DataProviderStatus() : base()
		{
			_dataClassTypeGuid = new Guid("631dc881-9905-455d-aa5b-3e903f5193f4");
		}

		public DataProviderStatus(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("631dc881-9905-455d-aa5b-3e903f5193f4");
		}

		///<summary>
		/// ResourceKey
		///</summary>
		public string ResourceKey
		{
			get
			{
                return ((global::System.String)GetValue("string", "ResourceKey"));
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
		/// Status
		///</summary>
		public int Status
		{
			get
			{
                // Status is a plain integer here, not an enum; the getter returns the stored code
                // unchanged, and a null makes the cast throw.
                return ((global::System.Int32)GetValue("int", "Status"));
			}
			set
			{
			}
		}
		///<summary>
		/// StatusMessage
		///</summary>
		public string StatusMessage
		{
			get
			{
                return ((global::System.String)GetValue("string", "StatusMessage"));
			}
			set
			{
			}
		}
		///<summary>
		/// TaskGuid
		///</summary>
		public global::System.Guid TaskGuid
		{
			get
			{
                // TaskGuid and TaskInstGuid are read from separate columns; neither getter checks
                // the other.
                return ((global::System.Guid)GetValue("Guid", "TaskGuid"));
			}
			set
			{
			}
		}
		///<summary>
		/// TaskInstGuid
		///</summary>
		public global::System.Guid TaskInstGuid
		{
			get
			{
                return ((global::System.Guid)GetValue("Guid", "TaskInstGuid"));
			}
			set
			{
			}
		}
	}
}
