/*
 * Exposes SMBIOS and DMI row values as string properties read through GetValue, with the type Guid
 * set in both constructors after the base constructor has run; the setters do nothing.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class AeXHWSMBIOS : BaseDataClass
    {
        public AeXHWSMBIOS() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("8cc79cd9-e545-4c93-8992-8470fc961df6");
        }

        public AeXHWSMBIOS(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("8cc79cd9-e545-4c93-8992-8470fc961df6");
        }

		public string DMIEnabled
		{
            get
            {
                // The lookup key is the column name with its space, "DMI Enabled", not the
                // property name, so renaming the property does not change which column is read.
                return ((string)GetValue("string","DMI Enabled"));
            }
            set {}
		}

		public string DMIVersion
		{
            get
            {
                return ((string)GetValue("string","DMI Version"));
            }
            set {}
		}

		public string SMBiosEnabled
		{
            get
            {
                return ((string)GetValue("string","SMBios Enabled"));
            }
            set {}
		}

		public string SMBiosVersion
		{
            get
            {
                return ((string)GetValue("string","SMBios Version"));
            }
            set {}
		}
	}
}
