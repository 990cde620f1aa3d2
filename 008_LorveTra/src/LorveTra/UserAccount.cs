/*
 * Wraps a data class row describing one user account as string properties: name, full name,
 * domain, description, home directory, user ID and primary group ID. Each getter casts the
 * GetValue result to string, so an absent value comes back as null; the setters keep nothing.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class UserAccount : BaseDataClass
	{
		public UserAccount() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("58f06e50-1ca0-4720-a847-074428b35c17");
		}
		public UserAccount(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("58f06e50-1ca0-4720-a847-074428b35c17");
		}
		public string Description
		{
			get { return (string)GetValue("string", "Description"); }
			set { }
		}
		public string Domain
		{
			get { return (string)GetValue("string", "Domain"); }
			set { }
		}
		public string FullName
		{
			get { return (string)GetValue("string", "Full Name"); }
			set { }
		}
		public string HomeDirectory
		{
			get { return (string)GetValue("string", "Home Directory"); }
			set { }
		}
		/// <summary>
		/// Both IDs are text rather than numbers.
		/// </summary>
		public string PrimaryGroupID
		{
			get { return (string)GetValue("string", "Primary Group ID"); }
			set { }
		}
		public string UserID
		{
			get { return (string)GetValue("string", "User ID"); }
			set { }
		}
		public string UserName
		{
			get { return (string)GetValue("string", "User Name"); }
			set { }
		}
	}
}
