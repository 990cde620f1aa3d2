/*
 * Exposes fourteen columns of one data class row as read-only properties of three types: string,
 * int and DateTime. Each getter passes a type tag matching its cast plus a column name to
 * GetValue; the setters are empty.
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
    public class AeXSWLotusNotes : BaseDataClass {
        public AeXSWLotusNotes() { _dataClassTypeGuid = new Guid("a0cf8017-b6d7-44d6-ab2c-9ac985fe4755"); }
        public AeXSWLotusNotes(DataClassRowData data) : base(data) { _dataClassTypeGuid = new Guid("a0cf8017-b6d7-44d6-ab2c-9ac985fe4755"); }
		/// <summary>
		/// The "DateTime" tag must match this cast; if GetValue hands back null or another boxed
		/// type, the unboxing cast throws.
		/// </summary>
		public DateTime DirectoryFileTime { get { return (DateTime)GetValue("DateTime", "Directory File Time"); } set { } }
		public string ExecutableType { get { return (string)GetValue("string", "Executable Type"); } set { } }
		public string FileDescription { get { return (string)GetValue("string", "File Description"); } set { } }
		public string FileExtension { get { return (string)GetValue("string", "File Extension"); } set { } }
		public DateTime FileModificationTime { get { return (DateTime)GetValue("DateTime", "File Modification Time"); } set { } }
		public string FileName { get { return (string)GetValue("string", "File Name"); } set { } }
		public string FilePath { get { return (string)GetValue("string", "File Path"); } set { } }
		/// <summary>
		/// An int caps the size at 2,147,483,647, and a value boxed as a long would fail this cast
		/// rather than be narrowed.
		/// </summary>
		public int FileSize { get { return (int)GetValue("int", "File Size"); } set { } }
		/// <summary>
		/// From here the column names have no spaces, unlike those above, so each literal must be
		/// copied exactly rather than derived from the property name.
		/// </summary>
		public string InternalName { get { return (string)GetValue("string", "InternalName"); } set { } }
		public string KnownAs { get { return (string)GetValue("string", "KnownAs"); } set { } }
		public string Language { get { return (string)GetValue("string", "Language"); } set { } }
		public string Manufacturer { get { return (string)GetValue("string", "Manufacturer"); } set { } }
		public string ProductName { get { return (string)GetValue("string", "ProductName"); } set { } }
		public string ProductVersion { get { return (string)GetValue("string", "ProductVersion"); } set { } }
	}
}
