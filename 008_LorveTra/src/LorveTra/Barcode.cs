/*
 * Exposes one barcode string through a single wrapper object. A new section gets its GUIDs and a
 * fresh wrapper. One built from ResourceData takes the "Barcode Data" wrapper, then calls
 * RemoveDataClassesByDataClass with "Barcode", the name Monitor uses for this section.
 */
using System;
	/// <summary>
	/// Barcode Resource File
	/// </summary>

namespace LorveTra
{
	[Serializable()]
	public class Barcode : BaseDataClassResource
	{
		private BarcodeData _barcodeData;
		public Barcode() : base()
		{
			
			_resourceTypeGUID = new System.Guid("fe46d9ce-b71c-4de4-b790-242a9ef1a5d3");
			_dataClassGUID = new System.Guid("acec2dc6-cf70-480f-8deb-c8e6fe714fcb");
			_barcodeData = new BarcodeData();
		}
		
		public Barcode(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
			_barcodeData = (BarcodeData)ServiceHelper.PopulateDataClass(this, "Barcode Data", Type.GetType("LorveTra.BarcodeData"));
			ServiceHelper.RemoveDataClassesByDataClass(this, "Barcode");
		}
		
	public global::System.String BarcodeData
	{
		get { return _barcodeData.value; }
		set { _barcodeData.value = value;
			setDirty("BarcodeData"); }
	}
	}
}
