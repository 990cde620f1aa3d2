/*
 * Typed read accessor over a BaseDataClass record of nine columns: three DateTime, two Guid and
 * four string. Each getter asks GetValue for a type tag and key and casts the result. Both
 * constructors assign the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	[Serializable]
	public class AeXSWDStatusSummary : BaseDataClass
	{
		public AeXSWDStatusSummary()
		{	
			_dataClassTypeGuid = new Guid("9ad97065-1993-43c3-979d-d0621d66b6f0");
		}

		public AeXSWDStatusSummary(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("9ad97065-1993-43c3-979d-d0621d66b6f0");
		}

		/// <summary>
		/// The property is named _eventTime, leading underscore included, and reads the key with
		/// the same spelling.
		/// </summary>
		public DateTime _eventTime
		{
			get
			{
				return (DateTime)GetValue("DateTime", "_eventTime");
			}
			set
			{
				
			}
		}

		public Guid AdvertisementId
		{
			get
			{
				// Guid is a value type, so unboxing a null result throws NullReferenceException
				// rather than returning Guid.Empty.
				return (Guid)GetValue("Guid", "AdvertisementId");
			}
			set
			{
				
			}
		}

		public string AdvertisementName
		{
			get
			{
				return (string)GetValue("string", "AdvertisementName");
			}
			set
			{
				
			}
		}

		public string EventType
		{
			get
			{
				return (string)GetValue("string", "EventType");
			}
			set
			{
				
			}
		}

		public DateTime FirstRun
		{
			get
			{
				return (DateTime)GetValue("DateTime", "FirstRun");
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

		public Guid PackageId
		{
			get
			{
				return (Guid)GetValue("Guid", "PackageId");
			}
			set
			{
				
			}
		}

		public string Status
		{
			get
			{
				return (string)GetValue("string", "Status");
			}
			set
			{
				
			}
		}

		public DateTime Time
		{
			get
			{
				return (DateTime)GetValue("DateTime", "Time");
			}
			set
			{
				
			}
		}
	}
}
