using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Alternate product name row. Both constructors repeat one type GUID.
    /// </summary>
    [global::System.Serializable()]
    public class ProductKnownAs : BaseDataClass
    {
        public ProductKnownAs()
        {
            _dataClassTypeGuid = new global::System.Guid("564efbf8-530c-4cde-96ed-72a8a8481a85");
        }

        public ProductKnownAs(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("564efbf8-530c-4cde-96ed-72a8a8481a85");
        }

        public string Name
        {
            get
            {
                return (string)GetValue("string", "Name");
            }

            set
            {}
        }
    }
}
