/*
 * Gives a typed read-only view of a product installation record: an action and its date, the
 * product's Guid, name and version, and a user name. Each is read from the base row by GetValue
 * and cast to its property type. Action and Version stay plain strings, so any comparison of them
 * is left to the caller.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class NSProductInstallation : BaseDataClass
    {
        public NSProductInstallation()
        {
            _dataClassTypeGuid = new Guid("3c575987-4a56-4987-8163-6c6d2a2293ab");
        }

        public NSProductInstallation(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("3c575987-4a56-4987-8163-6c6d2a2293ab");
        }

        public String Action
        {
            get
            {
                return (String)GetValue("string", "Action");
            }
            set
            {

            }
        }

        public DateTime ActionDate
        {
            get
            {
                // ActionDate is unboxed directly, so a null date in the row throws rather than
                // giving a default value.
                return (DateTime)GetValue("DateTime", "ActionDate");
            }
            set
            {

            }
        }

        public Guid ProductGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "ProductGuid");
            }
            set
            {

            }
        }

        public String ProductName
        {
            get
            {
                return (String)GetValue("string", "ProductName");
            }
            set
            {

            }
        }

        public String User
        {
            get
            {
                // User is read as a plain string under the key "User". No Guid link to a user
                // resource is read here.
                return (String)GetValue("string", "User");
            }
            set
            {

            }
        }

        public String Version
        {
            get
            {
                return (String)GetValue("string", "Version");
            }
            set
            {

            }
        }
    }
}
