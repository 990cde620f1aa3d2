using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  AssociatedDocuments
	/// Structure Type Guid:  edf501a9-017b-407c-be6e-be27eb558bcb
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class AssociatedDocuments : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the AssociatedDocuments type GUID.
		/// </summary>
		public AssociatedDocuments()
		{
			_dataClassTypeGuid = new global::System.Guid("edf501a9-017b-407c-be6e-be27eb558bcb");
		}
		/// <summary>
		/// This wraps an existing row, and the GUID assignment wins over the base value.
		/// </summary>
		public AssociatedDocuments(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("edf501a9-017b-407c-be6e-be27eb558bcb");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: Description
		/// Structure Data Item Column Name: nvarchar_1
		/// Description: Additional description that shows up on Public Web Site.
		/// </summary>
		public string Description
		{
			get
			{
				return (string)GetValue("string", "Description");
			}
			set
			{
				SetValue("string", "Description", value);
			}
		}
		/// <summary>
		/// Structure Data Item Name: File
		/// Structure Data Item Column Name: nvarchar_2
		/// Description: File path for the associated documents.
		/// </summary>
		public string File
		{
			get
			{
				return (string)GetValue("string", "File");
			}
			set
			{
				// Only the path string is stored. The file itself is not checked or read.
				SetValue("string", "File", value);
			}
		}
		#endregion
	}
}
