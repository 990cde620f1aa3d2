/*
 * Card Model, Card Name and Vendor ID are read as strings by fixed key through GetValue. Both
 * constructors assign a shared type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class HWVideo : BaseDataClass
    {
        public HWVideo() : base()
        {
            _dataClassTypeGuid = new Guid("6e69b593-a2d8-886d-e0b5-f5eea98397c8");
        }

        public HWVideo(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("6e69b593-a2d8-886d-e0b5-f5eea98397c8");
        }

        
	public string CardModel	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Card Model")));
		 }
		 set
		 {
		}
	}

	public string CardName	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Card Name")));
		 }
		 set
		 {
		}
	}

	public string VendorID	
	{
		 get 
		 {
			// A null from GetValue passes through the string cast rather than throwing.
			return ((string)(GetValue("string", "Vendor ID")));
		 }
		 set
		 {
		}
	}
    }
}
