namespace ElroLia
{
    /// <summary>
    /// Represents the Brareza_MS_ResourceTypes.DepreciationSchedule Resource Type
    /// </summary>
    [global::System.Serializable]
    public class DepreciationSchedule : BaseResource
    {
        /// <summary>
        /// Audit is multi-valued and DepreciationDetails is a single record.
        /// </summary>
        private Audit[] _audit;
        private DepreciationDetails _depreciationDetails;
        

        /// <summary>
        /// Constructor for a new schedule. The GUID identifies the resource type, and CreateDate
        /// uses local time.
        /// </summary>
        public DepreciationSchedule()
        {
            _resourceTypeGUID = new global::System.Guid("852f0185-f716-4ddc-be47-bb71d66388a6");
            CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Populates both attributes before clearing this resource's cached data classes.
        /// Populating after the clear would find nothing cached.
        /// </summary>
        public DepreciationSchedule(Alvovio.Workflow.Core.ResourceModelService.ResourceData data): base(data)
        {
            
            //Populated Attributes
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"));
            // "Depreciation Details" is the stored attribute name. The dirty key in the setter is
            // "DepreciationDetails".
            _depreciationDetails = (DepreciationDetails)ServiceHelper.PopulateDataClass(this, "Depreciation Details", global::System.Type.GetType("ElroLia.DepreciationDetails"));
            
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
            // Assigning marks Audit dirty whether or not the value changed.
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
            // Assigns through the property so the merged array is marked for saving.
            global::System.Collections.ArrayList list = ServiceHelper.MergeItems(this._audit, audit);
            this.Audit = (Audit[])list.ToArray(typeof(Audit));
        }
        /// <summary>
        /// Remove the specified instance from the collection.
        /// </summary>
        /// <param name="audit">Value to remove from the collection.</param>
        public void RemoveAuditItem(Audit audit)
        {
            // Uses the property setter so the shortened array is marked dirty.
            global::System.Collections.ArrayList list = ServiceHelper.RemoveItem(this._audit, audit);
            this.Audit = (Audit[])list.ToArray(typeof(Audit));
        }
        /// <summary>
        /// Represents the Depreciation Details attribute
        /// </summary>
        public DepreciationDetails DepreciationDetails
        {
            get
            {
                return this._depreciationDetails;
            }
            set
            {
                this._depreciationDetails = value;
                // Replacing the record marks it dirty. Changes made inside the existing object do
                // not.
                setDirty("DepreciationDetails");
            }
        }
    }
}
