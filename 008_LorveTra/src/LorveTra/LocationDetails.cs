using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  Physical Location Details
	/// Structure Type Guid:  0fc60c9f-cd3b-4320-ad93-8e46f3cd772c
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class LocationDetails : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the Physical Location Details type GUID.
		/// </summary>
		public LocationDetails()
		{
			_dataClassTypeGuid = new global::System.Guid("0fc60c9f-cd3b-4320-ad93-8e46f3cd772c");
		}
		/// <summary>
		/// This wraps an existing row, and the GUID set here replaces the base value.
		/// </summary>
		public LocationDetails(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("0fc60c9f-cd3b-4320-ad93-8e46f3cd772c");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: Address
		/// Structure Data Item Column Name: nvarchar_1
		/// Description: Physical Location Address.
		/// </summary>
		public string Address
		{
			get
			{
				return (string)GetValue("string", "Address");
			}
			set
			{
				// Each address part is written separately under its own key. Nothing is combined
				// or validated.
				SetValue("string", "Address", value);
			}
		}
		/// <summary>
		/// Structure Data Item Name: City
		/// Structure Data Item Column Name: nvarchar_2
		/// Description: Physical Location City.
		/// </summary>
		public string City
		{
			get
			{
				return (string)GetValue("string", "City");
			}
			set
			{
				SetValue("string", "City", value);
			}
		}
		/// <summary>
		/// Structure Data Item Name: Country
		/// Structure Data Item Column Name: nvarchar_3
		/// Description: Physical Location Country.
		/// </summary>
		public string Country
		{
			get
			{
				return (string)GetValue("string", "Country");
			}
			set
			{
				SetValue("string", "Country", value);
			}
		}
		/// <summary>
		/// Structure Data Item Name: State
		/// Structure Data Item Column Name: nvarchar_4
		/// Description: Physical Location State.
		/// </summary>
		public string State
		{
			get
			{
				return (string)GetValue("string", "State");
			}
			set
			{
				SetValue("string", "State", value);
			}
		}
		/// <summary>
		/// Structure Data Item Name: Zip
		/// Structure Data Item Column Name: nvarchar_5
		/// Description: Physical Location Zip.
		/// </summary>
		public string Zip
		{
			get
			{
				return (string)GetValue("string", "Zip");
			}
			set
			{
				// Zip is a string, so leading zeros and letters are kept as entered.
				SetValue("string", "Zip", value);
			}
		}
		#endregion
	}
}
