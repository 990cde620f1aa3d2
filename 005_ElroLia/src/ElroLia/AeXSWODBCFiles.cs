/*
 * Reads fourteen columns of one data class row into typed, read-only properties. The column set
 * matches another class in this namespace name for name and type for type, but the different type
 * GUID binds it to a separate data class.
 */
using Alvovio.Workflow.Core.Model.ResourceModelService;
using Alvovio.Workflow.Core;
using System;
using JalteZa.Core;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;
using Alvovio.Workflow.Components.Default;
namespace ElroLia {
    [Serializable]
    public class AeXSWODBCFiles : BaseDataClass {
        public AeXSWODBCFiles() { _dataClassTypeGuid = new Guid("e4c18f91-edc0-4486-adde-6ebdee1c68e6"); }
        /// <summary>
        /// Must use the same GUID as the parameterless constructor; the assignment runs after
        /// base(data).
        /// </summary>
        public AeXSWODBCFiles(DataClassRowData data) : base(data) { _dataClassTypeGuid = new Guid("e4c18f91-edc0-4486-adde-6ebdee1c68e6"); }
		public DateTime DirectoryFileTime { get { return (DateTime)GetValue("DateTime", "Directory File Time"); } set { } }
		public string ExecutableType { get { return (string)GetValue("string", "Executable Type"); } set { } }
		public string FileDescription { get { return (string)GetValue("string", "File Description"); } set { } }
		public string FileExtension { get { return (string)GetValue("string", "File Extension"); } set { } }
		/// <summary>
		/// Unboxing to DateTime throws when the column value is null, so callers reading a row that
		/// may lack this value should expect an exception.
		/// </summary>
		public DateTime FileModificationTime { get { return (DateTime)GetValue("DateTime", "File Modification Time"); } set { } }
		public string FileName { get { return (string)GetValue("string", "File Name"); } set { } }
		public string FilePath { get { return (string)GetValue("string", "File Path"); } set { } }
		/// <summary>
		/// Read as int through an unboxing cast, so the boxed value must be exactly an int.
		/// </summary>
		public int FileSize { get { return (int)GetValue("int", "File Size"); } set { } }
		public string InternalName { get { return (string)GetValue("string", "InternalName"); } set { } }
		public string KnownAs { get { return (string)GetValue("string", "KnownAs"); } set { } }
		public string Language { get { return (string)GetValue("string", "Language"); } set { } }
		public string Manufacturer { get { return (string)GetValue("string", "Manufacturer"); } set { } }
		/// <summary>
		/// Column names here are written without spaces and match the property names.
		/// </summary>
		public string ProductName { get { return (string)GetValue("string", "ProductName"); } set { } }
		public string ProductVersion { get { return (string)GetValue("string", "ProductVersion"); } set { } }
	}
}
