/*
 * Five data-source fields are read as strings through GetValue by fixed key. Both constructors
 * assign the same type GUID once the base constructor has run.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class BrireRenSrvSystemDSN : BaseDataClass
    {
        public BrireRenSrvSystemDSN() : base()
        {
            _dataClassTypeGuid = new Guid("63c82cac-6601-4d5b-af33-aeb0bcdc9357");
        }

        public BrireRenSrvSystemDSN(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("63c82cac-6601-4d5b-af33-aeb0bcdc9357");
        }

        
	public string DataSourceType	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Data Source Type")));
		 }
		 set
		 {
		}
	}

	public string Description	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Description")));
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

	public string DriverID	
	{
		 get 
		 {
			// "Driver ID" and "Driver" are separate keys. This getter returns only the one with
			// the space.
			return ((string)(GetValue("string", "Driver ID")));
		 }
		 set
		 {
		}
	}

	public string Name	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Name")));
		 }
		 set
		 {
		}
	}
    }
}
