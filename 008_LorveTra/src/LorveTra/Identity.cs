/*
 * Gathers identifying values for a resource: a Bluetooth MAC address, network adapters, an other
 * ID, an RUID and a MAC address, each in its own wrapper object. A new section gets fixed GUIDs
 * and fresh wrappers. One built from ResourceData takes each wrapper by display name. Every setter
 * passes its property name to setDirty, and Monitor holds a single Identity.
 */
using System;
	/// <summary>
	/// Identity Resource File
	/// </summary>

namespace LorveTra
{
	[Serializable()]
	public class Identity : BaseDataClassResource
	{
		private Bluetooth_MAC_Address _bluetooth_MAC_Address;
		private NetworkAdapters _networkAdapters;
		private OtherID _otherID;
		private RUID _rUID;
		private MACAddress _mACAddress;
		public Identity() : base()
		{
			
			_resourceTypeGUID = new System.Guid("fe46d9ce-b71c-4de4-b790-242a9ef1a5d3");
			_dataClassGUID = new System.Guid("94d1a342-24b1-4f1a-ba84-954b76d09a48");
			_bluetooth_MAC_Address = new Bluetooth_MAC_Address();
			_networkAdapters = new NetworkAdapters();
			_otherID = new OtherID();
			_rUID = new RUID();
			_mACAddress = new MACAddress();
		}
		
		/// <summary>
		/// Display names carry spaces, e.g. "Bluetooth MAC Address" for the field named
		/// _bluetooth_MAC_Address; as in CostCenterOwnership, no removal call follows.
		/// </summary>
		public Identity(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
			_bluetooth_MAC_Address = (Bluetooth_MAC_Address)ServiceHelper.PopulateDataClass(this, "Bluetooth MAC Address", Type.GetType("LorveTra.Bluetooth_MAC_Address"));
			_networkAdapters = (NetworkAdapters)ServiceHelper.PopulateDataClass(this, "Network Adapters", Type.GetType("LorveTra.NetworkAdapters"));
			_otherID = (OtherID)ServiceHelper.PopulateDataClass(this, "Other ID", Type.GetType("LorveTra.OtherID"));
			_rUID = (RUID)ServiceHelper.PopulateDataClass(this, "RUID", Type.GetType("LorveTra.RUID"));
			_mACAddress = (MACAddress)ServiceHelper.PopulateDataClass(this, "MAC Address", Type.GetType("LorveTra.MACAddress"));
		}
		
	public global::System.String Bluetooth_MAC_Address
	{
		get { return _bluetooth_MAC_Address.value; }
		set { _bluetooth_MAC_Address.value = value;
			setDirty("Bluetooth_MAC_Address"); }
	}
	public global::System.String NetworkAdapters
	{
		get { return _networkAdapters.value; }
		set { _networkAdapters.value = value;
			setDirty("NetworkAdapters"); }
	}
	public global::System.String OtherID
	{
		get { return _otherID.value; }
		set { _otherID.value = value;
			setDirty("OtherID"); }
	}
	/// <summary>
	/// RUID is the one value in this section typed as Guid rather than string, so it is stored as a
	/// 128-bit identifier, not as text.
	/// </summary>
	public global::System.Guid RUID
	{
		get { return _rUID.value; }
		set { _rUID.value = value;
			setDirty("RUID"); }
	}
	public global::System.String MACAddress
	{
		get { return _mACAddress.value; }
		set { _mACAddress.value = value;
			setDirty("MACAddress"); }
	}
	}
}
