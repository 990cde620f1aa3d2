using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	#region Class NS Security Descriptor Change
	/// <summary>
	/// NS Security Descriptor Change.
	/// </summary>
	[Serializable()]
	public class NSSecurityDescriptorChange : BaseDataClass {

		/// <summary>
		/// Initializing a empty instance
		/// </summary>
		public NSSecurityDescriptorChange() {
			// Both constructors must set the same type id, since the base class leaves it unset.
			_dataClassTypeGuid=new global::System.Guid("34bf4c08-28aa-42be-87d3-f6b2a99f26e4");
		}
	   
		/// <summary>
		/// Initializing an instance of the data class with associated data class row data.
		/// </summary>
		/// <param name="data">The data class row data (abstract class) associated with this data class.</param>		
		public NSSecurityDescriptorChange(DataClassRowData data):base(data) {
			_dataClassTypeGuid=new global::System.Guid("34bf4c08-28aa-42be-87d3-f6b2a99f26e4");
		}
	   
		/// <summary>
		/// Gets EventGuid.
		/// </summary>
		public global::System.Guid EventGuid {
			// The cast throws if SafeValue returns something other than a Guid, including null
			// when the field is missing.
			get { return (global::System.Guid)GetValue("Guid", "EventGuid" ); }
			// Every setter in this class is empty: values come only from the row data.
			set { }
		}
		
		/// <summary>
		/// Gets InheritedFromGuid.
		/// </summary>
		public global::System.Guid InheritedFromGuid {
			get { return (global::System.Guid)GetValue("Guid", "InheritedFromGuid" ); }
			set { }
		}
		
		/// <summary>
		/// Gets ItemGuid.
		/// </summary>
		public global::System.Guid ItemGuid {
			get { return (global::System.Guid)GetValue("Guid", "ItemGuid" ); }
			set { }
		}
		
		/// <summary>
		/// Gets ItemName.
		/// </summary>
		public string ItemName {
			get { return (string)GetValue("string", "ItemName" ); }
			set { }
		}
		
		/// <summary>
		/// Gets Operation.
		/// </summary>
		public string Operation {
			get { return (string)GetValue("string", "Operation" ); }
			set { }
		}
		
		/// <summary>
		/// Gets PermissionGuid.
		/// </summary>
		public global::System.Guid PermissionGuid {
			get { return (global::System.Guid)GetValue("Guid", "PermissionGuid" ); }
			set { }
		}
		
		/// <summary>
		/// Gets PermissionName.
		/// </summary>
		public string PermissionName {
			get { return (string)GetValue("string", "PermissionName" ); }
			set { }
		}
		
		/// <summary>
		/// Gets Time.
		/// </summary>
		public global::System.DateTime Time {
			// The cast to DateTime throws if SafeValue does not return a DateTime for this field.
			get { return (global::System.DateTime)GetValue("DateTime", "Time" ); }
			set { }
		}
		
		/// <summary>
		/// Gets TrusteeName.
		/// </summary>
		public string TrusteeName {
			get { return (string)GetValue("string", "TrusteeName" ); }
			set { }
		}
		
		/// <summary>
		/// Gets TrusteeSid.
		/// </summary>
		public string TrusteeSid {
			get { return (string)GetValue("string", "TrusteeSid" ); }
			set { }
		}
		
		/// <summary>
		/// Gets UserName.
		/// </summary>
		public string UserName {
			get { return (string)GetValue("string", "UserName" ); }
			set { }
		}
		
		/// <summary>
		/// Gets UserSid.
		/// </summary>
		public string UserSid {
			get { return (string)GetValue("string", "UserSid" ); }
			set { }
		}
	}
	#endregion // class NSSecurityDescriptorChange 
}
