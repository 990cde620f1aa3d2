/*
 * Holds one resource with seven dependent data members: five arrays plus single Comment and
 * ReceivingSlipDetails objects. Built from ResourceData, it lets the base constructor load,
 * fetches each member through ServiceHelper in declaration order, and then calls
 * RemoveDataClassesByResource. Built with no arguments, it only sets the type GUID and creation
 * time. Every member except ReceivingItemUpgradeEvent can be reassigned and then calls setDirty
 * with its property name, and four arrays have Add/Remove helpers that rebuild the array and
 * assign it back through the property.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Alvovio.Workflow.Components;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class ReceivingSlip : BaseResource
    {
        #region Variables Declaration
        private AssociatedDocuments[] _associatedDocuments;
        private Audit[] _audit;
        private Comment _comment;
        private ParentLines[] _parentLines;
        private ReceivedLineItems[] _receivedLineItems;
        private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
        private ReceivingSlipDetails _receivingSlipDetails;
		#endregion
		
		#region CreateNew
		public ReceivingSlip()
		{
			// Only the inherited GUID and CreateDate are set, so every member getter returns null
			// on a new slip until assigned.
			_resourceTypeGUID = new Guid("df2f98f8-b408-4776-88e0-5418d917e833");
			CreateDate = DateTime.Now;
		}
		#endregion
		
		#region GetNew
		public ReceivingSlip(ResourceData data) : base(data)
		{
			
			// Type.GetType with no assembly name looks only in the calling assembly and mscorlib,
			// returning null for a moved class. The cast throws InvalidCastException if the helper
			// hands back a different type, and stores null as null.
			_associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray( this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray( this, "Audit", Type.GetType("ElroLia.Audit"));
			_comment = (Comment)ServiceHelper.PopulateDataClass( this, "Comment", Type.GetType("ElroLia.Comment"));
			_parentLines = (ParentLines[])ServiceHelper.PopulateDataClassArray( this, "Parent Lines", Type.GetType("ElroLia.ParentLines"));
			// The display name passed here is spaced, while the setDirty key for the same member
			// is ReceivedLineItems, so the two strings are kept separately.
			_receivedLineItems = (ReceivedLineItems[])ServiceHelper.PopulateDataClassArray( this, "Received Line Items", Type.GetType("ElroLia.ReceivedLineItems"));
			_receivingItemUpgradeEvent = (ReceivingItemUpgradeEvent[])ServiceHelper.PopulateDataClassArray( this, "Receiving Item Upgrade Event", Type.GetType("ElroLia.ReceivingItemUpgradeEvent"));
			_receivingSlipDetails = (ReceivingSlipDetails)ServiceHelper.PopulateDataClass( this, "Receiving Slip Details", Type.GetType("ElroLia.ReceivingSlipDetails"));
		
			// Called once, after all seven Populate calls have been handed this resource.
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
        
        public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
        {
            // Assigning through the property is what runs setDirty. ToArray(Type) copies the
            // merged list into a new array and throws InvalidCastException on an element of
            // another type.
            ArrayList array = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = (AssociatedDocuments[])array.ToArray(typeof (AssociatedDocuments));
        }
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
        
        public ReceivedLineItems[] ReceivedLineItems
        {
            get { return _receivedLineItems; }
            set 
            {
                _receivedLineItems = value;
                setDirty("ReceivedLineItems"); 
            }
        }
        
        /// <summary>
        /// Example: a field of two items and a merged list of three give the setter a fresh
        /// three-element array, while the previous array object keeps its two items.
        /// </summary>
        public void AddReceivedLineItemsItem(ReceivedLineItems receivedLineItems)
        {
            ArrayList array = ServiceHelper.MergeItems(_receivedLineItems, receivedLineItems);
            this.ReceivedLineItems = (ReceivedLineItems[])array.ToArray(typeof (ReceivedLineItems));
        }
        public void RemoveReceivedLineItemsItem(ReceivedLineItems receivedLineItems)
        {
            // A removal that empties the list leaves a zero-length array in the field, not null.
            ArrayList array = ServiceHelper.RemoveItem(_receivedLineItems, receivedLineItems);
            this.ReceivedLineItems = (ReceivedLineItems[])array.ToArray(typeof (ReceivedLineItems));
        }
        
        /// <summary>
        /// The empty setter drops assigned values without calling setDirty.
        /// </summary>
        public ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent
        {
            get { return _receivingItemUpgradeEvent; }
            set 
            {
				//readonly property
            }
        }
        
        public ReceivingSlipDetails ReceivingSlipDetails
        {
            get { return _receivingSlipDetails; }
            set 
            {
                // setDirty is called on any assignment, including assigning the same instance
                // again.
                _receivingSlipDetails = value;
                setDirty("ReceivingSlipDetails"); 
            }
        }
        #endregion
    }
}
