/*
 * Presents a data class row describing one Windows user account as typed properties: expiry and
 * login times, logon counts and hours, storage limits, flags, privileges, code page and country
 * code. Getters cast the object from GetValue to DateTime, int or string. The setters are empty,
 * so values cannot be written back through this class.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class UserAccountWindows : BaseDataClass
	{
		public UserAccountWindows() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("05fb5d5b-4ede-4365-8c37-43a921bf74a8");
		}
		public UserAccountWindows(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("05fb5d5b-4ede-4365-8c37-43a921bf74a8");
		}
		public global::System.DateTime AccountExpires
		{
			get { return (global::System.DateTime)GetValue("DateTime", "Account Expires"); }
			set { }
		}
		public int CodePage
		{
			get { return (int)GetValue("int", "Code Page"); }
			set { }
		}
		public int CountryCode
		{
			get { return (int)GetValue("int", "Country Code"); }
			set { }
		}
		public string Domain
		{
			get { return (string)GetValue("string", "Domain"); }
			set { }
		}
		/// <summary>
		/// Flags and Privileges come back as plain ints; this class neither splits the bits nor
		/// names them.
		/// </summary>
		public int Flags
		{
			get { return (int)GetValue("int", "Flags"); }
			set { }
		}
		public global::System.DateTime LastLogin
		{
			get { return (global::System.DateTime)GetValue("DateTime", "Last Login"); }
			set { }
		}
		/// <summary>
		/// Logon hours come back as one string, with no parsing here.
		/// </summary>
		public string LogonHours
		{
			get { return (string)GetValue("string", "Logon Hours"); }
			set { }
		}
		public string LogonServer
		{
			get { return (string)GetValue("string", "Logon Server"); }
			set { }
		}
		/// <summary>
		/// The byte counts are int, which caps them at int.MaxValue, 2,147,483,647 bytes.
		/// </summary>
		public int MaximumStorageBytes
		{
			get { return (int)GetValue("int", "Maximum Storage (Bytes)"); }
			set { }
		}
		public int NumberOfLogons
		{
			get { return (int)GetValue("int", "Number Of Logons"); }
			set { }
		}
		public global::System.DateTime PasswordExpires
		{
			get { return (global::System.DateTime)GetValue("DateTime", "Password Expires"); }
			set { }
		}
		public int Privileges
		{
			get { return (int)GetValue("int", "Privileges"); }
			set { }
		}
		public string Profile
		{
			get { return (string)GetValue("string", "Profile"); }
			set { }
		}
		public int SizeBytes
		{
			get { return (int)GetValue("int", "Size(Bytes)"); }
			set { }
		}
		public string UserName
		{
			get { return (string)GetValue("string", "User Name"); }
			set { }
		}
	}
}
