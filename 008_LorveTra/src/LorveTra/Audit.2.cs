using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Wraps one audit row. Both constructors set the same type GUID, so keep the two literals
    /// identical if either changes.
    /// </summary>
    [global::System.Serializable()]
    public class Audit : BaseDataClass
    {
        public Audit()
        {
            _dataClassTypeGuid = new global::System.Guid("57beb323-f925-4689-872f-1bf3aa3f7632");
        }

        public Audit(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("57beb323-f925-4689-872f-1bf3aa3f7632");
        }

        public global::System.DateTime AuditDate
        {
            get
            {
                // If GetValue returns null here, unboxing to DateTime throws rather than yielding
                // a default.
                return (global::System.DateTime)GetValue("DateTime", "AuditDate");
            }

            set
            {}
        }

        public string Machine
        {
            get
            {
                return (string)GetValue("string", "Machine");
            }

            set
            {}
        }

        public string UserId
        {
            get
            {
                return (string)GetValue("string", "UserId");
            }

            set
            {}
        }
    }
}
