/*
 * Read-write accessor for a BaseDataClass record with two string columns. Each getter and setter
 * passes the same type tag and key to GetValue or SetValue.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	[Serializable]
	public class CatalogDetails : BaseDataClass
	{
		public CatalogDetails()
		{	
			_dataClassTypeGuid = new Guid("2b01206c-2b6c-4cf3-bf03-a1dbaef23a18");
		}

		public CatalogDetails(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("2b01206c-2b6c-4cf3-bf03-a1dbaef23a18");
		}

		public string CatalogNumber
		{
			get
			{
				return (string)GetValue("string", "Catalog Number");
			}
			set
			{
				SetValue("string", "Catalog Number", value);
			}
		}

		public string Desciption
		{
			get
			{
				// The getter and the setter both use the key "Desciption". Changing one without
				// the other would make them read and write different columns.
				return (string)GetValue("string", "Desciption");
			}
			set
			{
				SetValue("string", "Desciption", value);
			}
		}
	}
}
