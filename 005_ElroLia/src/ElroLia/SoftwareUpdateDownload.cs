/*
 * The string field DownloadOk is read through GetValue by key. Both constructors assign one type
 * GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class SoftwareUpdateDownload : BaseDataClass
    {
        public SoftwareUpdateDownload() : base()
        {
            _dataClassTypeGuid = new Guid("ae1e5968-4b0e-4e08-b937-89ecee1fb804");
        }

        public SoftwareUpdateDownload(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("ae1e5968-4b0e-4e08-b937-89ecee1fb804");
        }

        
	public string DownloadOk	
	{
		 get 
		 {
			// DownloadOk is returned as a string, and no bool conversion happens here.
			return ((string)(GetValue("string", "DownloadOk")));
		 }
		 set
		 {
		}
	}
    }
}
