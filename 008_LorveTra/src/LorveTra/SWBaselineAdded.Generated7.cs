/*
 * Exposes one software-baseline row as read-only typed properties, most of them strings, with one
 * DateTime and one int. Each getter passes a type name and a column key, often spaced like "File
 * Name", to the inherited GetValue and casts what it returns; each setter is empty. Both
 * constructors assign the same fixed type GUID to _dataClassTypeGuid, the row constructor after
 * base(data).
 */
namespace LorveTra
{
    using global::System;
    using global::System.IO;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class SWBaselineAdded : BaseDataClass
	{
		public SWBaselineAdded()
		{
			_dataClassTypeGuid = new global::System.Guid("bb3e9533-4cc0-4ef3-9c22-51766653f618");
		}

		public SWBaselineAdded(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("bb3e9533-4cc0-4ef3-9c22-51766653f618");
		}


		public string BaselineComment
		{
			get {
				return (string)GetValue("string", "Baseline Comment");
			}
			set {
				
			}
		}
		public string BaselineName
		{
			get {
				return (string)GetValue("string", "Baseline Name");
			}
			set {
				
			}
		}
		public string BaselineVersion
		{
			get {
				return (string)GetValue("string", "Baseline Version");
			}
			set {
				
			}
		}
		/// <summary>
		/// DirName and FileName are separate columns; no path joining happens here, so a caller
		/// wanting a full path must combine them.
		/// </summary>
		public string DirName
		{
			get {
				return (string)GetValue("string", "Dir Name");
			}
			set {
				
			}
		}
		public string ExecutableType
		{
			get {
				return (string)GetValue("string", "Executable Type");
			}
			set {
				
			}
		}
		public string FileChecksum
		{
			get {
				// The checksum is a plain string; this class neither computes it nor checks it
				// against the file.
				return (string)GetValue("string", "File Checksum");
			}
			set {
				
			}
		}
		public string FileDescription
		{
			get {
				return (string)GetValue("string", "File Description");
			}
			set {
				
			}
		}
		public string FileExtension
		{
			get {
				return (string)GetValue("string", "File Extension");
			}
			set {
				
			}
		}
		public global::System.DateTime FileModifiedDate
		{
			get {
				// The DateTime is returned as stored; its Kind and time zone are whatever GetValue
				// supplies.
				return (global::System.DateTime)GetValue("DateTime", "File Modified Date");
			}
			set {
				
			}
		}
		public string FileName
		{
			get {
				return (string)GetValue("string", "File Name");
			}
			set {
				
			}
		}
		public int FileSize
		{
			get {
				// A null column throws here on unboxing, while the string properties return null.
				return (int)GetValue("int", "File Size");
			}
			set {
				
			}
		}
		public string InternalName
		{
			get {
				return (string)GetValue("string", "Internal Name");
			}
			set {
				
			}
		}
		public string KnownAs
		{
			get {
				// The key "KnownAs" has no space, unlike spaced keys such as "Internal Name"
				// above; keep it as written.
				return (string)GetValue("string", "KnownAs");
			}
			set {
				
			}
		}
		public string Language
		{
			get {
				return (string)GetValue("string", "Language");
			}
			set {
				
			}
		}
		public string LegalCopyright
		{
			get {
				return (string)GetValue("string", "Legal Copyright");
			}
			set {
				
			}
		}
		public string Manufacturer
		{
			get {
				return (string)GetValue("string", "Manufacturer");
			}
			set {
				
			}
		}
		public string ProductName
		{
			get {
				return (string)GetValue("string", "Product Name");
			}
			set {
				
			}
		}
		public string ProductVersion
		{
			get {
				return (string)GetValue("string", "Product Version");
			}
			set {
				
			}
		}
		public string Status
		{
			get {
				return (string)GetValue("string", "Status");
			}
			set {
				
			}
		}
	}
}
