/*
 * Exposes a data class row of one device's TCP/IP settings as strings read through GetValue by the
 * column's display name. The addresses, the mask and the IP version all stay text, and the setters
 * are empty.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class DeviceTCPIP : BaseDataClass
	{
		public DeviceTCPIP() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("cca51ee7-cef7-444d-8c12-28506dabc5cf");
		}
		public DeviceTCPIP(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("cca51ee7-cef7-444d-8c12-28506dabc5cf");
		}
		public string DefaultGateway
		{
			get { return (string)GetValue("string", "Default Gateway"); }
			set { }
		}
		public string IPAddress
		{
			get { return (string)GetValue("string", "IP Address"); }
			set { }
		}
		/// <summary>
		/// IPVersion is text, so comparisons against it are string comparisons.
		/// </summary>
		public string IPVersion
		{
			get { return (string)GetValue("string", "IP Version"); }
			set { }
		}
		public string MACAddress
		{
			get { return (string)GetValue("string", "MAC Address"); }
			set { }
		}
		public string SubnetMask
		{
			get { return (string)GetValue("string", "Subnet Mask"); }
			set { }
		}
	}
}
