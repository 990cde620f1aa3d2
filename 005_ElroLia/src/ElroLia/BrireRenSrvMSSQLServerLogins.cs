/*
 * Pairs a server instance name with a login name, both read as strings from named columns through
 * GetValue. The type Guid is fixed in each constructor, and assignments have no effect.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class BrireRenSrvMSSQLServerLogins : BaseDataClass
    {
        public BrireRenSrvMSSQLServerLogins() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("bb3fd5b5-7f43-48a3-99c0-33cc2c6b6ccb");
        }

        public BrireRenSrvMSSQLServerLogins(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("bb3fd5b5-7f43-48a3-99c0-33cc2c6b6ccb");
        }

		public string InstanceName
		{
            get
            {
                return ((string)GetValue("string","Instance Name"));
            }
            set {}
		}

		public string LoginName
		{
            get
            {
                // The column key contains a space, "Login Name", so it differs from the property
                // name.
                return ((string)GetValue("string","Login Name"));
            }
            set {}
		}
	}
}
