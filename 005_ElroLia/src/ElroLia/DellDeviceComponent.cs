/*
 * Three int fields and one string field are read through GetValue by exact key. Both constructors
 * set the same type GUID after the base constructor runs.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class DellDeviceComponent : BaseDataClass
    {
        public DellDeviceComponent() : base()
        {
            _dataClassTypeGuid = new Guid("1a7a7642-2c8a-95dc-525e-8afb5298cb16");
        }

        public DellDeviceComponent(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("1a7a7642-2c8a-95dc-525e-8afb5298cb16");
        }

        
	public int ComponentID	
	{
		 get 
		 {
			return ((int)(GetValue("int", "ComponentID")));
		 }
		 set
		 {
		}
	}

	public string Display	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Display")));
		 }
		 set
		 {
		}
	}

	public int ID	
	{
		 get 
		 {
			// ComponentID, ID and SVMInvID are separate keys. Each int getter unboxes, so each
			// throws if GetValue returns null.
			return ((int)(GetValue("int", "ID")));
		 }
		 set
		 {
		}
	}

	public int SVMInvID	
	{
		 get 
		 {
			return ((int)(GetValue("int", "SVMInvID")));
		 }
		 set
		 {
		}
	}
    }
}
