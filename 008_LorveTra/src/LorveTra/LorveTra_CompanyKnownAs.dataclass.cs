using System;
namespace LorveTra
{
	/// <summary>
	/// Alternate names by which a company may be known
	/// </summary>
	[Serializable]
	public class CompanyKnownAs : BaseDataClass
	{
		/// <summary>
		/// Both constructors set the same type GUID for this record type.
		/// </summary>
		public CompanyKnownAs()
		{
			this._dataClassTypeGuid = new Guid("21dfdcb7-a396-4e18-92ed-4179ea17ba2b");
		}

		/// <summary>
		/// The base constructor consumes the row; the type GUID is assigned afterwards.
		/// </summary>
		public CompanyKnownAs(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("21dfdcb7-a396-4e18-92ed-4179ea17ba2b");
		} 

		/// <summary>
		/// Name
		/// </summary>
		public string Name
		{
			get 
			{
					// A string cast on a null field yields null rather than throwing.
					return (string)this.GetValue("string", "Name");
			}
			set
			{
			}
		} 
	}
}
