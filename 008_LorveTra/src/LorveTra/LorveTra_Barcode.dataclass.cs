/*
 * Read-write wrapper for a barcode data class row, where getters pull and setters push the
 * "Barcode" and "Last Barcode Scan" columns through GetValue and SetValue with the same type-name
 * and column pair.
 */
using System;
namespace LorveTra
{
	/// <summary>
	/// Represents barcodes scanned for a resource
	/// </summary>
	[Serializable]
	public class Barcode : BaseDataClass
	{
		public Barcode()
		{
			this._dataClassTypeGuid = new Guid("304d685b-9f1a-47c8-bc94-ea9dd69634b3");
		}

		public Barcode(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("304d685b-9f1a-47c8-bc94-ea9dd69634b3");
		} 

		/// <summary>
		/// C# forbids a member having its enclosing class's name, hence the suffix; the column key
		/// stays "Barcode".
		/// </summary>
		public string Barcode_Value
		{
			get 
			{
					return (string)this.GetValue("string", "Barcode");
			}
			set
			{
				this.SetValue("string", "Barcode", value);
			}
		} 

		public DateTime LastBarcodeScan
		{
			get 
			{
					return (DateTime)this.GetValue("DateTime", "Last Barcode Scan");
			}
			set
			{
				this.SetValue("DateTime", "Last Barcode Scan", value);
			}
		} 
	}
}
