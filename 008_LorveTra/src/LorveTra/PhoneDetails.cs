using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  Phone Details
	/// Structure Type Guid:  774d2062-9d01-4512-b72c-1a33f42ff176
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class PhoneDetails : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the Phone Details type GUID.
		/// </summary>
		public PhoneDetails()
		{
			_dataClassTypeGuid = new global::System.Guid("774d2062-9d01-4512-b72c-1a33f42ff176");
		}
		/// <summary>
		/// This wraps an existing row, and the GUID set here replaces the base value.
		/// </summary>
		public PhoneDetails(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("774d2062-9d01-4512-b72c-1a33f42ff176");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: Phone Number
		/// Structure Data Item Column Name: nvarchar_1
		/// Description: Phone number.
		/// </summary>
		public string PhoneNumber
		{
			get
			{
				return (string)GetValue("string", "Phone Number");
			}
			set
			{
				// The number is stored as free text. No format is checked before writing.
				SetValue("string", "Phone Number", value);
			}
		}
		#endregion
	}
}
