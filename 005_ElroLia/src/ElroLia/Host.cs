/*
 * Reads a host's name, IP address and aliases as strings from named columns via GetValue, under a
 * type Guid set in both constructors; assigning a property leaves the row as it was.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class Host : BaseDataClass
    {
        public Host() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("d07b7eec-9967-409f-bd38-bdf36d020f25");
        }

        public Host(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("d07b7eec-9967-409f-bd38-bdf36d020f25");
        }

		public string Aliases
		{
            get
            {
                return ((string)GetValue("string","Aliases"));
            }
            set {}
		}

		public string IPAddress
		{
            get
            {
                // The address is returned as text, with no parsing or format check in this class.
                return ((string)GetValue("string","IP Address"));
            }
            set {}
		}

		public string Name
		{
            get
            {
                return ((string)GetValue("string","Name"));
            }
            set {}
		}
	}
}
