/*
 * Eight USB-device fields are read as strings through GetValue, each with a fixed key containing
 * spaces. Both constructors stamp the same type GUID after the base constructor has run.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class HWUSB : BaseDataClass
    {
        public HWUSB() : base()
        {
            _dataClassTypeGuid = new Guid("b803ad6f-4007-fc00-8e54-0dda7b7b7c9a");
        }

        public HWUSB(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("b803ad6f-4007-fc00-8e54-0dda7b7b7c9a");
        }

        
	public string BusPowerAvailable	
	{
		 get 
		 {
			// Bus power is read as text, so numeric content is not converted in this class.
			return ((string)(GetValue("string", "Bus Power Available")));
		 }
		 set
		 {
		}
	}

	public string DeviceSpeed	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Device Speed")));
		 }
		 set
		 {
		}
	}

	public string ProductID	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Product ID")));
		 }
		 set
		 {
		}
	}

	public string ProductName	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Product Name")));
		 }
		 set
		 {
		}
	}

	public string SerialNumber	
	{
		 get 
		 {
			// "Serial Number" has a space. A key without it would name a different field.
			return ((string)(GetValue("string", "Serial Number")));
		 }
		 set
		 {
		}
	}

	public string VendorID	
	{
		 get 
		 {
			// The vendor ID and vendor name sit under separate keys, and nothing here links them.
			return ((string)(GetValue("string", "Vendor ID")));
		 }
		 set
		 {
		}
	}

	public string VendorName	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Vendor Name")));
		 }
		 set
		 {
		}
	}

	public string VersionCompliance	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Version Compliance")));
		 }
		 set
		 {
		}
	}
    }
}
