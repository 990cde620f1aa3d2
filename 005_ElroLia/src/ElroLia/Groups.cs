/*
 * Group ID, Group Name and User List are read through GetValue and cast to int or string. Both
 * constructors assign one shared type GUID.
 */
using System;
using System.Collections.Generic;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class Groups : BaseDataClass
    {
        public Groups() : base()
        {
            _dataClassTypeGuid = new Guid("615b6262-489c-48bf-a9d5-7b8dd20f1b83");
        }

        public Groups(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("615b6262-489c-48bf-a9d5-7b8dd20f1b83");
        }

        
	public int GroupID	
	{
		 get 
		 {
			// An unboxing cast to int throws on null or on a differently typed boxed value.
			return ((int)(GetValue("int", "Group ID")));
		 }
		 set
		 {
		}
	}

	public string GroupName	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Group Name")));
		 }
		 set
		 {
		}
	}

	public string UserList	
	{
		 get 
		 {
			// User List comes back as one string and is not parsed here.
			return ((string)(GetValue("string", "User List")));
		 }
		 set
		 {
		}
	}
    }
}
