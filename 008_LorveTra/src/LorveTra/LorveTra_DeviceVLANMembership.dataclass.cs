using System;
namespace LorveTra
{
	/// <summary>
	/// Represents logical port membership on VLAN for this device.
	/// </summary>
	[Serializable]
	public class DeviceVLANMembership : BaseDataClass
	{
		/// <summary>
		/// Both constructors assign this type GUID.
		/// </summary>
		public DeviceVLANMembership()
		{
			this._dataClassTypeGuid = new Guid("a48b7c52-f7c2-4924-acfc-ea45d82ea073");
		}

		/// <summary>
		/// Base row loading precedes the type GUID assignment.
		/// </summary>
		public DeviceVLANMembership(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("a48b7c52-f7c2-4924-acfc-ea45d82ea073");
		} 

		/// <summary>
		/// Bridge Port Index
		/// </summary>
		public int BridgePortIndex
		{
			get 
			{
					return (int)this.GetValue("int", "Bridge Port Index");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Forbidden
		/// </summary>
		public int Forbidden
		{
			get 
			{
					// Forbidden and Tagged are ints, not bools; they are returned as stored.
					return (int)this.GetValue("int", "Forbidden");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Tagged
		/// </summary>
		public int Tagged
		{
			get 
			{
					return (int)this.GetValue("int", "Tagged");
			}
			set
			{
			}
		} 

		/// <summary>
		/// VLAN Index
		/// </summary>
		public int VLANIndex
		{
			get 
			{
					// Index fields throw on null, since int cannot hold null.
					return (int)this.GetValue("int", "VLAN Index");
			}
			set
			{
			}
		} 
	}
}
