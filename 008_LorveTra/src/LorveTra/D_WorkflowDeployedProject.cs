/*
 * Wraps a deployment row as four read-write properties: user ID, date, URL and virtual directory.
 * Each getter casts the result of GetValue to the property type, and each setter hands the value
 * to SetValue under the same tag and field name. Both constructors fix the type GUID.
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
	public class D_WorkflowDeployedProject : BaseDataClass
	{
		public D_WorkflowDeployedProject()
		{
			_dataClassTypeGuid=new Guid("74604e75-efb8-40c4-b507-84c0c6cb35a5");
		}
		public D_WorkflowDeployedProject(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("74604e75-efb8-40c4-b507-84c0c6cb35a5");
		}


		public global::System.String DeployedByUserID
		{
			get
			{
				return (global::System.String)GetValue("string","DeployedByUserID");
			}
			set
			{
				SetValue("string","DeployedByUserID",value);
			}
		}

		public global::System.DateTime DeployedDate
		{
			get
			{
				// DateTime is a value type, so this cast cannot return null: callers either get a
				// date or the cast fails on a null value.
				return (global::System.DateTime)GetValue("DateTime","DeployedDate");
			}
			set
			{
				SetValue("DateTime","DeployedDate",value);
			} 
		}

		public global::System.String DeploymentUrl
		{
			get
			{
				return (global::System.String)GetValue("string","DeploymentUrl");
			}
			set
			{
				SetValue("string","DeploymentUrl",value);
			}
		}

		public global::System.String VirtualDirectory
		{
			get
			{
				return (global::System.String)GetValue("string","VirtualDirectory");
			}
			set
			{
				SetValue("string","VirtualDirectory",value);
			}
		}

	}

}
