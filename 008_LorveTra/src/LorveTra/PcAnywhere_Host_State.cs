using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  pcAnywhere Host State
	/// Structure Type Guid:  11ed6c5e-c764-43ba-a647-f9a3079bd042
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class PcAnywhere_Host_State : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the pcAnywhere Host State type GUID.
		/// </summary>
		public PcAnywhere_Host_State()
		{
			_dataClassTypeGuid = new global::System.Guid("11ed6c5e-c764-43ba-a647-f9a3079bd042");
		}
		/// <summary>
		/// This wraps an existing row, and the GUID assignment takes precedence over the base
		/// value.
		/// </summary>
		public PcAnywhere_Host_State(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("11ed6c5e-c764-43ba-a647-f9a3079bd042");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: Active_Host
		/// Structure Data Item Column Name: nvarchar_1
		/// Description: Active_Host.
		/// </summary>
		public string Active_Host
		{
			get
			{
				// All three host items are free text and are returned as stored.
				return (string)GetValue("string", "Active_Host");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Host
		/// Structure Data Item Column Name: nvarchar_2
		/// Description: pcAnywhere Host.
		/// </summary>
		public string Host
		{
			get
			{
				return (string)GetValue("string", "Host");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Host_State
		/// Structure Data Item Column Name: nvarchar_3
		/// Description: Host_State.
		/// </summary>
		public string Host_State
		{
			get
			{
				return (string)GetValue("string", "Host_State");
			}
			set
			{
			}
		}
		#endregion
	}
}
