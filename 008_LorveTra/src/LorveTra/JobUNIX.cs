using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Job schedule row. Every schedule field is read as a string, not a number.
    /// </summary>
    [global::System.Serializable()]
    public class JobUNIX : BaseDataClass
    {
        public JobUNIX()
        {
            _dataClassTypeGuid = new global::System.Guid("a8b4e8d8-5884-4caf-8411-87d85bb405c3");
        }

        public JobUNIX(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("a8b4e8d8-5884-4caf-8411-87d85bb405c3");
        }

        public string JobID
        {
            get
            {
                // The key is "Job ID" with a space, not the property name.
                return (string)GetValue("string", "Job ID");
            }

            set
            {}
        }

        public string RunDayOfMonth
        {
            get
            {
                // The value is returned as stored text with no parsing, so callers must convert it
                // themselves.
                return (string)GetValue("string", "Run Day Of Month");
            }

            set
            {}
        }

        public string RunDayOfWeek
        {
            get
            {
                return (string)GetValue("string", "Run Day Of Week");
            }

            set
            {}
        }

        public string RunHour
        {
            get
            {
                return (string)GetValue("string", "Run Hour");
            }

            set
            {}
        }

        public string RunMinute
        {
            get
            {
                return (string)GetValue("string", "Run Minute");
            }

            set
            {}
        }

        public string RunMonth
        {
            get
            {
                return (string)GetValue("string", "Run Month");
            }

            set
            {}
        }
    }
}
