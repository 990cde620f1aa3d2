using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Rule prerequisite row. Both constructors set the same type GUID.
    /// </summary>
    [global::System.Serializable()]
    public class InventoryRulePrerequisite : BaseDataClass
    {
        public InventoryRulePrerequisite()
        {
            _dataClassTypeGuid = new global::System.Guid("71ac831d-3a9b-4f67-9877-05695d802809");
        }

        public InventoryRulePrerequisite(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("71ac831d-3a9b-4f67-9877-05695d802809");
        }

        public int GroupId
        {
            get
            {
                // GroupId is an int. A null value throws on unboxing.
                return (int)GetValue("int", "GroupId");
            }

            set
            {}
        }

        public global::System.Guid InventoryRuleGuid
        {
            get
            {
                return (global::System.Guid)GetValue("Guid", "InventoryRuleGuid");
            }

            set
            {}
        }
    }
}
