/*
 * Wraps one row of per-process statistics as nineteen properties. There is a DateTime stamp plus,
 * for each of six process prefixes, a handle count, a private memory size and a total processor
 * time, all Int32. Each getter calls GetValue with a type tag and the field name and then casts
 * the result. Every setter is empty, so the object only reflects the row passed to the
 * constructor. Both constructors set _dataClassTypeGuid to the same fixed GUID; the
 * DataClassRowData constructor does so after base(data) has run.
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
	public class NSProcessStatistics : BaseDataClass
	{
		public NSProcessStatistics()
		{
			_dataClassTypeGuid=new Guid("61700978-8472-44a4-9948-8343df973b2b");
		}
		public NSProcessStatistics(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("61700978-8472-44a4-9948-8343df973b2b");
		}


		/// <summary>
		/// Names follow the pattern prefix_Counter, and the string passed to GetValue must match
		/// the stored field exactly, including its case.
		/// </summary>
		public global::System.Int32 AeXNSAgent_HandleCount
		{
			get
			{
				return (global::System.Int32)GetValue("int","AeXNSAgent_HandleCount");
			}
			set
			{
			}
		}

		public global::System.Int32 AeXNSAgent_PrivateMemorySize
		{
			get
			{
				// The property type is Int32, so this memory size can only carry values up to
				// 2,147,483,647.
				return (global::System.Int32)GetValue("int","AeXNSAgent_PrivateMemorySize");
			}
			set
			{
			}
		}

		public global::System.Int32 AeXNSAgent_TotalProcessorTime
		{
			get
			{
				return (global::System.Int32)GetValue("int","AeXNSAgent_TotalProcessorTime");
			}
			set
			{
			}
		}

		public global::System.Int32 BrireRenSvc_HandleCount
		{
			get
			{
				return (global::System.Int32)GetValue("int","BrireRenSvc_HandleCount");
			}
			set
			{
			}
		}

		public global::System.Int32 BrireRenSvc_PrivateMemorySize
		{
			get
			{
				return (global::System.Int32)GetValue("int","BrireRenSvc_PrivateMemorySize");
			}
			set
			{
			}
		}

		public global::System.Int32 BrireRenSvc_TotalProcessorTime
		{
			get
			{
				return (global::System.Int32)GetValue("int","BrireRenSvc_TotalProcessorTime");
			}
			set
			{
			}
		}

		public global::System.Int32 BrarezaSupportService_HandleCount
		{
			get
			{
				return (global::System.Int32)GetValue("int","BrarezaSupportService_HandleCount");
			}
			set
			{
			}
		}

		public global::System.Int32 BrarezaSupportService_PrivateMemorySize
		{
			get
			{
				return (global::System.Int32)GetValue("int","BrarezaSupportService_PrivateMemorySize");
			}
			set
			{
			}
		}

		public global::System.Int32 BrarezaSupportService_TotalProcessorTime
		{
			get
			{
				return (global::System.Int32)GetValue("int","BrarezaSupportService_TotalProcessorTime");
			}
			set
			{
			}
		}

		public global::System.Int32 Aspnet_wp_HandleCount
		{
			get
			{
				// The property capitalises its prefix as Aspnet_wp, but the field name stays
				// lowercase as "aspnet_wp_HandleCount". The lookup uses the string, so the
				// string's case is the one that counts.
				return (global::System.Int32)GetValue("int","aspnet_wp_HandleCount");
			}
			set
			{
			}
		}

		public global::System.Int32 Aspnet_wp_PrivateMemorySize
		{
			get
			{
				return (global::System.Int32)GetValue("int","aspnet_wp_PrivateMemorySize");
			}
			set
			{
			}
		}

		public global::System.Int32 Aspnet_wp_TotalProcessorTime
		{
			get
			{
				return (global::System.Int32)GetValue("int","aspnet_wp_TotalProcessorTime");
			}
			set
			{
			}
		}

		/// <summary>
		/// A property named DateTime sits beside the DateTime type, and the global::System
		/// qualification on its type keeps that type reference unambiguous.
		/// </summary>
		public global::System.DateTime DateTime
		{
			get
			{
				return (global::System.DateTime)GetValue("DateTime","DateTime");
			}
			set
			{
			} 
		}

		public global::System.Int32 Inetinfo_HandleCount
		{
			get
			{
				// As with the aspnet_wp entries, the field strings for the inetinfo and w3wp
				// counters stay lowercase while the property names are capitalised.
				return (global::System.Int32)GetValue("int","inetinfo_HandleCount");
			}
			set
			{
			}
		}

		public global::System.Int32 Inetinfo_PrivateMemorySize
		{
			get
			{
				return (global::System.Int32)GetValue("int","inetinfo_PrivateMemorySize");
			}
			set
			{
			}
		}

		public global::System.Int32 Inetinfo_TotalProcessorTime
		{
			get
			{
				return (global::System.Int32)GetValue("int","inetinfo_TotalProcessorTime");
			}
			set
			{
			}
		}

		public global::System.Int32 W3wp_HandleCount
		{
			get
			{
				return (global::System.Int32)GetValue("int","w3wp_HandleCount");
			}
			set
			{
			}
		}

		public global::System.Int32 W3wp_PrivateMemorySize
		{
			get
			{
				return (global::System.Int32)GetValue("int","w3wp_PrivateMemorySize");
			}
			set
			{
			}
		}

		public global::System.Int32 W3wp_TotalProcessorTime
		{
			get
			{
				return (global::System.Int32)GetValue("int","w3wp_TotalProcessorTime");
			}
			set
			{
			}
		}

	}

}
