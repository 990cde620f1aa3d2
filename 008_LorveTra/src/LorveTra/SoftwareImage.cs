/*
 * Read-write accessor for a BaseDataClass record with one string column, ImageUrl. The value is
 * passed by type tag and key to GetValue and SetValue, and both constructors assign the same type
 * GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	[Serializable]
	public class SoftwareImage : BaseDataClass
	{
		public SoftwareImage()
		{	
			_dataClassTypeGuid = new Guid("8be9d7aa-097f-4a91-bfae-c906fb1ce3cd");
		}

		public SoftwareImage(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("8be9d7aa-097f-4a91-bfae-c906fb1ce3cd");
		}

		public string ImageUrl
		{
			get
			{
				return (string)GetValue("string", "ImageUrl");
			}
			set
			{
				SetValue("string", "ImageUrl", value);
			}
		}
	}
}
