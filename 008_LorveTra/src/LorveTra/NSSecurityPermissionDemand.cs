/*
 * Reads nine columns of a BaseDataClass row covering a batch, an item, a permission, a user and a
 * time. Each goes through GetValue with a "Guid", "string" or "DateTime" tag and a cast. Several
 * columns come as identifier and text pairs, such as PermissionGuid with PermissionName, and
 * UserGuid with UserName and UserSid. The class reads each column independently and never checks
 * them against one another. Both constructors assign the same type GUID.
 */
using System;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class NSSecurityPermissionDemand : BaseDataClass
    {
        public NSSecurityPermissionDemand()
        {
            _dataClassTypeGuid = new global::System.Guid("5f470d73-c53d-42e4-82f4-1df83b91bc8d");
        }

        /// <summary>
        /// The base constructor takes the row data, and then the type GUID is set so that this
        /// class's value stands.
        /// </summary>
        public NSSecurityPermissionDemand(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("5f470d73-c53d-42e4-82f4-1df83b91bc8d");
        }

        /// <summary>
        /// Guid is a value type, so this property cannot report a missing value as null.
        /// </summary>
        public global::System.Guid BatchDemandGuid
		{
            get
			{
                return ((global::System.Guid)(this.GetValue("Guid", "BatchDemandGuid")));
            }
            set
			{
            }
        }

		/// <summary>
		/// The result is carried as text, not a bool or an enum, so callers compare strings.
		/// </summary>
		public global::System.String BatchDemandResult
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "BatchDemandResult")));
            }
            set
			{
            }
        }

		public global::System.Guid ItemGuid
		{
            get
			{
                return ((global::System.Guid)(this.GetValue("Guid", "ItemGuid")));
            }
            set
			{
            }
        }

		public global::System.Guid PermissionGuid
		{
            get
			{
                return ((global::System.Guid)(this.GetValue("Guid", "PermissionGuid")));
            }
            set
			{
            }
        }

		public global::System.String PermissionName
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "PermissionName")));
            }
            set
			{
            }
        }

		public global::System.DateTime Time
		{
            get
			{
                return ((global::System.DateTime)(this.GetValue("DateTime", "Time")));
            }
            set
			{
            }
        }

		public global::System.Guid UserGuid
		{
            get
			{
                return ((global::System.Guid)(this.GetValue("Guid", "UserGuid")));
            }
            set
			{
            }
        }

		public global::System.String UserName
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "UserName")));
            }
            set
			{
            }
        }

		public global::System.String UserSid
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "UserSid")));
            }
            set
			{
            }
        }
    }
}
