using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Currency row that writes back through SetValue.
    /// </summary>
    [global::System.Serializable()]
    public class CurrencyDetails : BaseDataClass
    {
        public CurrencyDetails()
        {
            _dataClassTypeGuid = new global::System.Guid("e4a1b972-4aee-4a21-bca5-d90188557e64");
        }

        public CurrencyDetails(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("e4a1b972-4aee-4a21-bca5-d90188557e64");
        }

        public string CurrencyCode
        {
            get
            {
                return (string)GetValue("string", "CurrencyCode");
            }

            set
            {
                // The value is stored under the same tag and key the getter reads.
                SetValue("string", "CurrencyCode", value);
            }
        }
    }
}
