/*
 * The string field ReceivedTrapKey is read through GetValue. Both constructors assign a shared
 * type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class SnmpReceivedTraps : BaseDataClass
    {
        public SnmpReceivedTraps() : base()
        {
            _dataClassTypeGuid = new Guid("0c90af7e-a824-49ce-ade9-d8e2377b6908");
        }

        public SnmpReceivedTraps(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("0c90af7e-a824-49ce-ade9-d8e2377b6908");
        }

        
	public string ReceivedTrapKey	
	{
		 get 
		 {
			// If GetValue returns null, the null reaches the caller unchanged.
			return ((string)(GetValue("string", "ReceivedTrapKey")));
		 }
		 set
		 {
		}
	}
    }
}
