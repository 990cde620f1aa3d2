/*
 * Fourteen file-inventory fields are read as typed properties: two DateTime, one int and the rest
 * strings. Every getter pairs a type keyword with a field key in its GetValue call and casts the
 * result to the matching type. Both constructors stamp one type GUID after the base constructor
 * has run, so both ways of building the object share it.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXSWMSSMSClient : BaseDataClass
    {
        public AeXSWMSSMSClient() : base()
        {
            _dataClassTypeGuid = new Guid("e1c760cb-ce4a-41e0-8b37-364d1a68dd08");
        }

        public AeXSWMSSMSClient(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("e1c760cb-ce4a-41e0-8b37-364d1a68dd08");
        }

        
	public global::System.DateTime DirectoryFileTime	
	{
		 get 
		 {
			// Unboxing to DateTime fails if GetValue returns null (NullReferenceException) or a
			// boxed value of another type (InvalidCastException). No default date is substituted.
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
			// The size is limited to int range, and a null from GetValue throws on the unboxing
			// cast.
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
			// The keys mix styles, "InternalName" with no space and "File Path" with one. A lookup
			// succeeds only when the key matches exactly.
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
