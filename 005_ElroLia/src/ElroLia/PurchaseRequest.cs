/*
 * Holds one resource with ten dependent data members, kept in private fields and exposed as
 * properties. A new instance from the parameterless constructor has only its type GUID and
 * creation time. One built from ResourceData is loaded by the base constructor; each field is then
 * pulled out through ServiceHelper by a spaced display name and a runtime-resolved type, and
 * RemoveDataClassesByResource is called last. Writable members call setDirty with their unspaced
 * property name on every change, while DataClassPresentation and ReceivingItemUpgradeEvent keep
 * whatever was loaded.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Alvovio.Workflow.Components;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class PurchaseRequest : BaseResource
    {
        #region Variables Declaration
        private AssociatedDocuments[] _associatedDocuments;
        private Audit[] _audit;
        private Comment _comment;
        private DataClassPresentation _dataClassPresentation;
        private LineItems[] _lineItems;
        private LineItemsAllocatedFromStock[] _lineItemsAllocatedFromStock;
        private ParentLines[] _parentLines;
        private PurchaseRequestDetails _purchaseRequestDetails;
        private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
        private RequestStatus _requestStatus;
		#endregion
		
		#region CreateNew
		public PurchaseRequest()
		{
			// Each resource class in this namespace writes its own fixed GUID into the inherited
			// field; the other fields remain null here.
			_resourceTypeGUID = new Guid("06c97c09-f96d-4260-a119-061396a67eb9");
			// DateTime.Now gives local time at construction, and no member of this class refreshes
			// it.
			CreateDate = DateTime.Now;
		}
		#endregion
		
		#region GetNew
		public PurchaseRequest(ResourceData data) : base(data)
		{
			
			// Arrays come from PopulateDataClassArray and single members from PopulateDataClass.
			// The spaced strings here are separate from the unspaced keys passed to setDirty
			// below, and neither is derived from the other.
			_associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray( this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray( this, "Audit", Type.GetType("ElroLia.Audit"));
			_comment = (Comment)ServiceHelper.PopulateDataClass( this, "Comment", Type.GetType("ElroLia.Comment"));
			// A result of the wrong class makes this cast throw InvalidCastException; a null
			// result is stored as null.
			_dataClassPresentation = (DataClassPresentation)ServiceHelper.PopulateDataClass( this, "DataClass Presentation", Type.GetType("ElroLia.DataClassPresentation"));
			_lineItems = (LineItems[])ServiceHelper.PopulateDataClassArray( this, "Line Items", Type.GetType("ElroLia.LineItems"));
			_lineItemsAllocatedFromStock = (LineItemsAllocatedFromStock[])ServiceHelper.PopulateDataClassArray( this, "Line Items Allocated From Stock", Type.GetType("ElroLia.LineItemsAllocatedFromStock"));
			_parentLines = (ParentLines[])ServiceHelper.PopulateDataClassArray( this, "Parent Lines", Type.GetType("ElroLia.ParentLines"));
			_purchaseRequestDetails = (PurchaseRequestDetails)ServiceHelper.PopulateDataClass( this, "Purchase Request Details", Type.GetType("ElroLia.PurchaseRequestDetails"));
			_receivingItemUpgradeEvent = (ReceivingItemUpgradeEvent[])ServiceHelper.PopulateDataClassArray( this, "Receiving Item Upgrade Event", Type.GetType("ElroLia.ReceivingItemUpgradeEvent"));
			_requestStatus = (RequestStatus)ServiceHelper.PopulateDataClass( this, "Request Status", Type.GetType("ElroLia.RequestStatus"));
		
			// Must stay after the ten Populate calls, which all receive this resource, so that
			// none of them runs after it.
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion
		
        #region Public Properties
        public AssociatedDocuments[] AssociatedDocuments
        {
            get { return _associatedDocuments; }
            set 
            {
                _associatedDocuments = value;
                setDirty("AssociatedDocuments"); 
            }
        }
        
        /// <summary>
        /// Writing through the AssociatedDocuments property rather than the field is what triggers
        /// setDirty. The merged ArrayList is copied into a new typed array, and ToArray throws
        /// InvalidCastException if any element is not an AssociatedDocuments.
        /// </summary>
        public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
        {
            ArrayList array = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = (AssociatedDocuments[])array.ToArray(typeof (AssociatedDocuments));
        }
        /// <summary>
        /// Follows the same path as the Add method: whatever RemoveItem returns replaces the field
        /// with a new array and marks the property dirty. An empty list gives a zero-length array,
        /// not null.
        /// </summary>
        public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
        {
            ArrayList array = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = (AssociatedDocuments[])array.ToArray(typeof (AssociatedDocuments));
        }
        
        public Audit[] Audit
        {
            get { return _audit; }
            set 
            {
                _audit = value;
                setDirty("Audit"); 
            }
        }
        
        public void AddAuditItem(Audit audit)
        {
            ArrayList array = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = (Audit[])array.ToArray(typeof (Audit));
        }
        public void RemoveAuditItem(Audit audit)
        {
            ArrayList array = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = (Audit[])array.ToArray(typeof (Audit));
        }
        
        public Comment Comment
        {
            get { return _comment; }
            set 
            {
                _comment = value;
                setDirty("Comment"); 
            }
        }
        
        /// <summary>
        /// The setter ignores its value and never calls setDirty, so this member reflects only what
        /// the ResourceData constructor loaded.
        /// </summary>
        public DataClassPresentation DataClassPresentation
        {
            get { return _dataClassPresentation; }
            set 
            {
				//readonly property
            }
        }
        
        public LineItems[] LineItems
        {
            get { return _lineItems; }
            set 
            {
                _lineItems = value;
                setDirty("LineItems"); 
            }
        }
        
        /// <summary>
        /// For example, if the field holds two items and MergeItems returns three, the property
        /// receives a fresh three-element array, and references to the old two-element array stay
        /// unchanged.
        /// </summary>
        public void AddLineItemsItem(LineItems lineItems)
        {
            ArrayList array = ServiceHelper.MergeItems(_lineItems, lineItems);
            this.LineItems = (LineItems[])array.ToArray(typeof (LineItems));
        }
        public void RemoveLineItemsItem(LineItems lineItems)
        {
            ArrayList array = ServiceHelper.RemoveItem(_lineItems, lineItems);
            this.LineItems = (LineItems[])array.ToArray(typeof (LineItems));
        }
        
        public LineItemsAllocatedFromStock[] LineItemsAllocatedFromStock
        {
            get { return _lineItemsAllocatedFromStock; }
            set 
            {
                _lineItemsAllocatedFromStock = value;
                setDirty("LineItemsAllocatedFromStock"); 
            }
        }
        
        public void AddLineItemsAllocatedFromStockItem(LineItemsAllocatedFromStock lineItemsAllocatedFromStock)
        {
            ArrayList array = ServiceHelper.MergeItems(_lineItemsAllocatedFromStock, lineItemsAllocatedFromStock);
            this.LineItemsAllocatedFromStock = (LineItemsAllocatedFromStock[])array.ToArray(typeof (LineItemsAllocatedFromStock));
        }
        public void RemoveLineItemsAllocatedFromStockItem(LineItemsAllocatedFromStock lineItemsAllocatedFromStock)
        {
            ArrayList array = ServiceHelper.RemoveItem(_lineItemsAllocatedFromStock, lineItemsAllocatedFromStock);
            this.LineItemsAllocatedFromStock = (LineItemsAllocatedFromStock[])array.ToArray(typeof (LineItemsAllocatedFromStock));
        }
        
        public ParentLines[] ParentLines
        {
            get { return _parentLines; }
            set 
            {
                _parentLines = value;
                setDirty("ParentLines"); 
            }
        }
        
        public void AddParentLinesItem(ParentLines parentLines)
        {
            ArrayList array = ServiceHelper.MergeItems(_parentLines, parentLines);
            this.ParentLines = (ParentLines[])array.ToArray(typeof (ParentLines));
        }
        public void RemoveParentLinesItem(ParentLines parentLines)
        {
            ArrayList array = ServiceHelper.RemoveItem(_parentLines, parentLines);
            this.ParentLines = (ParentLines[])array.ToArray(typeof (ParentLines));
        }
        
        /// <summary>
        /// Replacing the object here is how this member gets marked dirty; changing fields on the
        /// returned object does not pass through this setter.
        /// </summary>
        public PurchaseRequestDetails PurchaseRequestDetails
        {
            get { return _purchaseRequestDetails; }
            set 
            {
                _purchaseRequestDetails = value;
                setDirty("PurchaseRequestDetails"); 
            }
        }
        
        /// <summary>
        /// As with DataClassPresentation, assignments are silently dropped.
        /// </summary>
        public ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent
        {
            get { return _receivingItemUpgradeEvent; }
            set 
            {
				//readonly property
            }
        }
        
        /// <summary>
        /// setDirty is called even when the same instance is assigned again, since no comparison is
        /// made.
        /// </summary>
        public RequestStatus RequestStatus
        {
            get { return _requestStatus; }
            set 
            {
                _requestStatus = value;
                setDirty("RequestStatus"); 
            }
        }
        #endregion
    }
}
