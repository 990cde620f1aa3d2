using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  OOB Intel ASF Heartbeats
	/// Structure Type Guid:  dcb7256b-a5cf-4355-9e8e-7b176ac8d7d5
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class OOBIntelASFHeartbeats : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the OOB Intel ASF Heartbeats type GUID.
		/// </summary>
		public OOBIntelASFHeartbeats()
		{
			_dataClassTypeGuid = new global::System.Guid("dcb7256b-a5cf-4355-9e8e-7b176ac8d7d5");
		}
		/// <summary>
		/// This wraps an existing row, and the GUID set here replaces the base value.
		/// </summary>
		public OOBIntelASFHeartbeats(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("dcb7256b-a5cf-4355-9e8e-7b176ac8d7d5");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: EnablePresenceHeartbeat
		/// Structure Data Item Column Name: bit_1
		/// Description: If true, Presence heart beat is enabled. 
		/// </summary>
		public bool EnablePresenceHeartbeat
		{
			get
			{
				return (bool)GetValue("bool", "EnablePresenceHeartbeat");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: PresenceHeartbeatCapable
		/// Structure Data Item Column Name: bit_2
		/// Description: If true, Presence heart beat can be enabled.
		/// </summary>
		public bool PresenceHeartbeatCapable
		{
			get
			{
				return (bool)GetValue("bool", "PresenceHeartbeatCapable");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: PresenceHeartbeatInterval
		/// Structure Data Item Column Name: int_1
		/// Description: Presence heartbeat interval value.It is the frequency the OOB client sends the heartbeat to CMDB. This value does not include the interval duration unit.
		/// </summary>
		public int PresenceHeartbeatInterval
		{
			get
			{
				// The interval carries no unit. Read PresenceHeartbeatIntervalUnit with it: a
				// value of 30 with the unit Seconds means 30 seconds.
				return (int)GetValue("int", "PresenceHeartbeatInterval");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: PresenceHeartbeatIntervalMaxValue
		/// Structure Data Item Column Name: int_2
		/// </summary>
		public int PresenceHeartbeatIntervalMaxValue
		{
			get
			{
				// The minimum and maximum are read as separate items. This class does not check
				// that the interval lies between them.
				return (int)GetValue("int", "PresenceHeartbeatIntervalMaxValue");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: PresenceHeartbeatIntervalMinValue
		/// Structure Data Item Column Name: int_3
		/// Description: Minimum value of the presence heart beat interval value.
		/// </summary>
		public int PresenceHeartbeatIntervalMinValue
		{
			get
			{
				return (int)GetValue("int", "PresenceHeartbeatIntervalMinValue");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: PresenceHeartbeatIntervalUnit
		/// Structure Data Item Column Name: nvarchar_1
		/// Description: Duration unit for the presence heartbeat interval:Can be milliseconds,Seconds,Hours,Days.
		/// </summary>
		public string PresenceHeartbeatIntervalUnit
		{
			get
			{
				return (string)GetValue("string", "PresenceHeartbeatIntervalUnit");
			}
			set
			{
			}
		}
        #endregion
    }
}
