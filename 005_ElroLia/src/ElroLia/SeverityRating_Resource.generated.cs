/*
 * Wraps a BaseResource describing a severity rating, holding an Audit array, one D_SeverityRating
 * and a SeverityRatingLevel array. The ResourceData constructor fills all three through
 * ServiceHelper by label, then calls RemoveDataClassesByResource. Only Audit can change
 * afterwards, and each change goes through setDirty. The other two setters ignore assignments, so
 * those values come only from the loaded resource.
 */
namespace ElroLia
{
    using global::System;
    using Alvovio.Workflow.Wrappers;
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System.Collections;
    
    
    
    #region Component ElroLia.SeverityRating
    #region Data Class File
    /// <summary>
    /// SeverityRating Data Class
    /// </summary>
    [Serializable()]
        public class SeverityRating : global::ElroLia.BaseResource
    {
		#region Private member variables
		private global::ElroLia.Audit[] _audit;
		/// <summary>
		/// Backs the D_SeverityRating property; the field name drops the D_ prefix.
		/// </summary>
		private global::ElroLia.D_SeverityRating _severityRating;
		private global::ElroLia.SeverityRatingLevel[] _severityRatingLevel;
		#endregion
        
		#region Constructor
		/// <summary>
		/// For a new rating, every field starts null; only the type GUID and local-time CreateDate
		/// are set.
		/// </summary>
		public SeverityRating()
        {
            this._resourceTypeGUID = new global::System.Guid("52ac7198-13be-4b0a-bd6a-43006ff8ed0f");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Initializes from an existing imported ResourceData.
        /// </summary>
        public SeverityRating(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
        {
            this._audit = ((global::ElroLia.Audit[])(global::ElroLia.ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(global::ElroLia.Audit))));
            // A null result passes the cast; any object other than a D_SeverityRating throws
            // InvalidCastException.
            this._severityRating = ((global::ElroLia.D_SeverityRating)(global::ElroLia.ServiceHelper.PopulateDataClass(this, "Severity Rating", typeof(global::ElroLia.D_SeverityRating))));
            // Loaded as an array even though no Add or Remove method or working setter exists for
            // it.
            this._severityRatingLevel = ((global::ElroLia.SeverityRatingLevel[])(global::ElroLia.ServiceHelper.PopulateDataClassArray(this, "Severity Rating Level", typeof(global::ElroLia.SeverityRatingLevel))));
            // Runs after all three reads from this resource.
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
                this._audit = value;
				this.setDirty("Audit");
            }
        }

        // This property will be available for copmonent implementation
        public global::ElroLia.D_SeverityRating D_SeverityRating
        {
            get
            {
                return this._severityRating;
            }
            // The empty setter drops assignments without calling setDirty.
            set
            {
				//The parent data class already inherit its attachment's reference
            }
        }

        // This property will be available for copmonent implementation
        public global::ElroLia.SeverityRatingLevel[] SeverityRatingLevel
        {
            get
            {
                return this._severityRatingLevel;
            }
            // Same as D_SeverityRating: assigning a new array has no effect.
            set
            {
				//The parent data class already inherit its attachment's reference
            }
        }
		#endregion
		
		#region Public Methods
		
        public void AddAuditItem(global::ElroLia.Audit audit)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.MergeItems(this._audit, audit);
            // Assigning through Audit triggers setDirty, and ToArray produces a new typed array.
            this.Audit = ((global::ElroLia.Audit[])(arrayList.ToArray(typeof(global::ElroLia.Audit))));
        }
        
        public void RemoveAuditItem(global::ElroLia.Audit audit)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.RemoveItem(this._audit, audit);
            this.Audit = ((global::ElroLia.Audit[])(arrayList.ToArray(typeof(global::ElroLia.Audit))));
        }
        #endregion
    }
    #endregion

    #endregion
}
