using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  CostType Details
	/// Structure Type Guid:  af16f6d1-f3ce-4d74-b12c-c00bc7c3539f
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class CostTypeDetails : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the CostType Details type GUID.
		/// </summary>
		public CostTypeDetails()
		{
			_dataClassTypeGuid = new global::System.Guid("af16f6d1-f3ce-4d74-b12c-c00bc7c3539f");
		}
		/// <summary>
		/// This wraps an existing row, and the GUID set here overrides the base value.
		/// </summary>
		public CostTypeDetails(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("af16f6d1-f3ce-4d74-b12c-c00bc7c3539f");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: Internal Cost
		/// Structure Data Item Column Name: bit_1
		/// Description: If the cost type is flagged as internal, this value will be true.
		/// </summary>
		public bool InternalCost
		{
			get
			{
				return (bool)GetValue("bool", "Internal Cost");
			}
			set
			{
				// The value is written under the same key "Internal Cost" that the getter reads,
				// so it round-trips.
				SetValue("bool", "Internal Cost", value);
			}
		}
		#endregion
	}
}
