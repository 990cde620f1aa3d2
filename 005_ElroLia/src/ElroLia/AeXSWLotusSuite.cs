/*
 * Maps file-inventory fields of a BaseDataClass record onto typed properties: two DateTime, one
 * int and eleven strings. Each getter gives GetValue a type keyword matching its cast and a fixed
 * field key. Some keys have spaces ("File Name") and some do not ("InternalName"). Both
 * constructors assign the same type GUID after the base constructor body has run.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXSWLotusSuite : BaseDataClass
    {
        public AeXSWLotusSuite() : base()
        {
            _dataClassTypeGuid = new Guid("fea3f6c9-c8c3-4178-bb4c-651ea5673d16");
        }

        public AeXSWLotusSuite(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("fea3f6c9-c8c3-4178-bb4c-651ea5673d16");
        }

        
	public global::System.DateTime DirectoryFileTime	
	{
		 get 
		 {
			// DateTime is a value type. Unboxing throws NullReferenceException if GetValue returns
			// null, and InvalidCastException if it returns any boxed type other than DateTime.
			return ((global::System.DateTime)(GetValue("DateTime", "Directory File Time")));
		 }
		 set
		 {
		}
	}

	public string ExecutableType	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Executable Type")));
		 }
		 set
		 {
		}
	}

	public string FileDescription	
	{
		 get 
		 {
			return ((string)(GetValue("string", "File Description")));
		 }
		 set
		 {
		}
	}

	public string FileExtension	
	{
		 get 
		 {
			return ((string)(GetValue("string", "File Extension")));
		 }
		 set
		 {
		}
	}

	public global::System.DateTime FileModificationTime	
	{
		 get 
		 {
			return ((global::System.DateTime)(GetValue("DateTime", "File Modification Time")));
		 }
		 set
		 {
		}
	}

	public string FileName	
	{
		 get 
		 {
			return ((string)(GetValue("string", "File Name")));
		 }
		 set
		 {
		}
	}

	public string FilePath	
	{
		 get 
		 {
			return ((string)(GetValue("string", "File Path")));
		 }
		 set
		 {
		}
	}

	public int FileSize	
	{
		 get 
		 {
			// As an int, the size cannot exceed 2,147,483,647. The unboxing cast also throws when
			// GetValue returns null.
			return ((int)(GetValue("int", "File Size")));
		 }
		 set
		 {
		}
	}

	public string InternalName	
	{
		 get 
		 {
			// This key has no space, while "File Name" does. Each key must match its stored field
			// character for character.
			return ((string)(GetValue("string", "InternalName")));
		 }
		 set
		 {
		}
	}

	public string KnownAs	
	{
		 get 
		 {
			return ((string)(GetValue("string", "KnownAs")));
		 }
		 set
		 {
		}
	}

	public string Language	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Language")));
		 }
		 set
		 {
		}
	}

	public string Manufacturer	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Manufacturer")));
		 }
		 set
		 {
		}
	}

	public string ProductName	
	{
		 get 
		 {
			return ((string)(GetValue("string", "ProductName")));
		 }
		 set
		 {
		}
	}

	public string ProductVersion	
	{
		 get 
		 {
			return ((string)(GetValue("string", "ProductVersion")));
		 }
		 set
		 {
		}
	}
    }
}
