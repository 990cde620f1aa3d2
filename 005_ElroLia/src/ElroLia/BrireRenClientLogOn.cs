using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    #region BrireRenClientLogOn

    /// <summary>
    /// The historical data class for logon and logoff events.  This data class contains the following attribtes:
    /// <p>
    /// Domain - the domain to which the user logged on<br/>
    /// Duration - the length of time a user was connected<br/>
    /// Event - the event that occurred (Logon, Logoff, System Logon, System Logoff)<br/>
    /// LoginTime - the time of connection<br/>
    /// Time - the time of the event<br/>
    /// User - the logged on user<br/>
    /// </p>
    ///
    /// <p>You access data from this class from the Alvovio.Workflow.Core.ResourceModelService.IResourceReference object you obtain using one of the following from a resource object:
    /// <list type="bullet">
    /// <item>
    /// <description>the GetDataClass method for a matching query filter</description>
    /// </item>
    /// <item>
    /// <description>the GetDataClasses method to return all instances of this data class</description>
    /// </item>
    /// </list>
    /// </p>
    /// <p><b>NOTE:</b> This class can only be used to reference values.  Instances of this class cannot be created.</p>
    /// </summary>
    [Serializable]
    public class BrireRenClientLogOn : BaseDataClass
    {
        /// <summary>
        /// Each instance is one logon or logoff event, so all of a resource's events come back
        /// through GetDataClasses.
        /// </summary>
        public  BrireRenClientLogOn()
        {
            _dataClassTypeGuid = new Guid("{974FA2FB-C797-41B1-BCA7-0A285D0745D0}");
        }

        public  BrireRenClientLogOn(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("{974FA2FB-C797-41B1-BCA7-0A285D0745D0}");
        }

        /// <summary>
        /// "Domain" - the domain to which the user logged on - type string
        /// </summary>
        public  string Domain
        {
            get
            {
                                return (string)GetValue("string", "Domain");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Duration" - the length of time a user was connected - type int
        /// </summary>
        public  int Duration
        {
            get
            {
                                // The unit of Duration is not given here. The result is unboxed,
                                // so a null stored value throws NullReferenceException rather than
                                // reading as 0.
                                return (int)GetValue("int", "Duration");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Event" - the event that occurred (Logon, Logoff, System Logon, System Logoff) - type string
        /// </summary>
        public  string Event
        {
            get
            {
                                // Compare whole values: "System Logon" contains "Logon", so a
                                // Contains("Logon") test matches both kinds.
                                return (string)GetValue("string", "Event");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Login Time" - the time of connection - type DateTime
        /// </summary>
        public  DateTime LoginTime
        {
            get
            {
                                // "Login Time" and "Time" are separate DateTime keys. Reading one
                                // where the other was meant compiles and only shows up in the
                                // data. DateTime is a value type, so a missing value makes this
                                // cast throw instead of returning null.
                                return (DateTime)GetValue("DateTime", "Login Time");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Time" - the time of the event - type DateTime
        /// </summary>
        public  DateTime Time
        {
            get
            {
                                return (DateTime)GetValue("DateTime", "Time");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "User" - the logged on user - type string
        /// </summary>
        public  string User
        {
            get
            {
                                return (string)GetValue("string", "User");
                            }

            set
            {
            }
        }

    } // BrireRenClientLogOn

    #endregion
} // ElroLia
