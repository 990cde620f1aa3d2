using System;
namespace LorveTra
{
	/// <summary>
	/// Represents a patch detected on a computer resource.
	/// </summary>
	[Serializable]
	public class PatchWindows : BaseDataClass
	{
		/// <summary>
		/// Both constructors use this type GUID to tag the record type.
		/// </summary>
		public PatchWindows()
		{
			this._dataClassTypeGuid = new Guid("672caca3-d1d8-493f-a876-17e3cd83b2f6");
		}

		/// <summary>
		/// The row is loaded by the base, then the type GUID is set.
		/// </summary>
		public PatchWindows(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("672caca3-d1d8-493f-a876-17e3cd83b2f6");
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
			}
		} 

		/// <summary>
		/// Installed By
		/// </summary>
		public string InstalledBy
		{
			get 
			{
					return (string)this.GetValue("string", "Installed By");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Installed Date
		/// </summary>
		public DateTime InstalledDate
		{
			get 
			{
					// The unboxing cast throws if the installed date is null or not stored as a
					// DateTime.
					return (DateTime)this.GetValue("DateTime", "Installed Date");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Patch ID
		/// </summary>
		public string PatchID
		{
			get 
			{
					// The key "Patch ID" includes a space; a mismatch would read the wrong field.
					return (string)this.GetValue("string", "Patch ID");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Registry Key
		/// </summary>
		public string RegistryKey
		{
			get 
			{
					return (string)this.GetValue("string", "Registry Key");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Service Pack
		/// </summary>
		public string ServicePack
		{
			get 
			{
					// The service pack is a free-text string, not a number.
					return (string)this.GetValue("string", "Service Pack");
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
