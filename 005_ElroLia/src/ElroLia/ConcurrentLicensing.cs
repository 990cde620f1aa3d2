/*
 * Licensing-event fields are read through GetValue as two Guid and five string properties. Each
 * getter names its type and key. Both constructors stamp the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class ConcurrentLicensing : BaseDataClass
    {
        public ConcurrentLicensing() : base()
        {
            _dataClassTypeGuid = new Guid("f14f9434-987d-45fb-ab95-162c87640acb");
        }

        public ConcurrentLicensing(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("f14f9434-987d-45fb-ab95-162c87640acb");
        }

        
	public string AdditionalInformation	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Additional Information")));
		 }
		 set
		 {
		}
	}

	public string ClientComputer	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Client Computer")));
		 }
		 set
		 {
		}
	}

	public string EventType	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Event Type")));
		 }
		 set
		 {
		}
	}

	public Guid LicenseGuid	
	{
		 get 
		 {
			// Guid is a value type. The unboxing cast throws on null or on any non-Guid boxed
			// value, and never yields Guid.Empty on its own.
			return ((Guid)(GetValue("Guid", "LicenseGuid")));
		 }
		 set
		 {
		}
	}

	public string LicenseType	
	{
		 get 
		 {
			return ((string)(GetValue("string", "License Type")));
		 }
		 set
		 {
		}
	}

	public Guid ProductGuid	
	{
		 get 
		 {
			// The key "ProductGuid" has no space, unlike "License Type".
			return ((Guid)(GetValue("Guid", "ProductGuid")));
		 }
		 set
		 {
		}
	}

	public string UserName	
	{
		 get 
		 {
			return ((string)(GetValue("string", "User Name")));
		 }
		 set
		 {
		}
	}
    }
}
