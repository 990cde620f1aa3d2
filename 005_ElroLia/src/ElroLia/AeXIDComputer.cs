/*
 * Four string fields of a record, Altkey1, Altkey2, Domain and Name, are read by exact key through
 * GetValue. Both constructors set one shared type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXIDComputer : BaseDataClass
    {
        public AeXIDComputer() : base()
        {
            // This GUID has to match the one in the row-data constructor, or instances would
            // differ by how they were built.
            _dataClassTypeGuid = new Guid("6111bce7-99cb-400e-87de-df492f48d6ab");
        }

        public AeXIDComputer(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("6111bce7-99cb-400e-87de-df492f48d6ab");
        }

        
	public string Altkey1	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Altkey1")));
		 }
		 set
		 {
		}
	}

	public string Altkey2	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Altkey2")));
		 }
		 set
		 {
		}
	}

	public string Domain	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Domain")));
		 }
		 set
		 {
		}
	}

	public string Name	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Name")));
		 }
		 set
		 {
		}
	}
    }
}
