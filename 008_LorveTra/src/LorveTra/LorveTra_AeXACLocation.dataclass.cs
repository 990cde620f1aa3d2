/*
 * Read-only view of one row of an Active Directory location data class: both getters fetch string
 * columns by their spaced names through GetValue, and the setters drop what is assigned.
 */
using System;
namespace LorveTra
{
	/// <summary>
	/// Active Directory Locations
	/// </summary>
	[Serializable]
	public class AeXACLocation : BaseDataClass
	{
		public AeXACLocation()
		{
			this._dataClassTypeGuid = new Guid("c034d157-635e-4cce-a320-20e3c4656a28");
		}

		public AeXACLocation(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("c034d157-635e-4cce-a320-20e3c4656a28");
		} 

		/// <summary>
		/// Distinguished Name
		/// </summary>
		public string DistinguishedName
		{
			get 
			{
					// The key is "Distinguished Name" with a space and must match the column name
					// exactly, not the property name.
					return (string)this.GetValue("string", "Distinguished Name");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Fully Qualified Domain Name
		/// </summary>
		public string FullyQualifiedDomainName
		{
			get 
			{
					return (string)this.GetValue("string", "Fully Qualified Domain Name");
			}
			set
			{
			}
		} 
	}
}
