/*
 * Defines a resource with seven data classes: five arrays and two single objects, Comment and
 * PurchaseOrderInformation. The ResourceData constructor populates all seven in declaration order
 * by spaced keys, then calls RemoveDataClassesByResource once. Four arrays have add and remove
 * helpers that rebuild the array and assign it through its setter, which is where setDirty is
 * called. ReceivingItemUpgradeEvent is loaded like the others, but its setter keeps nothing.
 */
namespace ElroLia
{
    [global::System.Serializable()]
    public class PurchaseOrder : BaseResource
    {
        private global::ElroLia.AssociatedDocuments[] _associatedDocuments;
        private global::ElroLia.Audit[] _audit;
        private global::ElroLia.Comment _comment;
        private global::ElroLia.LineItems[] _lineItems;
        private global::ElroLia.ParentLines[] _parentLines;
        private global::ElroLia.PurchaseOrderInformation _purchaseOrderInformation;
        private global::ElroLia.ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
        /// <summary>
        /// Sets only the type GUID and a local-time CreateDate; all seven fields stay null until
        /// assigned.
        /// </summary>
        public PurchaseOrder() {
            this._resourceTypeGUID = new global::System.Guid("df81e731-09ab-4391-b2d9-3b16e9c4aa86");
            this.CreateDate = global::System.DateTime.Now;
        }
        /// <summary>
        /// The body runs after base(data) completes, so each ServiceHelper call receives this with
        /// the base part already built.
        /// </summary>
        public PurchaseOrder(global::Alvovio.Workflow.Core.ResourceModelService.ResourceData data) :
                base(data) {
            _associatedDocuments = ((global::ElroLia.AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", global::System.Type.GetType("ElroLia.AssociatedDocuments"))));
            _audit = ((global::ElroLia.Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            // Comment and PurchaseOrderInformation use PopulateDataClass and a single-object cast.
            // The other five use PopulateDataClassArray and an array cast. A mismatched return
            // type throws InvalidCastException.
            _comment = ((global::ElroLia.Comment)(ServiceHelper.PopulateDataClass(this, "Comment", global::System.Type.GetType("ElroLia.Comment"))));
            _lineItems = ((global::ElroLia.LineItems[])(ServiceHelper.PopulateDataClassArray(this, "Line Items", global::System.Type.GetType("ElroLia.LineItems"))));
            _parentLines = ((global::ElroLia.ParentLines[])(ServiceHelper.PopulateDataClassArray(this, "Parent Lines", global::System.Type.GetType("ElroLia.ParentLines"))));
            _purchaseOrderInformation = ((global::ElroLia.PurchaseOrderInformation)(ServiceHelper.PopulateDataClass(this, "Purchase Order Information", global::System.Type.GetType("ElroLia.PurchaseOrderInformation"))));
            _receivingItemUpgradeEvent = ((global::ElroLia.ReceivingItemUpgradeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", global::System.Type.GetType("ElroLia.ReceivingItemUpgradeEvent"))));
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        public global::ElroLia.AssociatedDocuments[] AssociatedDocuments {
            get {
                return _associatedDocuments;
            }
            set {
                _associatedDocuments = value;
                setDirty("AssociatedDocuments");
            }
        }
        public void AddAssociatedDocumentsItem(global::ElroLia.AssociatedDocuments associatedDocuments) {
            global::System.Collections.ArrayList items = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((global::ElroLia.AssociatedDocuments[])(items.ToArray(typeof(global::ElroLia.AssociatedDocuments))));
        }
        public void RemoveAssociatedDocumentsItem(global::ElroLia.AssociatedDocuments associatedDocuments) {
            global::System.Collections.ArrayList items = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((global::ElroLia.AssociatedDocuments[])(items.ToArray(typeof(global::ElroLia.AssociatedDocuments))));
        }
        public global::ElroLia.Audit[] Audit {
            get {
                return _audit;
            }
            set {
                _audit = value;
                setDirty("Audit");
            }
        }
        /// <summary>
        /// Adding goes through MergeItems rather than appending, and the result is whatever that
        /// helper returns, converted to an Audit array.
        /// </summary>
        public void AddAuditItem(global::ElroLia.Audit audit) {
            global::System.Collections.ArrayList items = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((global::ElroLia.Audit[])(items.ToArray(typeof(global::ElroLia.Audit))));
        }
        public void RemoveAuditItem(global::ElroLia.Audit audit) {
            global::System.Collections.ArrayList items = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((global::ElroLia.Audit[])(items.ToArray(typeof(global::ElroLia.Audit))));
        }
        public global::ElroLia.Comment Comment {
            get {
                return _comment;
            }
            // Comment has no add or remove helpers; replacing it is the only change this class
            // offers.
            set {
                _comment = value;
                setDirty("Comment");
            }
        }
        /// <summary>
        /// The getter hands out the stored array, so element writes alter this resource without a
        /// setDirty call.
        /// </summary>
        public global::ElroLia.LineItems[] LineItems {
            get {
                return _lineItems;
            }
            set {
                _lineItems = value;
                setDirty("LineItems");
            }
        }
        /// <summary>
        /// With two LineItems stored, this assigns a freshly built array; a reference read from
        /// LineItems before the call still has length two, because ToArray always allocates.
        /// </summary>
        public void AddLineItemsItem(global::ElroLia.LineItems lineItems) {
            global::System.Collections.ArrayList items = ServiceHelper.MergeItems(_lineItems, lineItems);
            this.LineItems = ((global::ElroLia.LineItems[])(items.ToArray(typeof(global::ElroLia.LineItems))));
        }
        /// <summary>
        /// setDirty("LineItems") runs even if RemoveItem matched nothing, because the setter is
        /// called unconditionally.
        /// </summary>
        public void RemoveLineItemsItem(global::ElroLia.LineItems lineItems) {
            global::System.Collections.ArrayList items = ServiceHelper.RemoveItem(_lineItems, lineItems);
            this.LineItems = ((global::ElroLia.LineItems[])(items.ToArray(typeof(global::ElroLia.LineItems))));
        }
        public global::ElroLia.ParentLines[] ParentLines {
            get {
                return _parentLines;
            }
            set {
                _parentLines = value;
                setDirty("ParentLines");
            }
        }
        /// <summary>
        /// Same pattern for ParentLines: if MergeItems returns an element of another type, ToArray
        /// throws InvalidCastException and ParentLines is left untouched.
        /// </summary>
        public void AddParentLinesItem(global::ElroLia.ParentLines parentLines) {
            global::System.Collections.ArrayList items = ServiceHelper.MergeItems(_parentLines, parentLines);
            this.ParentLines = ((global::ElroLia.ParentLines[])(items.ToArray(typeof(global::ElroLia.ParentLines))));
        }
        public void RemoveParentLinesItem(global::ElroLia.ParentLines parentLines) {
            global::System.Collections.ArrayList items = ServiceHelper.RemoveItem(_parentLines, parentLines);
            this.ParentLines = ((global::ElroLia.ParentLines[])(items.ToArray(typeof(global::ElroLia.ParentLines))));
        }
        /// <summary>
        /// Replacing PurchaseOrderInformation marks it dirty; changing fields on the object
        /// returned by the getter goes through no setter of this class.
        /// </summary>
        public global::ElroLia.PurchaseOrderInformation PurchaseOrderInformation {
            get {
                return _purchaseOrderInformation;
            }
            set {
                _purchaseOrderInformation = value;
                setDirty("PurchaseOrderInformation");
            }
        }
        public global::ElroLia.ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent {
            get {
                return _receivingItemUpgradeEvent;
            }
            // Assignments are dropped and setDirty is not called, so ReceivingItemUpgradeEvent
            // only ever holds the loaded array, or null on a new instance.
            set {
            }
        }
    }
}
