/*
 * ResolvedItem and Value are read as strings by fixed key through GetValue. Both constructors
 * assign the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class DNSNameResolution : BaseDataClass
    {
        public DNSNameResolution() : base()
        {
            _dataClassTypeGuid = new Guid("a9ad0e5f-0809-4651-8220-9cfe1aa069bb");
        }

        public DNSNameResolution(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("a9ad0e5f-0809-4651-8220-9cfe1aa069bb");
        }

        
	public string ResolvedItem	
	{
		 get 
		 {
			return ((string)(GetValue("string", "ResolvedItem")));
		 }
		 set
		 {
		}
	}

	public string Value	
	{
		 get 
		 {
			// The property and key are both "Value". A null result flows through the cast.
			return ((string)(GetValue("string", "Value")));
		 }
		 set
		 {
		}
	}
    }
}
