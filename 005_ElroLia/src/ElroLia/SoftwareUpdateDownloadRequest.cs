/*
 * Reads two string columns, ProcessedRequest and RequestDownload, through GetValue under a type
 * Guid set by both constructors; the empty setters ignore assignments.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class SoftwareUpdateDownloadRequest : BaseDataClass
    {
        public SoftwareUpdateDownloadRequest() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("6934f420-90ec-4fd1-92e9-8d35d49de42d");
        }

        public SoftwareUpdateDownloadRequest(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("6934f420-90ec-4fd1-92e9-8d35d49de42d");
        }

		public string ProcessedRequest
		{
            get
            {
                // This class does no parsing of either value; callers get the stored text or null.
                return ((string)GetValue("string","ProcessedRequest"));
            }
            set {}
		}

		public string RequestDownload
		{
            get
            {
                return ((string)GetValue("string","RequestDownload"));
            }
            set {}
		}
	}
}
