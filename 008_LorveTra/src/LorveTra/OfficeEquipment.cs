/*
 * Holds an office equipment record with a smaller set of data classes than NetworkResource,
 * following the same pattern. The parameterless constructor sets its own resource type GUID and a
 * local creation time. The ResourceData constructor passes the data to the base class, reads each
 * data class by display name through ServiceHelper into its field, and then calls
 * RemoveDataClassesByResource. Writable properties store the value and call setDirty with the
 * property name, while AssetMergeEvent, Audit, InventoryRulePrerequisite and ResourceMerge ignore
 * assignment. Cost center ownership, cost items and ownership details can also be changed one item
 * at a time.
 */
namespace LorveTra
{
    /// <summary>
    /// Runtime serialization walks the private fields below, so every data class type held here
    /// must be serializable too.
    /// </summary>
    [global::System.Serializable()]
    public class OfficeEquipment : LorveTra.BaseResource
    {
        /// <summary>
        /// All fields stay null after the parameterless constructor; only the ResourceData
        /// constructor fills them.
        /// </summary>
        private LorveTra.AccountingInformation _accountingInformation;
        private LorveTra.AssetMergeEvent[] _assetMergeEvent;
        private LorveTra.Audit[] _audit;
        private LorveTra.Barcode _barcode;
        private LorveTra.Comment _comment;
        private LorveTra.CostCenterOwnership[] _costCenterOwnership;
        private LorveTra.CostItems[] _costItems;
        private LorveTra.Identity _identity;
        private LorveTra.InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        private LorveTra.Manufacturer _manufacturer;
        private LorveTra.OwnershipDetails[] _ownershipDetails;
        private LorveTra.ResourceMerge[] _resourceMerge;
        private LorveTra.SerialNumber _serialNumber;

        /// <summary>
        /// Create Resource Asset of type OfficeEquipment
        /// </summary>
        public OfficeEquipment()
        {
            // Fixed GUID for this resource type, distinct from the one NetworkResource sets; the
            // data constructor leaves this field to the base class.
            _resourceTypeGUID = new global::System.Guid("bbe7d780-995b-40bd-a9ab-06c9bf3e3004");
            // Local time, set only when a new record is built this way.
            CreateDate = global::System.DateTime.Now;
        }

        /// <summary>
        /// Create Resource Asset of type OfficeEquipment from the underlying data
        /// </summary>
        public OfficeEquipment(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : 
                base(data)
        {
            // Reads by display name with spaces; the cast accepts null or an object of this type
            // and throws InvalidCastException otherwise.
            _accountingInformation = ((LorveTra.AccountingInformation)(ServiceHelper.PopulateDataClass(this, "Accounting Information", typeof(LorveTra.AccountingInformation))));
            // Array data classes use PopulateDataClassArray and must come back as null or an array
            // of this element type.
            _assetMergeEvent = ((LorveTra.AssetMergeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", typeof(LorveTra.AssetMergeEvent))));
            _audit = ((LorveTra.Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit))));
            _barcode = ((LorveTra.Barcode)(ServiceHelper.PopulateDataClass(this, "Barcode", typeof(LorveTra.Barcode))));
            _comment = ((LorveTra.Comment)(ServiceHelper.PopulateDataClass(this, "Comment", typeof(LorveTra.Comment))));
            _costCenterOwnership = ((LorveTra.CostCenterOwnership[])(ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", typeof(LorveTra.CostCenterOwnership))));
            _costItems = ((LorveTra.CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", typeof(LorveTra.CostItems))));
            _identity = ((LorveTra.Identity)(ServiceHelper.PopulateDataClass(this, "Identity", typeof(LorveTra.Identity))));
            _inventoryRulePrerequisite = ((LorveTra.InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite))));
            _manufacturer = ((LorveTra.Manufacturer)(ServiceHelper.PopulateDataClass(this, "Manufacturer", typeof(LorveTra.Manufacturer))));
            _ownershipDetails = ((LorveTra.OwnershipDetails[])(ServiceHelper.PopulateDataClassArray(this, "Ownership Details", typeof(LorveTra.OwnershipDetails))));
            _resourceMerge = ((LorveTra.ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge))));
            _serialNumber = ((LorveTra.SerialNumber)(ServiceHelper.PopulateDataClass(this, "Serial Number", typeof(LorveTra.SerialNumber))));
            // Runs after every read above; any new data class read is placed before it to keep
            // that order.
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        /// <summary>
        /// Accounting Information
        /// </summary>
        public LorveTra.AccountingInformation AccountingInformation
        {
            get
            {
                return _accountingInformation;
            }
            set
            {
                // Stores the value, null included, then reports the property name without spaces
                // to setDirty.
                this._accountingInformation = value;
                setDirty("AccountingInformation");
            }
        }

        /// <summary>
        /// Asset Merge Event
        /// </summary>
        public LorveTra.AssetMergeEvent[] AssetMergeEvent
        {
            get
            {
                // Returns the field's own array, so editing an element through it is not reported
                // through setDirty.
                return _assetMergeEvent;
            }
            // The assigned value is discarded and nothing is marked dirty.
            set
            {
            }
        }

        /// <summary>
        /// Audit
        /// </summary>
        public LorveTra.Audit[] Audit
        {
            get
            {
                return _audit;
            }
            set
            {
            }
        }

        /// <summary>
        /// Barcode
        /// </summary>
        public LorveTra.Barcode Barcode
        {
            get
            {
                return _barcode;
            }
            set
            {
                this._barcode = value;
                setDirty("Barcode");
            }
        }

        /// <summary>
        /// Comment
        /// </summary>
        public LorveTra.Comment Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                this._comment = value;
                setDirty("Comment");
            }
        }

