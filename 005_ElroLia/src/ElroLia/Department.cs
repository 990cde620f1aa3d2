namespace ElroLia
{
    /// <summary>
    /// Represents the Brareza_MS_ResourceTypes.Department Resource Type
    /// </summary>
    [global::System.Serializable]
    public class Department : BaseResource
    {
        /// <summary>
        /// Each field holds one attribute loaded in the data constructor. Array fields hold
        /// multi-valued attributes, single fields hold one record.
        /// </summary>
        private Audit[] _audit;
        private CostItems[] _costItems;
        private DepartmentDetails _departmentDetails;
        private Identity _identity;
        

        /// <summary>
        /// Used for a new Department that has no stored data yet. The type GUID tells the resource
        /// model which resource type this is. CreateDate is taken from the local clock at
        /// construction.
        /// </summary>
        public Department()
        {
            _resourceTypeGUID = new global::System.Guid("857b18cd-2603-4ac5-b8cc-b116bae5bbbe");
            CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Loads every attribute from the resource data passed to the base class. The cache clear
        /// comes last so that all the Populate calls can still read the data classes cached for
        /// this resource.
        /// </summary>
        public Department(Alvovio.Workflow.Core.ResourceModelService.ResourceData data): base(data)
        {
            
            //Populated Attributes
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"));
            // The attribute is looked up by its display name with spaces, "Cost Items". setDirty
            // below uses the property name "CostItems" instead, so the two strings are not
            // interchangeable.
            _costItems = (CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", global::System.Type.GetType("ElroLia.CostItems"));
            _departmentDetails = (DepartmentDetails)ServiceHelper.PopulateDataClass(this, "Department Details", global::System.Type.GetType("ElroLia.DepartmentDetails"));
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
            // Any assignment marks the attribute for saving, even if the same array is assigned
            // again.
            set
            {
                this._audit = value;
                setDirty("Audit");
            }
        }
        /// <summary>
        /// Add an item to the Audit property collection
        /// </summary>
        /// <param name="audit">Audit value to be added to the collection</param>
        public void AddAuditItem(Audit audit)
        {
            // Builds a new array from the merged list and assigns it through the property, not the
            // field, so the attribute gets marked dirty. Adding to the array in place would never
            // call setDirty.
            global::System.Collections.ArrayList list = ServiceHelper.MergeItems(this._audit, audit);
            this.Audit = (Audit[])list.ToArray(typeof(Audit));
        }
        /// <summary>
        /// Remove the specified instance from the collection.
        /// </summary>
        /// <param name="audit">Value to remove from the collection.</param>
        public void RemoveAuditItem(Audit audit)
        {
            // Goes through the property setter, like the add method, so the removal is marked for
            // saving.
            global::System.Collections.ArrayList list = ServiceHelper.RemoveItem(this._audit, audit);
            this.Audit = (Audit[])list.ToArray(typeof(Audit));
        }
        /// <summary>
        /// Represents the Cost Items attribute
        /// </summary>
        public CostItems[] CostItems
        {
            get
            {
                return this._costItems;
            }
            set
            {
                this._costItems = value;
                // The dirty key is the property name without spaces, not the attribute name used
                // when loading.
                setDirty("CostItems");
            }
        }
        /// <summary>
        /// Add an item to the Cost Items property collection
        /// </summary>
        /// <param name="costItems">CostItems value to be added to the collection</param>
        public void AddCostItemsItem(CostItems costItems)
        {
            global::System.Collections.ArrayList list = ServiceHelper.MergeItems(this._costItems, costItems);
            // Assigns through the property so "CostItems" is marked dirty. The result is always a
            // new array, never the one held before.
            this.CostItems = (CostItems[])list.ToArray(typeof(CostItems));
        }
        /// <summary>
        /// Remove the specified instance from the collection.
        /// </summary>
        /// <param name="costItems">Value to remove from the collection.</param>
        public void RemoveCostItemsItem(CostItems costItems)
        {
            global::System.Collections.ArrayList list = ServiceHelper.RemoveItem(this._costItems, costItems);
            this.CostItems = (CostItems[])list.ToArray(typeof(CostItems));
        }
        /// <summary>
        /// Represents the Department Details attribute
        /// </summary>
        public DepartmentDetails DepartmentDetails
        {
            get
            {
                return this._departmentDetails;
            }
            set
            {
                this._departmentDetails = value;
                // The whole record is replaced and marked dirty. Editing fields of the existing
                // DepartmentDetails object does not pass through this setter.
                setDirty("DepartmentDetails");
            }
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
                // Marks the whole Identity attribute for saving.
                setDirty("Identity");
            }
        }
    }
}
