using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  Account Details
	/// Structure Type Guid:  4913c773-07e0-49bd-8f5c-77149ba3ccb0
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class AccountDetails : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the Account Details type GUID.
		/// </summary>
		public AccountDetails()
		{
			_dataClassTypeGuid = new global::System.Guid("4913c773-07e0-49bd-8f5c-77149ba3ccb0");
		}
		/// <summary>
		/// This wraps an existing row. The GUID is assigned after base(data), so it takes
		/// precedence.
		/// </summary>
		public AccountDetails(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("4913c773-07e0-49bd-8f5c-77149ba3ccb0");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: DisplayName
		/// Structure Data Item Column Name: nvarchar_1
		/// Description: Displayable name for the account.
		/// </summary>
		public string DisplayName
		{
			get
			{
				return (string)GetValue("string", "DisplayName");
			}
			set
			{
				SetValue("string", "DisplayName", value);
			}
		}
		/// <summary>
		/// Structure Data Item Name: Email
		/// Structure Data Item Column Name: nvarchar_2
		/// Description: Email.
		/// </summary>
		public string Email
		{
			get
			{
				return (string)GetValue("string", "Email");
			}
			set
			{
				// Email is written as given, and no format check is made.
				SetValue("string", "Email", value);
			}
		}
		/// <summary>
		/// Structure Data Item Name: LastLoginTime
		/// Structure Data Item Column Name: datetime_1
		/// Description: Last login time.
		/// </summary>
		public global::System.DateTime LastLoginTime
		{
			get
			{
				// Unboxing throws if no login time is stored, for example on an account that has
				// never logged in.
				return (global::System.DateTime)GetValue("DateTime", "LastLoginTime");
			}
			set
			{
				SetValue("DateTime", "LastLoginTime", value);
			}
		}
		#endregion
	}
}
