using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  Virtual Manager
	/// Structure Type Guid:  f7e0f4d1-494a-4a9b-b819-0f2619c6233e
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class VirtualManager : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the Virtual Manager type GUID.
		/// </summary>
		public VirtualManager()
		{
			_dataClassTypeGuid = new global::System.Guid("f7e0f4d1-494a-4a9b-b819-0f2619c6233e");
		}
		/// <summary>
		/// This wraps an existing row, and the GUID set here overrides the base value.
		/// </summary>
		public VirtualManager(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("f7e0f4d1-494a-4a9b-b819-0f2619c6233e");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: Build Number
		/// Structure Data Item Column Name: nvarchar_1
		/// Description: A number that indicates the revision level of the operating system.
		/// </summary>
		public string BuildNumber
		{
			get
			{
				// The build number is text (nvarchar_1), not an int, so it can hold non-numeric
				// revisions.
				return (string)GetValue("string", "Build Number");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Manager Type
		/// Structure Data Item Column Name: int_1
		/// Description: The type of manager.
		/// </summary>
		public int ManagerType
		{
			get
			{
				// Manager Type is a raw numeric code.
				return (int)GetValue("int", "Manager Type");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Product Name
		/// Structure Data Item Column Name: nvarchar_2
		/// Description: The name of the product as referenced by the vendor.
		/// </summary>
		public string ProductName
		{
			get
			{
				return (string)GetValue("string", "Product Name");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Vendor
		/// Structure Data Item Column Name: nvarchar_3
		/// Description: The manufacturer of the software.
		/// </summary>
		public string Vendor
		{
			get
			{
				return (string)GetValue("string", "Vendor");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Version
		/// Structure Data Item Column Name: nvarchar_4
		/// Description: The version of the software as released by the vendor.
		/// </summary>
		public string Version
		{
			get
			{
				// Version is a string, so comparing two versions as strings does not order them
				// numerically.
				return (string)GetValue("string", "Version");
			}
			set
			{
			}
		}
		#endregion
	}
}
