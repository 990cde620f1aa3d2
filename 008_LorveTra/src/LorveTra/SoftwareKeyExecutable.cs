/*
 * Reads and writes one string column, "Hash", of a BaseDataClass row through GetValue and SetValue
 * under the tag "string". Both constructors assign the same type GUID; the data constructor does
 * so after the base has taken the row.
 */
using System;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class SoftwareKeyExecutable : BaseDataClass
    {
        public SoftwareKeyExecutable()
        {
            _dataClassTypeGuid = new global::System.Guid("714d2100-8c0b-4e61-a197-1e2937bddfa8");
        }

        public SoftwareKeyExecutable(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("714d2100-8c0b-4e61-a197-1e2937bddfa8");
        }

        public global::System.String Hash
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Hash")));
            }
            set
			{
                this.SetValue("string", "Hash", value);
            }
        }
    }
}
