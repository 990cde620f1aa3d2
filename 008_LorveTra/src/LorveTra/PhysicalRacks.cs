/*
 * Read-write accessor for a BaseDataClass record with a string Name and an int RackManufacturer.
 * Each is passed by type tag and key to GetValue and SetValue, and both constructors assign the
 * same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	[Serializable]
	public class PhysicalRacks : BaseDataClass
	{
		public PhysicalRacks()
		{	
			_dataClassTypeGuid = new Guid("50df4ca8-0e94-4516-8e6e-01e47bf6b10f");
		}

		public PhysicalRacks(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("50df4ca8-0e94-4516-8e6e-01e47bf6b10f");
		}

		public string Name
		{
			get
			{
				return (string)GetValue("string", "Name");
			}
			set
			{
				SetValue("string", "Name", value);
			}
		}

		public int RackManufacturer
		{
			get
			{
				return (int)GetValue("int", "RackManufacturer");
			}
			set
			{
				SetValue("int", "RackManufacturer", value);
			}
		}
	}
}
