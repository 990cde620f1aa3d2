using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Task-server registration row. The GUID must match in both constructors.
    /// </summary>
    [global::System.Serializable()]
    public class ClientTaskResources : BaseDataClass
    {
        public ClientTaskResources()
        {
            _dataClassTypeGuid = new global::System.Guid("cefaab8c-4d8e-4ade-81a2-cb6d6aebd293");
        }

        public ClientTaskResources(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("cefaab8c-4d8e-4ade-81a2-cb6d6aebd293");
        }

        public global::System.Guid ClientTaskServerGuid
        {
            get
            {
                return (global::System.Guid)GetValue("Guid", "ClientTaskServerGuid");
            }

            set
            {}
        }

        public int HasTaskAgent
        {
            get
            {
                // Read as an int, not a bool, so callers compare it against numbers.
                return (int)GetValue("int", "HasTaskAgent");
            }

            set
            {}
        }

        public int IsActive
        {
            get
            {
                // Also stored as an int flag; casting it to bool here would fail at unboxing.
                return (int)GetValue("int", "IsActive");
            }

            set
            {}
        }

        public global::System.DateTime LastRegistered
        {
            get
            {
                return (global::System.DateTime)GetValue("DateTime", "LastRegistered");
            }

            set
            {}
        }
    }
}
