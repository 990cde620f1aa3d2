/*
 * Models a resource whose only attached data is an array of Audit entries. The parameterless
 * constructor stamps a new instance with its type GUID and creation time. The ResourceData
 * constructor lets the base take the record and then reads the array from it. Every change goes
 * through the Audit setter, which calls setDirty, and the add and remove helpers rebuild the array
 * and assign it back through that setter.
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
    public class MSIProduct : BaseResource
    {
        
        private Audit[] _audit;
        
        public MSIProduct()
        {
            _resourceTypeGUID = new global::System.Guid("fa42a504-fe0c-4127-8999-5993ffdc1561");
            this.CreateDate = DateTime.Now;
        }
        
        public MSIProduct(ResourceData data) : 
                base(data)
        {
            // Type.GetType with a bare name only searches this assembly and the core library, and
            // returns null otherwise.
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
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
            // Assigning through the property rather than _audit is what makes setDirty run.
            Audit = ((Audit[])(a.ToArray(typeof(Audit))));
        }
        
        public void RemoveAuditItem(Audit audit)
        {
            ArrayList a = ServiceHelper.RemoveItem(_audit, audit);
            Audit = ((Audit[])(a.ToArray(typeof(Audit))));
        }
    }
}
