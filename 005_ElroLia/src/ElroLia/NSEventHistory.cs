/*
 * Event-history fields are read as typed properties: two int, two Guid, one DateTime and three
 * strings. Each getter's type keyword matches its cast, and the keys have no spaces. Both
 * constructors set the same type GUID after the base constructor body.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class NSEventHistory : BaseDataClass
    {
        public NSEventHistory() : base()
        {
            _dataClassTypeGuid = new Guid("cff75f1d-016a-4ce7-a22c-5c28ed69de0c");
        }

        public NSEventHistory(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("cff75f1d-016a-4ce7-a22c-5c28ed69de0c");
        }

        
	public int ErrorNumber	
	{
		 get 
		 {
			// An unboxing cast to int throws if GetValue returns null.
			return ((int)(GetValue("int", "ErrorNumber")));
		 }
		 set
		 {
		}
	}

	public string EventData	
	{
		 get 
		 {
			return ((string)(GetValue("string", "EventData")));
		 }
		 set
		 {
		}
	}

	public Guid ItemGuid	
	{
		 get 
		 {
			return ((Guid)(GetValue("Guid", "ItemGuid")));
		 }
		 set
		 {
		}
	}

	public string ItemName	
	{
		 get 
		 {
			return ((string)(GetValue("string", "ItemName")));
		 }
		 set
		 {
		}
	}

	public Guid ResourceGuid	
	{
		 get 
		 {
			// The unboxing cast to Guid throws on null instead of producing Guid.Empty.
			return ((Guid)(GetValue("Guid", "ResourceGuid")));
		 }
		 set
		 {
		}
	}

	public string ResourceName	
	{
		 get 
		 {
			return ((string)(GetValue("string", "ResourceName")));
		 }
		 set
		 {
		}
	}

	public global::System.DateTime StartTime	
	{
		 get 
		 {
			return ((global::System.DateTime)(GetValue("DateTime", "StartTime")));
		 }
		 set
		 {
		}
	}

	public int TickCount	
	{
		 get 
		 {
			// TickCount is held as an int, so it stays within int range.
			return ((int)(GetValue("int", "TickCount")));
		 }
		 set
		 {
		}
	}
    }
}
