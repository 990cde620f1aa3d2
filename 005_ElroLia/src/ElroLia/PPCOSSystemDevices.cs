/*
 * Describes one system device (class description, class Guid, driver, manufacturer and name), all
 * read as strings through GetValue. The type Guid is set by both constructors, and the setters
 * have no body.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class PPCOSSystemDevices : BaseDataClass
    {
        public PPCOSSystemDevices() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("567f9b3b-1b1d-e559-18f2-c7d1da3f8ff4");
        }

        public PPCOSSystemDevices(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("567f9b3b-1b1d-e559-18f2-c7d1da3f8ff4");
        }

		public string ClassDescription
		{
            get
            {
                return ((string)GetValue("string","Class Description"));
            }
            set {}
		}

		public string ClassGUID
		{
            get
            {
                // The class Guid comes back as a string, not parsed into System.Guid, so a caller
                // that needs a Guid must parse it.
                return ((string)GetValue("string","Class GUID"));
            }
            set {}
		}

		public string Driver
		{
            get
            {
                return ((string)GetValue("string","Driver"));
            }
            set {}
		}

		public string Manufacturer
		{
            get
            {
                return ((string)GetValue("string","Manufacturer"));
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
