/*
 * Wraps a data row holding a single Guid field, tagged with the class's own fixed type GUID in
 * both constructors.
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
	public class ApplicableWindowsSoftwareUpdate : BaseDataClass
	{
		public ApplicableWindowsSoftwareUpdate()
		{
			_dataClassTypeGuid=new Guid("82125795-059d-415d-9cf9-9cda2643026e");
		}
		public ApplicableWindowsSoftwareUpdate(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("82125795-059d-415d-9cf9-9cda2643026e");
		}


		public global::System.Guid SoftwareUpdateGuid
		{
			get
			{
				return (global::System.Guid)GetValue("Guid","SoftwareUpdateGuid");
			}
			set
			{
				// SetValue gets the same type tag and field name that the getter reads, so a value
				// set here is the one the getter looks up. Guid is a value type, so the getter's
				// cast can never return null.
				SetValue("Guid","SoftwareUpdateGuid",value);
			}
		}

	}

}
