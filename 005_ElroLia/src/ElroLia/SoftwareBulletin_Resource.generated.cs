/*
 * Wraps a BaseResource describing a software bulletin, holding Audit, PMSeverityRating and
 * ProviderReference arrays plus a single D_SoftwareBulletin. The ResourceData constructor loads
 * all four through ServiceHelper by display label, then calls RemoveDataClassesByResource. Only
 * Audit can change afterwards, by assignment or by AddAuditItem and RemoveAuditItem, each through
 * setDirty. The other three setters ignore assignments.
 */
namespace ElroLia
{
    using global::System;
    using Alvovio.Workflow.Wrappers;
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System.Collections;
    
    
    
    #region Component ElroLia.SoftwareBulletin
    #region Data Class File
    /// <summary>
    /// SoftwareBulletin Data Class
    /// </summary>
    [Serializable()]
        public class SoftwareBulletin : global::ElroLia.BaseResource
    {
		#region Private member variables
		private global::ElroLia.Audit[] _audit;
		/// <summary>
		/// The field name keeps the lower-case p, unlike the PMSeverityRating property it backs.
		/// </summary>
		private global::ElroLia.PMSeverityRating[] _pMSeverityRating;
		private global::ElroLia.ProviderReference[] _providerReference;
		private global::ElroLia.D_SoftwareBulletin _softwareBulletin;
		#endregion
        
		#region Constructor
		/// <summary>
		/// For a new bulletin, all four fields start null; only the type GUID and local-time
		/// CreateDate are set.
		/// </summary>
		public SoftwareBulletin()
        {
            this._resourceTypeGUID = new global::System.Guid("3063db82-7011-4a03-86ca-7be49fb749cc");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Initializes from an existing imported ResourceData.
        /// </summary>
        public SoftwareBulletin(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
        {
            this._audit = ((global::ElroLia.Audit[])(global::ElroLia.ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(global::ElroLia.Audit))));
            // Array fields use PopulateDataClassArray; a mismatched returned type makes the cast
            // throw InvalidCastException.
            this._pMSeverityRating = ((global::ElroLia.PMSeverityRating[])(global::ElroLia.ServiceHelper.PopulateDataClassArray(this, "PM Severity Rating", typeof(global::ElroLia.PMSeverityRating))));
            this._providerReference = ((global::ElroLia.ProviderReference[])(global::ElroLia.ServiceHelper.PopulateDataClassArray(this, "Provider Reference", typeof(global::ElroLia.ProviderReference))));
            // Single field read with PopulateDataClass from the "Software Bulletin" label into the
            // D_SoftwareBulletin type.
            this._softwareBulletin = ((global::ElroLia.D_SoftwareBulletin)(global::ElroLia.ServiceHelper.PopulateDataClass(this, "Software Bulletin", typeof(global::ElroLia.D_SoftwareBulletin))));
            // Called after all four reads, once per constructed bulletin.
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
        public global::ElroLia.PMSeverityRating[] PMSeverityRating
        {
            get
            {
                return this._pMSeverityRating;
            }
            // Empty setter: assignments are dropped and not marked dirty, and no Add or Remove
            // method exists for this array.
            set
            {
				//The parent data class already inherit its attachment's reference
            }
        }

        // This property will be available for copmonent implementation
        public global::ElroLia.ProviderReference[] ProviderReference
        {
            get
            {
                return this._providerReference;
            }
            // Same as PMSeverityRating; values come only from the loading constructor.
            set
            {
				//The parent data class already inherit its attachment's reference
            }
        }

        // This property will be available for copmonent implementation
        public global::ElroLia.D_SoftwareBulletin D_SoftwareBulletin
        {
            get
            {
                return this._softwareBulletin;
            }
            // Dropping the assignment also means setDirty is never called for D_SoftwareBulletin.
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
            // ToArray(typeof(Audit)) makes a new array and throws InvalidCastException on a
            // non-Audit element; the setter then marks it dirty.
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
