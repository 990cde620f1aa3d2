using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Install result row. Both constructors set the same type GUID.
    /// </summary>
    [global::System.Serializable()]
    public class BrireRenRapidInstall : BaseDataClass
    {
        public BrireRenRapidInstall()
        {
            _dataClassTypeGuid = new global::System.Guid("03ab26fc-cc0b-42bf-a2aa-0f705020afe2");
        }

        public BrireRenRapidInstall(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("03ab26fc-cc0b-42bf-a2aa-0f705020afe2");
        }

        public string Description
        {
            get
            {
                return (string)GetValue("string", "Description");
            }

            set
            {}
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

        public int ReturnCode
        {
            get
            {
                return (int)GetValue("int", "ReturnCode");
            }

            set
            {}
        }

        public global::System.Guid RIP_GUID
        {
            get
            {
                // The key keeps its underscore form exactly as stored.
                return (global::System.Guid)GetValue("Guid", "RIP_GUID");
            }

            set
            {}
        }

        public string Status
        {
            get
            {
                return (string)GetValue("string", "Status");
            }

            set
            {}
        }

        public global::System.DateTime Time
        {
            get
            {
                return (global::System.DateTime)GetValue("DateTime", "Time");
            }

            set
            {}
        }

        public string Users
        {
            get
            {
                return (string)GetValue("string", "Users");
            }

            set
            {}
        }
    }
}
