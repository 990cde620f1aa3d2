/*
 * Reports one user's logon record: domain and user strings, the last logon time and a logon count,
 * each cast from GetValue by column name. Both constructors set the type Guid, and the setters are
 * empty.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class EULogonUsers : BaseDataClass
    {
        public EULogonUsers() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("a67e2e44-e1a4-cef7-afee-60711fc73bc6");
        }

        public EULogonUsers(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("a67e2e44-e1a4-cef7-afee-60711fc73bc6");
        }

		public string Domain
		{
            get
            {
                return ((string)GetValue("string","Domain"));
            }
            set {}
		}

		public global::System.DateTime LastLogon
		{
            get
            {
                return ((global::System.DateTime)GetValue("DateTime","Last Logon"));
            }
            set {}
		}

		public int LogonCount
		{
            get
            {
                // Unboxing to int throws on null or on any box that is not an int, so an empty
                // column fails here instead of reading as zero.
                return ((int)GetValue("int","Logon Count"));
            }
            set {}
		}

		public string User
		{
            get
            {
                return ((string)GetValue("string","User"));
            }
            set {}
		}
	}
}
