using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Remote function row. Both constructors repeat one type GUID.
    /// </summary>
    [global::System.Serializable()]
    public class OOBBroadcomASFRemoteFunctions : BaseDataClass
    {
        public OOBBroadcomASFRemoteFunctions()
        {
            _dataClassTypeGuid = new global::System.Guid("db24f51e-ddaa-4d02-8b67-3565f29feed8");
        }

        public OOBBroadcomASFRemoteFunctions(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("db24f51e-ddaa-4d02-8b67-3565f29feed8");
        }

        public bool Enabled
        {
            get
            {
                // A bool column. Unboxing throws if the stored value is null or not a bool.
                return (bool)GetValue("bool", "Enabled");
            }

            set
            {}
        }

        public string Function
        {
            get
            {
                return (string)GetValue("string", "Function");
            }

            set
            {}
        }

        public int FunctionId
        {
            get
            {
                return (int)GetValue("int", "FunctionId");
            }

            set
            {}
        }

        public string User
        {
            get
            {
                return (string)GetValue("string", "User");
            }

            set
            {}
        }
    }
}
