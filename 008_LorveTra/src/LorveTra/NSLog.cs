/*
 * Typed read accessor over a BaseDataClass record of nine columns: six string and three int. Each
 * value is fetched by type tag and key through GetValue and cast. Both constructors assign the
 * same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	[Serializable]
	public class NSLog : BaseDataClass
	{
		public NSLog()
		{	
			_dataClassTypeGuid = new Guid("185fd680-1162-4698-a004-be177fb0e8a6");
		}

		public NSLog(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("185fd680-1162-4698-a004-be177fb0e8a6");
		}

		/// <summary>
		/// The property named DateTime is a string read with the "string" tag; no date parsing
		/// happens here.
		/// </summary>
		public string DateTime
		{
			get
			{
				return (string)GetValue("string", "DateTime");
			}
			set
			{
				
			}
		}

		public string HostName
		{
			get
			{
				return (string)GetValue("string", "HostName");
			}
			set
			{
				
			}
		}

		public string Message
		{
			get
			{
				return (string)GetValue("string", "Message");
			}
			set
			{
				
			}
		}

		public string Module
		{
			get
			{
				return (string)GetValue("string", "Module");
			}
			set
			{
				
			}
		}

		public string Process
		{
			get
			{
				return (string)GetValue("string", "Process");
			}
			set
			{
				
			}
		}

		public int Severity
		{
			get
			{
				return (int)GetValue("int", "Severity");
			}
			set
			{
				
			}
		}

		public string Source
		{
			get
			{
				return (string)GetValue("string", "Source");
			}
			set
			{
				
			}
		}

		public int ThreadId
		{
			get
			{
				return (int)GetValue("int", "ThreadId");
			}
			set
			{
				
			}
		}

		public int TickCount
		{
			get
			{
				// TickCount is unboxed as int, so a boxed long under this key would throw
				// InvalidCastException.
				return (int)GetValue("int", "TickCount");
			}
			set
			{
				
			}
		}
	}
}
