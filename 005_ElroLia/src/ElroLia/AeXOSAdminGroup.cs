/*
 * Domain and Member are read as strings through GetValue by key. Both constructors assign one
 * shared type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXOSAdminGroup : BaseDataClass
    {
        public AeXOSAdminGroup() : base()
        {
            _dataClassTypeGuid = new Guid("8c9e4030-06e7-4f3f-93fc-e0e8fa79148b");
        }

        public AeXOSAdminGroup(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("8c9e4030-06e7-4f3f-93fc-e0e8fa79148b");
        }

        
	public string Domain	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Domain")));
		 }
		 set
		 {
		}
	}

	public string Member	
	{
		 get 
		 {
			// If GetValue returns null, the cast passes the null on.
			return ((string)(GetValue("string", "Member")));
		 }
		 set
		 {
		}
	}
    }
}
