/*
 * Models a resource that carries one Audit array, with the same lifecycle as the other resource
 * classes here. It is either created fresh with a type GUID and local creation time, or rebuilt
 * from a ResourceData record that the base takes in before the array is read. Edits pass through
 * the Audit setter, so each one is recorded with setDirty.
 */
namespace ElroLia
{
    using global::System;
    using global::System.Collections;
    using global::System.Web.Services;
    using global::System.Xml.Serialization;
    using Alvovio.Workflow.Core;
    using Alvovio.Workflow.Core.ResourceModelService;
    
    
    [global::System.SerializableAttribute()]
    public class MSISoftwareInstallationFile : BaseResource
    {
        
        private Audit[] _audit;
        
        /// <summary>
        /// Leaves _audit null, so the getter returns null until a value is assigned.
        /// </summary>
        public MSISoftwareInstallationFile()
        {
            _resourceTypeGUID = new global::System.Guid("1875ce55-25aa-41ef-a7bb-e1c3e74e723e");
            this.CreateDate = DateTime.Now;
        }
        
        public MSISoftwareInstallationFile(ResourceData data) : 
                base(data)
        {
            // Runs after base(data), so the base already holds the record when the array is read
            // from this instance.
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            // Runs last, once the array has been filled.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public Audit[] Audit
        {
            get
            {
                return _audit;
            }
            set
            {
                _audit = value;
                this.setDirty("Audit");
            }
        }
        
        public void AddAuditItem(Audit audit)
        {
            ArrayList a = ServiceHelper.MergeItems(_audit, audit);
            // The rebuilt array replaces the old one wholesale via the setter, so it is marked
            // dirty.
            Audit = ((Audit[])(a.ToArray(typeof(Audit))));
        }
        
        public void RemoveAuditItem(Audit audit)
        {
            ArrayList a = ServiceHelper.RemoveItem(_audit, audit);
            Audit = ((Audit[])(a.ToArray(typeof(Audit))));
        }
    }
}
