/*
 * Wraps a BaseResource describing a site, whose only own data class is an Audit array. The
 * ResourceData constructor reads Audit through ServiceHelper and then calls
 * RemoveDataClassesByResource. Later changes go through the Audit setter so setDirty records them,
 * whether the array is assigned directly or rebuilt by AddAuditItem and RemoveAuditItem.
 */
namespace ElroLia
{
    using global::System;
    using Alvovio.Workflow.Wrappers;
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System.Collections;
    
    
    
    #region Component ElroLia.Site
    #region Data Class File
    /// <summary>
    /// Site Data Class
    /// </summary>
    [Serializable()]
        public class Site : global::ElroLia.BaseResource
    {
		#region Private member variables
		private global::ElroLia.Audit[] _audit;
		#endregion
        
		#region Constructor
		/// <summary>
		/// A new site gets its type GUID and local-time CreateDate; Audit stays null until set.
		/// </summary>
		public Site()
        {
            this._resourceTypeGUID = new global::System.Guid("28c3406a-8476-407d-8f99-81656e8890f8");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Initializes from an existing imported ResourceData.
        /// </summary>
        public Site(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
        {
            // The cast throws InvalidCastException if anything but an Audit array comes back, and
            // it passes null through.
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
            // The getter returns the stored array, so element edits made through it bypass this
            // setter and setDirty.
            set
            {
                this._audit = value;
				this.setDirty("Audit");
            }
        }
		#endregion
		
		#region Public Methods
		
        public void AddAuditItem(global::ElroLia.Audit audit)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.MergeItems(this._audit, audit);
            // Going through the property, not the field, is what marks Audit dirty after the
            // merge.
            this.Audit = ((global::ElroLia.Audit[])(arrayList.ToArray(typeof(global::ElroLia.Audit))));
        }
        
        public void RemoveAuditItem(global::ElroLia.Audit audit)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.RemoveItem(this._audit, audit);
            // The removal result replaces the old array reference rather than changing it in
            // place.
            this.Audit = ((global::ElroLia.Audit[])(arrayList.ToArray(typeof(global::ElroLia.Audit))));
        }
        #endregion
    }
    #endregion

    #endregion
}
