using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Compliance counts row. Both constructors share one type GUID.
    /// </summary>
    [global::System.Serializable()]
    public class ComplianceSummary : BaseDataClass
    {
        public ComplianceSummary()
        {
            _dataClassTypeGuid = new global::System.Guid("92055416-0e52-4368-9be2-383d7da1ee38");
        }

        public ComplianceSummary(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("92055416-0e52-4368-9be2-383d7da1ee38");
        }

        public string Compliance
        {
            get
            {
                return (string)GetValue("string", "Compliance");
            }

            set
            {}
        }

        public global::System.DateTime LastUpdated
        {
            get
            {
                // The key "Last Updated" contains a space.
                return (global::System.DateTime)GetValue("DateTime", "Last Updated");
            }

            set
            {}
        }

        public int NumberOfApplicable
        {
            get
            {
                // The keys for the three counts read "Number of ..." with spaces and a lowercase
                // "of".
                return (int)GetValue("int", "Number of Applicable");
            }

            set
            {}
        }

        public int NumberOfInstalled
        {
            get
            {
                return (int)GetValue("int", "Number of Installed");
            }

            set
            {}
        }

        public int NumberOfVulnerable
        {
            get
            {
                // Each count is unboxed separately; any null one throws on its own read.
                return (int)GetValue("int", "Number of Vulnerable");
            }

            set
            {}
        }

        public global::System.Guid ServerGuid
        {
            get
            {
                return (global::System.Guid)GetValue("Guid", "ServerGuid");
            }

            set
            {}
        }

        public string ServerName
        {
            get
            {
                return (string)GetValue("string", "ServerName");
            }

            set
            {}
        }
    }
}