        /// <summary>
        /// Cost Center Ownership
        /// </summary>
        public LorveTra.CostCenterOwnership[] CostCenterOwnership
        {
            get
            {
                return _costCenterOwnership;
            }
            set
            {
                this._costCenterOwnership = value;
                setDirty("CostCenterOwnership");
            }
        }

        public void AddCostCenterOwnershipItem(LorveTra.CostCenterOwnership costCenterOwnership)
        {
            // The field is passed as is; MergeItems decides how a null array or a repeated item is
            // handled.
            global::System.Collections.ArrayList list = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
            // Builds a new typed array and assigns it through the property so setDirty runs; a
            // wrongly typed element makes ToArray throw InvalidCastException.
            this.CostCenterOwnership = ((LorveTra.CostCenterOwnership[])(list.ToArray(typeof(LorveTra.CostCenterOwnership))));
        }

        public void RemoveCostCenterOwnershipItem(LorveTra.CostCenterOwnership costCenterOwnership)
        {
            // RemoveItem decides which item matches; the remaining items are rebuilt into a new
            // array.
            global::System.Collections.ArrayList list = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
            // Assigns even when nothing was removed, so the property is always marked dirty.
            this.CostCenterOwnership = ((LorveTra.CostCenterOwnership[])(list.ToArray(typeof(LorveTra.CostCenterOwnership))));
        }

        /// <summary>
        /// Cost Items
        /// </summary>
        public LorveTra.CostItems[] CostItems
        {
            get
            {
                return _costItems;
            }
            set
            {
                this._costItems = value;
                setDirty("CostItems");
            }
        }

        public void AddCostItemsItem(LorveTra.CostItems costItems)
        {
            // Same merge-and-reassign pattern as the cost center ownership helper, applied to cost
            // items.
            global::System.Collections.ArrayList list = ServiceHelper.MergeItems(_costItems, costItems);
            this.CostItems = ((LorveTra.CostItems[])(list.ToArray(typeof(LorveTra.CostItems))));
        }

        public void RemoveCostItemsItem(LorveTra.CostItems costItems)
        {
            // Removes one cost item and always reassigns the rebuilt array through the setter.
            global::System.Collections.ArrayList list = ServiceHelper.RemoveItem(_costItems, costItems);
            this.CostItems = ((LorveTra.CostItems[])(list.ToArray(typeof(LorveTra.CostItems))));
        }

        /// <summary>
        /// Identity
        /// </summary>
        public LorveTra.Identity Identity
        {
            get
            {
                return _identity;
            }
            set
            {
                // Identity is writable and reported under the name Identity.
                this._identity = value;
                setDirty("Identity");
            }
        }

        /// <summary>
        /// Inventory Rule Prerequisite
        /// </summary>
        public LorveTra.InventoryRulePrerequisite[] InventoryRulePrerequisite
        {
            get
            {
                return _inventoryRulePrerequisite;
            }
            // Ignored assignment; the array stays as populated from the resource data.
            set
            {
            }
        }

        /// <summary>
        /// Manufacturer
        /// </summary>
        public LorveTra.Manufacturer Manufacturer
        {
            get
            {
                return _manufacturer;
            }
            set
            {
                this._manufacturer = value;
                setDirty("Manufacturer");
            }
        }

        /// <summary>
        /// Ownership Details
        /// </summary>
        public LorveTra.OwnershipDetails[] OwnershipDetails
        {
            get
            {
                return _ownershipDetails;
            }
            set
            {
                this._ownershipDetails = value;
                setDirty("OwnershipDetails");
            }
        }

        public void AddOwnershipDetailsItem(LorveTra.OwnershipDetails ownershipDetails)
        {
            // Adds through MergeItems and reassigns via OwnershipDetails, so the new array is
            // marked dirty.
            global::System.Collections.ArrayList list = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
            this.OwnershipDetails = ((LorveTra.OwnershipDetails[])(list.ToArray(typeof(LorveTra.OwnershipDetails))));
        }

        public void RemoveOwnershipDetailsItem(LorveTra.OwnershipDetails ownershipDetails)
        {
            // Removes through RemoveItem and reassigns via the property, which calls setDirty
            // whether or not an item matched.
            global::System.Collections.ArrayList list = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
            this.OwnershipDetails = ((LorveTra.OwnershipDetails[])(list.ToArray(typeof(LorveTra.OwnershipDetails))));
        }

        /// <summary>
        /// Resource Merge
        /// </summary>
        public LorveTra.ResourceMerge[] ResourceMerge
        {
            get
            {
                return _resourceMerge;
            }
            // Resource merge entries cannot be replaced through this property.
            set
            {
            }
        }

        /// <summary>
        /// Serial Number
        /// </summary>
        public LorveTra.SerialNumber SerialNumber
        {
            get
            {
                return _serialNumber;
            }
            set
            {
                // Stored as given and reported dirty, like the other writable single-valued
                // properties in this type.
                this._serialNumber = value;
                setDirty("SerialNumber");
            }
        }
    }
}
