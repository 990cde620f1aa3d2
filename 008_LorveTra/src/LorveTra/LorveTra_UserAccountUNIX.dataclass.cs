/*
 * Typed read-only view of a UNIX user account data class row, with domain, login shell and user
 * name strings fetched by GetValue; the setters discard their values.
 */
using System;
namespace LorveTra
{
	/// <summary>
	/// User Account (UNIX)
	/// </summary>
	[Serializable]
	public class UserAccountUNIX : BaseDataClass
	{
		public UserAccountUNIX()
		{
			this._dataClassTypeGuid = new Guid("0c1a4efb-0260-4ddf-a6d6-2cd1d21f45ee");
		}

		public UserAccountUNIX(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("0c1a4efb-0260-4ddf-a6d6-2cd1d21f45ee");
		} 

		/// <summary>
		/// Domain
		/// </summary>
		public string Domain
		{
			get 
			{
					return (string)this.GetValue("string", "Domain");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Login Shell
		/// </summary>
		public string LoginShell
		{
			get 
			{
					return (string)this.GetValue("string", "Login Shell");
			}
			set
			{
			}
		} 

		/// <summary>
		/// User Name
		/// </summary>
		public string UserName
		{
			get 
			{
					// This key is "UserName" with no space, unlike "Login Shell" above, so it must
					// not be rewritten to match the summary text.
					return (string)this.GetValue("string", "UserName");
			}
			set
			{
			}
		} 
	}
}
