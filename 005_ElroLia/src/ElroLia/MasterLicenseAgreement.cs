/*
 * Models an agreement resource with seven data fields: two arrays and five single objects. The
 * ResourceData constructor fills each field from the loaded record under a spaced label, then
 * calls RemoveDataClassesByResource. Setters store the value and call setDirty with the unspaced
 * property name. The array fields also get add and remove helpers. These pass the current array to
 * a ServiceHelper method, turn the returned ArrayList into a typed array, and assign it back
 * through the setter.
 */
namespace ElroLia
{
    using global::System;
    using global::System.Collections;
    using global::System.ComponentModel;
    using global::System.Web.Services;
    using global::System.Xml.Serialization;
    using Alvovio.Workflow.Core;
    using Alvovio.Workflow.Core.ResourceModelService;
    
    
    [global::System.SerializableAttribute()]
    public class MasterLicenseAgreement : BaseResource
    {
        
        /// <summary>
        /// Only this field and _audit are arrays with add and remove helpers; the other five hold
        /// one object each and change only through their setters.
        /// </summary>
        private AssociatedDocuments[] _associatedDocuments;
        
        private Audit[] _audit;
        
        private Comment _comment;
        
        private ContractDetails _contractDetails;
        
        private InternalReference _internalReference;
        
        private SoftwareLicenseDetails _softwareLicenseDetails;
        
        private StandardContractInformation _standardContractInformation;
        
        /// <summary>
        /// Sets the type GUID and stamps CreateDate with local time from DateTime.Now; every data
        /// field stays null until assigned.
        /// </summary>
        public MasterLicenseAgreement()
        {
            _resourceTypeGUID = new global::System.Guid("6dce56c2-31d5-47ce-9e0e-4241ec7c117a");
            this.CreateDate = DateTime.Now;
        }
        
        /// <summary>
        /// Arrays come from PopulateDataClassArray and single objects from PopulateDataClass, each
        /// cast to its field's type. Each load call uses a spaced label such as "Contract Details",
        /// while setDirty later receives the property name "ContractDetails", so the two keys
        /// differ in form.
        /// </summary>
        public MasterLicenseAgreement(ResourceData data) : 
                base(data)
        {
            _associatedDocuments = ((AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", global::System.Type.GetType("ElroLia.AssociatedDocuments"))));
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            _comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", global::System.Type.GetType("ElroLia.Comment"))));
            _contractDetails = ((ContractDetails)(ServiceHelper.PopulateDataClass(this, "Contract Details", global::System.Type.GetType("ElroLia.ContractDetails"))));
            _internalReference = ((InternalReference)(ServiceHelper.PopulateDataClass(this, "Internal Reference", global::System.Type.GetType("ElroLia.InternalReference"))));
            _softwareLicenseDetails = ((SoftwareLicenseDetails)(ServiceHelper.PopulateDataClass(this, "Software License Details", global::System.Type.GetType("ElroLia.SoftwareLicenseDetails"))));
            _standardContractInformation = ((StandardContractInformation)(ServiceHelper.PopulateDataClass(this, "Standard Contract Information", global::System.Type.GetType("ElroLia.StandardContractInformation"))));
            // Called only after all seven fields have been filled from this instance.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public AssociatedDocuments[] AssociatedDocuments
        {
            get
            {
                return _associatedDocuments;
            }
            set
            {
                _associatedDocuments = value;
                this.setDirty("AssociatedDocuments");
            }
        }
        
        /// <summary>
        /// Hands the current array and the new item to MergeItems, converts the returned ArrayList
        /// to a typed array and assigns it through the property so setDirty runs; writing
        /// _associatedDocuments directly would skip that call.
        /// </summary>
        public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
        {
            ArrayList a = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
            // ToArray with a type throws InvalidCastException if the list holds an element of
            // another type.
            AssociatedDocuments = ((AssociatedDocuments[])(a.ToArray(typeof(AssociatedDocuments))));
        }
        
        /// <summary>
        /// Mirror of the add helper: the result of RemoveItem replaces the whole array, again
        /// through the setter.
        /// </summary>
        public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
        {
            ArrayList a = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
            AssociatedDocuments = ((AssociatedDocuments[])(a.ToArray(typeof(AssociatedDocuments))));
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
            Audit = ((Audit[])(a.ToArray(typeof(Audit))));
        }
        
        public void RemoveAuditItem(Audit audit)
        {
            ArrayList a = ServiceHelper.RemoveItem(_audit, audit);
            Audit = ((Audit[])(a.ToArray(typeof(Audit))));
        }
        
        /// <summary>
        /// Single-object properties have no add or remove helper; replacing the object, or setting
        /// it to null, is the only way to change it, and it is still marked dirty.
        /// </summary>
        public Comment Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
                this.setDirty("Comment");
            }
        }
        
        public ContractDetails ContractDetails
        {
            get
            {
                return _contractDetails;
            }
            set
            {
                _contractDetails = value;
                this.setDirty("ContractDetails");
            }
        }
        
        public InternalReference InternalReference
        {
            get
            {
                return _internalReference;
            }
            set
            {
                _internalReference = value;
                this.setDirty("InternalReference");
            }
        }
        
        public SoftwareLicenseDetails SoftwareLicenseDetails
        {
            get
            {
                return _softwareLicenseDetails;
            }
            set
            {
                _softwareLicenseDetails = value;
                this.setDirty("SoftwareLicenseDetails");
            }
        }
        
        public StandardContractInformation StandardContractInformation
        {
            get
            {
                return _standardContractInformation;
            }
            set
            {
                _standardContractInformation = value;
                this.setDirty("StandardContractInformation");
            }
        }
    }
}
