/*
 * Wraps a BaseResource describing a service, holding two arrays (AssociatedDocuments and Audit)
 * and one Comment. The ResourceData constructor reads all three through ServiceHelper by display
 * label, then calls RemoveDataClassesByResource. Every setter stores its value and calls setDirty
 * with the property name. Both arrays also have Add/Remove pairs that rebuild the array through
 * ServiceHelper and hand it back to the setter.
 */
namespace ElroLia
{
    using global::System;
    using Alvovio.Workflow.Wrappers;
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System.Collections;
    
    
    
    #region Component ElroLia.Service
    #region Data Class File
    /// <summary>
    /// Service Data Class
    /// </summary>
    [Serializable()]
        public class Service : global::ElroLia.BaseResource
    {
		#region Private member variables
		private global::ElroLia.AssociatedDocuments[] _associatedDocuments;
		private global::ElroLia.Audit[] _audit;
		private global::ElroLia.Comment _comment;
		#endregion
        
		#region Constructor
		/// <summary>
		/// A new service gets its type GUID and a local-time CreateDate; the three fields stay null
		/// until assigned.
		/// </summary>
		public Service()
        {
            this._resourceTypeGUID = new global::System.Guid("cacccabb-225a-4611-83ce-5c56bd8de562");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Initializes from an existing imported ResourceData.
        /// </summary>
        public Service(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
        {
            // The labels contain spaces while the dirty keys do not: "Associated Documents" loads
            // this field, which is later marked as "AssociatedDocuments".
            this._associatedDocuments = ((global::ElroLia.AssociatedDocuments[])(global::ElroLia.ServiceHelper.PopulateDataClassArray(this, "Associated Documents", typeof(global::ElroLia.AssociatedDocuments))));
            this._audit = ((global::ElroLia.Audit[])(global::ElroLia.ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(global::ElroLia.Audit))));
            // Comment is a single data class, so PopulateDataClass is used; a mismatched type
            // makes the cast throw InvalidCastException.
            this._comment = ((global::ElroLia.Comment)(global::ElroLia.ServiceHelper.PopulateDataClass(this, "Comment", typeof(global::ElroLia.Comment))));
            // Runs once, after the three reads; new Populate calls go above it.
            global::ElroLia.ServiceHelper.RemoveDataClassesByResource(this);
        }
		#endregion
		
		#region Public Properties
        // This property will be available for copmonent implementation
        public global::ElroLia.AssociatedDocuments[] AssociatedDocuments
        {
            get
            {
                // The getter gives out the stored array, so element edits made through it skip
                // setDirty.
                return this._associatedDocuments;
            }
            set
            {
                this._associatedDocuments = value;
				this.setDirty("AssociatedDocuments");
            }
        }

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
        public global::ElroLia.Comment Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                // Stores null or any Comment as given, then marks the property dirty.
                this._comment = value;
				this.setDirty("Comment");
            }
        }
		#endregion
		
		#region Public Methods
		
        public void AddAssociatedDocumentsItem(global::ElroLia.AssociatedDocuments associatedDocuments)
        {
            // MergeItems receives the field, so how a null starting array or a repeated item is
            // handled is decided there.
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.MergeItems(this._associatedDocuments, associatedDocuments);
            // ToArray builds a new AssociatedDocuments array, throwing InvalidCastException on a
            // foreign element, and the setter marks it dirty.
            this.AssociatedDocuments = ((global::ElroLia.AssociatedDocuments[])(arrayList.ToArray(typeof(global::ElroLia.AssociatedDocuments))));
        }
        
        public void RemoveAssociatedDocumentsItem(global::ElroLia.AssociatedDocuments associatedDocuments)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.RemoveItem(this._associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((global::ElroLia.AssociatedDocuments[])(arrayList.ToArray(typeof(global::ElroLia.AssociatedDocuments))));
        }
        
        public void AddAuditItem(global::ElroLia.Audit audit)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.MergeItems(this._audit, audit);
            // Same sequence for Audit; the old array reference is replaced, not modified.
            this.Audit = ((global::ElroLia.Audit[])(arrayList.ToArray(typeof(global::ElroLia.Audit))));
        }
        
        public void RemoveAuditItem(global::ElroLia.Audit audit)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.RemoveItem(this._audit, audit);
            // Going through the Audit property is what records the removal as a change.
            this.Audit = ((global::ElroLia.Audit[])(arrayList.ToArray(typeof(global::ElroLia.Audit))));
        }
        #endregion
    }
    #endregion

    #endregion
}
