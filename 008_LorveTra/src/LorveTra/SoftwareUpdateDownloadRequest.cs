/*
 * Wraps a download request row as two bool flags, RequestDownload and ProcessedRequest, each read
 * by field name through GetValue. The setters are empty, so neither flag can be changed through
 * this class.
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
	public class SoftwareUpdateDownloadRequest : BaseDataClass
	{
		public SoftwareUpdateDownloadRequest()
		{
			_dataClassTypeGuid=new Guid("6934f420-90ec-4fd1-92e9-8d35d49de42d");
		}
		public SoftwareUpdateDownloadRequest(DataClassRowData data) : base(data)
		{
			// The GUID is set after base(data) runs, and it matches the one the parameterless
			// constructor sets.
			_dataClassTypeGuid=new Guid("6934f420-90ec-4fd1-92e9-8d35d49de42d");
		}


		public global::System.Boolean ProcessedRequest
		{
			get
			{
				return (global::System.Boolean)GetValue("bool","ProcessedRequest");
			}
			set
			{
			}
		}

		public global::System.Boolean RequestDownload
		{
			get
			{
				return (global::System.Boolean)GetValue("bool","RequestDownload");
			}
			set
			{
			}
		}

	}

}
