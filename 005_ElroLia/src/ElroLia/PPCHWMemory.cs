/*
 * Reads total and free memory as ints from the "Total" and "Total Free" columns through GetValue.
 * Both constructors set the type Guid, and the setters are empty.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class PPCHWMemory : BaseDataClass
    {
        public PPCHWMemory() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("de6c1d9a-1e7c-ae0f-76b0-6813f9b1b84f");
        }

        public PPCHWMemory(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("de6c1d9a-1e7c-ae0f-76b0-6813f9b1b84f");
        }

		public int Total
		{
            get
            {
                return ((int)GetValue("int","Total"));
            }
            set {}
		}

		public int TotalFree
		{
            get
            {
                // A null or non-int column value makes the unbox throw.
                return ((int)GetValue("int","Total Free"));
            }
            set {}
		}
	}
}
