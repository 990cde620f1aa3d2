/*
 * Wraps a usage row as a tracking flag, a tracking start date and a usage count, each read by
 * field name through GetValue and cast. The setters are empty, and both constructors assign the
 * same fixed type GUID.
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
	public class SoftwareProductUsage : BaseDataClass
	{
		public SoftwareProductUsage()
		{
			_dataClassTypeGuid=new Guid("81cdc4f8-5c00-4850-a54d-e183ed22986b");
		}
		public SoftwareProductUsage(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("81cdc4f8-5c00-4850-a54d-e183ed22986b");
		}


		public global::System.Boolean IsUsageTracked
		{
			get
			{
				// Boolean is a value type, so a null from GetValue fails at this cast instead of
				// reading as false.
				return (global::System.Boolean)GetValue("bool","IsUsageTracked");
			}
			set
			{
			}
		}

		public global::System.DateTime TrackingStartDate
		{
			get
			{
				return (global::System.DateTime)GetValue("DateTime","TrackingStartDate");
			}
			set
			{
			} 
		}

		public global::System.Int32 UsageCount
		{
			get
			{
				return (global::System.Int32)GetValue("int","UsageCount");
			}
			set
			{
			}
		}

	}

}
