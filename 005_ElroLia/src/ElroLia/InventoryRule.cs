/*
 * Wraps a resource with one Inventory Rule attribute. A new instance gets its type id and local
 * creation time. One built from ResourceData fills the attribute by display name and then clears
 * this resource's cached data classes.
 */
namespace ElroLia
{
    /// <summary>
    /// Represents the Inventory.InventoryRule Resource Type
    /// </summary>
    [global::System.Serializable]
    public class InventoryRule : BaseResource
    {

        /// <summary>
        /// Set only by the data constructor, so it stays null on instances made with the
        /// parameterless constructor.
        /// </summary>
        private D_InventoryRule _inventoryRule;
        

        public InventoryRule()
        {
            _resourceTypeGUID = new global::System.Guid("94a2bcc3-8f8b-499f-a135-378c00c9c533");
            CreateDate = global::System.DateTime.Now;
        }
        
        public InventoryRule(Alvovio.Workflow.Core.ResourceModelService.ResourceData data): base(data)
        {
            
            //Populated Attributes
            _inventoryRule = (D_InventoryRule)ServiceHelper.PopulateDataClass(this, "Inventory Rule", global::System.Type.GetType("ElroLia.D_InventoryRule"));
            
            //Remove from Cache
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// Represents the Inventory Rule attribute
        /// </summary>
        
        public D_InventoryRule D_InventoryRule
        
        {
            get
            {
                return this._inventoryRule;
            }
            // Assigned values are dropped and nothing is marked dirty.
            set
            {
            }
        }
    }
}
