/*
 * Typed read accessor over a BaseDataClass record of four columns: three int and one string. Each
 * value is read by type tag and key through GetValue and cast. Both constructors assign the same
 * type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	[Serializable]
	public class SNMPNWSettingsDescriptions : BaseDataClass
	{
		public SNMPNWSettingsDescriptions()
		{	
			_dataClassTypeGuid = new Guid("5b422214-1be0-435c-a832-775a33f063ef");
		}

		public SNMPNWSettingsDescriptions(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("5b422214-1be0-435c-a832-775a33f063ef");
		}

		public int CategoryIndex
		{
			get
			{
				// Keys carry spaces, such as "Category Index", unlike the property names.
				return (int)GetValue("int", "Category Index");
			}
			set
			{
				
			}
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

		public int Index
		{
			get
			{
				return (int)GetValue("int", "Index");
			}
			set
			{
				
			}
		}

		public int ParamIndex
		{
			get
			{
				return (int)GetValue("int", "Param Index");
			}
			set
			{
				
			}
		}
	}
}
