/*
 * Gives typed read access to the single SuiteFlag column of a software release data class row; the
 * setter discards its value.
 */
using System;
namespace LorveTra
{
	/// <summary>
	/// D_SoftwareRelease
	/// </summary>
	[Serializable]
	public class D_SoftwareRelease : BaseDataClass
	{
		public D_SoftwareRelease()
		{
			this._dataClassTypeGuid = new Guid("6cd1d786-79e8-406a-9117-db54ec073a32");
		}

		public D_SoftwareRelease(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("6cd1d786-79e8-406a-9117-db54ec073a32");
		} 

		/// <summary>
		/// SuiteFlag
		/// </summary>
		public int SuiteFlag
		{
			get 
			{
					// The int cast unboxes, so a null or non-int column value throws rather than
					// yielding zero.
					return (int)this.GetValue("int", "SuiteFlag");
			}
			set
			{
			}
		} 
	}
}
