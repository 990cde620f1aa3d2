/*
 * Reads the single string column "Platform" from a data class row for patch licensing through
 * GetValue; the setter stores nothing.
 */
using System;
namespace LorveTra
{
	/// <summary>
	/// PatchComputersSubjectForLicensing
	/// </summary>
	[Serializable]
	public class PatchComputersSubjectForLicensing : BaseDataClass
	{
		public PatchComputersSubjectForLicensing()
		{
			this._dataClassTypeGuid = new Guid("0e048885-4d81-4fd9-bea4-4d6e2b15e5a7");
		}

		public PatchComputersSubjectForLicensing(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("0e048885-4d81-4fd9-bea4-4d6e2b15e5a7");
		} 

		/// <summary>
		/// Platform
		/// </summary>
		public string Platform
		{
			get 
			{
					// A null column value comes back as null, since a cast to a reference type
					// does not throw on null.
					return (string)this.GetValue("string", "Platform");
			}
			set
			{
			}
		} 
	}
}
