/*
 * Read-write wrapper over one Guid column, "Category", of a software update category data class
 * row, routed through the base class's GetValue and SetValue.
 */
using System;
namespace LorveTra
{
	/// <summary>
	/// Represents a Software Update category
	/// </summary>
	[Serializable]
	public class D_SoftwareUpdateCategory : BaseDataClass
	{
		public D_SoftwareUpdateCategory()
		{
			this._dataClassTypeGuid = new Guid("42c50558-18ac-4883-8252-832cafda9276");
		}

		public D_SoftwareUpdateCategory(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("42c50558-18ac-4883-8252-832cafda9276");
		} 

		/// <summary>
		/// Category
		/// </summary>
		public Guid Category
		{
			get 
			{
					// Unboxing a null value throws here, with no fallback to Guid.Empty.
					return (Guid)this.GetValue("Guid", "Category");
			}
			set
			{
				this.SetValue("Guid", "Category", value);
			}
		} 
	}
}
