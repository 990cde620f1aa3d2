/*
 * Read-only typed access to a fonts data class row: five string columns are fetched by their
 * spaced names through GetValue, and the setters drop what they are given.
 */
using System;
namespace LorveTra
{
	/// <summary>
	/// Fonts
	/// </summary>
	[Serializable]
	public class Fonts : BaseDataClass
	{
		public Fonts()
		{
			this._dataClassTypeGuid = new Guid("276787a6-2b53-431a-9647-791cc38a3327");
		}

		public Fonts(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("276787a6-2b53-431a-9647-791cc38a3327");
		} 

		/// <summary>
		/// File Name
		/// </summary>
		public string FileName
		{
			get 
			{
					// String casts pass null through, so a missing file name reads as null rather
					// than throwing.
					return (string)this.GetValue("string", "File Name");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Font Name
		/// </summary>
		public string FontName
		{
			get 
			{
					return (string)this.GetValue("string", "Font Name");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Font Type
		/// </summary>
		public string FontType
		{
			get 
			{
					return (string)this.GetValue("string", "Font Type");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Instance ID
		/// </summary>
		public string InstanceID
		{
			get 
			{
					// Instance ID is kept as a string, and the key needs the space, "Instance ID".
					return (string)this.GetValue("string", "Instance ID");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Path
		/// </summary>
		public string Path
		{
			get 
			{
					return (string)this.GetValue("string", "Path");
			}
			set
			{
			}
		} 
	}
}
