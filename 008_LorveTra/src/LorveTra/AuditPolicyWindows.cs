/*
 * Wraps a data row as two string properties, Policy and Setting, each read by field name through
 * GetValue, while both constructors stamp the class's fixed type GUID.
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
	public class AuditPolicyWindows : BaseDataClass
	{
		public AuditPolicyWindows()
		{
			_dataClassTypeGuid=new Guid("ec1b183f-afd0-425f-8823-6aac5e4ef44b");
		}
		public AuditPolicyWindows(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("ec1b183f-afd0-425f-8823-6aac5e4ef44b");
		}


		public global::System.String Policy
		{
			get
			{
				return (global::System.String)GetValue("string","Policy");
			}
			// The setter is empty, so assigning Policy leaves the row untouched. If GetValue
			// yields null, the string cast passes that null on to the caller.
			set
			{
			}
		}

		public global::System.String Setting
		{
			get
			{
				return (global::System.String)GetValue("string","Setting");
			}
			set
			{
			}
		}

	}

}
