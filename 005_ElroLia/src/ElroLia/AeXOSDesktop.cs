/*
 * Five desktop-setting fields are returned as strings. Each getter pulls its field from GetValue
 * by a fixed key, and both constructors stamp the same type GUID after the base constructor has
 * run.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXOSDesktop : BaseDataClass
    {
        public AeXOSDesktop() : base()
        {
            _dataClassTypeGuid = new Guid("43b095ca-fe21-4467-8936-8a221fd21bcd");
        }

        public AeXOSDesktop(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("43b095ca-fe21-4467-8936-8a221fd21bcd");
        }

        
	public string CursorScheme	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Cursor Scheme")));
		 }
		 set
		 {
		}
	}

	public string DesktopScheme	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Desktop Scheme")));
		 }
		 set
		 {
		}
	}

	public string InternationalSetting	
	{
		 get 
		 {
			return ((string)(GetValue("string", "International Setting")));
		 }
		 set
		 {
		}
	}

	public string TileWallpaper	
	{
		 get 
		 {
			// A key with a space, such as "Tile Wallpaper", must match the stored field name
			// exactly. The "string" keyword matches the cast below.
			return ((string)(GetValue("string", "Tile Wallpaper")));
		 }
		 set
		 {
		}
	}

	public string Wallpaper	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Wallpaper")));
		 }
		 set
		 {
		}
	}
    }
}
