/*
 * Defines six resource classes (Project, PurchaseOrder, PurchaseOrderBase, PurchaseRequest, Rack,
 * ReceiveItemsPageParameters) that expose a resource's named data classes as typed properties. A
 * new resource comes from the parameterless constructor, which stamps a type GUID and a creation
 * time. A loaded resource comes from the ResourceData constructor: it runs the base constructor,
 * asks ServiceHelper for each data class by its text label into a private field, and then calls
 * RemoveDataClassesByResource. Writable properties report changes through setDirty with the
 * property name. The Add/Remove helpers rebuild an array and send it back through the setter.
 * Properties with empty setters keep whatever was loaded.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra {
    /// <summary>
    /// Project holds four data classes. Only the associated-documents array can be replaced after
    /// construction; the other three private arrays are written only by the data constructor.
    /// </summary>
    [Serializable()]
    public class Project : BaseResource {
        /// <summary>
        /// Null on a Project built with the parameterless constructor until something is assigned.
        /// After loading it holds whatever the helper built for the "Associated Documents" label.
        /// </summary>
        private AssociatedDocuments[] _associatedDocuments;
        private Audit[] _audit;
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        private ResourceMerge[] _resourceMerge;

        /// <summary>
        /// Used for a resource created in code rather than loaded. The GUID goes into the inherited
        /// _resourceTypeGUID field. CreateDate takes the local clock time at the moment of
        /// construction, not the time of any later save, and every data-class field starts out
        /// null.
        /// </summary>
        public Project() {
            _resourceTypeGUID = new Guid("69a330cc-ff3b-49ca-a40e-b027b70254e1");
            CreateDate = DateTime.Now;
        }

        /// <summary>
        /// base(data) runs before this body, so inherited state is already set when each helper
        /// call receives this. Each call pairs a text label with a type that Type.GetType resolves
        /// from its full name. Because that name is a string, renaming or moving a class still
        /// compiles, but Type.GetType then returns null at run time.
        /// </summary>
        public Project(ResourceData data): base(data) {
            _associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("LorveTra.AssociatedDocuments"));
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
            _inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
            _resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
            
            // Placed after every populate call, so each field is read from the resource before
            // this helper acts on it. Any new populate call belongs above this line.
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        
        /// <summary>
        /// Setting replaces the whole array reference and records "AssociatedDocuments" through
        /// setDirty. Changing an element inside the array returned by the getter does not call
        /// setDirty.
        /// </summary>
        public AssociatedDocuments[] AssociatedDocuments {
            get {
                return _associatedDocuments;
            }
            set {
                _associatedDocuments = value;
                setDirty("AssociatedDocuments");
            }
        }
        
        /// <summary>
        /// The ArrayList from the helper is copied into a new typed array and assigned through the
        /// property, not the field, so setDirty runs. ToArray throws InvalidCastException if the
        /// list holds anything that is not an AssociatedDocuments. A caller still holding the old
        /// array does not see the change, because a fresh array is created each time.
        /// </summary>
        public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            ArrayList temp = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = (AssociatedDocuments[])temp.ToArray(typeof(AssociatedDocuments));
        }

        /// <summary>
        /// Mirrors the add path using the removal helper. The result is again a fresh array set
        /// through the property, so a removal is also recorded by setDirty.
        /// </summary>
        public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            ArrayList temp = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = (AssociatedDocuments[])temp.ToArray(typeof(AssociatedDocuments));
        }
        
        /// <summary>
        /// The empty setter drops the assigned value without touching _audit or calling setDirty.
        /// This array therefore holds only what the data constructor loaded, or null on a new
        /// Project.
        /// </summary>
        public Audit[] Audit {
            get {
                return _audit;
            }
            set {
            }
        }
        
        /// <summary>
        /// Assignment has no effect here either; the array comes only from the "Inventory Rule
        /// Prerequisite" label at load.
        /// </summary>
        public InventoryRulePrerequisite[] InventoryRulePrerequisite {
            get {
                return _inventoryRulePrerequisite;
            }
            set {
            }
        }
        
        /// <summary>
        /// Read-only in effect: the setter discards its value, so the merge records stay as loaded.
        /// </summary>
        public ResourceMerge[] ResourceMerge {
            get {
                return _resourceMerge;
            }
            set {
            }
        }
    }

    /// <summary>
    /// PurchaseOrder holds nine data classes. Five can be replaced (AssociatedDocuments, Comment,
    /// LineItems, ParentLines, PurchaseOrderInformation). Four keep their loaded values because
    /// their setters are empty (Audit, InventoryRulePrerequisite, ReceivingItemUpgradeEvent,
    /// ResourceMerge).
    /// </summary>
    [Serializable()]
    public class PurchaseOrder : BaseResource {
        private AssociatedDocuments[] _associatedDocuments;
        private Audit[] _audit;
        private Comment _comment;
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        private LineItems[] _lineItems;
        private ParentLines[] _parentLines;
        private PurchaseOrderInformation _purchaseOrderInformation;
        private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
        private ResourceMerge[] _resourceMerge;

        /// <summary>
        /// Each class stores its own literal GUID in this constructor. The data constructor sets no
        /// GUID itself.
        /// </summary>
        public PurchaseOrder() {
            _resourceTypeGUID = new Guid("df81e731-09ab-4391-b2d9-3b16e9c4aa86");
            CreateDate = DateTime.Now;
        }

        /// <summary>
        /// Comment and Purchase Order Information are fetched with PopulateDataClass and cast to
        /// single objects. The other labels use PopulateDataClassArray and are cast to arrays.
        /// Pairing a label with the wrong helper or cast throws InvalidCastException whenever the
        /// result is not null.
        /// </summary>
        public PurchaseOrder(ResourceData data): base(data) {
            _associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("LorveTra.AssociatedDocuments"));
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
            _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("LorveTra.Comment"));
            _inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
            _lineItems = (LineItems[])ServiceHelper.PopulateDataClassArray(this, "Line Items", Type.GetType("LorveTra.LineItems"));
            _parentLines = (ParentLines[])ServiceHelper.PopulateDataClassArray(this, "Parent Lines", Type.GetType("LorveTra.ParentLines"));
            _purchaseOrderInformation = (PurchaseOrderInformation)ServiceHelper.PopulateDataClass(this, "Purchase Order Information", Type.GetType("LorveTra.PurchaseOrderInformation"));
            _receivingItemUpgradeEvent = (ReceivingItemUpgradeEvent[])ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", Type.GetType("LorveTra.ReceivingItemUpgradeEvent"));
            _resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
            
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        
        public AssociatedDocuments[] AssociatedDocuments {
            get {
                return _associatedDocuments;
            }
            set {
                _associatedDocuments = value;
                setDirty("AssociatedDocuments");
            }
        }
        
        public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            ArrayList temp = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = (AssociatedDocuments[])temp.ToArray(typeof(AssociatedDocuments));
        }

        public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            ArrayList temp = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = (AssociatedDocuments[])temp.ToArray(typeof(AssociatedDocuments));
        }
        
        public Audit[] Audit {
            get {
                return _audit;
            }
            set {
            }
        }
        
        /// <summary>
        /// A single object rather than an array, so it has no add or remove helpers. Replacing it,
        /// including with null, is recorded by setDirty("Comment").
        /// </summary>
        public Comment Comment {
            get {
                return _comment;
            }
            set {
                _comment = value;
                setDirty("Comment");
            }
        }
        
        public InventoryRulePrerequisite[] InventoryRulePrerequisite {
            get {
                return _inventoryRulePrerequisite;
            }
            set {
            }
        }
        
        /// <summary>
        /// The dirty name is the property name without spaces, while the loading label is "Line
        /// Items" with a space. Each string has to stay consistent with its own use.
        /// </summary>
        public LineItems[] LineItems {
            get {
                return _lineItems;
            }
            set {
                _lineItems = value;
                setDirty("LineItems");
            }
        }
        
        /// <summary>
        /// Goes through the LineItems setter, so a single added line marks the whole LineItems
        /// property dirty, not just the new element.
        /// </summary>
        public void AddLineItemsItem(LineItems lineItems) {
            ArrayList temp = ServiceHelper.MergeItems(_lineItems, lineItems);
            this.LineItems = (LineItems[])temp.ToArray(typeof(LineItems));
        }

        /// <summary>
        /// The removal result replaces _lineItems with a new array; the previous array object is
        /// left untouched.
        /// </summary>
        public void RemoveLineItemsItem(LineItems lineItems) {
            ArrayList temp = ServiceHelper.RemoveItem(_lineItems, lineItems);
            this.LineItems = (LineItems[])temp.ToArray(typeof(LineItems));
        }
        
        /// <summary>
        /// Kept separately from LineItems. Adding or removing in one array does not change the
        /// other.
        /// </summary>
        public ParentLines[] ParentLines {
            get {
                return _parentLines;
            }
            set {
                _parentLines = value;
                setDirty("ParentLines");
            }
        }
        
        /// <summary>
        /// Same rebuild-and-assign pattern as the line-item helpers, ending in
        /// setDirty("ParentLines").
        /// </summary>
        public void AddParentLinesItem(ParentLines parentLines) {
            ArrayList temp = ServiceHelper.MergeItems(_parentLines, parentLines);
            this.ParentLines = (ParentLines[])temp.ToArray(typeof(ParentLines));
        }

        public void RemoveParentLinesItem(ParentLines parentLines) {
            ArrayList temp = ServiceHelper.RemoveItem(_parentLines, parentLines);
            this.ParentLines = (ParentLines[])temp.ToArray(typeof(ParentLines));
        }
        
        /// <summary>
        /// Loaded as one object from the "Purchase Order Information" label. Replacing it records
        /// "PurchaseOrderInformation".
        /// </summary>
        public PurchaseOrderInformation PurchaseOrderInformation {
            get {
                return _purchaseOrderInformation;
            }
            set {
                _purchaseOrderInformation = value;
                setDirty("PurchaseOrderInformation");
            }
        }
        
        /// <summary>
        /// The setter discards its value, so upgrade events stay as the data constructor loaded
        /// them.
        /// </summary>
        public ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent {
            get {
                return _receivingItemUpgradeEvent;
            }
            set {
            }
        }
        
        /// <summary>
        /// Assignments are ignored; only the data constructor fills this array.
        /// </summary>
        public ResourceMerge[] ResourceMerge {
            get {
                return _resourceMerge;
            }
            set {
            }
        }
    }

    /// <summary>
    /// Same layout as PurchaseOrder without LineItems and PurchaseOrderInformation, and with its
    /// own type GUID. It derives from BaseResource directly, so neither class inherits from the
    /// other and a PurchaseOrder cannot be passed where a PurchaseOrderBase is expected.
    /// </summary>
    [Serializable()]
    public class PurchaseOrderBase : BaseResource {
        private AssociatedDocuments[] _associatedDocuments;
        private Audit[] _audit;
        private Comment _comment;
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        private ParentLines[] _parentLines;
        private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
        private ResourceMerge[] _resourceMerge;

        /// <summary>
        /// Stamps this class's own GUID, which differs from PurchaseOrder's, and the local creation
        /// time.
        /// </summary>
        public PurchaseOrderBase() {
            _resourceTypeGUID = new Guid("9a96fcfd-45de-4215-b474-93d979435968");
            CreateDate = DateTime.Now;
        }

        /// <summary>
        /// Loads seven labels, then calls RemoveDataClassesByResource last, matching the order used
        /// by the other classes.
        /// </summary>
        public PurchaseOrderBase(ResourceData data): base(data) {
            _associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("LorveTra.AssociatedDocuments"));
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
            _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("LorveTra.Comment"));
            _inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
            _parentLines = (ParentLines[])ServiceHelper.PopulateDataClassArray(this, "Parent Lines", Type.GetType("LorveTra.ParentLines"));
            _receivingItemUpgradeEvent = (ReceivingItemUpgradeEvent[])ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", Type.GetType("LorveTra.ReceivingItemUpgradeEvent"));
            _resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
            
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        
        /// <summary>
        /// Replacing the array calls setDirty("AssociatedDocuments"); element edits through the
        /// getter do not.
        /// </summary>
        public AssociatedDocuments[] AssociatedDocuments {
            get {
                return _associatedDocuments;
            }
            set {
                _associatedDocuments = value;
                setDirty("AssociatedDocuments");
            }
        }
        
        public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            ArrayList temp = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = (AssociatedDocuments[])temp.ToArray(typeof(AssociatedDocuments));
        }

        public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            ArrayList temp = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = (AssociatedDocuments[])temp.ToArray(typeof(AssociatedDocuments));
        }
        
        public Audit[] Audit {
            get {
                return _audit;
            }
            set {
            }
        }
        
        /// <summary>
        /// Replacing the comment, including with null, is recorded by setDirty("Comment").
        /// </summary>
        public Comment Comment {
            get {
                return _comment;
            }
            set {
                _comment = value;
                setDirty("Comment");
            }
        }
        
        public InventoryRulePrerequisite[] InventoryRulePrerequisite {
            get {
                return _inventoryRulePrerequisite;
            }
            set {
            }
        }
        
        /// <summary>
        /// Parent lines are the only line-style array in this class that can be replaced.
        /// </summary>
        public ParentLines[] ParentLines {
            get {
                return _parentLines;
            }
            set {
                _parentLines = value;
                setDirty("ParentLines");
            }
        }
        
        /// <summary>
        /// The helper's list becomes a new typed array, which is assigned through ParentLines so
        /// the change is recorded.
        /// </summary>
        public void AddParentLinesItem(ParentLines parentLines) {
            ArrayList temp = ServiceHelper.MergeItems(_parentLines, parentLines);
            this.ParentLines = (ParentLines[])temp.ToArray(typeof(ParentLines));
        }

        public void RemoveParentLinesItem(ParentLines parentLines) {
            ArrayList temp = ServiceHelper.RemoveItem(_parentLines, parentLines);
            this.ParentLines = (ParentLines[])temp.ToArray(typeof(ParentLines));
        }
        
        /// <summary>
        /// The value given to the setter is discarded; the loaded array remains.
        /// </summary>
        public ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent {
            get {
                return _receivingItemUpgradeEvent;
            }
            set {
            }
        }
        
        public ResourceMerge[] ResourceMerge {
            get {
                return _resourceMerge;
            }
            set {
            }
        }
    }

    /// <summary>
    /// PurchaseRequest holds twelve data classes. Seven can be replaced (AssociatedDocuments,
    /// Comment, LineItems, LineItemsAllocatedFromStock, ParentLines, PurchaseRequestDetails,
    /// RequestStatus). Five keep their loaded values because their setters are empty.
    /// </summary>
    [Serializable()]
    public class PurchaseRequest : BaseResource {
        private AssociatedDocuments[] _associatedDocuments;
        private Audit[] _audit;
        private Comment _comment;
        private DataClassPresentation _dataClassPresentation;
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        private LineItems[] _lineItems;
        private LineItemsAllocatedFromStock[] _lineItemsAllocatedFromStock;
        private ParentLines[] _parentLines;
        private PurchaseRequestDetails _purchaseRequestDetails;
        private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
        private RequestStatus _requestStatus;
        private ResourceMerge[] _resourceMerge;

        /// <summary>
        /// New requests start with the GUID below, the local creation time, and every data-class
        /// field null.
        /// </summary>
        public PurchaseRequest() {
            _resourceTypeGUID = new Guid("06c97c09-f96d-4260-a119-061396a67eb9");
            CreateDate = DateTime.Now;
        }

        /// <summary>
        /// Fetches four single objects (Comment, DataClass Presentation, Purchase Request Details,
        /// Request Status) and eight arrays before the removal call at the end.
        /// </summary>
        public PurchaseRequest(ResourceData data): base(data) {
            _associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("LorveTra.AssociatedDocuments"));
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
            _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("LorveTra.Comment"));
            // Labels are passed verbatim and do not follow one rule taken from the type name. This
            // one keeps "DataClass" joined, while the other labels split every word.
            _dataClassPresentation = (DataClassPresentation)ServiceHelper.PopulateDataClass(this, "DataClass Presentation", Type.GetType("LorveTra.DataClassPresentation"));
            _inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
            _lineItems = (LineItems[])ServiceHelper.PopulateDataClassArray(this, "Line Items", Type.GetType("LorveTra.LineItems"));
            _lineItemsAllocatedFromStock = (LineItemsAllocatedFromStock[])ServiceHelper.PopulateDataClassArray(this, "Line Items Allocated From Stock", Type.GetType("LorveTra.LineItemsAllocatedFromStock"));
            _parentLines = (ParentLines[])ServiceHelper.PopulateDataClassArray(this, "Parent Lines", Type.GetType("LorveTra.ParentLines"));
            _purchaseRequestDetails = (PurchaseRequestDetails)ServiceHelper.PopulateDataClass(this, "Purchase Request Details", Type.GetType("LorveTra.PurchaseRequestDetails"));
            _receivingItemUpgradeEvent = (ReceivingItemUpgradeEvent[])ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", Type.GetType("LorveTra.ReceivingItemUpgradeEvent"));
            _requestStatus = (RequestStatus)ServiceHelper.PopulateDataClass(this, "Request Status", Type.GetType("LorveTra.RequestStatus"));
            _resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
            
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        
        public AssociatedDocuments[] AssociatedDocuments {
            get {
                return _associatedDocuments;
            }
            set {
                _associatedDocuments = value;
                setDirty("AssociatedDocuments");
            }
        }
        
        public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            ArrayList temp = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = (AssociatedDocuments[])temp.ToArray(typeof(AssociatedDocuments));
        }

        public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            ArrayList temp = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = (AssociatedDocuments[])temp.ToArray(typeof(AssociatedDocuments));
        }
        
        public Audit[] Audit {
            get {
                return _audit;
            }
            set {
            }
        }
        
        public Comment Comment {
            get {
                return _comment;
            }
            set {
                _comment = value;
                setDirty("Comment");
            }
        }
        
        /// <summary>
        /// Unlike the other single objects in this class, assignments to this one are discarded, so
        /// it keeps the loaded presentation or null.
        /// </summary>
        public DataClassPresentation DataClassPresentation {
            get {
                return _dataClassPresentation;
            }
            set {
            }
        }
        
        public InventoryRulePrerequisite[] InventoryRulePrerequisite {
            get {
                return _inventoryRulePrerequisite;
            }
            set {
            }
        }
        
        /// <summary>
        /// Replacing the array records "LineItems". It is independent of
        /// LineItemsAllocatedFromStock below.
        /// </summary>
        public LineItems[] LineItems {
            get {
                return _lineItems;
            }
            set {
                _lineItems = value;
                setDirty("LineItems");
            }
        }
        
        public void AddLineItemsItem(LineItems lineItems) {
            ArrayList temp = ServiceHelper.MergeItems(_lineItems, lineItems);
            this.LineItems = (LineItems[])temp.ToArray(typeof(LineItems));
        }

        public void RemoveLineItemsItem(LineItems lineItems) {
            ArrayList temp = ServiceHelper.RemoveItem(_lineItems, lineItems);
            this.LineItems = (LineItems[])temp.ToArray(typeof(LineItems));
        }
        
        /// <summary>
        /// A second line array, loaded from its own label and tracked under its own dirty name.
        /// Moving a line between this array and LineItems takes one remove call and one add call on
        /// the two helpers.
        /// </summary>
        public LineItemsAllocatedFromStock[] LineItemsAllocatedFromStock {
            get {
                return _lineItemsAllocatedFromStock;
            }
            set {
                _lineItemsAllocatedFromStock = value;
                setDirty("LineItemsAllocatedFromStock");
            }
        }
        
        /// <summary>
        /// Rebuilds the array from the helper's list and assigns it through the property. ToArray
        /// throws InvalidCastException if any element is not a LineItemsAllocatedFromStock.
        /// </summary>
        public void AddLineItemsAllocatedFromStockItem(LineItemsAllocatedFromStock lineItemsAllocatedFromStock) {
            ArrayList temp = ServiceHelper.MergeItems(_lineItemsAllocatedFromStock, lineItemsAllocatedFromStock);
            this.LineItemsAllocatedFromStock = (LineItemsAllocatedFromStock[])temp.ToArray(typeof(LineItemsAllocatedFromStock));
        }

        /// <summary>
        /// The removal result becomes a new array, assigned through the property so setDirty runs.
        /// </summary>
        public void RemoveLineItemsAllocatedFromStockItem(LineItemsAllocatedFromStock lineItemsAllocatedFromStock) {
            ArrayList temp = ServiceHelper.RemoveItem(_lineItemsAllocatedFromStock, lineItemsAllocatedFromStock);
            this.LineItemsAllocatedFromStock = (LineItemsAllocatedFromStock[])temp.ToArray(typeof(LineItemsAllocatedFromStock));
        }
        
        public ParentLines[] ParentLines {
            get {
                return _parentLines;
            }
            set {
                _parentLines = value;
                setDirty("ParentLines");
            }
        }
        
        /// <summary>
        /// Same add pattern as the other arrays, ending in setDirty("ParentLines").
        /// </summary>
        public void AddParentLinesItem(ParentLines parentLines) {
            ArrayList temp = ServiceHelper.MergeItems(_parentLines, parentLines);
            this.ParentLines = (ParentLines[])temp.ToArray(typeof(ParentLines));
        }

        public void RemoveParentLinesItem(ParentLines parentLines) {
            ArrayList temp = ServiceHelper.RemoveItem(_parentLines, parentLines);
            this.ParentLines = (ParentLines[])temp.ToArray(typeof(ParentLines));
        }
        
        /// <summary>
        /// Loaded as one object from "Purchase Request Details". Replacing it records
        /// "PurchaseRequestDetails".
        /// </summary>
        public PurchaseRequestDetails PurchaseRequestDetails {
            get {
                return _purchaseRequestDetails;
            }
            set {
                _purchaseRequestDetails = value;
                setDirty("PurchaseRequestDetails");
            }
        }
        
        public ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent {
            get {
                return _receivingItemUpgradeEvent;
            }
            set {
            }
        }
        
        /// <summary>
        /// Loaded as one object and writable. Replacing the status records "RequestStatus" through
        /// setDirty.
        /// </summary>
        public RequestStatus RequestStatus {
            get {
                return _requestStatus;
            }
            set {
                _requestStatus = value;
                setDirty("RequestStatus");
            }
        }
        
        /// <summary>
        /// Assignments are ignored, so merge records come only from loading.
        /// </summary>
        public ResourceMerge[] ResourceMerge {
            get {
                return _resourceMerge;
            }
            set {
            }
        }
    }

    /// <summary>
    /// Rack holds fifteen data classes, the most of any class here. Eleven can be replaced.
    /// AssetMergeEvent, Audit, InventoryRulePrerequisite and ResourceMerge have empty setters. Four
    /// arrays have add/remove helpers: CostCenterOwnership, CostItems, OwnershipDetails and
    /// RackUsage.
    /// </summary>
    [Serializable()]
    public class Rack : BaseResource {
        private AccountingInformation _accountingInformation;
        private AssetMergeEvent[] _assetMergeEvent;
        private Audit[] _audit;
        private Barcode _barcode;
        private Comment _comment;
        private CostCenterOwnership[] _costCenterOwnership;
        private CostItems[] _costItems;
        private Identity _identity;
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        private Manufacturer _manufacturer;
        private OwnershipDetails[] _ownershipDetails;
        private RackDetails _rackDetails;
        private RackUsage[] _rackUsage;
        private ResourceMerge[] _resourceMerge;
        private SerialNumber _serialNumber;

        /// <summary>
        /// Stamps the Rack type GUID and the local creation time. All fifteen data-class fields
        /// start null.
        /// </summary>
        public Rack() {
            _resourceTypeGUID = new Guid("37ef20cc-33de-441d-9860-373e53723258");
            CreateDate = DateTime.Now;
        }

        /// <summary>
        /// Seven single-object labels and eight array labels are fetched in turn, and the removal
        /// call follows them all.
        /// </summary>
        public Rack(ResourceData data): base(data) {
            _accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this, "Accounting Information", Type.GetType("LorveTra.AccountingInformation"));
            _assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", Type.GetType("LorveTra.AssetMergeEvent"));
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
            _barcode = (Barcode)ServiceHelper.PopulateDataClass(this, "Barcode", Type.GetType("LorveTra.Barcode"));
            _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("LorveTra.Comment"));
            _costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", Type.GetType("LorveTra.CostCenterOwnership"));
            _costItems = (CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", Type.GetType("LorveTra.CostItems"));
            _identity = (Identity)ServiceHelper.PopulateDataClass(this, "Identity", Type.GetType("LorveTra.Identity"));
            _inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
            _manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this, "Manufacturer", Type.GetType("LorveTra.Manufacturer"));
            _ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this, "Ownership Details", Type.GetType("LorveTra.OwnershipDetails"));
            _rackDetails = (RackDetails)ServiceHelper.PopulateDataClass(this, "Rack Details", Type.GetType("LorveTra.RackDetails"));
            _rackUsage = (RackUsage[])ServiceHelper.PopulateDataClassArray(this, "Rack Usage", Type.GetType("LorveTra.RackUsage"));
            _resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
            _serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass(this, "Serial Number", Type.GetType("LorveTra.SerialNumber"));
            
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        
        /// <summary>
        /// One accounting object per rack. Replacing it records "AccountingInformation".
        /// </summary>
        public AccountingInformation AccountingInformation {
            get {
                return _accountingInformation;
            }
            set {
                _accountingInformation = value;
                setDirty("AccountingInformation");
            }
        }
        
        /// <summary>
        /// The setter discards its value, so asset merge events stay as loaded.
        /// </summary>
        public AssetMergeEvent[] AssetMergeEvent {
            get {
                return _assetMergeEvent;
            }
            set {
            }
        }
        
        public Audit[] Audit {
            get {
                return _audit;
            }
            set {
            }
        }
        
        /// <summary>
        /// Barcode is a single object. Setting it, including to null, calls setDirty("Barcode").
        /// </summary>
        public Barcode Barcode {
            get {
                return _barcode;
            }
            set {
                _barcode = value;
                setDirty("Barcode");
            }
        }
        
        public Comment Comment {
            get {
                return _comment;
            }
            set {
                _comment = value;
                setDirty("Comment");
            }
        }
        
        /// <summary>
        /// Separate from OwnershipDetails. Each array has its own label, field, dirty name and
        /// helpers.
        /// </summary>
        public CostCenterOwnership[] CostCenterOwnership {
            get {
                return _costCenterOwnership;
            }
            set {
                _costCenterOwnership = value;
                setDirty("CostCenterOwnership");
            }
        }
        
        /// <summary>
        /// Routes the rebuilt array through CostCenterOwnership so the addition is recorded.
        /// </summary>
        public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) {
            ArrayList temp = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = (CostCenterOwnership[])temp.ToArray(typeof(CostCenterOwnership));
        }

        public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) {
            ArrayList temp = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = (CostCenterOwnership[])temp.ToArray(typeof(CostCenterOwnership));
        }
        
        /// <summary>
        /// Replacing the cost items records "CostItems"; editing an element in place does not.
        /// </summary>
        public CostItems[] CostItems {
            get {
                return _costItems;
            }
            set {
                _costItems = value;
                setDirty("CostItems");
            }
        }
        
        /// <summary>
        /// The helper's list is copied into a new CostItems array, which replaces the field through
        /// the setter.
        /// </summary>
        public void AddCostItemsItem(CostItems costItems) {
            ArrayList temp = ServiceHelper.MergeItems(_costItems, costItems);
            this.CostItems = (CostItems[])temp.ToArray(typeof(CostItems));
        }

        public void RemoveCostItemsItem(CostItems costItems) {
            ArrayList temp = ServiceHelper.RemoveItem(_costItems, costItems);
            this.CostItems = (CostItems[])temp.ToArray(typeof(CostItems));
        }
        
        /// <summary>
        /// A single object. Replacing it records "Identity".
        /// </summary>
        public Identity Identity {
            get {
                return _identity;
            }
            set {
                _identity = value;
                setDirty("Identity");
            }
        }
        
        public InventoryRulePrerequisite[] InventoryRulePrerequisite {
            get {
                return _inventoryRulePrerequisite;
            }
            set {
            }
        }
        
        /// <summary>
        /// Writable here, as in ReceiveItemsPageParameters, and recorded under "Manufacturer".
        /// </summary>
        public Manufacturer Manufacturer {
            get {
                return _manufacturer;
            }
            set {
                _manufacturer = value;
                setDirty("Manufacturer");
            }
        }
        
        /// <summary>
        /// Replacing the array records "OwnershipDetails".
        /// </summary>
        public OwnershipDetails[] OwnershipDetails {
            get {
                return _ownershipDetails;
            }
            set {
                _ownershipDetails = value;
                setDirty("OwnershipDetails");
            }
        }
        
        /// <summary>
        /// The rebuilt array replaces _ownershipDetails through the setter; earlier references to
        /// the old array are not updated.
        /// </summary>
        public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails) {
            ArrayList temp = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
            this.OwnershipDetails = (OwnershipDetails[])temp.ToArray(typeof(OwnershipDetails));
        }

        public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails) {
            ArrayList temp = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
            this.OwnershipDetails = (OwnershipDetails[])temp.ToArray(typeof(OwnershipDetails));
        }
        
        /// <summary>
        /// Loaded as one object from "Rack Details" and writable.
        /// </summary>
        public RackDetails RackDetails {
            get {
                return _rackDetails;
            }
            set {
                _rackDetails = value;
                setDirty("RackDetails");
            }
        }
        
        /// <summary>
        /// The label is "Rack Usage" and the dirty name is "RackUsage".
        /// </summary>
        public RackUsage[] RackUsage {
            get {
                return _rackUsage;
            }
            set {
                _rackUsage = value;
                setDirty("RackUsage");
            }
        }
        
        /// <summary>
        /// Adds through the helper and assigns a fresh RackUsage array, so setDirty runs once per
        /// call.
        /// </summary>
        public void AddRackUsageItem(RackUsage rackUsage) {
            ArrayList temp = ServiceHelper.MergeItems(_rackUsage, rackUsage);
            this.RackUsage = (RackUsage[])temp.ToArray(typeof(RackUsage));
        }

        /// <summary>
        /// The removal result replaces the array through the property, which keeps dirty tracking
        /// in step.
        /// </summary>
        public void RemoveRackUsageItem(RackUsage rackUsage) {
            ArrayList temp = ServiceHelper.RemoveItem(_rackUsage, rackUsage);
            this.RackUsage = (RackUsage[])temp.ToArray(typeof(RackUsage));
        }
        
        public ResourceMerge[] ResourceMerge {
            get {
                return _resourceMerge;
            }
            set {
            }
        }
        
        /// <summary>
        /// A single object. Replacing it records "SerialNumber".
        /// </summary>
        public SerialNumber SerialNumber {
            get {
                return _serialNumber;
            }
            set {
                _serialNumber = value;
                setDirty("SerialNumber");
            }
        }
    }

    /// <summary>
    /// Holds four data classes. Only Manufacturer can be replaced, and this class has no add or
    /// remove helpers.
    /// </summary>
    [Serializable()]
    public class ReceiveItemsPageParameters : BaseResource {
        private Audit[] _audit;
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        private Manufacturer _manufacturer;
        private ResourceMerge[] _resourceMerge;

        /// <summary>
        /// Stamps this type's GUID and the local creation time for a newly created instance.
        /// </summary>
        public ReceiveItemsPageParameters() {
            _resourceTypeGUID = new Guid("c554ae12-0d9b-4a52-baa3-f674153152f2");
            CreateDate = DateTime.Now;
        }

        /// <summary>
        /// Loads three arrays and one Manufacturer object, then calls the removal helper last.
        /// </summary>
        public ReceiveItemsPageParameters(ResourceData data): base(data) {
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
            _inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
            _manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this, "Manufacturer", Type.GetType("LorveTra.Manufacturer"));
            _resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
            
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        
        /// <summary>
        /// The setter discards its value, so the audit array stays as loaded or null.
        /// </summary>
        public Audit[] Audit {
            get {
                return _audit;
            }
            set {
            }
        }
        
        public InventoryRulePrerequisite[] InventoryRulePrerequisite {
            get {
                return _inventoryRulePrerequisite;
            }
            set {
            }
        }
        
        /// <summary>
        /// The only property in this class whose setter stores the value and calls setDirty.
        /// </summary>
        public Manufacturer Manufacturer {
            get {
                return _manufacturer;
            }
            set {
                _manufacturer = value;
                setDirty("Manufacturer");
            }
        }
        
        /// <summary>
        /// Assignments are ignored; the merge records come only from the data constructor.
        /// </summary>
        public ResourceMerge[] ResourceMerge {
            get {
                return _resourceMerge;
            }
            set {
            }
        }
    }
}
