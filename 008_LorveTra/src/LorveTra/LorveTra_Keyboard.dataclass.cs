using System;
namespace LorveTra
{
	/// <summary>
	/// Represents a keyboard inventoried from a computer resource.
	/// </summary>
	[Serializable]
	public class Keyboard : BaseDataClass
	{
		/// <summary>
		/// The type GUID is fixed for this record type and repeated in both constructors.
		/// </summary>
		public Keyboard()
		{
			this._dataClassTypeGuid = new Guid("9201c732-762e-4b16-b2fa-3d72917dd226");
		}

		/// <summary>
		/// The base loads the row first, then the type GUID is set.
		/// </summary>
		public Keyboard(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("9201c732-762e-4b16-b2fa-3d72917dd226");
		} 

		/// <summary>
		/// Device ID
		/// </summary>
		public string DeviceID
		{
			get 
			{
					// The key contains a space ("Device ID") and must match the field name
					// exactly.
					return (string)this.GetValue("string", "Device ID");
			}
			set
			{
			}
		} 
	}
}
