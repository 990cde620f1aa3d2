/*
 * Wraps an SNMP row for one Windows service as five strings, each read by field name through
 * GetValue. The setters are empty, so the properties only mirror the row given to the constructor,
 * and both constructors set the fixed type GUID.
 */
using System;
using System.Workflow;
using System.Web;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Serialization;
using System.ServiceProcess;
using Alvovio.Workflow.Core.ResourceModelService7;
using Alvovio.Workflow.Components.Designer;
using Alvovio.Workflow.Components.Activities;

namespace LorveTra
{
	[Serializable]
	public class SNMPWin32Services : BaseDataClass
	{
		public SNMPWin32Services()
		{
			_dataClassTypeGuid=new Guid("ce912aab-37ca-4874-a423-d9055320c016");
		}
		public SNMPWin32Services(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("ce912aab-37ca-4874-a423-d9055320c016");
		}


		public global::System.String CanBePaused
		{
			get
			{
				// "Can Be Paused" is held as a string, not a bool, so callers compare text rather
				// than test a flag.
				return (global::System.String)GetValue("string","Can Be Paused");
			}
			set
			{
			}
		}

		public global::System.String CanBeUninstalled
		{
			get
			{
				return (global::System.String)GetValue("string","Can Be Uninstalled");
			}
			set
			{
			}
		}

		public global::System.String InstalledState
		{
			get
			{
				return (global::System.String)GetValue("string","Installed State");
			}
			set
			{
			}
		}

		public global::System.String OperatingState
		{
			get
			{
				return (global::System.String)GetValue("string","Operating State");
			}
			set
			{
			}
		}

		public global::System.String ServiceName
		{
			get
			{
				// "Service Name" keeps its space in the field string.
				return (global::System.String)GetValue("string","Service Name");
			}
			set
			{
			}
		}

	}

}
