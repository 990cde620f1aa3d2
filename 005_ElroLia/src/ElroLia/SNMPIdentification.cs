/*
 * Identifies one network device from its stored data: names, addresses, location, contact, class
 * and type fields, all read as strings through GetValue by column name. Both constructors set the
 * same type Guid after the base constructor runs. Every setter is empty, so assigning a property
 * changes nothing. Null column values come back as null, because the string cast does not throw on
 * null.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class SNMPIdentification : BaseDataClass
    {
        public SNMPIdentification() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("1738ba57-5099-4e05-9231-bc122806f30b");
        }

        public SNMPIdentification(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("1738ba57-5099-4e05-9231-bc122806f30b");
        }

		public string Category
		{
            get
            {
                return ((string)GetValue("string","Category"));
            }
            set {}
		}

		public string Contact
		{
            get
            {
                return ((string)GetValue("string","Contact"));
            }
            set {}
		}

		public string Description
		{
            get
            {
                return ((string)GetValue("string","Description"));
            }
            set {}
		}

		public string DeviceClass
		{
            get
            {
                return ((string)GetValue("string","DeviceClass"));
            }
            set {}
		}

		public string DeviceType
		{
            get
            {
                return ((string)GetValue("string","DeviceType"));
            }
            set {}
		}

		public string Domain
		{
            get
            {
                return ((string)GetValue("string","Domain"));
            }
            set {}
		}

		public string HostName
		{
            get
            {
                return ((string)GetValue("string","HostName"));
            }
            set {}
		}

		public string IpAddress
		{
            get
            {
                // The literal "IpAddress" is the lookup key, and it is spelled differently from
                // the "IP Address" column that Host reads.
                return ((string)GetValue("string","IpAddress"));
            }
            set {}
		}

		public string Location
		{
            get
            {
                return ((string)GetValue("string","Location"));
            }
            set {}
		}

		public string MacAddress
		{
            get
            {
                // The MAC address text is neither parsed nor normalised here.
                return ((string)GetValue("string","MacAddress"));
            }
            set {}
		}

		public string ManagementDevice
		{
            get
            {
                return ((string)GetValue("string","ManagementDevice"));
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

		public string SnmpReadString
		{
            get
            {
                return ((string)GetValue("string","SnmpReadString"));
            }
            set {}
		}

		public string SysObjectID
		{
            get
            {
                // This is the only column in this class whose name starts with a lowercase letter;
                // the property name starts uppercase.
                return ((string)GetValue("string","sysObjectID"));
            }
            set {}
		}
	}
}
