/*
 * Wraps a rack placement row as a start position, an end position and a network resource Guid, all
 * readable and writable through GetValue and SetValue with matching type tags and field names.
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
	public class RackUsage : BaseDataClass
	{
		public RackUsage()
		{
			_dataClassTypeGuid=new Guid("e74edbe6-3e59-4873-983a-02a3d5eb0b28");
		}
		public RackUsage(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("e74edbe6-3e59-4873-983a-02a3d5eb0b28");
		}


		public global::System.Int32 EndRackPosition
		{
			get
			{
				return (global::System.Int32)GetValue("int","End Rack Position");
			}
			set
			{
				// The end position is written on its own, with no link to StartRackPosition in
				// this class. Setting 42 passes 42 to SetValue under "End Rack Position".
				SetValue("int","End Rack Position",value);
			}
		}

		public global::System.Guid NetworkResource
		{
			get
			{
				return (global::System.Guid)GetValue("Guid","Network Resource");
			}
			set
			{
				SetValue("Guid","Network Resource",value);
			}
		}

		public global::System.Int32 StartRackPosition
		{
			get
			{
				return (global::System.Int32)GetValue("int","Start Rack Position");
			}
			set
			{
				SetValue("int","Start Rack Position",value);
			}
		}

	}

}
