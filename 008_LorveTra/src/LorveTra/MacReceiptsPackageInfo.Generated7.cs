/*
 * Typed, read-only view of one receipts row: getters look up each column through the inherited
 * GetValue by type name and column key and cast the result, and the setters are empty. Both
 * constructors set the same fixed type GUID.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class MacReceiptsPackageInfo : BaseDataClass
	{
		public MacReceiptsPackageInfo()
		{
			_dataClassTypeGuid = new global::System.Guid("0e339de6-af91-468b-9b72-236a9d08eaae");
		}

		public MacReceiptsPackageInfo(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("0e339de6-af91-468b-9b72-236a9d08eaae");
		}


		public global::System.Guid _SoftwareComponentGuid
		{
			get {
				// The leading underscore is part of both the column key and the property name.
				return (global::System.Guid)GetValue("Guid", "_SoftwareComponentGuid");
			}
			set {
				
			}
		}
		public global::System.DateTime BuildDate
		{
			get {
				return (global::System.DateTime)GetValue("DateTime", "BuildDate");
			}
			set {
				
			}
		}
		public string BuildVersion
		{
			get {
				return (string)GetValue("string", "BuildVersion");
			}
			set {
				
			}
		}
		public string ReceiptFile
		{
			get {
				// ReceiptFile and ReceiptPath are separate columns; nothing here joins them into
				// one path.
				return (string)GetValue("string", "ReceiptFile");
			}
			set {
				
			}
		}
		public string ReceiptPath
		{
			get {
				return (string)GetValue("string", "ReceiptPath");
			}
			set {
				
			}
		}
	}
}
