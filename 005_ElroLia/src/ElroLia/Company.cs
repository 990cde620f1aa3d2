/*
 * Models a company as a BaseResource with an array of audit entries and one company details block.
 * It is either filled from ResourceData through ServiceHelper or started new with a fixed type
 * GUID and the current local time. Changes go through setters that call setDirty. The audit
 * helpers rebuild the array and assign it through the Audit setter.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    
    [Serializable()]
    public class Company : BaseResource {
        
        private Audit[ ] _audit;
        private ElroLia.CompanyDetails _companyDetails;

        public Company() {
            _resourceTypeGUID = new global::System.Guid("d2cfa253-5266-4e77-adf4-026d997ef7a2");
            CreateDate = global::System.DateTime.Now;
        }
        
        public Company(ResourceData data) : 
                base(data) {
            // Both sections are read by their spaced labels before RemoveDataClassesByResource,
            // which runs once at the end.
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
            _companyDetails = ((ElroLia.CompanyDetails)(ServiceHelper.PopulateDataClass(this, "Company Details", typeof(ElroLia.CompanyDetails))));
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public Audit[ ] Audit {
            get {
                return _audit;
            }
            set {
                _audit = value;
                setDirty("Audit");
            }
        }
        
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList t = ServiceHelper.MergeItems(_audit, audit);
            // Assigning through the Audit property rather than _audit makes setDirty("Audit") run;
            // the ArrayList from MergeItems becomes a typed Audit[].
            Audit = ((Audit[])(t.ToArray(typeof(Audit))));
        }
        
        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList t = ServiceHelper.RemoveItem(_audit, audit);
            // The list returned by RemoveItem replaces the whole array, and the setter marks it
            // dirty.
            Audit = ((Audit[])(t.ToArray(typeof(Audit))));
        }
        
        public ElroLia.CompanyDetails CompanyDetails {
            get {
                return _companyDetails;
            }
            set {
                _companyDetails = value;
                setDirty("CompanyDetails");
            }
        }
    }
}
