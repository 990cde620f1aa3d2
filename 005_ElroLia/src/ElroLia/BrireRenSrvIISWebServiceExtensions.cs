/*
 * Reads an extension's name and status as strings through GetValue. Both constructors set the same
 * type Guid after the base constructor, and the empty setters ignore assignments.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class BrireRenSrvIISWebServiceExtensions : BaseDataClass
    {
        public BrireRenSrvIISWebServiceExtensions() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("21d9c551-9c9f-4e7d-aa75-5e2fd11c9e07");
        }

        public BrireRenSrvIISWebServiceExtensions(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("21d9c551-9c9f-4e7d-aa75-5e2fd11c9e07");
        }

		public string ExtensionName
		{
            get
            {
                return ((string)GetValue("string","Extension Name"));
            }
            set {}
		}

		public string Status
		{
            get
            {
                // A null column value comes back as null here, since casting null to string does
                // not throw.
                return ((string)GetValue("string","Status"));
            }
            set {}
		}
	}
}
