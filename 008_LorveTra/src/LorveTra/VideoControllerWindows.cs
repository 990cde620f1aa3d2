/*
 * Wraps a video controller row as two strings, "Device ID" and "Installed Display Drivers", each
 * read by field name through GetValue. The setters are empty, and both constructors stamp the
 * fixed type GUID.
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
	public class VideoControllerWindows : BaseDataClass
	{
		public VideoControllerWindows()
		{
			_dataClassTypeGuid=new Guid("4bbafb6a-a308-4b16-82a9-5e159235f831");
		}
		public VideoControllerWindows(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("4bbafb6a-a308-4b16-82a9-5e159235f831");
		}


		public global::System.String DeviceID
		{
			get
			{
				return (global::System.String)GetValue("string","Device ID");
			}
			set
			{
			}
		}

		public global::System.String InstalledDisplayDrivers
		{
			get
			{
				// "Installed Display Drivers" comes back as a single string, and this getter does
				// not split it.
				return (global::System.String)GetValue("string","Installed Display Drivers");
			}
			set
			{
			}
		}

	}

}
