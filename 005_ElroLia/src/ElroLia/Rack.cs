/*
 * Holds one resource with fourteen dependent data members, seven arrays and seven single objects,
 * each behind a property. The ResourceData constructor lets the base class load first, then pulls
 * each member out through ServiceHelper in declaration order and calls RemoveDataClassesByResource
 * after the last one. The parameterless constructor only sets the type GUID and creation time and
 * leaves every member null. Writable members report changes through setDirty, and the five
 * writable arrays also get Add/Remove helpers that rebuild the array; AssetMergeEvent,
 * BarcodeAudit and BarcodeScanner keep their loaded values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Alvovio.Workflow.Components;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class Rack : BaseResource
    {
        #region Variables Declaration
        private AccountingInformation _accountingInformation;
        private AssetMergeEvent[] _assetMergeEvent;
        private Audit[] _audit;
        private BarcodeAudit[] _barcodeAudit;
        private BarcodeScanner _barcodeScanner;
        private Comment _comment;
        private CostCenterOwnership[] _costCenterOwnership;
        private CostItems[] _costItems;
        private Identity _identity;
        private Manufacturer _manufacturer;
        private OwnershipDetails[] _ownershipDetails;
        private RackDetails _rackDetails;
        private RackUsage[] _rackUsage;
        private SerialNumber _serialNumber;
		#endregion
		
		#region CreateNew
		public Rack()
		{
			// Only the inherited type GUID and CreateDate are set here, so a getter on a new Rack
			// returns null for every member.
			_resourceTypeGUID = new Guid("37ef20cc-33de-441d-9860-373e53723258");
			CreateDate = DateTime.Now;
		}
		#endregion
		
		#region GetNew
		public Rack(ResourceData data) : base(data)
		{
			
			// Type.GetType with only a namespace-qualified name searches the calling assembly and
			// mscorlib, so moving a data class elsewhere makes it return null. A helper result of
			// the wrong class makes the cast throw InvalidCastException.
			_accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass( this, "Accounting Information", Type.GetType("ElroLia.AccountingInformation"));
			// AssetMergeEvent is loaded here like the others even though its property setter
			// discards assignments, so this line is the only place the field is written.
			_assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray( this, "Asset Merge Event", Type.GetType("ElroLia.AssetMergeEvent"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray( this, "Audit", Type.GetType("ElroLia.Audit"));
			_barcodeAudit = (BarcodeAudit[])ServiceHelper.PopulateDataClassArray( this, "Barcode Audit", Type.GetType("ElroLia.BarcodeAudit"));
			_barcodeScanner = (BarcodeScanner)ServiceHelper.PopulateDataClass( this, "Barcode Scanner", Type.GetType("ElroLia.BarcodeScanner"));
			_comment = (Comment)ServiceHelper.PopulateDataClass( this, "Comment", Type.GetType("ElroLia.Comment"));
			_costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray( this, "Cost Center Ownership", Type.GetType("ElroLia.CostCenterOwnership"));
			_costItems = (CostItems[])ServiceHelper.PopulateDataClassArray( this, "Cost Items", Type.GetType("ElroLia.CostItems"));
			_identity = (Identity)ServiceHelper.PopulateDataClass( this, "Identity", Type.GetType("ElroLia.Identity"));
			_manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass( this, "Manufacturer", Type.GetType("ElroLia.Manufacturer"));
			_ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray( this, "Ownership Details", Type.GetType("ElroLia.OwnershipDetails"));
			_rackDetails = (RackDetails)ServiceHelper.PopulateDataClass( this, "Rack Details", Type.GetType("ElroLia.RackDetails"));
			_rackUsage = (RackUsage[])ServiceHelper.PopulateDataClassArray( this, "Rack Usage", Type.GetType("ElroLia.RackUsage"));
			_serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass( this, "Serial Number", Type.GetType("ElroLia.SerialNumber"));
		
			// Kept after all fourteen Populate calls, each of which is handed this resource, so
			// that none of them runs after it.
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion
		
        #region Public Properties
        public AccountingInformation AccountingInformation
        {
            get { return _accountingInformation; }
            set 
            {
                _accountingInformation = value;
                setDirty("AccountingInformation"); 
            }
        }
        
        /// <summary>
        /// The empty setter accepts a value without storing it or calling setDirty.
        /// </summary>
        public AssetMergeEvent[] AssetMergeEvent
        {
            get { return _assetMergeEvent; }
            set 
            {
				//readonly property
            }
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
        
        /// <summary>
        /// Assigning through the Audit property instead of _audit is what calls setDirty.
        /// ArrayList.ToArray(Type) copies into a new Audit array and throws InvalidCastException if
        /// the merged list holds anything else.
        /// </summary>
        public void AddAuditItem(Audit audit)
        {
            ArrayList array = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = (Audit[])array.ToArray(typeof (Audit));
        }
        /// <summary>
        /// An empty result from RemoveItem becomes a zero-length array rather than null, and the
        /// property is marked dirty even if nothing was removed.
        /// </summary>
        public void RemoveAuditItem(Audit audit)
        {
            ArrayList array = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = (Audit[])array.ToArray(typeof (Audit));
        }
        
        /// <summary>
        /// Writes are dropped here too, as with AssetMergeEvent.
        /// </summary>
        public BarcodeAudit[] BarcodeAudit
        {
            get { return _barcodeAudit; }
            set 
            {
				//readonly property
            }
        }
        
        /// <summary>
        /// This single object's setter also drops assignments, so it always holds what the
        /// ResourceData constructor loaded, or null on a new Rack.
        /// </summary>
        public BarcodeScanner BarcodeScanner
        {
            get { return _barcodeScanner; }
            set 
            {
				//readonly property
            }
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
        
        public CostCenterOwnership[] CostCenterOwnership
        {
            get { return _costCenterOwnership; }
            set 
            {
                _costCenterOwnership = value;
                setDirty("CostCenterOwnership"); 
            }
        }
        
        /// <summary>
        /// Example: with two entries in the field and a merged list of three, the setter receives a
        /// new three-element array, and the old array object is left as it was.
        /// </summary>
        public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
        {
            ArrayList array = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = (CostCenterOwnership[])array.ToArray(typeof (CostCenterOwnership));
        }
        public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
        {
            ArrayList array = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = (CostCenterOwnership[])array.ToArray(typeof (CostCenterOwnership));
        }
        
        public CostItems[] CostItems
        {
            get { return _costItems; }
            set 
            {
                _costItems = value;
                setDirty("CostItems"); 
            }
        }
        
        public void AddCostItemsItem(CostItems costItems)
        {
            ArrayList array = ServiceHelper.MergeItems(_costItems, costItems);
            this.CostItems = (CostItems[])array.ToArray(typeof (CostItems));
        }
        public void RemoveCostItemsItem(CostItems costItems)
        {
            ArrayList array = ServiceHelper.RemoveItem(_costItems, costItems);
            this.CostItems = (CostItems[])array.ToArray(typeof (CostItems));
        }
        
        public Identity Identity
        {
            get { return _identity; }
            set 
            {
                _identity = value;
                setDirty("Identity"); 
            }
        }
        
        public Manufacturer Manufacturer
        {
            get { return _manufacturer; }
            set 
            {
                _manufacturer = value;
                setDirty("Manufacturer"); 
            }
        }
        
        public OwnershipDetails[] OwnershipDetails
        {
            get { return _ownershipDetails; }
            set 
            {
                _ownershipDetails = value;
                setDirty("OwnershipDetails"); 
            }
        }
        
        public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
        {
            ArrayList array = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
            this.OwnershipDetails = (OwnershipDetails[])array.ToArray(typeof (OwnershipDetails));
        }
        public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
        {
            ArrayList array = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
            this.OwnershipDetails = (OwnershipDetails[])array.ToArray(typeof (OwnershipDetails));
        }
        
        /// <summary>
        /// Single members such as RackDetails have no Add/Remove pair. Changing a field on the
        /// returned object bypasses setDirty, which only this setter calls for this key.
        /// </summary>
        public RackDetails RackDetails
        {
            get { return _rackDetails; }
            set 
            {
                _rackDetails = value;
                setDirty("RackDetails"); 
            }
        }
        
        public RackUsage[] RackUsage
        {
            get { return _rackUsage; }
            set 
            {
                _rackUsage = value;
                setDirty("RackUsage"); 
            }
        }
        
        /// <summary>
        /// Follows the same rebuild-and-assign path as AddAuditItem, so every call replaces
        /// _rackUsage with a new array.
        /// </summary>
        public void AddRackUsageItem(RackUsage rackUsage)
        {
            ArrayList array = ServiceHelper.MergeItems(_rackUsage, rackUsage);
            this.RackUsage = (RackUsage[])array.ToArray(typeof (RackUsage));
        }
        public void RemoveRackUsageItem(RackUsage rackUsage)
        {
            ArrayList array = ServiceHelper.RemoveItem(_rackUsage, rackUsage);
            this.RackUsage = (RackUsage[])array.ToArray(typeof (RackUsage));
        }
        
        /// <summary>
        /// setDirty runs on every assignment, including null or the same instance, since the setter
        /// makes no comparison.
        /// </summary>
        public SerialNumber SerialNumber
        {
            get { return _serialNumber; }
            set 
            {
                _serialNumber = value;
                setDirty("SerialNumber"); 
            }
        }
        #endregion
    }
}
