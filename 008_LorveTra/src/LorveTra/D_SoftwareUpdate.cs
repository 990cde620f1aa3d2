/*
 * Maps eleven columns of a BaseDataClass row to typed properties. Unlike most sibling classes, its
 * keys match the property names exactly with no spaces, for example "DownloadUrl". Each getter
 * hands GetValue a type tag ("string", "int", "bool" or "DateTime") and casts the result, and both
 * constructors fix the same type GUID.
 */
using System;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class D_SoftwareUpdate : BaseDataClass
    {
        public D_SoftwareUpdate()
        {
            _dataClassTypeGuid = new global::System.Guid("78e7a87a-5d18-4ce5-8053-471ccb68130e");
        }

        /// <summary>
        /// The base constructor consumes the row data first. The GUID is then assigned over
        /// whatever the base left.
        /// </summary>
        public D_SoftwareUpdate(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("78e7a87a-5d18-4ce5-8053-471ccb68130e");
        }

        public global::System.String DownloadUrl
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "DownloadUrl")));
            }
            set
			{
            }
        }

		/// <summary>
		/// The tag "int" pairs with Int32. The explicit cast does no parsing, so a value stored as
		/// text is not converted to a number here.
		/// </summary>
		public global::System.Int32 FileDownloadPriority
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "FileDownloadPriority")));
            }
            set
			{
            }
        }

		public global::System.String FileHash
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "FileHash")));
            }
            set
			{
            }
        }

		public global::System.String FileName
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "FileName")));
            }
            set
			{
            }
        }

		public global::System.String InfoUrl
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "InfoUrl")));
            }
            set
			{
            }
        }

		public global::System.Boolean IsBinary
		{
            get
			{
                return ((global::System.Boolean)(this.GetValue("bool", "IsBinary")));
            }
            set
			{
            }
        }

		public global::System.Boolean IsPrimaryDownload
		{
            get
			{
                return ((global::System.Boolean)(this.GetValue("bool", "IsPrimaryDownload")));
            }
            set
			{
            }
        }

		/// <summary>
		/// PatchSize is an Int32, so this property cannot represent any value above 2,147,483,647.
		/// </summary>
		public global::System.Int32 PatchSize
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "PatchSize")));
            }
            set
			{
            }
        }

		public global::System.Boolean RebootRequired
		{
            get
			{
                return ((global::System.Boolean)(this.GetValue("bool", "RebootRequired")));
            }
            set
			{
            }
        }

		/// <summary>
		/// Returned as a DateTime value type. Nothing here supplies a default when the column is
		/// empty, so the cast meets whatever GetValue yields.
		/// </summary>
		public global::System.DateTime ReleaseDate
		{
            get
			{
                return ((global::System.DateTime)(this.GetValue("DateTime", "ReleaseDate")));
            }
            set
			{
            }
        }

		public global::System.Boolean SecurityUpdate
		{
            get
			{
                return ((global::System.Boolean)(this.GetValue("bool", "SecurityUpdate")));
            }
            set
			{
            }
        }
    }
}
