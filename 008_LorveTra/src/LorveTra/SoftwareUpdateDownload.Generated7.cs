/*
 * Wraps one row with a single read-only bool read through the inherited GetValue; the setter is
 * empty, and the constructors set one fixed type GUID.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class SoftwareUpdateDownload : BaseDataClass
	{
		public SoftwareUpdateDownload()
		{
			_dataClassTypeGuid = new global::System.Guid("ae1e5968-4b0e-4e08-b937-89ecee1fb804");
		}

		public SoftwareUpdateDownload(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("ae1e5968-4b0e-4e08-b937-89ecee1fb804");
		}


		public bool DownloadOk
		{
			get {
				// Unboxing to bool throws if the column is null.
				return (bool)GetValue("bool", "DownloadOk");
			}
			set {
				
			}
		}
	}
}
