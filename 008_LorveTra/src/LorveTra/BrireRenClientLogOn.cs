using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Logon event row. Keep the GUID identical in both constructors.
    /// </summary>
    [global::System.Serializable()]
    public class BrireRenClientLogOn : BaseDataClass
    {
        public BrireRenClientLogOn()
        {
            _dataClassTypeGuid = new global::System.Guid("974fa2fb-c797-41b1-bca7-0a285d0745d0");
        }

        public BrireRenClientLogOn(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("974fa2fb-c797-41b1-bca7-0a285d0745d0");
        }

        public string Domain
        {
            get
            {
                return (string)GetValue("string", "Domain");
            }

            set
            {}
        }

        public int Duration
        {
            get
            {
                // Duration is an int with no unit given here. A null value throws on unboxing.
                return (int)GetValue("int", "Duration");
            }

            set
            {}
        }

        public string Event
        {
            get
            {
                return (string)GetValue("string", "Event");
            }

            set
            {}
        }

        public global::System.DateTime LoginTime
        {
            get
            {
                // The key "Login Time" has a space; it is a separate column from "Time" below.
                return (global::System.DateTime)GetValue("DateTime", "Login Time");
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
