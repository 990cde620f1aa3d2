using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  CreatableCatalogItemDetails
	/// Structure Type Guid:  8f34d272-eb3c-4d1c-abe7-d349032b6905
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class CreatableCatalogItemDetails : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the CreatableCatalogItemDetails type GUID.
		/// </summary>
		public CreatableCatalogItemDetails()
		{
			_dataClassTypeGuid = new global::System.Guid("8f34d272-eb3c-4d1c-abe7-d349032b6905");
		}
		/// <summary>
		/// This wraps an existing row, and the GUID assigned here replaces whatever the base
		/// constructor left.
		/// </summary>
		public CreatableCatalogItemDetails(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("8f34d272-eb3c-4d1c-abe7-d349032b6905");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: Resource Type
		/// Structure Data Item Column Name: guid_1
		/// Description: The resource type guid of the resource class this type created.
		/// </summary>
		public global::System.Guid ResourceType
		{
			get
			{
				return (global::System.Guid)GetValue("Guid", "Resource Type");
			}
			set
			{
				// This is one of the writable properties. The value is stored under the item name
				// "Resource Type", the same key the getter reads.
				SetValue("Guid", "Resource Type", value);
			}
		}
		#endregion
    }
}
