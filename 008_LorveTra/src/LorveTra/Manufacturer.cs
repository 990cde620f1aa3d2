/*
 * Exposes one manufacturer string through a wrapper object, like Barcode and Comment. The default
 * constructor creates the wrapper before setting the GUIDs, and neither step reads what the other
 * sets. The data constructor takes the "Manufacturer Information" wrapper, then calls
 * RemoveDataClassesByDataClass with "Manufacturer".
 */
using System;
	/// <summary>
	/// Manufacturer Resource File
	/// </summary>

namespace LorveTra
{
	[Serializable()]
	public class Manufacturer : BaseDataClassResource
	{
		private ManufacturerInformation _manufacturerInformation;
		public Manufacturer() : base()
		{
			
			_manufacturerInformation = new ManufacturerInformation();
			_resourceTypeGUID = new System.Guid("fe46d9ce-b71c-4de4-b790-242a9ef1a5d3");
			_dataClassGUID = new System.Guid("c08aaf7c-a50e-47ee-9493-b92149a031fd");
		}
		
		public Manufacturer(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
			_manufacturerInformation = (ManufacturerInformation)ServiceHelper.PopulateDataClass(this, "Manufacturer Information", Type.GetType("LorveTra.ManufacturerInformation"));
			ServiceHelper.RemoveDataClassesByDataClass(this, "Manufacturer");
		}
		
	public global::System.String ManufacturerInformation
	{
		get { return _manufacturerInformation.value; }
		set { _manufacturerInformation.value = value;
			setDirty("ManufacturerInformation"); }
	}
	}
}
