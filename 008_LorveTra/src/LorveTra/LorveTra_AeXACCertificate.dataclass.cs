/*
 * Wraps one row of a data class of Active Directory certificate values. Each getter asks the base
 * class's GetValue for a named column, passing a type name, and unboxes the result to the
 * property's type. Both constructors fix the class's type GUID, and the setters store nothing.
 */
using System;
namespace LorveTra
{
	/// <summary>
	/// Active Directory Certificates
	/// </summary>
	[Serializable]
	public class AeXACCertificate : BaseDataClass
	{
		public AeXACCertificate()
		{
			this._dataClassTypeGuid = new Guid("77c8ceca-9093-4cef-af21-68ddd9c13d86");
		}

		public AeXACCertificate(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			// This runs after base(data), so this GUID is what the object holds once it is built,
			// and it must match the one in the parameterless constructor.
			this._dataClassTypeGuid = new Guid("77c8ceca-9093-4cef-af21-68ddd9c13d86");
		} 

		/// <summary>
		/// Expiry Date
		/// </summary>
		public DateTime ExpiryDate
		{
			get 
			{
					// Unboxing to DateTime throws if GetValue returns null or a boxed value of
					// another type, whereas the string casts below just give null.
					return (DateTime)this.GetValue("DateTime", "Expiry Date");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Issuer Name
		/// </summary>
		public string IssuerName
		{
			get 
			{
					return (string)this.GetValue("string", "Issuer Name");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Serial Number
		/// </summary>
		public string SerialNumber
		{
			get 
			{
					return (string)this.GetValue("string", "Serial Number");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Subject
		/// </summary>
		public string Subject
		{
			get 
			{
					return (string)this.GetValue("string", "Subject");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Thumbprint
		/// </summary>
		public string Thumbprint
		{
			get 
			{
					return (string)this.GetValue("string", "Thumbprint");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Type
		/// </summary>
		public string Type
		{
			get 
			{
					return (string)this.GetValue("string", "Type");
			}
			set
			{
			}
		} 
	}
}
