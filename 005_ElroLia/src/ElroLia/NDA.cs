/*
 * Models an agreement resource with two arrays and five single-object fields. The fields are
 * filled from a ResourceData record after the base constructor runs, then
 * RemoveDataClassesByResource is called. Every setter here stores its value and calls setDirty
 * with the property name. The array fields have add and remove helpers that rebuild the array from
 * a ServiceHelper ArrayList and assign it back through the setter.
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
    public class NDA : BaseResource
    {
        
        private AssociatedDocuments[] _associatedDocuments;
        
        private Audit[] _audit;
        
        private Comment _comment;
        
        private ContractDetails _contractDetails;
        
        private InternalReference _internalReference;
        
        /// <summary>
        /// Its property is NDADetails and its load label is "NDA Details", so the setDirty key and
        /// the load label differ only by the space.
        /// </summary>
        private NDADetails _nDADetails;
        
        private StandardContractInformation _standardContractInformation;
        
        /// <summary>
        /// Stamps the type GUID and a local-time CreateDate; each data field starts null.
        /// </summary>
        public NDA()
        {
            _resourceTypeGUID = new global::System.Guid("3724b3f8-6eff-48e3-8b94-8ab47dbae7f6");
            this.CreateDate = DateTime.Now;
        }
        
        /// <summary>
        /// Each field is cast from PopulateDataClassArray for arrays or PopulateDataClass for
        /// single objects. A label matched with the wrong Type would make the cast throw.
        /// </summary>
        public NDA(ResourceData data) : 
                base(data)
        {
            _associatedDocuments = ((AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", global::System.Type.GetType("ElroLia.AssociatedDocuments"))));
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            _comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", global::System.Type.GetType("ElroLia.Comment"))));
            _contractDetails = ((ContractDetails)(ServiceHelper.PopulateDataClass(this, "Contract Details", global::System.Type.GetType("ElroLia.ContractDetails"))));
            _internalReference = ((InternalReference)(ServiceHelper.PopulateDataClass(this, "Internal Reference", global::System.Type.GetType("ElroLia.InternalReference"))));
            _nDADetails = ((NDADetails)(ServiceHelper.PopulateDataClass(this, "NDA Details", global::System.Type.GetType("ElroLia.NDADetails"))));
            _standardContractInformation = ((StandardContractInformation)(ServiceHelper.PopulateDataClass(this, "Standard Contract Information", global::System.Type.GetType("ElroLia.StandardContractInformation"))));
            // Called only after all seven fields have been read from this instance.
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
        /// MergeItems gets the current array and the new item; its ArrayList becomes a typed array
        /// that is assigned through the property so setDirty runs.
        /// </summary>
        public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
        {
            ArrayList a = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
            AssociatedDocuments = ((AssociatedDocuments[])(a.ToArray(typeof(AssociatedDocuments))));
        }
        
        /// <summary>
        /// Mirror of the add helper, using RemoveItem; the whole array is replaced rather than
        /// edited in place.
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
        
        /// <summary>
        /// Same rebuild pattern as AddAssociatedDocumentsItem, applied to the Audit array.
        /// </summary>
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
        /// No add or remove helper: the object is replaced wholesale, or set to null, and still
        /// marked dirty.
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
        
        public NDADetails NDADetails
        {
            get
            {
                return _nDADetails;
            }
            set
            {
                _nDADetails = value;
                this.setDirty("NDADetails");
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
