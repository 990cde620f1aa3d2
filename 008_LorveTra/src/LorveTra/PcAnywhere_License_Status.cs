using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  pcAnywhere License
	/// Structure Type Guid:  8abbf8c5-8739-468f-b831-143c8f3e7a66
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class PcAnywhere_License_Status : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the pcAnywhere License type GUID.
		/// </summary>
		public PcAnywhere_License_Status()
		{
			_dataClassTypeGuid = new global::System.Guid("8abbf8c5-8739-468f-b831-143c8f3e7a66");
		}
		/// <summary>
		/// This wraps an existing row, and the GUID assignment overrides the base value.
		/// </summary>
		public PcAnywhere_License_Status(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("8abbf8c5-8739-468f-b831-143c8f3e7a66");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: Status
		/// Structure Data Item Column Name: nvarchar_1
		/// Description: The state of the license.
		/// </summary>
		public string Status
		{
			get
			{
				// License state is free text. The class defines no fixed set of values.
				return (string)GetValue("string", "Status");
			}
			set
			{
			}
		}
		#endregion
	}
}
