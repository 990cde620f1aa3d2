/*
 * Wraps a driver row as six string properties, each read by field name through GetValue. Both
 * constructors assign the same fixed type GUID. Every setter is empty, so the properties act as
 * read-only views of the row given to the constructor.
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
	public class DeviceDriverWindows : BaseDataClass
	{
		public DeviceDriverWindows()
		{
			_dataClassTypeGuid=new Guid("bdc48588-94b9-4b45-bba1-871db6231467");
		}
		public DeviceDriverWindows(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("bdc48588-94b9-4b45-bba1-871db6231467");
		}


		public global::System.String DeviceID
		{
			get
			{
				// Field names here contain spaces, such as "Device ID" and "Inf File Name". The
				// getter must pass these exactly as stored, not the property names.
				return (global::System.String)GetValue("string","Device ID");
			}
			set
			{
			}
		}

		public global::System.String DriverProvider
		{
			get
			{
				return (global::System.String)GetValue("string","Driver Provider");
			}
			// Assigning DriverProvider compiles, but the empty body stores nothing.
			set
			{
			}
		}

		public global::System.String DriverVersion
		{
			get
			{
				return (global::System.String)GetValue("string","Driver Version");
			}
			set
			{
			}
		}

		public global::System.String InfFileName
		{
			get
			{
				return (global::System.String)GetValue("string","Inf File Name");
			}
			set
			{
			}
		}

		public global::System.String InfSection
		{
			get
			{
				return (global::System.String)GetValue("string","Inf Section");
			}
			set
			{
			}
		}

		public global::System.String Service
		{
			get
			{
				return (global::System.String)GetValue("string","Service");
			}
			set
			{
			}
		}

	}

}
