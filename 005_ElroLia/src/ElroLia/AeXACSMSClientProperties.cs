/*
 * Wraps one row of a data class as typed, read-only properties: each getter asks the inherited
 * GetValue for a column by its spaced name and a type tag, then casts the result. Setters are
 * empty, so assigning a property changes nothing.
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
    public class AeXACSMSClientProperties : BaseDataClass {
        public AeXACSMSClientProperties() { _dataClassTypeGuid = new Guid("9febc21a-580c-4c18-9dc9-2ac4179fd004"); }
        /// <summary>
        /// The base constructor runs before this body, so the type GUID is in place only once
        /// base(data) has returned.
        /// </summary>
        public AeXACSMSClientProperties(DataClassRowData data) : base(data) { _dataClassTypeGuid = new Guid("9febc21a-580c-4c18-9dc9-2ac4179fd004"); }
		public string IDMIFDirectory { get { return (string)GetValue("string", "IDMIF Directory"); } set { } }
		public string LastLogonUser { get { return (string)GetValue("string", "Last Logon User"); } set { } }
		public string LastLogonUserDomain { get { return (string)GetValue("string", "Last Logon User Domain"); } set { } }
		public string LocalSMSPath { get { return (string)GetValue("string", "Local SMS Path"); } set { } }
		public string LocalSMSRoot { get { return (string)GetValue("string", "Local SMS Root"); } set { } }
		/// <summary>
		/// Unlike the string columns, this cast unboxes: if GetValue returns null or a non-int box,
		/// it throws instead of returning null. Its column name also has no spaces.
		/// </summary>
		public int MaxLogFileSize { get { return (int)GetValue("int", "MaxLogFileSize"); } set { } }
		public string NOIDMIFDirectory { get { return (string)GetValue("string", "NOIDMIF Directory"); } set { } }
		public string ProductVersion { get { return (string)GetValue("string", "Product Version"); } set { } }
		public string RemoteInstallReleaseMinimum { get { return (string)GetValue("string", "Remote Install Release Minimum"); } set { } }
		public string SMSAgentType { get { return (string)GetValue("string", "SMS Agent Type"); } set { } }
		public string SMSUniqueIdentifier { get { return (string)GetValue("string", "SMS Unique Identifier"); } set { } }
	}
}
