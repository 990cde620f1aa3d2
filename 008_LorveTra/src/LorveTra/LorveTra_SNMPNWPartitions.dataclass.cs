/*
 * Typed read-only view of a partition data class row with description, index, size and type
 * columns, each read through GetValue and cast; assigned values are dropped.
 */
using System;
namespace LorveTra
{
	/// <summary>
	/// SNMPNWPartitions
	/// </summary>
	[Serializable]
	public class SNMPNWPartitions : BaseDataClass
	{
		public SNMPNWPartitions()
		{
			this._dataClassTypeGuid = new Guid("8e03ec85-46b7-4a53-8ad6-e879207d6cbe");
		}

		public SNMPNWPartitions(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("8e03ec85-46b7-4a53-8ad6-e879207d6cbe");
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
		/// Index
		/// </summary>
		public int Index
		{
			get 
			{
					// Index and Size are unboxed as int, so a null or differently typed value
					// throws rather than giving zero.
					return (int)this.GetValue("int", "Index");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Size
		/// </summary>
		public int Size
		{
			get 
			{
					return (int)this.GetValue("int", "Size");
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
					// Type is read as free text, and no set of allowed values is enforced here.
					return (string)this.GetValue("string", "Type");
			}
			set
			{
			}
		} 
	}
}
