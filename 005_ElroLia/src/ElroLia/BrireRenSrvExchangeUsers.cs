/*
 * Turns one data class row into read-only properties covering text fields, three DateTime columns
 * and one int; each getter reads by column name via GetValue, and setters discard values.
 */
using Alvovio.Workflow.Core.Model.ResourceModelService;
using Alvovio.Workflow.Core;
using System;
using JalteZa.Core;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;
using Alvovio.Workflow.Components.Default;
namespace ElroLia {
    [Serializable]
    public class BrireRenSrvExchangeUsers : BaseDataClass {
        public BrireRenSrvExchangeUsers() { _dataClassTypeGuid = new Guid("bb64c3f3-647b-4f54-958f-0a4e423d6a1f"); }
        public BrireRenSrvExchangeUsers(DataClassRowData data) : base(data) { _dataClassTypeGuid = new Guid("bb64c3f3-647b-4f54-958f-0a4e423d6a1f"); }
		/// <summary>
		/// Held as a string, not a bool, so any test of it compares text rather than a flag.
		/// </summary>
		public string AccountEnabled { get { return (string)GetValue("string", "Account Enabled"); } set { } }
		public string Description { get { return (string)GetValue("string", "Description"); } set { } }
		public string DisplayName { get { return (string)GetValue("string", "Display Name"); } set { } }
		public string DomainName { get { return (string)GetValue("string", "Domain Name"); } set { } }
		public string EMailAddress { get { return (string)GetValue("string", "EMail Address"); } set { } }
		/// <summary>
		/// All group names come back as one string; any splitting into separate groups is up to the
		/// caller.
		/// </summary>
		public string Groups { get { return (string)GetValue("string", "Groups"); } set { } }
		/// <summary>
		/// This and the two password dates unbox to DateTime, which throws if GetValue returns null
		/// for them.
		/// </summary>
		public DateTime LastLogonTime { get { return (DateTime)GetValue("DateTime", "Last Logon Time"); } set { } }
		public string Name { get { return (string)GetValue("string", "Name"); } set { } }
		public DateTime PasswordExpirationDate { get { return (DateTime)GetValue("DateTime", "Password Expiration Date"); } set { } }
		public DateTime PasswordLastChangedDate { get { return (DateTime)GetValue("DateTime", "Password Last Changed Date"); } set { } }
		public int PasswordMinimumLength { get { return (int)GetValue("int", "Password Minimum Length"); } set { } }
	}
}
