/*
 * Read-only typed access to a software dependency data class row: four string columns and one Guid
 * column, Target, are each fetched by name from GetValue, and the setters ignore their values.
 */
using System;
namespace LorveTra
{
	/// <summary>
	/// Software Dependency details
	/// </summary>
	[Serializable]
	public class SoftwareDependency : BaseDataClass
	{
		public SoftwareDependency()
		{
			this._dataClassTypeGuid = new Guid("3ae7f795-3410-4271-9471-1effaccf3bfa");
		}

		public SoftwareDependency(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("3ae7f795-3410-4271-9471-1effaccf3bfa");
		} 

		/// <summary>
		/// Flag
		/// </summary>
		public string Flag
		{
			get 
			{
					// Flag is a string, not a bool, so whatever text is stored in the column comes
					// back unchanged.
					return (string)this.GetValue("string", "Flag");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Name
		/// </summary>
		public string Name
		{
			get 
			{
					return (string)this.GetValue("string", "Name");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Target
		/// </summary>
		public Guid Target
		{
			get 
			{
					// This is the only value-type column in the class, so a null Target throws on
					// unboxing while the string properties would return null.
					return (Guid)this.GetValue("Guid", "Target");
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

		/// <summary>
		/// Version
		/// </summary>
		public string Version
		{
			get 
			{
					return (string)this.GetValue("string", "Version");
			}
			set
			{
			}
		} 
	}
}
