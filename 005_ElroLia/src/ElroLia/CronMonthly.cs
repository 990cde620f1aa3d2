/*
 * The string field ScriptName is read through GetValue by key. Both constructors stamp one type
 * GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class CronMonthly : BaseDataClass
    {
        public CronMonthly() : base()
        {
            _dataClassTypeGuid = new Guid("336a55d8-99de-6abd-bf76-9ec19a9d6112");
        }

        public CronMonthly(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("336a55d8-99de-6abd-bf76-9ec19a9d6112");
        }

        
	public string ScriptName	
	{
		 get 
		 {
			// If GetValue returns null, the string cast passes that null on.
			return ((string)(GetValue("string", "ScriptName")));
		 }
		 set
		 {
		}
	}
    }
}
