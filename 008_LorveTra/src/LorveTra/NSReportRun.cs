/*
 * Wraps one report-run row as ten properties: five strings for browser, error, item name,
 * parameters and user; a Guid item ID; two Int32 row counts; a DateTime start; and an Int32
 * duration. Each getter reads its field by name through GetValue and casts the result. Every
 * setter is empty, so values come only from the row given to the constructor. Both constructors
 * assign the same fixed type GUID.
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
	public class NSReportRun : BaseDataClass
	{
		public NSReportRun()
		{
			_dataClassTypeGuid=new Guid("b1c93ea6-bdbf-4c73-aa18-b8556d92aee5");
		}
		public NSReportRun(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("b1c93ea6-bdbf-4c73-aa18-b8556d92aee5");
		}


		public global::System.String Browser
		{
			get
			{
				return (global::System.String)GetValue("string","Browser");
			}
			set
			{
			}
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

		public global::System.Guid ItemGuid
		{
			get
			{
				return (global::System.Guid)GetValue("Guid","ItemGuid");
			}
			set
			{
			}
		}

		public global::System.String ItemName
		{
			get
			{
				return (global::System.String)GetValue("string","ItemName");
			}
			set
			{
			}
		}

		public global::System.Int32 NumRowsReturned
		{
			get
			{
				// NumRowsReturned and NumRowsTotal are read from separate fields, and this class
				// does not relate them. For example, 50 returned out of 1200 total both come back
				// exactly as stored.
				return (global::System.Int32)GetValue("int","NumRowsReturned");
			}
			set
			{
			}
		}

		public global::System.Int32 NumRowsTotal
		{
			get
			{
				return (global::System.Int32)GetValue("int","NumRowsTotal");
			}
			set
			{
			}
		}

		public global::System.String ReportParams
		{
			get
			{
				// ReportParams comes back as one string, and any structure inside it is left for
				// the caller to interpret.
				return (global::System.String)GetValue("string","ReportParams");
			}
			set
			{
			}
		}

		public global::System.DateTime StartTime
		{
			get
			{
				return (global::System.DateTime)GetValue("DateTime","StartTime");
			}
			set
			{
			} 
		}

		public global::System.Int32 TimeTakenSecs
		{
			get
			{
				return (global::System.Int32)GetValue("int","TimeTakenSecs");
			}
			set
			{
			}
		}

		public global::System.String User
		{
			get
			{
				return (global::System.String)GetValue("string","User");
			}
			set
			{
			}
		}

	}

}
