/*
 * Wraps a resource with one Windows Inventory Rule Provider attribute. The parameterless
 * constructor sets the type id and local creation time for a new resource. The ResourceData
 * constructor passes the data to the base, fills the attribute by its display name with a type
 * resolved from its namespace-qualified name, and then clears this resource's cached data classes.
 */
namespace ElroLia
{
    /// <summary>
    /// Represents the Inventory.InventoryRuleProvider Resource Type
    /// </summary>
    [global::System.Serializable]
    public class InventoryRuleProvider : BaseResource
    {

        /// <summary>
        /// Null unless the ResourceData constructor ran.
        /// </summary>
        private WindowsInventoryRuleProvider _windowsInventoryRuleProvider;
        

        public InventoryRuleProvider()
        {
            _resourceTypeGUID = new global::System.Guid("75a6e3ca-c227-42da-8764-66ec92d74dd3");
            CreateDate = global::System.DateTime.Now;
        }
        
        public InventoryRuleProvider(Alvovio.Workflow.Core.ResourceModelService.ResourceData data): base(data)
        {
            
            //Populated Attributes
            _windowsInventoryRuleProvider = (WindowsInventoryRuleProvider)ServiceHelper.PopulateDataClass(this, "Windows Inventory Rule Provider", global::System.Type.GetType("ElroLia.WindowsInventoryRuleProvider"));
            
            //Remove from Cache
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// Represents the Windows Inventory Rule Provider attribute
        /// </summary>
        
        public WindowsInventoryRuleProvider WindowsInventoryRuleProvider
        
        {
            get
            {
                return this._windowsInventoryRuleProvider;
            }
            // Assignments are dropped and setDirty is not called, so the value can change only
            // through the data constructor.
            set
            {
            }
        }
    }
}
