/*
 * Name, Total and Total Free are read through GetValue. The two totals are cast to int and Name to
 * string. Both constructors assign one type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class PPCHWDiskSpaceUsage : BaseDataClass
    {
        public PPCHWDiskSpaceUsage() : base()
        {
            _dataClassTypeGuid = new Guid("4ad45b79-1e50-c0f9-9d64-b30c88954675");
        }

        public PPCHWDiskSpaceUsage(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("4ad45b79-1e50-c0f9-9d64-b30c88954675");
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

	public int Total	
	{
		 get 
		 {
			return ((int)(GetValue("int", "Total")));
		 }
		 set
		 {
		}
	}

	public int TotalFree	
	{
		 get 
		 {
			// Total and TotalFree are independent reads. Neither is derived from the other, and
			// both throw on null because they unbox.
			return ((int)(GetValue("int", "Total Free")));
		 }
		 set
		 {
		}
	}
    }
}
