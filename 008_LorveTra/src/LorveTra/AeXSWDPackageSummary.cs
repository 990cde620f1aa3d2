/*
 * Gives typed read access to one row describing a package event, mapping each property to a column
 * through the inherited GetValue with a matching type tag. Both constructors assign the same fixed
 * data-class id after the base class has been set up, either empty or from a supplied
 * DataClassRowData.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
	public class AeXSWDPackageSummary : BaseDataClass
	{

		public AeXSWDPackageSummary() : base()
		{
			_dataClassTypeGuid = new Guid("491218bb-6d8b-44b6-a3b9-127e9e428077");
		}

		public AeXSWDPackageSummary(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("491218bb-6d8b-44b6-a3b9-127e9e428077");
		}

		///<summary>
		/// _eventTime
		///</summary>
		public global::System.DateTime _eventTime
		{
			get
			{
                // The property and its column key both keep the leading underscore; the getter
                // matches the column by that exact text.
                return ((global::System.DateTime)GetValue("DateTime", "_eventTime"));
			}
			set
			{
			}
		}
		///<summary>
		/// Cursor
		///</summary>
		public string Cursor
		{
			get
			{
                return ((global::System.String)GetValue("string", "Cursor"));
			}
			set
			{
			}
		}
		///<summary>
		/// DownloadNumber
		///</summary>
		public int DownloadNumber
		{
			get
			{
                return ((global::System.Int32)GetValue("int", "DownloadNumber"));
			}
			set
			{
			}
		}
		///<summary>
		/// EventType
		///</summary>
		public string EventType
		{
			get
			{
                return ((global::System.String)GetValue("string", "EventType"));
			}
			set
			{
			}
		}
		///<summary>
		/// PackageId
		///</summary>
		public global::System.Guid PackageId
		{
			get
			{
                // Guid is a value type, so a null for PackageId makes this cast throw rather than
                // return Guid.Empty.
                return ((global::System.Guid)GetValue("Guid", "PackageId"));
			}
			set
			{
			}
		}
		///<summary>
		/// PackageName
		///</summary>
		public string PackageName
		{
			get
			{
                return ((global::System.String)GetValue("string", "PackageName"));
			}
			set
			{
			}
		}
		///<summary>
		/// Status
		///</summary>
		public string Status
		{
			get
			{
                return ((global::System.String)GetValue("string", "Status"));
			}
			set
			{
			}
		}
		///<summary>
		/// Time
		///</summary>
		public global::System.DateTime Time
		{
			get
			{
                // Time is a column distinct from _eventTime; each getter reads only its own.
                return ((global::System.DateTime)GetValue("DateTime", "Time"));
			}
			set
			{
			}
		}
		///<summary>
		/// TransferRate
		///</summary>
		public string TransferRate
		{
			get
			{
                // Transfer rate is read as a string, so any numeric parsing is left to the caller.
                return ((global::System.String)GetValue("string", "TransferRate"));
			}
			set
			{
			}
		}
		///<summary>
		/// URL
		///</summary>
		public string URL
		{
			get
			{
                return ((global::System.String)GetValue("string", "URL"));
			}
			set
			{
			}
		}
	}
}
