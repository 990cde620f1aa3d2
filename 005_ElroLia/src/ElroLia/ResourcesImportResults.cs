/*
 * Import-run fields are read as typed properties: four Guid, two DateTime, three int and one
 * string. Each getter passes a type keyword matching its cast, plus a fixed key, to GetValue. Both
 * constructors assign one type GUID after the base constructor has run.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class ResourcesImportResults : BaseDataClass
    {
        public ResourcesImportResults() : base()
        {
            _dataClassTypeGuid = new Guid("bc554496-2a3a-4867-a591-f39af4127aac");
        }

        public ResourcesImportResults(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("bc554496-2a3a-4867-a591-f39af4127aac");
        }

        
	public Guid DataSourceItemGuid	
	{
		 get 
		 {
			return ((Guid)(GetValue("Guid", "DataSourceItemGuid")));
		 }
		 set
		 {
		}
	}

	public global::System.DateTime EndTime	
	{
		 get 
		 {
			// "End Time" and "Start Time" are separate reads, and no duration is computed here.
			return ((global::System.DateTime)(GetValue("DateTime", "End Time")));
		 }
		 set
		 {
		}
	}

	public Guid ExecutionInstanceGuid	
	{
		 get 
		 {
			return ((Guid)(GetValue("Guid", "ExecutionInstanceGuid")));
		 }
		 set
		 {
		}
	}

	public Guid ItemTaskGuid	
	{
		 get 
		 {
			return ((Guid)(GetValue("Guid", "ItemTaskGuid")));
		 }
		 set
		 {
		}
	}

	public int NewResourcesCount	
	{
		 get 
		 {
			// The new and total resource counts are read independently. This class does not check
			// that the new count stays within the total.
			return ((int)(GetValue("int", "New Resources Count")));
		 }
		 set
		 {
		}
	}

	public Guid ResourceTypeGuid	
	{
		 get 
		 {
			return ((Guid)(GetValue("Guid", "ResourceTypeGuid")));
		 }
		 set
		 {
		}
	}

	public int RowCount	
	{
		 get 
		 {
			return ((int)(GetValue("int", "Row Count")));
		 }
		 set
		 {
		}
	}

	public global::System.DateTime StartTime	
	{
		 get 
		 {
			return ((global::System.DateTime)(GetValue("DateTime", "Start Time")));
		 }
		 set
		 {
		}
	}

	public string TestRun	
	{
		 get 
		 {
			// Test Run is returned as a string, with no conversion to bool.
			return ((string)(GetValue("string", "Test Run")));
		 }
		 set
		 {
		}
	}

	public int TotalResourcesCount	
	{
		 get 
		 {
			return ((int)(GetValue("int", "Total Resources Count")));
		 }
		 set
		 {
		}
	}
    }
}
