/*
 * Wraps a folder row holding one read-write string, ParentFolderID, stored under a field name of
 * the same spelling and tagged "string".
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
	public class D_WorkflowFolder : BaseDataClass
	{
		public D_WorkflowFolder()
		{
			_dataClassTypeGuid=new Guid("5f9be0aa-64f7-473d-9aeb-66a6ec3957c3");
		}
		/// <summary>
		/// base(data) runs first, and the GUID assignment that follows it sets the type for this
		/// class.
		/// </summary>
		public D_WorkflowFolder(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("5f9be0aa-64f7-473d-9aeb-66a6ec3957c3");
		}


		public global::System.String ParentFolderID
		{
			get
			{
				return (global::System.String)GetValue("string","ParentFolderID");
			}
			set
			{
				SetValue("string","ParentFolderID",value);
			}
		}

	}

}
