namespace ElroLia
{
    /// <summary>
    /// Represents the Brareza_MS_ResourceTypes.Incident Resource Type
    /// </summary>
    [global::System.Serializable]
    public class Incident : BaseResource
    {
        /// <summary>
        /// Audit is the only attribute on this type, and it is multi-valued.
        /// </summary>
        private Audit[] _audit;
        

        /// <summary>
        /// Constructor for a new incident. The GUID fixes the type, and CreateDate is local time.
        /// </summary>
        public Incident()
        {
            _resourceTypeGUID = new global::System.Guid("35a697ce-46c5-4ce9-a03a-560665ec8b43");
            CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Populates Audit before clearing the cache it is read from.
        /// </summary>
        public Incident(Alvovio.Workflow.Core.ResourceModelService.ResourceData data): base(data)
        {
            
            //Populated Attributes
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"));
            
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
    }
}
