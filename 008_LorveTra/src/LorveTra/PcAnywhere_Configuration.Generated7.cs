/*
 * Exposes one remote-access configuration row as typed properties, nearly all of them strings,
 * including columns named for counts, timeouts and ports. Each getter passes a type name and
 * column key to the inherited GetValue and casts the result; each setter is empty, so values are
 * only read. Both constructors assign the same fixed GUID to _dataClassTypeGuid, the row
 * constructor after base(data).
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class PcAnywhere_Configuration : BaseDataClass
	{
		public PcAnywhere_Configuration()
		{
			_dataClassTypeGuid = new global::System.Guid("2f3d3d2a-15f3-4735-8a4e-65808835a7a6");
		}

		public PcAnywhere_Configuration(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("2f3d3d2a-15f3-4735-8a4e-65808835a7a6");
		}


		public string Active_ADS_Groups
		{
			get {
				// Returned as a single string; this class does not split it into separate group
				// names.
				return (string)GetValue("string", "Active_ADS_Groups");
			}
			set {
				
			}
		}
		public string Active_ADS_Users
		{
			get {
				return (string)GetValue("string", "Active_ADS_Users");
			}
			set {
				
			}
		}
		public string Active_NT_Groups
		{
			get {
				return (string)GetValue("string", "Active_NT_Groups");
			}
			set {
				
			}
		}
		public string Active_NT_Users
		{
			get {
				return (string)GetValue("string", "Active_NT_Users");
			}
			set {
				
			}
		}
		public string Approve_Connection
		{
			get {
				return (string)GetValue("string", "Approve_Connection");
			}
			set {
				
			}
		}
		public string Audit_Activity
		{
			get {
				return (string)GetValue("string", "Audit_Activity");
			}
			set {
				
			}
		}
		public string Authentication_Type
		{
			get {
				return (string)GetValue("string", "Authentication_Type");
			}
			set {
				
			}
		}
		public string Display_Host_Window
		{
			get {
				return (string)GetValue("string", "Display_Host_Window");
			}
			set {
				
			}
		}
		public string Enable_Lockout
		{
			get {
				return (string)GetValue("string", "Enable_Lockout");
			}
			set {
				
			}
		}
		public string Encryption_Type
		{
			get {
				return (string)GetValue("string", "Encryption_Type");
			}
			set {
				
			}
		}
		public string Hide_Tray_Icon
		{
			get {
				return (string)GetValue("string", "Hide_Tray_Icon");
			}
			set {
				
			}
		}
		public string Host_Data_Port
		{
			get {
				// Because the port is typed as string, callers must parse it themselves, for
				// example "1234" to 1234 with int.Parse, which throws on non-numeric text.
				return (string)GetValue("string", "Host_Data_Port");
			}
			set {
				
			}
		}
		public string Host_Startup_Type
		{
			get {
				return (string)GetValue("string", "Host_Startup_Type");
			}
			set {
				
			}
		}
		public global::System.DateTime Last_Config_Change
		{
			get {
				// This is the one DateTime column in the class; its unboxing cast throws if
				// GetValue returns null, whereas the string properties simply return null.
				return (global::System.DateTime)GetValue("DateTime", "Last_Config_Change");
			}
			set {
				
			}
		}
		public string Lockout_Timeout
		{
			get {
				return (string)GetValue("string", "Lockout_Timeout");
			}
			set {
				
			}
		}
		public string Login_Attempts_Count
		{
			get {
				// Counts and timeouts stay strings as well, so "3" compares as text and "10" sorts
				// before "9" unless converted.
				return (string)GetValue("string", "Login_Attempts_Count");
			}
			set {
				
			}
		}
		public string Login_Timeout
		{
			get {
				return (string)GetValue("string", "Login_Timeout");
			}
			set {
				
			}
		}
		public string Logoff_On_Connect
		{
			get {
				return (string)GetValue("string", "Logoff_On_Connect");
			}
			set {
				
			}
		}
		public string Notify_On_Connection
		{
			get {
				return (string)GetValue("string", "Notify_On_Connection");
			}
			set {
				
			}
		}
		public string PcAnywhere_Users
		{
			get {
				// The column key starts with a lowercase "p" ("pcAnywhere_Users") while the
				// property starts with an uppercase one; the key is kept exactly as the column is
				// named.
				return (string)GetValue("string", "pcAnywhere_Users");
			}
			set {
				
			}
		}
		public string Reboot_On_Disconnect
		{
			get {
				return (string)GetValue("string", "Reboot_On_Disconnect");
			}
			set {
				
			}
		}
		public string Remote_Control_Mode
		{
			get {
				return (string)GetValue("string", "Remote_Control_Mode");
			}
			set {
				
			}
		}
		public string Require_Data_Encryption
		{
			get {
				return (string)GetValue("string", "Require_Data_Encryption");
			}
			set {
				
			}
		}
	}
}
