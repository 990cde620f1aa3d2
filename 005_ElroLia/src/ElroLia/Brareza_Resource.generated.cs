/*
 * Wraps a BaseResource of one fixed resource type whose only own data class is a list of Audit
 * records. The parameterless constructor starts a new resource with its type GUID and creation
 * time. The ResourceData constructor fills the Audit array through ServiceHelper, then calls
 * RemoveDataClassesByResource for this resource. Later changes go through the Audit setter, so
 * setDirty records them whether the array is assigned directly or rebuilt by AddAuditItem and
 * RemoveAuditItem.
 */
namespace ElroLia
{
    using global::System;
    using Alvovio.Workflow.Wrappers;
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System.Collections;
    
    
    
    #region Component ElroLia.Resource
    #region Data Class File
    /// <summary>
    /// Resource Data Class
    /// </summary>
    [Serializable()]
        public class Resource : global::ElroLia.BaseResource
    {
		#region Private member variables
		private global::ElroLia.Audit[] _audit;
		#endregion
        
		#region Constructor
		/// <summary>
		/// Used for a new resource: no data is loaded, so Audit starts as null.
		/// </summary>
		public Resource()
        {
            this._resourceTypeGUID = new global::System.Guid("4e638fc6-0de4-4ea1-aeb9-d5d1e14a124f");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Initializes from an existing imported ResourceData.
        /// </summary>
        public Resource(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
        {
            // Reads the data class labelled "Audit". The cast throws InvalidCastException if
            // anything but an Audit array comes back, and it lets null through.
            this._audit = ((global::ElroLia.Audit[])(global::ElroLia.ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(global::ElroLia.Audit))));
            global::ElroLia.ServiceHelper.RemoveDataClassesByResource(this);
        }
		#endregion
		
		#region Public Properties
        // This property will be available for copmonent implementation
        public global::ElroLia.Audit[] Audit
        {
            get
            {
                return this._audit;
            }
            set
            {
                // A null array is stored and marked dirty like any other value.
                this._audit = value;
				this.setDirty("Audit");
            }
        }
		#endregion
		
		#region Public Methods
		
        public void AddAuditItem(global::ElroLia.Audit audit)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.MergeItems(this._audit, audit);
            // Assigning through the property rather than the field is what marks Audit dirty.
            // ToArray builds a new typed array on each call.
            this.Audit = ((global::ElroLia.Audit[])(arrayList.ToArray(typeof(global::ElroLia.Audit))));
        }
        
        public void RemoveAuditItem(global::ElroLia.Audit audit)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.RemoveItem(this._audit, audit);
            // Same path as AddAuditItem, so a removal is also recorded through setDirty("Audit").
            this.Audit = ((global::ElroLia.Audit[])(arrayList.ToArray(typeof(global::ElroLia.Audit))));
        }
        #endregion
    }
    #endregion

    #endregion
}
