using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  D_Culture
	/// Structure Type Guid:  9de7cb34-2460-4109-a5b7-7312488f44d2
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class D_Culture : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the D_Culture type GUID.
		/// </summary>
		public D_Culture()
		{
			_dataClassTypeGuid = new global::System.Guid("9de7cb34-2460-4109-a5b7-7312488f44d2");
		}
		/// <summary>
		/// This wraps an existing row, and the GUID set here overrides the base value.
		/// </summary>
		public D_Culture(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("9de7cb34-2460-4109-a5b7-7312488f44d2");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: Culture
		/// Structure Data Item Column Name: nvarchar_1
		/// </summary>
		public string Culture_Value
		{
			get
			{
				// The property is named Culture_Value, but it reads the item keyed "Culture".
				return (string)GetValue("string", "Culture");
			}
			set
			{
				SetValue("string", "Culture", value);
			}
		}
		/// <summary>
		/// Structure Data Item Name: LCID
		/// Structure Data Item Column Name: int_1
		/// </summary>
		public int LCID
		{
			get
			{
				return (int)GetValue("int", "LCID");
			}
			set
			{
				// LCID and the primary and sub language ids are stored separately. Setting one
				// does not update the others.
				SetValue("int", "LCID", value);
			}
		}
		/// <summary>
		/// Structure Data Item Name: ParentCulture
		/// Structure Data Item Column Name: nvarchar_2
		/// </summary>
		public string ParentCulture
		{
			get
			{
				return (string)GetValue("string", "ParentCulture");
			}
			set
			{
				SetValue("string", "ParentCulture", value);
			}
		}
		/// <summary>
		/// Structure Data Item Name: PrimaryLanguageId
		/// Structure Data Item Column Name: int_2
		/// </summary>
		public int PrimaryLanguageId
		{
			get
			{
				return (int)GetValue("int", "PrimaryLanguageId");
			}
			set
			{
				SetValue("int", "PrimaryLanguageId", value);
			}
		}
		/// <summary>
		/// Structure Data Item Name: SubLanguageId
		/// Structure Data Item Column Name: int_3
		/// </summary>
		public int SubLanguageId
		{
			get
			{
				return (int)GetValue("int", "SubLanguageId");
			}
			set
			{
				SetValue("int", "SubLanguageId", value);
			}
		}
		#endregion
	}
}
