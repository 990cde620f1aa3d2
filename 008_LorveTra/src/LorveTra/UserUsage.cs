/*
 * Gives a read-only typed view of a user session row. Access point, connection type, domain,
 * instance id and user name are strings, and session start and end are DateTime values. Each
 * getter passes GetValue a type tag and a column caption with spaces, then casts the boxed result.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class UserUsage : BaseDataClass
    {
        public UserUsage()
        {
            _dataClassTypeGuid = new Guid("0b23a758-4035-45b5-85a6-1cec1ea25885");
        }

        public UserUsage(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("0b23a758-4035-45b5-85a6-1cec1ea25885");
        }

        public String AccessPoint
        {
            get
            {
                return (String)GetValue("string", "Access Point");
            }
            set
            {

            }
        }

        public String ConnectionType
        {
            get
            {
                return (String)GetValue("string", "Connection Type");
            }
            set
            {

            }
        }

        public String Domain
        {
            get
            {
                return (String)GetValue("string", "Domain");
            }
            set
            {

            }
        }

        public String InstanceID
        {
            get
            {
                // The instance id is text, and its key keeps the space that the property name
                // drops.
                return (String)GetValue("string", "Instance ID");
            }
            set
            {

            }
        }

        public DateTime LoginSessionEndTime
        {
            get
            {
                // The session end unboxes to DateTime, so a null value throws. No session length
                // is derived here.
                return (DateTime)GetValue("DateTime", "Login Session End Time");
            }
            set
            {

            }
        }

        public DateTime LoginSessionStartTime
        {
            get
            {
                return (DateTime)GetValue("DateTime", "Login Session Start Time");
            }
            set
            {

            }
        }

        public String UserName
        {
            get
            {
                // Domain and User Name are separate columns; nothing here joins them into one
                // account name.
                return (String)GetValue("string", "User Name");
            }
            set
            {

            }
        }
    }
}
