/*
 * Read-write wrapper for a cost center data class row: each property passes the same type name and
 * column name to GetValue on read and to SetValue on write, so a rename must change both strings
 * in both accessors.
 */
using System;
namespace LorveTra
{
	/// <summary>
	/// Represents a Cost Center
	/// </summary>
	[Serializable]
	public class CostCenterDetails : BaseDataClass
	{
		public CostCenterDetails()
		{
			// Both constructors set this same GUID, and they must stay identical so the type key
			// does not depend on how the object was built.
			this._dataClassTypeGuid = new Guid("becb1352-4a92-4579-b459-fa8999cfb9b8");
		}

		public CostCenterDetails(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("becb1352-4a92-4579-b459-fa8999cfb9b8");
		} 

		/// <summary>
		/// Cost Center Code
		/// </summary>
		public string CostCenterCode
		{
			get 
			{
					return (string)this.GetValue("string", "Cost Center Code");
			}
			set
			{
				this.SetValue("string", "Cost Center Code", value);
			}
		} 

		/// <summary>
		/// Description
		/// </summary>
		public string Description
		{
			get 
			{
					return (string)this.GetValue("string", "Description");
			}
			set
			{
				this.SetValue("string", "Description", value);
			}
		} 
	}
}
