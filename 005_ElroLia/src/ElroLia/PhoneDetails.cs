/*
 * Phone Number is read with GetValue and written with SetValue. Both constructors share one type
 * GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class PhoneDetails : BaseDataClass
    {
        public PhoneDetails() : base()
        {
            _dataClassTypeGuid = new Guid("774d2062-9d01-4512-b72c-1a33f42ff176");
        }

        public PhoneDetails(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("774d2062-9d01-4512-b72c-1a33f42ff176");
        }

        
	public string PhoneNumber	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Phone Number")));
		 }
		 set
		 {
                        // The setter uses the same key as the getter, so both refer to one field.
                        SetValue("string", "Phone Number", value);
		}
	}
    }
}
