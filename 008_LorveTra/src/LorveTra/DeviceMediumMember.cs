/*
 * Presents a data class row as read-only typed properties tying a device interface, bridge port
 * and medium ID to an IP address and a MAC address. Getters cast GetValue results to int or
 * string; the setters store nothing.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class DeviceMediumMember : BaseDataClass
	{
		public DeviceMediumMember() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("6a18fa26-6a55-4236-b606-00dd9fd5b089");
		}
		public DeviceMediumMember(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("6a18fa26-6a55-4236-b606-00dd9fd5b089");
		}
		/// <summary>
		/// The int getters unbox, so a missing value throws rather than reading as zero.
		/// </summary>
		public int BridgePortIndex
		{
			get { return (int)GetValue("int", "Bridge Port Index"); }
			set { }
		}
		public int InterfaceIndex
		{
			get { return (int)GetValue("int", "Interface Index"); }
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
		public int MediumID
		{
			get { return (int)GetValue("int", "Medium ID"); }
			set { }
		}
	}
}
