/*
 * Exposes one row of a data class as typed properties describing a device's IPv6 addressing. Each
 * getter hands the inherited GetValue a type keyword and the column's display name, then casts the
 * object it returns. The setters are empty, so assignments are not stored.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class AeXACTCPIPv6 : BaseDataClass
	{
		public AeXACTCPIPv6() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("4fa88645-3f48-4310-848b-91a22680b8f1");
		}
		/// <summary>
		/// The base constructor runs before this body, so the GUID written here replaces any value
		/// base(data) left in _dataClassTypeGuid.
		/// </summary>
		public AeXACTCPIPv6(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("4fa88645-3f48-4310-848b-91a22680b8f1");
		}
		public string Device
		{
			get { return (string)GetValue("string", "Device"); }
			set { }
		}
		public string DHCPv6Server
		{
			get { return (string)GetValue("string", "DHCPv6 Server"); }
			set { }
		}
		public string DNSServer1
		{
			get { return (string)GetValue("string", "DNS Server 1"); }
			set { }
		}
		public string DNSServer2
		{
			get { return (string)GetValue("string", "DNS Server 2"); }
			set { }
		}
		public string DNSServer3
		{
			get { return (string)GetValue("string", "DNS Server 3"); }
			set { }
		}
		public string Gateway
		{
			get { return (string)GetValue("string", "Gateway"); }
			set { }
		}
		public string HostName
		{
			get { return (string)GetValue("string", "Host Name"); }
			set { }
		}
		public string IPAddress
		{
			get { return (string)GetValue("string", "IP Address"); }
			set { }
		}
		public string MACAddress
		{
			get { return (string)GetValue("string", "MAC Address"); }
			set { }
		}
		public string NodeType
		{
			get { return (string)GetValue("string", "Node Type"); }
			set { }
		}
		/// <summary>
		/// The cast unboxes to int, so a null or non-int value from GetValue throws here, while the
		/// string getters simply return null.
		/// </summary>
		public int Physical
		{
			get { return (int)GetValue("int", "Physical"); }
			set { }
		}
		public string PrimaryDNSSuffix
		{
			get { return (string)GetValue("string", "Primary DNS Suffix"); }
			set { }
		}
		public int Routable
		{
			get { return (int)GetValue("int", "Routable"); }
			set { }
		}
		public string ScopeID
		{
			get { return (string)GetValue("string", "Scope ID"); }
			set { }
		}
	}
}
