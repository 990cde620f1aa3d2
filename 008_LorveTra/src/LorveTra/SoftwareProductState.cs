/*
 * Reads one column, "IsManaged", of a BaseDataClass row as an Int32 rather than a bool, so callers
 * get the stored number. Both constructors assign the same type GUID.
 */
using System;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class SoftwareProductState : BaseDataClass
    {
        public SoftwareProductState()
        {
            _dataClassTypeGuid = new global::System.Guid("598bf33a-1c51-428c-af7d-d7fa031c96f0");
        }

        public SoftwareProductState(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("598bf33a-1c51-428c-af7d-d7fa031c96f0");
        }

        public global::System.Int32 IsManaged
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "IsManaged")));
            }
            set
			{
            }
        }
    }
}
