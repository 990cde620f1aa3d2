/*
 * Provides read-write access to InventoryDate, Machine and UserId. Getters go through GetValue and
 * setters through SetValue, using the same type keyword and key. Both constructors assign a shared
 * type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class Audit : BaseDataClass
    {
        public Audit() : base()
        {
            _dataClassTypeGuid = new Guid("57beb323-f925-4689-872f-1bf3aa3f7632");
        }

        public Audit(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("57beb323-f925-4689-872f-1bf3aa3f7632");
        }

        
	public global::System.DateTime InventoryDate	
	{
		 get 
		 {
			return ((global::System.DateTime)(GetValue("DateTime", "InventoryDate")));
		 }
		 set
		 {
                        // The setter uses the same keyword and key as the getter, so both address
                        // one field. Changing one without the other would split them.
                        SetValue("DateTime", "InventoryDate", value);
		}
	}

	public string Machine	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Machine")));
		 }
		 set
		 {
                        // The "string" keyword here agrees with the declared type of value.
                        SetValue("string", "Machine", value);
		}
	}

	public string UserId	
	{
		 get 
		 {
			return ((string)(GetValue("string", "UserId")));
		 }
		 set
		 {
                        SetValue("string", "UserId", value);
		}
	}
    }
}
