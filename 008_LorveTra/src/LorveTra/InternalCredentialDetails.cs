using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  Internal Credential Details
	/// Structure Type Guid:  40a8227e-ce72-4a74-b577-1493910240ab
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class InternalCredentialDetails : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the Internal Credential Details type GUID.
		/// </summary>
		public InternalCredentialDetails()
		{
			_dataClassTypeGuid = new global::System.Guid("40a8227e-ce72-4a74-b577-1493910240ab");
		}
		/// <summary>
		/// This wraps an existing row, and the GUID assignment overrides the base value.
		/// </summary>
		public InternalCredentialDetails(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("40a8227e-ce72-4a74-b577-1493910240ab");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: ChangeOnNextLogOn
		/// Structure Data Item Column Name: bit_1
		/// Description: ChangeOnNextLogOn.
		/// </summary>
		public bool ChangeOnNextLogOn
		{
			get
			{
				return (bool)GetValue("bool", "ChangeOnNextLogOn");
			}
			set
			{
				SetValue("bool", "ChangeOnNextLogOn", value);
			}
		}
		/// <summary>
		/// Structure Data Item Name: FailedLogins
		/// Structure Data Item Column Name: int_1
		/// Description: FailedLogins.
		/// </summary>
		public int FailedLogins
		{
			get
			{
				return (int)GetValue("int", "FailedLogins");
			}
			set
			{
				// The counter is written as given. This class neither increments it nor resets it.
				SetValue("int", "FailedLogins", value);
			}
		}
		/// <summary>
		/// Structure Data Item Name: HashAlgorithmID
		/// Structure Data Item Column Name: nvarchar_1
		/// Description: HashAlgorithmID.
		/// </summary>
		public string HashAlgorithmID
		{
			get
			{
				return (string)GetValue("string", "HashAlgorithmID");
			}
			set
			{
				// HashAlgorithmID is stored as text and must match whatever produced the Password
				// value.
				SetValue("string", "HashAlgorithmID", value);
			}
		}
		/// <summary>
		/// Structure Data Item Name: LastFailedLogin
		/// Structure Data Item Column Name: datetime_1
		/// Description: LastFailedLogin.
		/// </summary>
		public global::System.DateTime LastFailedLogin
		{
			get
			{
				return (global::System.DateTime)GetValue("DateTime", "LastFailedLogin");
			}
			set
			{
				SetValue("DateTime", "LastFailedLogin", value);
			}
		}
		/// <summary>
		/// Structure Data Item Name: LastPasswordChanged
		/// Structure Data Item Column Name: datetime_2
		/// Description: LastPasswordChanged.
		/// </summary>
		public global::System.DateTime LastPasswordChanged
		{
			get
			{
				return (global::System.DateTime)GetValue("DateTime", "LastPasswordChanged");
			}
			set
			{
				SetValue("DateTime", "LastPasswordChanged", value);
			}
		}
		/// <summary>
		/// Structure Data Item Name: Locked
		/// Structure Data Item Column Name: bit_2
		/// Description: Locked.
		/// </summary>
		public bool Locked
		{
			get
			{
				return (bool)GetValue("bool", "Locked");
			}
			set
			{
				// Locked is set independently of FailedLogins. No rule here ties the two together.
				SetValue("bool", "Locked", value);
			}
		}
		/// <summary>
		/// Structure Data Item Name: Password
		/// Structure Data Item Column Name: nvarchar_2
		/// Description: Hashed Password.
		/// </summary>
		public string Password
		{
			get
			{
				return (string)GetValue("string", "Password");
			}
			set
			{
				// Whatever string is assigned here is stored. The item description expects a hash,
				// but this setter performs no hashing.
				SetValue("string", "Password", value);
			}
		}
		#endregion
	}
}
