/*
 * Gives one file inventory row typed access to path, name, size, version and two times, under its
 * own type Guid. Its column names and casts repeat those of AeXSWNTResourceKit and AeXSWWinzip.
 * Each class holds its own literals, so editing one does not change the others. Each getter casts
 * the result of GetValue, and each setter is empty.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class AeXSWVisio : BaseDataClass
    {
        public AeXSWVisio() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("2f6b76f6-b590-4440-91dd-1c66066b3d3e");
        }

        /// <summary>
        /// The base constructor receives the row data first; the type Guid assignment runs after
        /// it.
        /// </summary>
        public AeXSWVisio(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("2f6b76f6-b590-4440-91dd-1c66066b3d3e");
        }

		public global::System.DateTime DirectoryFileTime
		{
            get
            {
                // Both time properties are unboxed to DateTime, which throws if GetValue gives
                // null.
                return ((global::System.DateTime)GetValue("DateTime","Directory File Time"));
            }
            set {}
		}

		public string ExecutableType
		{
            get
            {
                return ((string)GetValue("string","Executable Type"));
            }
            set {}
		}

		public string FileDescription
		{
            get
            {
                return ((string)GetValue("string","File Description"));
            }
            set {}
		}

		public string FileExtension
		{
            get
            {
                return ((string)GetValue("string","File Extension"));
            }
            set {}
		}

		public global::System.DateTime FileModificationTime
		{
            get
            {
                return ((global::System.DateTime)GetValue("DateTime","File Modification Time"));
            }
            set {}
		}

		public string FileName
		{
            get
            {
                return ((string)GetValue("string","File Name"));
            }
            set {}
		}

		public string FilePath
		{
            get
            {
                return ((string)GetValue("string","File Path"));
            }
            set {}
		}

		public int FileSize
		{
            get
            {
                // File Size is unboxed to int, so it cannot hold more than int.MaxValue and fails
                // on a boxed long.
                return ((int)GetValue("int","File Size"));
            }
            set {}
		}

		public string InternalName
		{
            get
            {
                return ((string)GetValue("string","InternalName"));
            }
            set {}
		}

		public string KnownAs
		{
            get
            {
                return ((string)GetValue("string","KnownAs"));
            }
            set {}
		}

		public string Language
		{
            get
            {
                return ((string)GetValue("string","Language"));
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

		public string ProductName
		{
            get
            {
                // ProductName and ProductVersion use column names without spaces, unlike File Name
                // and File Path above.
                return ((string)GetValue("string","ProductName"));
            }
            set {}
		}

		public string ProductVersion
		{
            get
            {
                return ((string)GetValue("string","ProductVersion"));
            }
            set {}
		}
	}
}
