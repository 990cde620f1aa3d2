using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Log row that can be written back through SetValue.
    /// </summary>
    [global::System.Serializable()]
    public class D_WorkflowLog : BaseDataClass
    {
        public D_WorkflowLog()
        {
            _dataClassTypeGuid = new global::System.Guid("c45db319-b77c-44c9-8312-9aa329680225");
        }

        public D_WorkflowLog(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("c45db319-b77c-44c9-8312-9aa329680225");
        }

        public global::System.DateTime Date
        {
            get
            {
                return (global::System.DateTime)GetValue("DateTime", "Date");
            }

            set
            {
                // The getter and setter use the same tag and key, so a written date reads back the
                // same way.
                SetValue("DateTime", "Date", value);
            }
        }

        public string Message
        {
            get
            {
                return (string)GetValue("string", "Message");
            }

            set
            {
                SetValue("string", "Message", value);
            }
        }

        public string Status
        {
            get
            {
                return (string)GetValue("string", "Status");
            }

            set
            {
                SetValue("string", "Status", value);
            }
        }
    }
}
