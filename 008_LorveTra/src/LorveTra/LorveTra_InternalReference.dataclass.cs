/*
 * Read-write wrapper over a data class row of internal reference fields, all strings. Each getter
 * reads and each setter writes the same spaced column name through GetValue and SetValue, so the
 * two literals in a property must stay in step. The type GUID is set in both constructors, after
 * base(data) in the second.
 */
using System;
namespace LorveTra
{
	/// <summary>
	/// Internal References
	/// </summary>
	[Serializable]
	public class InternalReference : BaseDataClass
	{
		public InternalReference()
		{
			this._dataClassTypeGuid = new Guid("2198de74-70f2-4a74-b67c-2fc79d28637d");
		}

		public InternalReference(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("2198de74-70f2-4a74-b67c-2fc79d28637d");
		} 

		/// <summary>
		/// Account Number
		/// </summary>
		public string AccountNumber
		{
			get 
			{
					return (string)this.GetValue("string", "Account Number");
			}
			set
			{
				// The value is passed on unchanged, and a null is forwarded to SetValue as is.
				this.SetValue("string", "Account Number", value);
			}
		} 

		/// <summary>
		/// Archive Number
		/// </summary>
		public string ArchiveNumber
		{
			get 
			{
					return (string)this.GetValue("string", "Archive Number");
			}
			set
			{
				this.SetValue("string", "Archive Number", value);
			}
		} 

		/// <summary>
		/// Cross Reference
		/// </summary>
		public string CrossReference
		{
			get 
			{
					return (string)this.GetValue("string", "Cross Reference");
			}
			set
			{
				this.SetValue("string", "Cross Reference", value);
			}
		} 

		/// <summary>
		/// Internal Contact
		/// </summary>
		public string InternalContact
		{
			get 
			{
					return (string)this.GetValue("string", "Internal Contact");
			}
			set
			{
				this.SetValue("string", "Internal Contact", value);
			}
		} 

		/// <summary>
		/// Internal Reference Id
		/// </summary>
		public string InternalReferenceId
		{
			get 
			{
					// The key ends in "Id" with that casing, unlike the "ID" keys in other data
					// classes here, and must match the column exactly.
					return (string)this.GetValue("string", "Internal Reference Id");
			}
			set
			{
				this.SetValue("string", "Internal Reference Id", value);
			}
		} 
	}
}
