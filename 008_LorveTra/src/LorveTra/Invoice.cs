/*
 * Turns an invoice resource into a typed object with nine parts: two single items and seven
 * arrays. The data constructor fetches each part from the base resource through ServiceHelper, by
 * spaced name and target type, and calls RemoveDataClassesByResource only after all nine. Five
 * parts can be changed (AssociatedDocuments, Comment, InvoiceInformation, LineItems, ParentLines),
 * and each setter passes its property name to setDirty. The three changeable arrays also have add
 * and remove helpers that route through those setters. Audit, prerequisites, upgrade events and
 * merges ignore assignment, so they are read-only.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class Invoice : BaseResource
    {
        private AssociatedDocuments[] _associatedDocuments  = null;
        private Audit[] _audit ;
        private Comment _comment  = null;
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite ;
        private InvoiceInformation _invoiceInformation = null;
        private LineItems[] _lineItems  = null;
        private ParentLines[] _parentLines  = null;
        private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent ;
        private ResourceMerge[] _resourceMerge ;

        public Invoice()
        {
            // Fixed GUID for this resource type; a parameterless object gets only this and the
            // creation time, so all nine parts start null.
            _resourceTypeGUID = new Guid("22538eed-17fe-42cd-889d-949a15e3cf03");
            CreateDate = DateTime.Now;
        }
        public Invoice(ResourceData data) : base(data)
        {
            _associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", typeof(AssociatedDocuments));
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(Audit));
            // Comment and invoice information are single items read with PopulateDataClass; the
            // other seven use PopulateDataClassArray.
            _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", typeof(Comment));
            _inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(InventoryRulePrerequisite));
            _invoiceInformation = (InvoiceInformation)ServiceHelper.PopulateDataClass(this, "Invoice Information", typeof(InvoiceInformation));
            _lineItems = (LineItems[])ServiceHelper.PopulateDataClassArray(this, "Line Items", typeof(LineItems));
            _parentLines = (ParentLines[])ServiceHelper.PopulateDataClassArray(this, "Parent Lines", typeof(ParentLines));
            _receivingItemUpgradeEvent = (ReceivingItemUpgradeEvent[])ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", typeof(ReceivingItemUpgradeEvent));
            _resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(ResourceMerge));
            // Comes after the ninth lookup, so every part is read from this resource before it
            // runs.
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
                // Assigning any array here, even null or the same one, still marks
                // AssociatedDocuments dirty.
                setDirty("AssociatedDocuments");
            }
        }
        /// <summary>
        /// Builds a list from the current array plus the item with MergeItems, then assigns through
        /// the property so setDirty runs. Setting _associatedDocuments directly would skip the
        /// dirty mark.
        /// </summary>
        public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
        {
            ArrayList list = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);

            AssociatedDocuments = (AssociatedDocuments[])list.ToArray(typeof(AssociatedDocuments));
        }
        /// <summary>
        /// Rebuilds the array from RemoveItem's list and reassigns through the property, so a
        /// removal is also marked dirty. ToArray always yields a new array instance.
        /// </summary>
        public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
        {
            ArrayList list = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);

            AssociatedDocuments = (AssociatedDocuments[])list.ToArray(typeof(AssociatedDocuments));
        }
        public Audit[] Audit
        {
            get
            {
                return _audit;
            }
#pragma warning disable 612, 618
                // The value is dropped and setDirty is not called, so Audit keeps only what the
                // data constructor produced.
                set // setter kept to maintain backward compatibility
#pragma warning restore 612, 618
            {
            }
        }
        public Comment Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
                // Replacing the comment marks "Comment" dirty, whatever the new value.
                setDirty("Comment");
            }
        }
        public InventoryRulePrerequisite[] InventoryRulePrerequisite
        {
            get
            {
                return _inventoryRulePrerequisite;
            }
#pragma warning disable 612, 618
                set // setter kept to maintain backward compatibility
#pragma warning restore 612, 618
            {
            }
        }
        public InvoiceInformation InvoiceInformation
        {
            get
            {
                return _invoiceInformation;
            }
            set
            {
                _invoiceInformation = value;
                setDirty("InvoiceInformation");
            }
        }
        public LineItems[] LineItems
        {
            get
            {
                return _lineItems;
            }
            set
            {
                _lineItems = value;
                setDirty("LineItems");
            }
        }
        /// <summary>
        /// Same merge pattern as the document helper: the merged list becomes a new array that is
        /// assigned through LineItems, which marks it dirty.
        /// </summary>
        public void AddLineItemsItem(LineItems lineItems)
        {
            ArrayList list = ServiceHelper.MergeItems(_lineItems, lineItems);

            LineItems = (LineItems[])list.ToArray(typeof(LineItems));
        }
        /// <summary>
        /// Removal goes through RemoveItem and the LineItems setter, so the dirty mark and the new
        /// array both follow each call.
        /// </summary>
        public void RemoveLineItemsItem(LineItems lineItems)
        {
            ArrayList list = ServiceHelper.RemoveItem(_lineItems, lineItems);

            LineItems = (LineItems[])list.ToArray(typeof(LineItems));
        }
        public ParentLines[] ParentLines
        {
            get
            {
                return _parentLines;
            }
            set
            {
                _parentLines = value;
                setDirty("ParentLines");
            }
        }
        /// <summary>
        /// Adds through MergeItems and the ParentLines setter, so setDirty runs with "ParentLines".
        /// </summary>
        public void AddParentLinesItem(ParentLines parentLines)
        {
            ArrayList list = ServiceHelper.MergeItems(_parentLines, parentLines);

            ParentLines = (ParentLines[])list.ToArray(typeof(ParentLines));
        }
        /// <summary>
        /// Removes through RemoveItem and reassigns via the setter; callers holding the old array
        /// still see its previous contents.
        /// </summary>
        public void RemoveParentLinesItem(ParentLines parentLines)
        {
            ArrayList list = ServiceHelper.RemoveItem(_parentLines, parentLines);

            ParentLines = (ParentLines[])list.ToArray(typeof(ParentLines));
        }
        public ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent
        {
            get
            {
                return _receivingItemUpgradeEvent;
            }
#pragma warning disable 612, 618
                // Upgrade events can only be read; assigned values are dropped without any dirty
                // mark.
                set // setter kept to maintain backward compatibility
#pragma warning restore 612, 618
            {
            }
        }
        public ResourceMerge[] ResourceMerge
        {
            get
            {
                return _resourceMerge;
            }
#pragma warning disable 612, 618
                // The last read-only part; like Audit, it keeps only the value from the data
                // constructor.
                set // setter kept to maintain backward compatibility
#pragma warning restore 612, 618
            {
            }
        }
    }
}
