/*
 * Wraps an error-code row as three strings and one Guid, each read through GetValue by field name.
 * The setters are empty, so values come only from the row, and both constructors assign the fixed
 * type GUID.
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
	public class ErrorCodeDetails : BaseDataClass
	{
		public ErrorCodeDetails()
		{
			_dataClassTypeGuid=new Guid("ef0c5435-71cb-4fcc-858d-683a50db5b91");
		}
		public ErrorCodeDetails(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("ef0c5435-71cb-4fcc-858d-683a50db5b91");
		}


		public global::System.String ErrorCode
		{
			get
			{
				return (global::System.String)GetValue("string","ErrorCode");
			}
			set
			{
			}
		}

		public global::System.String ErrorDescription
		{
			get
			{
				return (global::System.String)GetValue("string","ErrorDescription");
			}
			set
			{
			}
		}

		public global::System.String Locale
		{
			get
			{
				return (global::System.String)GetValue("string","Locale");
			}
			set
			{
			}
		}

		public global::System.Guid SIFTypeGuid
		{
			get
			{
				// SIFTypeGuid is the one value-type property, so its cast can never give null,
				// unlike the string getters above.
				return (global::System.Guid)GetValue("Guid","SIFTypeGuid");
			}
			set
			{
			}
		}

	}

}
