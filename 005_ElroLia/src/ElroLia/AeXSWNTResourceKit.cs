/*
 * Describes one file found by inventory, with path, size, times and version fields read from named
 * columns through GetValue. The constructors pass optional row data to the base class and then set
 * the type Guid. Every setter is empty, so the object only reads. Each property name is its column
 * name with the spaces removed.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class AeXSWNTResourceKit : BaseDataClass
    {
        public AeXSWNTResourceKit() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("fe992885-8307-4e31-8c0f-c88c04c156c1");
        }

        public AeXSWNTResourceKit(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("fe992885-8307-4e31-8c0f-c88c04c156c1");
        }

		public global::System.DateTime DirectoryFileTime
		{
            get
            {
                // Unboxing to DateTime throws if GetValue returns null or a box of any other type,
                // so a null time shows up here as an exception rather than as a default date.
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
                // The int unbox needs a boxed int exactly; a boxed long or a null throws instead
                // of being converted.
                return ((int)GetValue("int","File Size"));
            }
            set {}
		}

		public string InternalName
		{
            get
            {
                // From here on the column names have no spaces, such as "InternalName", and match
                // the property names directly.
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
