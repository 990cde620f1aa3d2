/*
 * Read-only typed access to a data class row holding two Guids and a view name, each read by
 * column name through GetValue and cast; assignments are not stored.
 */
using System;
namespace LorveTra
{
	/// <summary>
	/// VADetails
	/// </summary>
	[Serializable]
	public class VADetails : BaseDataClass
	{
		public VADetails()
		{
			this._dataClassTypeGuid = new Guid("535a457c-4ad8-4714-952b-0b7c8cf94726");
		}

		public VADetails(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("535a457c-4ad8-4714-952b-0b7c8cf94726");
		} 

		/// <summary>
		/// AssociationTypeGuid
		/// </summary>
		public Guid AssociationTypeGuid
		{
			get 
			{
					// Both Guid getters unbox and throw on null, while ViewName returns null for a
					// missing value.
					return (Guid)this.GetValue("Guid", "AssociationTypeGuid");
			}
			set
			{
			}
		} 

		/// <summary>
		/// ProductGuid
		/// </summary>
		public Guid ProductGuid
		{
			get 
			{
					return (Guid)this.GetValue("Guid", "ProductGuid");
			}
			set
			{
			}
		} 

		/// <summary>
		/// ViewName
		/// </summary>
		public string ViewName
		{
			get 
			{
					// The key equals the property name, with no spaces, unlike the spaced keys in
					// most other data classes here.
					return (string)this.GetValue("string", "ViewName");
			}
			set
			{
			}
		} 
	}
}
