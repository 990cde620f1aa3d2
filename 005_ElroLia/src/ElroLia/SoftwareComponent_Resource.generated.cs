/*
 * Wraps a BaseResource describing a software component, holding an Audit array and a single
 * D_SoftwareComponent. The ResourceData constructor reads both through ServiceHelper by label,
 * then calls RemoveDataClassesByResource. Only Audit can change afterwards, each time through
 * setDirty. The D_SoftwareComponent setter ignores assignments.
 */
namespace ElroLia
{
    using global::System;
    using Alvovio.Workflow.Wrappers;
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System.Collections;
    
    
    
    #region Component ElroLia.SoftwareComponent
    #region Data Class File
    /// <summary>
    /// SoftwareComponent Data Class
    /// </summary>
    [Serializable()]
        public class SoftwareComponent : global::ElroLia.BaseResource
    {
		#region Private member variables
		private global::ElroLia.Audit[] _audit;
		/// <summary>
		/// Backs D_SoftwareComponent; ServicePack loads the same type from the same "Software
		/// Component" label.
		/// </summary>
		private global::ElroLia.D_SoftwareComponent _softwareComponent;
		#endregion
        
		#region Constructor
		/// <summary>
		/// A new component gets its type GUID and local-time CreateDate, with both fields left
		/// null.
		/// </summary>
		public SoftwareComponent()
        {
            this._resourceTypeGUID = new global::System.Guid("07849305-d41a-45c2-95f0-333fa79fb862");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Initializes from an existing imported ResourceData.
        /// </summary>
        public SoftwareComponent(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
        {
            this._audit = ((global::ElroLia.Audit[])(global::ElroLia.ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(global::ElroLia.Audit))));
            // A null result passes the cast; any other type throws InvalidCastException.
            this._softwareComponent = ((global::ElroLia.D_SoftwareComponent)(global::ElroLia.ServiceHelper.PopulateDataClass(this, "Software Component", typeof(global::ElroLia.D_SoftwareComponent))));
            // Runs after both reads from this resource.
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
        public global::ElroLia.D_SoftwareComponent D_SoftwareComponent
        {
            get
            {
                return this._softwareComponent;
            }
            // Empty setter: assignments are dropped and setDirty is never called for this
            // property.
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
            // Assigning through Audit rather than _audit is what marks the change; ToArray
            // produces a new typed array.
            this.Audit = ((global::ElroLia.Audit[])(arrayList.ToArray(typeof(global::ElroLia.Audit))));
        }
        
        public void RemoveAuditItem(global::ElroLia.Audit audit)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.RemoveItem(this._audit, audit);
            // The old array is replaced, not edited, so earlier references to it keep their
            // elements.
            this.Audit = ((global::ElroLia.Audit[])(arrayList.ToArray(typeof(global::ElroLia.Audit))));
        }
        #endregion
    }
    #endregion

    #endregion
}
