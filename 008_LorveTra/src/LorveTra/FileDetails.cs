using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  FileDetails
	/// Structure Type Guid:  da260dd8-a8da-4365-a674-fbffd5845ada
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class FileDetails : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the FileDetails type GUID.
		/// </summary>
		public FileDetails()
		{
			_dataClassTypeGuid = new global::System.Guid("da260dd8-a8da-4365-a674-fbffd5845ada");
		}
		/// <summary>
		/// This wraps an existing row, and the GUID assignment wins over the base value.
		/// </summary>
		public FileDetails(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("da260dd8-a8da-4365-a674-fbffd5845ada");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: FileExtension
		/// Structure Data Item Column Name: nvarchar_1
		/// Description: File extension.
		/// </summary>
		public string FileExtension
		{
			get
			{
				return (string)GetValue("string", "FileExtension");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: FileSize
		/// Structure Data Item Column Name: int_1
		/// Description: The installed size of the program, in bytes. 
		/// </summary>
		public int FileSize
		{
			get
			{
				// The size is a 32-bit int, so a file over 2147483647 bytes (about 2 GiB) cannot
				// be represented.
				return (int)GetValue("int", "FileSize");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Protected
		/// Structure Data Item Column Name: bit_1
		/// Description: File is protected from notifications and blocking.
		/// </summary>
		public bool Protected
		{
			get
			{
				// Unboxing throws if the flag comes back empty.
				return (bool)GetValue("bool", "Protected");
			}
			set
			{
			}
		}
		#endregion
    }
}
