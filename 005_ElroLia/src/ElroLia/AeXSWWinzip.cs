/*
 * Reads file and version data for one row through GetValue, casting each column to string, int or
 * DateTime as its property type needs. The column names and type tags are the same as in
 * AeXSWVisio; only the type Guid set in the constructors differs. Every setter is empty, so the
 * class never writes back to the row.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class AeXSWWinzip : BaseDataClass
    {
        public AeXSWWinzip() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("59688d5f-7888-4337-bfb5-8e2b0f7dba6c");
        }

        /// <summary>
        /// Passing row data hands it to the base class before the type Guid is set.
        /// </summary>
        public AeXSWWinzip(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("59688d5f-7888-4337-bfb5-8e2b0f7dba6c");
        }

		public global::System.DateTime DirectoryFileTime
		{
            get
            {
                // The unbox to DateTime throws on null or on a box holding any other type.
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
                // An int unbox does not widen or narrow: a boxed long or short here throws
                // InvalidCastException.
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
            // KnownAs and InternalName are column literals without spaces and are returned as
            // stored text.
            set {}
		}

		public string Language
		{
            get
            {
                // Language is returned as plain text; this class does no culture parsing.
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
