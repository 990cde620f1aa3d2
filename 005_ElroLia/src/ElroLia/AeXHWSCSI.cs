/*
 * Six string fields of a SCSI record are read through GetValue, each by its own fixed key, and
 * cast to string. Both constructors stamp the same type GUID once the base constructor has run.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXHWSCSI : BaseDataClass
    {
        public AeXHWSCSI() : base()
        {
            _dataClassTypeGuid = new Guid("3b91db4f-c01f-4b4b-be62-0644e499497b");
        }

        public AeXHWSCSI(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("3b91db4f-c01f-4b4b-be62-0644e499497b");
        }

        
	public string BusID	
	{
		 get 
		 {
			// A string cast lets null through unchanged, so a null from GetValue reaches the
			// caller as null rather than throwing.
			return ((string)(GetValue("string", "BusID")));
		 }
		 set
		 {
		}
	}

	public string Driver	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Driver")));
		 }
		 set
		 {
		}
	}

	public string Identifier	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Identifier")));
		 }
		 set
		 {
		}
	}

	public string Port	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Port")));
		 }
		 set
		 {
		}
	}

	public string Type	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Type")));
		 }
		 set
		 {
		}
	}

	public string UnitID	
	{
		 get 
		 {
			return ((string)(GetValue("string", "UnitID")));
		 }
		 set
		 {
		}
	}
    }
}
