/*
 * Reads scanner usage data (who scanned last, the load date and a user name) from a row through
 * GetValue, under a fixed type Guid set by both constructors; the setters do nothing.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class BarcodeScanner : BaseDataClass
    {
        public BarcodeScanner() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("dfe794f7-e622-42f6-963a-bb8c2ee89e81");
        }

        public BarcodeScanner(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("dfe794f7-e622-42f6-963a-bb8c2ee89e81");
        }

		public string LastScannedBy
		{
            get
            {
                return ((string)GetValue("string","Last Scanned By"));
            }
            set {}
		}

		public global::System.DateTime LoadDate
		{
            get
            {
                // The DateTime unbox throws when GetValue yields null, so reading this needs a row
                // that holds the column.
                return ((global::System.DateTime)GetValue("DateTime","LoadDate"));
            }
            set {}
		}

		public string UserName
		{
            get
            {
                return ((string)GetValue("string","UserName"));
            }
            set {}
		}
	}
}
