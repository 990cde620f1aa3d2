/*
 * Reads the fields of a logical-disk record from a BaseDataClass as typed properties. Each getter
 * hands GetValue a type keyword that matches its cast, plus a fixed field key, and casts the
 * returned object. Both constructors assign the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXHWLogicalDisk : BaseDataClass
    {
        public AeXHWLogicalDisk() : base()
        {
            // This assignment runs after the base constructor body has finished. The GUID must
            // stay identical to the one in the row-data constructor so that both ways of building
            // the object report one type.
            _dataClassTypeGuid = new Guid("0753ccd8-22a3-4443-9bac-21e9a6591e30");
        }

        public AeXHWLogicalDisk(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("0753ccd8-22a3-4443-9bac-21e9a6591e30");
        }

        
	public int Availability	
	{
		 get 
		 {
			// Unboxing to int throws if GetValue returns null or a boxed type other than int.
			return ((int)(GetValue("int", "Availability")));
		 }
		 set
		 {
		}
	}

	public string Description	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Description")));
		 }
		 set
		 {
		}
	}

	public string DeviceID	
	{
		 get 
		 {
			// The key "Device ID" contains a space. Lookups match this string, not the property
			// name.
			return ((string)(GetValue("string", "Device ID")));
		 }
		 set
		 {
		}
	}

	public string FileSystem	
	{
		 get 
		 {
			return ((string)(GetValue("string", "File System")));
		 }
		 set
		 {
		}
	}

	public int FreeSpaceInMBytes	
	{
		 get 
		 {
			return ((int)(GetValue("int", "Free Space in MBytes")));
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

	public int SizeInMBytes	
	{
		 get 
		 {
			return ((int)(GetValue("int", "Size in MBytes")));
		 }
		 set
		 {
		}
	}

	public string SystemName	
	{
		 get 
		 {
			return ((string)(GetValue("string", "System Name")));
		 }
		 set
		 {
		}
	}

	public string VolumeName	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Volume Name")));
		 }
		 set
		 {
		}
	}

	public string VolumeSerialNumber	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Volume SerialNumber")));
		 }
		 set
		 {
		}
	}
    }
}
