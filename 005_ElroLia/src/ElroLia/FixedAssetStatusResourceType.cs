namespace ElroLia
{
    /// <summary>
    /// Represents the Brareza_MS_ResourceTypes.FixedAssetStatusResourceType Resource Type
    /// </summary>
    [global::System.Serializable]
    public class FixedAssetStatusResourceType : BaseResource
    {
        /// <summary>
        /// Both attributes are editable. Audit has add and remove helpers.
        /// </summary>
        private Audit[] _audit;
        private Identity _identity;
        

        /// <summary>
        /// Constructor for a new status resource. The GUID fixes the type, and CreateDate is local
        /// time.
        /// </summary>
        public FixedAssetStatusResourceType()
        {
            _resourceTypeGUID = new global::System.Guid("a095c52e-f701-4378-919f-de5dab95e03c");
            CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Populates the attributes, then clears this resource's cached data classes. This order is
        /// required because the Populate calls read that cache.
        /// </summary>
        public FixedAssetStatusResourceType(Alvovio.Workflow.Core.ResourceModelService.ResourceData data): base(data)
        {
            
            //Populated Attributes
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"));
            _identity = (Identity)ServiceHelper.PopulateDataClass(this, "Identity", global::System.Type.GetType("ElroLia.Identity"));
            
            //Remove from Cache
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// Represents the Audit attribute
        /// </summary>
        public Audit[] Audit
        {
            get
            {
                return this._audit;
            }
            set
            {
                this._audit = value;
                // Marks Audit dirty on every assignment.
                setDirty("Audit");
            }
        }
        /// <summary>
        /// Add an item to the Audit property collection
        /// </summary>
        /// <param name="audit">Audit value to be added to the collection</param>
        public void AddAuditItem(Audit audit)
        {
            // Assigns through the property so the addition is saved.
            global::System.Collections.ArrayList list = ServiceHelper.MergeItems(this._audit, audit);
            this.Audit = (Audit[])list.ToArray(typeof(Audit));
        }
        /// <summary>
        /// Remove the specified instance from the collection.
        /// </summary>
        /// <param name="audit">Value to remove from the collection.</param>
        public void RemoveAuditItem(Audit audit)
        {
            // Goes through the setter so the removal is saved.
            global::System.Collections.ArrayList list = ServiceHelper.RemoveItem(this._audit, audit);
            this.Audit = (Audit[])list.ToArray(typeof(Audit));
        }
        /// <summary>
        /// Represents the Identity attribute
        /// </summary>
        public Identity Identity
        {
            get
            {
                return this._identity;
            }
            set
            {
                this._identity = value;
                // Replacing the record marks Identity dirty.
                setDirty("Identity");
            }
        }
        
    }
}
