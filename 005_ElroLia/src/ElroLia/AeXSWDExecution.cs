using System;
using System.Threading;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region AeXSWDExecution
	/// <summary>
	/// Wraps software delivery execution records. Each row covers one run, with its start, end,
	/// next run and return code.
	/// </summary>
	[global::System.Serializable]
	public class AeXSWDExecution : BaseDataClass
	{
		public AeXSWDExecution()
		{
			_dataClassTypeGuid = new Guid("647e58cb-c63b-47e2-8a68-74e019139755");
		}

		public AeXSWDExecution(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("647e58cb-c63b-47e2-8a68-74e019139755");
		}
		
		public Guid AdvertisementId
		{
			get
			{
				return  (Guid) GetValue("Guid", "AdvertisementId");
			}
			set
			{
			}
		}
		public string AdvertisementName
		{
			get
			{
				return  (string) GetValue("string", "AdvertisementName");
			}
			set
			{
			}
		}
		public string CommandLine
		{
			get
			{
				return  (string) GetValue("string", "CommandLine");
			}
			set
			{
			}
		}
		public DateTime End
		{
			get
			{
				// End, Start and NextRun are all unboxed to DateTime. A null from GetValue would
				// throw rather than give DateTime.MinValue.
				return  (DateTime) GetValue("DateTime", "End");
			}
			set
			{
			}
		}
		public string ExecutionContext
		{
			get
			{
				return  (string) GetValue("string", "ExecutionContext");
			}
			set
			{
			}
		}
		public int ExecutionNumber
		{
			get
			{
				return  (int) GetValue("int", "ExecutionNumber");
			}
			set
			{
			}
		}
		public string LoggedInUser
		{
			get
			{
				return  (string) GetValue("string", "LoggedInUser");
			}
			set
			{
			}
		}
		public DateTime NextRun
		{
			get
			{
				return  (DateTime) GetValue("DateTime", "NextRun");
			}
			set
			{
			}
		}
		public Guid PackageId
		{
			get
			{
				return  (Guid) GetValue("Guid", "PackageId");
			}
			set
			{
			}
		}
		public string PackageName
		{
			get
			{
				return  (string) GetValue("string", "PackageName");
			}
			set
			{
			}
		}
		public int ReturnCode
		{
			get
			{
				// The return code is kept as the raw int. Deciding whether it means success is
				// left to callers.
				return  (int) GetValue("int", "ReturnCode");
			}
			set
			{
			}
		}
		public DateTime Start
		{
			get
			{
				return  (DateTime) GetValue("DateTime", "Start");
			}
			set
			{
			}
		}
		public string Status
		{
			get
			{
				// The status text is kept separately from ReturnCode, so the two are not derived
				// from each other.
				return  (string) GetValue("string", "Status");
			}
			set
			{
			}
		}
	}
	#endregion
}
