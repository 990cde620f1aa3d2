using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Inventory result row. Keep the GUID the same in both constructors.
    /// </summary>
    [global::System.Serializable()]
    public class InventoryResults : BaseDataClass
    {
        public InventoryResults()
        {
            _dataClassTypeGuid = new global::System.Guid("bbfb84e5-3117-4022-8f6c-550d62ac1331");
        }

        public InventoryResults(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("bbfb84e5-3117-4022-8f6c-550d62ac1331");
        }

        public string Agent
        {
            get
            {
                return (string)GetValue("string", "Agent");
            }

            set
            {}
        }

        public int ClassCount
        {
            get
            {
                // The key "Class Count" has a space.
                return (int)GetValue("int", "Class Count");
            }

            set
            {}
        }

        public global::System.DateTime CollectionTime
        {
            get
            {
                return (global::System.DateTime)GetValue("DateTime", "Collection Time");
            }

            set
            {}
        }

        public string Version
        {
            get
            {
                return (string)GetValue("string", "Version");
            }

            set
            {}
        }
    }
}
