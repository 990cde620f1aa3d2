/*
 * Wraps an SNMP printer input tray row as four strings and one Int32 capacity, each read by field
 * name through GetValue. The setters are empty, so values come only from the row, and both
 * constructors assign the fixed type GUID.
 */
using System;
using System.Workflow;
using System.Web;
using System.ComponentModel;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Serialization;
using System.ServiceProcess;
using Alvovio.Workflow.Core.ResourceModelService7;
using Alvovio.Workflow.Components.Designer;
using Alvovio.Workflow.Components.Activities;

namespace LorveTra
{
	[Serializable]
	public class SNMPPrinterInputTray : BaseDataClass
	{
		public SNMPPrinterInputTray()
		{
			_dataClassTypeGuid=new Guid("ba32a4f8-213f-4c7a-944e-f9d04dbfe848");
		}
		public SNMPPrinterInputTray(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("ba32a4f8-213f-4c7a-944e-f9d04dbfe848");
		}


		public global::System.String Description
		{
			get
			{
				return (global::System.String)GetValue("string","Description");
			}
			set
			{
			}
		}

		public global::System.Int32 MaxCapacity
		{
			get
			{
				// "Max Capacity" is the one Int32 here, so its cast can never yield null.
				return (global::System.Int32)GetValue("int","Max Capacity");
			}
			set
			{
			}
		}

		public global::System.String Model
		{
			get
			{
				return (global::System.String)GetValue("string","Model");
			}
			set
			{
			}
		}

		public global::System.String Name
		{
			get
			{
				return (global::System.String)GetValue("string","Name");
			}
			set
			{
			}
		}

		public global::System.String VendorName
		{
			get
			{
				// The field is named "Vendor Name" with a space, while the property name drops the
				// space.
				return (global::System.String)GetValue("string","Vendor Name");
			}
			set
			{
			}
		}

	}

}
