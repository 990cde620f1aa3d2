/*
 * Original Item and Upgraded Item are read as Guid properties through GetValue. Both constructors
 * assign the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class ReceivingItemUpgradeEvent : BaseDataClass
    {
        public ReceivingItemUpgradeEvent() : base()
        {
            _dataClassTypeGuid = new Guid("1ffad823-5643-44b2-898b-b38e120206f7");
        }

        public ReceivingItemUpgradeEvent(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("1ffad823-5643-44b2-898b-b38e120206f7");
        }

        
	public Guid OriginalItem	
	{
		 get 
		 {
			// The unboxing cast throws on null or on a non-Guid value, so no empty GUID is
			// supplied by default.
			return ((Guid)(GetValue("Guid", "Original Item")));
		 }
		 set
		 {
		}
	}

	public Guid UpgradedItem	
	{
		 get 
		 {
			return ((Guid)(GetValue("Guid", "Upgraded Item")));
		 }
		 set
		 {
		}
	}
    }
}
