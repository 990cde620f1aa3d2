using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Software execution row. Both constructors set the same type GUID.
    /// </summary>
    [global::System.Serializable()]
    public class AeXSWDExecution : BaseDataClass
    {
        public AeXSWDExecution()
        {
            _dataClassTypeGuid = new global::System.Guid("647e58cb-c63b-47e2-8a68-74e019139755");
        }

        public AeXSWDExecution(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("647e58cb-c63b-47e2-8a68-74e019139755");
        }

        public global::System.Guid AdvertisementId
        {
            get
            {
                return (global::System.Guid)GetValue("Guid", "AdvertisementId");
            }

            set
            {}
        }

        public string AdvertisementName
        {
            get
            {
                return (string)GetValue("string", "AdvertisementName");
            }

            set
            {}
        }

        public string CommandLine
        {
            get
            {
                return (string)GetValue("string", "CommandLine");
            }

            set
            {}
        }

        public global::System.DateTime End
        {
            get
            {
                // Start and End are separate columns. Nothing here checks that End falls after
                // Start.
                return (global::System.DateTime)GetValue("DateTime", "End");
            }

            set
            {}
        }

        public string ExecutionContext
        {
            get
            {
                return (string)GetValue("string", "ExecutionContext");
            }

            set
            {}
        }

        public int ExecutionNumber
        {
            get
            {
                // The execution number and return code are ints that throw on a null stored value.
                return (int)GetValue("int", "ExecutionNumber");
            }

            set
            {}
        }

        public string LoggedInUser
        {
            get
            {
                return (string)GetValue("string", "LoggedInUser");
            }

            set
            {}
        }

        public global::System.DateTime NextRun
        {
            get
            {
                // A null next-run value throws on unboxing instead of meaning "none scheduled".
                return (global::System.DateTime)GetValue("DateTime", "NextRun");
            }

            set
            {}
        }

        public global::System.Guid PackageId
        {
            get
            {
                return (global::System.Guid)GetValue("Guid", "PackageId");
            }

            set
            {}
        }

        public string PackageName
        {
            get
            {
                return (string)GetValue("string", "PackageName");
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

        public global::System.DateTime Start
        {
            get
            {
                return (global::System.DateTime)GetValue("DateTime", "Start");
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
    }
}
