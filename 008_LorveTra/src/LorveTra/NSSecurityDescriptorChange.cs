using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  NSSecurityDescriptorChange
	/// Structure Type Guid:  34bf4c08-28aa-42be-87d3-f6b2a99f26e4
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class NSSecurityDescriptorChange : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the NSSecurityDescriptorChange type GUID.
		/// </summary>
		public NSSecurityDescriptorChange()
		{
			_dataClassTypeGuid = new global::System.Guid("34bf4c08-28aa-42be-87d3-f6b2a99f26e4");
		}
		/// <summary>
		/// This wraps an existing row. The GUID is set after base(data), so it takes precedence.
		/// </summary>
		public NSSecurityDescriptorChange(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("34bf4c08-28aa-42be-87d3-f6b2a99f26e4");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: EventGuid
		/// Structure Data Item Column Name: guid_1
		/// Description: Unique ID for the server that created the object.
		/// </summary>
		public global::System.Guid EventGuid
		{
			get
			{
				return (global::System.Guid)GetValue("Guid", "EventGuid");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: InheritedFromGuid
		/// Structure Data Item Column Name: guid_2
		/// Description: GUID of the container from which a permission was inherited.
		/// </summary>
		public global::System.Guid InheritedFromGuid
		{
			get
			{
				// A stored GUID is unboxed directly, and the cast throws if the field is empty.
				return (global::System.Guid)GetValue("Guid", "InheritedFromGuid");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: ItemGuid
		/// Structure Data Item Column Name: guid_3
		/// Description: GUID of the object subject to the change.
		/// </summary>
		public global::System.Guid ItemGuid
		{
			get
			{
				return (global::System.Guid)GetValue("Guid", "ItemGuid");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: ItemName
		/// Structure Data Item Column Name: nvarchar_1
		/// Description: Name of the object subject to the change. This name is stored with the event information, which enables retention of this information even if the object is subsequently deleted.
		/// </summary>
		public string ItemName
		{
			get
			{
				// Names are kept alongside the GUIDs, so the event stays readable after the named
				// object is deleted.
				return (string)GetValue("string", "ItemName");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Operation
		/// Structure Data Item Column Name: nvarchar_2
		/// Description: Operation Performed, Create, Modify, or Delete.
		/// </summary>
		public string Operation
		{
			get
			{
				// Operation is free text, described as Create, Modify or Delete. The class does
				// not enforce those values.
				return (string)GetValue("string", "Operation");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: PermissionGuid
		/// Structure Data Item Column Name: guid_4
		/// Description: GUID of the permission object instance.
		/// </summary>
		public global::System.Guid PermissionGuid
		{
			get
			{
				return (global::System.Guid)GetValue("Guid", "PermissionGuid");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: PermissionName
		/// Structure Data Item Column Name: nvarchar_3
		/// Description: Name of the permission at the time of the event. This information is saved so that references to an individual permission are retained in Overview even if the individual permission is later deleted.
		/// </summary>
		public string PermissionName
		{
			get
			{
				return (string)GetValue("string", "PermissionName");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Time
		/// Structure Data Item Column Name: datetime_1
		/// Description: Time given by the system for this operation.
		/// </summary>
		public global::System.DateTime Time
		{
			get
			{
				// Time is returned as stored, and no time-zone conversion is applied.
				return (global::System.DateTime)GetValue("DateTime", "Time");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: TrusteeName
		/// Structure Data Item Column Name: nvarchar_4
		/// Description: Name of the trustee invloved in the change.
		/// </summary>
		public string TrusteeName
		{
			get
			{
				return (string)GetValue("string", "TrusteeName");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: TrusteeSid
		/// Structure Data Item Column Name: nvarchar_5
		/// Description: SID of the trustee invloved in the change.
		/// </summary>
		public string TrusteeSid
		{
			get
			{
				// SIDs are kept as strings, not as security identifier objects.
				return (string)GetValue("string", "TrusteeSid");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: UserName
		/// Structure Data Item Column Name: nvarchar_6
		/// Description: Name of the user that initiated the change.
		/// </summary>
		public string UserName
		{
			get
			{
				return (string)GetValue("string", "UserName");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: UserSid
		/// Structure Data Item Column Name: nvarchar_7
		/// Description: SID of the user that initiated the change.
		/// </summary>
		public string UserSid
		{
			get
			{
				return (string)GetValue("string", "UserSid");
			}
			// All setters in this class are empty, which keeps the audit fields read-only through
			// this type.
			set
			{
			}
		}
		#endregion
	}
}
