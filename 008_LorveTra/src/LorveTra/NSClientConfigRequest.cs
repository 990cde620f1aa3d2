using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  HTTP Current Requests
	/// Structure Type Guid:  493acd3e-e0bc-48be-9364-4e56fd021290
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class NSClientConfigRequest : BaseDataClass
	{
		
		/// <summary>
		/// The parameterless constructor starts an empty record and stamps it with the structure
		/// type GUID shown in the class summary, so the framework knows which stored type it holds.
		/// </summary>
		public NSClientConfigRequest()
		{
			_dataClassTypeGuid = new global::System.Guid("493acd3e-e0bc-48be-9364-4e56fd021290");
		}
		/// <summary>
		/// This constructor wraps an existing row. The type GUID is assigned after the base
		/// constructor runs, so this value wins over anything the base set.
		/// </summary>
		public NSClientConfigRequest(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("493acd3e-e0bc-48be-9364-4e56fd021290");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: Current Requests
		/// Structure Data Item Column Name: int_1
		/// Description: Current Requests.
		/// </summary>
		public int CurrentRequests
		{
			get
			{
				// The key passed to GetValue is the item name, not the column name int_1. Renaming
				// the property is harmless, but changing this string breaks the lookup.
				return (int)GetValue("int", "CurrentRequests");
			}
			// The setter is empty, so assignments are silently dropped. The record is read-only
			// through this class.
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Request Size
		/// Structure Data Item Column Name: int_2
		/// Description: Size of request.
		/// </summary>
		public int RequestSize
		{
			get
			{
				return (int)GetValue("int", "RequestSize");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Resource Guid
		/// Structure Data Item Column Name: guid_1
		/// Description: GUID of resource in question.
		/// </summary>
		public global::System.Guid ResourceGuid
		{
			get
			{
				return (global::System.Guid)GetValue("Guid", "ResourceGuid");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: ResponseSize
		/// Structure Data Item Column Name: int_3
		/// Description: Response size.
		/// </summary>
		public int ResponseSize
		{
			get
			{
				return (int)GetValue("int", "ResponseSize");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Start Time
		/// Structure Data Item Column Name: datetime_1
		/// Description: Date and time this request was made.
		/// </summary>
		public global::System.DateTime StartTime
		{
			get
			{
				return (global::System.DateTime)GetValue("DateTime", "StartTime");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Status
		/// Structure Data Item Column Name: nvarchar_1
		/// Description: Requst status.
		/// </summary>
		public string Status
		{
			get
			{
				// A string field may come back null. A caller must not assume it holds text.
				return (string)GetValue("string", "Status");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: StatusCode
		/// Structure Data Item Column Name: int_4
		/// Description: Status Code.
		/// </summary>
		public int StatusCode
		{
			get
			{
				return (int)GetValue("int", "StatusCode");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: TickCount
		/// Structure Data Item Column Name: int_5
		/// Description: Tick count.
		/// </summary>
		public int TickCount
		{
			get
			{
				// A plain int holds TickCount. Any value above 2147483647 cannot be represented
				// here.
				return (int)GetValue("int", "TickCount");
			}
			set
			{
			}
		}
		#endregion
	}
}
