/*
 * Typed read accessor over a BaseDataClass record of five columns: four string and one int. Each
 * value is read by type tag and key through GetValue and cast to the property type. Both
 * constructors assign the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	[Serializable]
	public class SNMPPrinterOutputTray : BaseDataClass
	{
		public SNMPPrinterOutputTray()
		{	
			_dataClassTypeGuid = new Guid("e53f4b44-35fc-4004-938a-2a4bafac257e");
		}

		public SNMPPrinterOutputTray(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("e53f4b44-35fc-4004-938a-2a4bafac257e");
		}

		public string Description
		{
			get
			{
				return (string)GetValue("string", "Description");
			}
			set
			{
				
			}
		}

		public int MaxCapacity
		{
			get
			{
				// MaxCapacity is the only int here, and a null result throws
				// NullReferenceException when it is unboxed.
				return (int)GetValue("int", "Max Capacity");
			}
			set
			{
				
			}
		}

		public string Model
		{
			get
			{
				return (string)GetValue("string", "Model");
			}
			set
			{
				
			}
		}

		public string Name
		{
			get
			{
				return (string)GetValue("string", "Name");
			}
			set
			{
				
			}
		}

		public string VendorName
		{
			get
			{
				return (string)GetValue("string", "Vendor Name");
			}
			set
			{
				
			}
		}
	}
}
