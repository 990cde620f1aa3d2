/*
 * Typed read accessor over a BaseDataClass record of seven columns: two int, two Guid, two
 * DateTime and one string. Every getter casts what GetValue returns for its type tag and key. Both
 * constructors set the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	[Serializable]
	public class ClientTaskServers : BaseDataClass
	{
		public ClientTaskServers()
		{	
			_dataClassTypeGuid = new Guid("b68b9966-f19c-4a70-999d-7e7d95a2757a");
		}

		public ClientTaskServers(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("b68b9966-f19c-4a70-999d-7e7d95a2757a");
		}

		public int Build
		{
			get
			{
				return (int)GetValue("int", "Build");
			}
			set
			{
				
			}
		}

		public Guid ClientTaskServerGuid
		{
			get
			{
				return (Guid)GetValue("Guid", "ClientTaskServerGuid");
			}
			set
			{
				
			}
		}

		public int IsActive
		{
			get
			{
				// IsActive is typed int, not bool, so a boxed bool from GetValue would throw
				// InvalidCastException here.
				return (int)GetValue("int", "IsActive");
			}
			set
			{
				
			}
		}

		public DateTime LastRegistered
		{
			get
			{
				// Unboxing a null result to DateTime throws NullReferenceException; there is no
				// default fallback.
				return (DateTime)GetValue("DateTime", "LastRegistered");
			}
			set
			{
				
			}
		}

		public DateTime LastTaskCheck
		{
			get
			{
				return (DateTime)GetValue("DateTime", "LastTaskCheck");
			}
			set
			{
				
			}
		}

		public Guid Secret
		{
			get
			{
				return (Guid)GetValue("Guid", "Secret");
			}
			set
			{
				
			}
		}

		public string Version
		{
			get
			{
				return (string)GetValue("string", "Version");
			}
			set
			{
				
			}
		}
	}
}
