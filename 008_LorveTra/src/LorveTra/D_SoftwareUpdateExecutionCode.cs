/*
 * Wraps a BaseDataClass row holding one integer column, "ExecutionCode", read through GetValue
 * with the tag "int" and cast to Int32. Both constructors assign the same type GUID; the data
 * constructor does so after the base has taken the row.
 */
using System;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class D_SoftwareUpdateExecutionCode : BaseDataClass
    {
        public D_SoftwareUpdateExecutionCode()
        {
            _dataClassTypeGuid = new global::System.Guid("203ffa55-2017-41d4-a6d7-380030ca3cf4");
        }

        public D_SoftwareUpdateExecutionCode(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("203ffa55-2017-41d4-a6d7-380030ca3cf4");
        }

        public global::System.Int32 ExecutionCode
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "ExecutionCode")));
            }
            set
			{
            }
        }
    }
}
