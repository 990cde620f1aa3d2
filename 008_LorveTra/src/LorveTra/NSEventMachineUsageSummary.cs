/*
 * Wraps a summary row as an error string and two Int32 counts, each read by field name through
 * GetValue. The setters are empty, so values come only from the row passed to the constructor, and
 * both constructors set the fixed type GUID.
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
	public class NSEventMachineUsageSummary : BaseDataClass
	{
		public NSEventMachineUsageSummary()
		{
			_dataClassTypeGuid=new Guid("11c9f99f-4b5e-4e28-ad0a-9862393f1907");
		}
		public NSEventMachineUsageSummary(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("11c9f99f-4b5e-4e28-ad0a-9862393f1907");
		}


		public global::System.String Error
		{
			get
			{
				return (global::System.String)GetValue("string","Error");
			}
			set
			{
			}
		}

		public global::System.Int32 NumberOfComputersUpdated
		{
			get
			{
				return (global::System.Int32)GetValue("int","NumberOfComputersUpdated");
			}
			set
			{
			}
		}

		public global::System.Int32 TimeTakenSecs
		{
			get
			{
				// TimeTakenSecs is read as a plain Int32, and no unit conversion happens in this
				// getter.
				return (global::System.Int32)GetValue("int","TimeTakenSecs");
			}
			set
			{
			}
		}

	}

}
