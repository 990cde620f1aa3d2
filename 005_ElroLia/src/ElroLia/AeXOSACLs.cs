/*
 * ACL-entry fields, all of them strings, are read through GetValue using fixed keys. Both
 * constructors set the same type GUID after the base constructor runs.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXOSACLs : BaseDataClass
    {
        public AeXOSACLs() : base()
        {
            _dataClassTypeGuid = new Guid("b3223133-057b-4f77-abca-53359ee932c1");
        }

        public AeXOSACLs(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("b3223133-057b-4f77-abca-53359ee932c1");
        }

        
	public string Access	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Access")));
		 }
		 set
		 {
		}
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

	public string ResourceID	
	{
		 get 
		 {
			// The key "Resource ID" has a space and the property name does not. Only the key
			// string decides the lookup, so renaming the property leaves reads unchanged.
			return ((string)(GetValue("string", "Resource ID")));
		 }
		 set
		 {
		}
	}

	public string ResourceType	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Resource Type")));
		 }
		 set
		 {
		}
	}

	public string User	
	{
		 get 
		 {
			return ((string)(GetValue("string", "User")));
		 }
		 set
		 {
		}
	}
    }
}
