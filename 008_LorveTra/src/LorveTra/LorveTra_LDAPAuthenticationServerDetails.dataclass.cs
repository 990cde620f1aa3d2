using System;
namespace LorveTra
{
	/// <summary>
	/// The Server Details of an LDAP Authentication policy
	/// </summary>
	[Serializable]
	public class LDAPAuthenticationServerDetails : BaseDataClass
	{
		/// <summary>
		/// Both constructors set this type GUID.
		/// </summary>
		public LDAPAuthenticationServerDetails()
		{
			this._dataClassTypeGuid = new Guid("e01ad801-5032-426f-866b-ea984fb6609d");
		}

		/// <summary>
		/// The base reads the row before the type GUID is set.
		/// </summary>
		public LDAPAuthenticationServerDetails(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("e01ad801-5032-426f-866b-ea984fb6609d");
		} 

		/// <summary>
		/// The Server Name
		/// </summary>
		public string ServerName
		{
			get 
			{
					return (string)this.GetValue("string", "ServerName");
			}
			set
			{
				this.SetValue("string", "ServerName", value);
			}
		} 

		/// <summary>
		/// The Server Port
		/// </summary>
		public int ServerPort
		{
			get 
			{
					return (int)this.GetValue("int", "ServerPort");
			}
			set
			{
				// Any int is accepted; no port range check is made.
				this.SetValue("int", "ServerPort", value);
			}
		} 

		/// <summary>
		/// Indicates whether SSL should be used when connecting
		/// </summary>
		public bool UseSSL
		{
			get 
			{
					return (bool)this.GetValue("bool", "UseSSL");
			}
			set
			{
				// Stored as bool under the key "UseSSL", which the getter shares.
				this.SetValue("bool", "UseSSL", value);
			}
		} 
	}
}
