/*
 * Exposes the InfoUrl and ReleaseDate columns of a service pack data class row as typed read-only
 * properties via GetValue; assignments are accepted but not stored.
 */
using System;
namespace LorveTra
{
	/// <summary>
	/// D_ServicePack
	/// </summary>
	[Serializable]
	public class D_ServicePack : BaseDataClass
	{
		public D_ServicePack()
		{
			this._dataClassTypeGuid = new Guid("8528456f-a350-49fd-8278-84929e6806de");
		}

		public D_ServicePack(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("8528456f-a350-49fd-8278-84929e6806de");
		} 

		/// <summary>
		/// InfoUrl
		/// </summary>
		public string InfoUrl
		{
			get 
			{
					return (string)this.GetValue("string", "InfoUrl");
			}
			set
			{
			}
		} 

		/// <summary>
		/// ReleaseDate
		/// </summary>
		public DateTime ReleaseDate
		{
			get 
			{
					// Unboxing throws when the column value is null or not a boxed DateTime.
					return (DateTime)this.GetValue("DateTime", "ReleaseDate");
			}
			set
			{
			}
		} 
	}
}
