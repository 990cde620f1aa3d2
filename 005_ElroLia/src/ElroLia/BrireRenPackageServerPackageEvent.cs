using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region BrireRenPackageServerPackageEvent
	/// <summary>
	/// Wraps package server download events. Each row records one package transfer and its status.
	/// </summary>
	[global::System.Serializable]
	public class BrireRenPackageServerPackageEvent : BaseDataClass
	{
		public BrireRenPackageServerPackageEvent()
		{
			_dataClassTypeGuid = new Guid("61a29143-0dc1-46a4-a6a9-10accaab3ede");
		}

		public BrireRenPackageServerPackageEvent(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("61a29143-0dc1-46a4-a6a9-10accaab3ede");
		}
		
		public string Cursor
		{
			get
			{
				return  (string) GetValue("string", "Cursor");
			}
			set
			{
			}
		}
		public int DownloadNumber
		{
			get
			{
				return  (int) GetValue("int", "DownloadNumber");
			}
			set
			{
			}
		}
		public string EventType
		{
			get
			{
				return  (string) GetValue("string", "EventType");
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
		public string PackageVersion
		{
			get
			{
				return  (string) GetValue("string", "PackageVersion");
			}
			set
			{
			}
		}
		public string SourceCodeBase
		{
			get
			{
				// The column is "Source CodeBase" with a space, while the property name has none.
				return  (string) GetValue("string", "Source CodeBase");
			}
			set
			{
			}
		}
		public string Status
		{
			get
			{
				return  (string) GetValue("string", "Status");
			}
			set
			{
			}
		}
		public DateTime Time
		{
			get
			{
				// The value is unboxed to DateTime, which throws if GetValue returns null.
				return  (DateTime) GetValue("DateTime", "Time");
			}
			set
			{
			}
		}
		public string TransferRate
		{
			get
			{
				// The transfer rate is kept as stored text, with no unit conversion or parsing.
				return  (string) GetValue("string", "TransferRate");
			}
			set
			{
			}
		}
	}
	#endregion
}
