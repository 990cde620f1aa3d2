/*
 * Surfaces eight columns of a BaseDataClass row as typed properties through GetValue, mixing the
 * "string", "int" and "Guid" tags. Both constructors assign one fixed type GUID, and the data
 * constructor does so only after the base has taken the row.
 */
using System;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class ImageResourceComponent : BaseDataClass
    {
        public ImageResourceComponent()
        {
            _dataClassTypeGuid = new global::System.Guid("e32ba902-73ad-480a-94f9-aafa05db5ad5");
        }

        public ImageResourceComponent(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("e32ba902-73ad-480a-94f9-aafa05db5ad5");
        }

        public global::System.String ImageDescription
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "ImageDescription")));
            }
            set
			{
            }
        }

		public global::System.String ImageTool
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "ImageTool")));
            }
            set
			{
            }
        }

		/// <summary>
		/// ImageType is a raw Int32. No enum or mapping is applied here, so callers see the stored
		/// number.
		/// </summary>
		public global::System.Int32 ImageType
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "ImageType")));
            }
            set
			{
            }
        }

		/// <summary>
		/// Despite the Is prefix, this column is typed string with the tag "string". Callers get
		/// text and must compare it themselves instead of testing a bool.
		/// </summary>
		public global::System.String IsUseHttp
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "IsUseHttp")));
            }
            set
			{
            }
        }

		public global::System.String Location
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Location")));
            }
            set
			{
            }
        }

		public global::System.String OsType
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "OsType")));
            }
            set
			{
            }
        }

		/// <summary>
		/// The tag "Guid" uses the type name rather than a lowercase alias, and the result is cast
		/// to Guid.
		/// </summary>
		public global::System.Guid PackageGuid
		{
            get
			{
                return ((global::System.Guid)(this.GetValue("Guid", "PackageGuid")));
            }
            set
			{
            }
        }

		/// <summary>
		/// The size is kept as a string, not a number, so any arithmetic on it needs parsing by the
		/// caller.
		/// </summary>
		public global::System.String PartitionSize
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "PartitionSize")));
            }
            set
			{
            }
        }
    }
}
