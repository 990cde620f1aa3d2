/*
 * Wraps a BaseResource describing a service pack, holding an Audit array and two single data
 * classes. The ResourceData constructor loads all three through ServiceHelper by display label,
 * then calls RemoveDataClassesByResource. Only Audit can be changed afterwards, by assignment or
 * by AddAuditItem and RemoveAuditItem, and each change goes through setDirty. The D_ServicePack
 * and D_SoftwareComponent setters discard assignments.
 */
namespace ElroLia
{
    using global::System;
    using Alvovio.Workflow.Wrappers;
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System.Collections;
    
    
    
    #region Component ElroLia.ServicePack
    #region Data Class File
    /// <summary>
    /// ServicePack Data Class
    /// </summary>
    [Serializable()]
        public class ServicePack : global::ElroLia.BaseResource
    {
		#region Private member variables
		private global::ElroLia.Audit[] _audit;
		/// <summary>
		/// Field names drop the D_ prefix that the type and property carry, so _servicePack backs
		/// D_ServicePack.
		/// </summary>
		private global::ElroLia.D_ServicePack _servicePack;
		private global::ElroLia.D_SoftwareComponent _softwareComponent;
		#endregion
        
		#region Constructor
		/// <summary>
		/// For a new service pack, all three fields start null; only the type GUID and local-time
		/// CreateDate are set.
		/// </summary>
		public ServicePack()
        {
            this._resourceTypeGUID = new global::System.Guid("eb86dcf7-1e14-4862-87da-9b26ec931d75");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Initializes from an existing imported ResourceData.
        /// </summary>
        public ServicePack(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
        {
            this._audit = ((global::ElroLia.Audit[])(global::ElroLia.ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(global::ElroLia.Audit))));
            // A null result passes through the cast; any object other than a D_ServicePack throws
            // InvalidCastException.
            this._servicePack = ((global::ElroLia.D_ServicePack)(global::ElroLia.ServiceHelper.PopulateDataClass(this, "Service Pack", typeof(global::ElroLia.D_ServicePack))));
            // The same "Software Component" label and type are loaded by the SoftwareComponent
            // class.
            this._softwareComponent = ((global::ElroLia.D_SoftwareComponent)(global::ElroLia.ServiceHelper.PopulateDataClass(this, "Software Component", typeof(global::ElroLia.D_SoftwareComponent))));
            // Called after all three reads, so each field has already been taken from the
            // resource.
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
        public global::ElroLia.D_ServicePack D_ServicePack
        {
            get
            {
                return this._servicePack;
            }
            // The setter is empty, so assignments are dropped and nothing is marked dirty; the
            // value only comes from the loading constructor.
            set
            {
				//The parent data class already inherit its attachment's reference
            }
        }

        // This property will be available for copmonent implementation
        public global::ElroLia.D_SoftwareComponent D_SoftwareComponent
        {
            get
            {
                return this._softwareComponent;
            }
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
            // Assigning through Audit rather than _audit is what triggers setDirty; ToArray makes
            // a new typed array each time.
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
