/*
 * Typed read accessor over a BaseDataClass record of five columns: four string and one int. Each
 * value is read by type tag and key through GetValue and cast. Both constructors assign the same
 * type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	[Serializable]
	public class LogicalDevice : BaseDataClass
	{
		public LogicalDevice()
		{	
			_dataClassTypeGuid = new Guid("8d6f2210-9220-47a1-8f51-1e7b26b54774");
		}

		public LogicalDevice(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("8d6f2210-9220-47a1-8f51-1e7b26b54774");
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

		public int DeviceClass
		{
			get
			{
				// DeviceClass unboxes to int, so a null result throws NullReferenceException.
				return (int)GetValue("int", "Device Class");
			}
			set
			{
				
			}
		}

		public string DeviceID
		{
			get
			{
				return (string)GetValue("string", "Device ID");
			}
			set
			{
				
			}
		}

		public string Manufacturer
		{
			get
			{
				return (string)GetValue("string", "Manufacturer");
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
	}
}
