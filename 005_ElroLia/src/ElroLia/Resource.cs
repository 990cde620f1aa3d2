/*
 * Maps resource records onto typed classes and supplies data handlers that tell the JalteZa data
 * layer how to create each attribute type. Each handler's CreateNew returns either a fresh
 * instance or an empty array of its type, and its CanConvertFrom refuses every source type.
 * BaseResource holds the fields shared by all resources. It keeps the Id in a protected name/value
 * table, where it can be set once, and keeps a table of attribute names that property setters mark
 * as dirty. Each derived resource's data constructor copies a ResourceData record through the base
 * constructor, fills every attribute field from ServiceHelper by display name, then calls
 * RemoveDataClassesByResource. The Add and Remove helpers rebuild an attribute array through
 * ServiceHelper and assign it back through the property, so the attribute is marked dirty.
 */
namespace ElroLia
{
    ///<summary>
    ///Generated class to provide support for Resource attribute data type 'AeXOSTimeZone'.
    ///</summary>
    public class AeXOSTimeZoneDataHandler : JalteZa.Core.Data.AbstractDataHandler, 
       JalteZa.Core.Data.IMultipleValueDataHandler
    {
     /// <summary>
     /// With array true this returns a zero-length AeXOSTimeZone array; otherwise it returns a new
     /// default AeXOSTimeZone. CreateNew(true) gives an empty array, not a one-element one, so a
     /// caller that wants elements has to build a larger array itself.
     /// </summary>
     public override object CreateNew(bool array){
        if(array)return new AeXOSTimeZone[0];
        return new AeXOSTimeZone();
     }
    
     /// <summary>
     /// Reports the element type even when CreateNew was asked for an array, so array and single
     /// requests share one DataType.
     /// </summary>
     public override global::System.Type DataType { get { return typeof(AeXOSTimeZone);}}
    
     /// <summary>
     /// Ignores the type argument and returns false for every source type, so this handler accepts
     /// conversion from no other type.
     /// </summary>
     protected override bool CanConvertFrom(global::System.Type type){
      return false;
     }
    }

    ///<summary>
    ///Generated class to provide support for Resource attribute data type 'AssetMergeEvent'.
    ///</summary>
    public class AssetMergeEventDataHandler : JalteZa.Core.Data.AbstractDataHandler, 
       JalteZa.Core.Data.IMultipleValueDataHandler
    {
     /// <summary>
     /// AssetMergeEvent is also the element type of Asset.AssetMergeEvent, which the Asset data
     /// constructor fills by casting ServiceHelper's result to AssetMergeEvent[].
     /// </summary>
     public override object CreateNew(bool array){
        if(array)return new AssetMergeEvent[0];
        return new AssetMergeEvent();
     }
    
     public override global::System.Type DataType { get { return typeof(AssetMergeEvent);}}
    
     protected override bool CanConvertFrom(global::System.Type type){
      return false;
     }
    }

    ///<summary>
    ///Generated class to provide support for Resource attribute data type 'Video'.
    ///</summary>
    public class VideoDataHandler : JalteZa.Core.Data.AbstractDataHandler, 
       JalteZa.Core.Data.IMultipleValueDataHandler
    {
     /// <summary>
     /// Uses the same pattern for Video: an empty Video[] when array is true, otherwise a new
     /// Video.
     /// </summary>
     public override object CreateNew(bool array){
        if(array)return new Video[0];
        return new Video();
     }
    
     public override global::System.Type DataType { get { return typeof(Video);}}
    
     protected override bool CanConvertFrom(global::System.Type type){
      return false;
     }
    }

    ///<summary>
    ///Generated class to provide support for Resource attribute data type 'SNMPWin32Shares'.
    ///</summary>
    public class SNMPWin32SharesDataHandler : JalteZa.Core.Data.AbstractDataHandler, 
       JalteZa.Core.Data.IMultipleValueDataHandler
    {
     public override object CreateNew(bool array){
        if(array)return new SNMPWin32Shares[0];
        return new SNMPWin32Shares();
     }
    
     public override global::System.Type DataType { get { return typeof(SNMPWin32Shares);}}
    
     protected override bool CanConvertFrom(global::System.Type type){
      return false;
     }
    }

    ///<summary>
    ///Generated class to provide support for Resource attribute data type 'AeXHWPrinter'.
    ///</summary>
    public class AeXHWPrinterDataHandler : JalteZa.Core.Data.AbstractDataHandler, 
       JalteZa.Core.Data.IMultipleValueDataHandler
    {
     public override object CreateNew(bool array){
        if(array)return new AeXHWPrinter[0];
        return new AeXHWPrinter();
     }
    
     public override global::System.Type DataType { get { return typeof(AeXHWPrinter);}}
    
     protected override bool CanConvertFrom(global::System.Type type){
      return false;
     }
    }

    ///<summary>
    ///Generated class to provide support for Resource attribute data type 'HWDiskVolumes'.
    ///</summary>
    public class HWDiskVolumesDataHandler : JalteZa.Core.Data.AbstractDataHandler, 
       JalteZa.Core.Data.IMultipleValueDataHandler
    {
     public override object CreateNew(bool array){
        if(array)return new HWDiskVolumes[0];
        return new HWDiskVolumes();
     }
    
     public override global::System.Type DataType { get { return typeof(HWDiskVolumes);}}
    
     /// <summary>
     /// Like every handler in this file, returns false regardless of the type passed.
     /// </summary>
     protected override bool CanConvertFrom(global::System.Type type){
      return false;
     }
    }

    ///<summary>
    ///Generated class to provide support for Resource attribute data type 'NDADetails'.
    ///</summary>
    public class NDADetailsDataHandler : JalteZa.Core.Data.AbstractDataHandler, 
       JalteZa.Core.Data.IMultipleValueDataHandler
    {
     public override object CreateNew(bool array){
        if(array)return new NDADetails[0];
        return new NDADetails();
     }
    
     public override global::System.Type DataType { get { return typeof(NDADetails);}}
    
     protected override bool CanConvertFrom(global::System.Type type){
      return false;
     }
    }

    ///<summary>
    ///Generated class to provide support for Resource attribute data type 'HWKeyboard'.
    ///</summary>
    public class HWKeyboardDataHandler : JalteZa.Core.Data.AbstractDataHandler, 
       JalteZa.Core.Data.IMultipleValueDataHandler
    {
     public override object CreateNew(bool array){
        if(array)return new HWKeyboard[0];
        return new HWKeyboard();
     }
    
     public override global::System.Type DataType { get { return typeof(HWKeyboard);}}
    
     protected override bool CanConvertFrom(global::System.Type type){
      return false;
     }
    }

    ///<summary>
    ///Generated class to provide support for Resource attribute data type 'AeXOSUserProfiles'.
    ///</summary>
    public class AeXOSUserProfilesDataHandler : JalteZa.Core.Data.AbstractDataHandler, 
       JalteZa.Core.Data.IMultipleValueDataHandler
    {
     public override object CreateNew(bool array){
        if(array)return new AeXOSUserProfiles[0];
        return new AeXOSUserProfiles();
     }
    
     public override global::System.Type DataType { get { return typeof(AeXOSUserProfiles);}}
    
     protected override bool CanConvertFrom(global::System.Type type){
      return false;
     }
    }

    ///<summary>
    ///Generated class to provide support for Resource attribute data type 'SoftwarePurchaseTied'.
    ///</summary>
    public class SoftwarePurchaseTiedDataHandler : JalteZa.Core.Data.AbstractDataHandler, 
       JalteZa.Core.Data.IMultipleValueDataHandler
    {
     public override object CreateNew(bool array){
        if(array)return new SoftwarePurchaseTied[0];
        return new SoftwarePurchaseTied();
     }
    
     public override global::System.Type DataType { get { return typeof(SoftwarePurchaseTied);}}
    
     protected override bool CanConvertFrom(global::System.Type type){
      return false;
     }
    }

    ///<summary>
    ///Generated class to provide support for Resource attribute data type 'RPMInfo'.
    ///</summary>
    public class RPMInfoDataHandler : JalteZa.Core.Data.AbstractDataHandler, 
       JalteZa.Core.Data.IMultipleValueDataHandler
    {
     public override object CreateNew(bool array){
        if(array)return new RPMInfo[0];
        return new RPMInfo();
     }
    
     public override global::System.Type DataType { get { return typeof(RPMInfo);}}
    
     protected override bool CanConvertFrom(global::System.Type type){
      return false;
     }
    }

    ///<summary>
    ///Generated class to provide support for Resource attribute data type 'SNMPStorage'.
    ///</summary>
    public class SNMPStorageDataHandler : JalteZa.Core.Data.AbstractDataHandler, 
       JalteZa.Core.Data.IMultipleValueDataHandler
    {
     public override object CreateNew(bool array){
        if(array)return new SNMPStorage[0];
        return new SNMPStorage();
     }
    
     public override global::System.Type DataType { get { return typeof(SNMPStorage);}}
    
     protected override bool CanConvertFrom(global::System.Type type){
      return false;
     }
    }

    ///<summary>
    ///Generated class to provide support for Resource attribute data type 'SoftwarePurchaseDetails'.
    ///</summary>
    public class SoftwarePurchaseDetailsDataHandler : JalteZa.Core.Data.AbstractDataHandler, 
       JalteZa.Core.Data.IMultipleValueDataHandler
    {
     public override object CreateNew(bool array){
        if(array)return new SoftwarePurchaseDetails[0];
        return new SoftwarePurchaseDetails();
     }
    
     public override global::System.Type DataType { get { return typeof(SoftwarePurchaseDetails);}}
    
     protected override bool CanConvertFrom(global::System.Type type){
      return false;
     }
    }

    ///<summary>
    ///Generated class to provide support for Resource attribute data type 'PowerConsumption'.
    ///</summary>
    public class PowerConsumptionDataHandler : JalteZa.Core.Data.AbstractDataHandler, 
       JalteZa.Core.Data.IMultipleValueDataHandler
    {
     public override object CreateNew(bool array){
        if(array)return new PowerConsumption[0];
        return new PowerConsumption();
     }
    
     public override global::System.Type DataType { get { return typeof(PowerConsumption);}}
    
     protected override bool CanConvertFrom(global::System.Type type){
      return false;
     }
    }

    ///<summary>
    ///Generated class to provide support for Resource attribute data type 'DellScanResults'.
    ///</summary>
    public class DellScanResultsDataHandler : JalteZa.Core.Data.AbstractDataHandler, 
       JalteZa.Core.Data.IMultipleValueDataHandler
    {
     public override object CreateNew(bool array){
        if(array)return new DellScanResults[0];
        return new DellScanResults();
     }
    
     public override global::System.Type DataType { get { return typeof(DellScanResults);}}
    
     protected override bool CanConvertFrom(global::System.Type type){
      return false;
     }
    }

    ///<summary>
    ///Generated class to provide support for Resource attribute data type 'CatalogDetails'.
    ///</summary>
    public class CatalogDetailsDataHandler : JalteZa.Core.Data.AbstractDataHandler, 
       JalteZa.Core.Data.IMultipleValueDataHandler
    {
     /// <summary>
     /// CatalogDetails is also the type of Catalog.CatalogDetails, which the Catalog data
     /// constructor fills through PopulateDataClass and a cast to this type.
     /// </summary>
     public override object CreateNew(bool array){
        if(array)return new CatalogDetails[0];
        return new CatalogDetails();
     }
    
     public override global::System.Type DataType { get { return typeof(CatalogDetails);}}
    
     protected override bool CanConvertFrom(global::System.Type type){
      return false;
     }
    }

    ///<summary>
    ///Generated class to provide support for Resource attribute data type 'NSCollectionUpdateDuration'.
    ///</summary>
    public class NSCollectionUpdateDurationDataHandler : JalteZa.Core.Data.AbstractDataHandler, 
       JalteZa.Core.Data.IMultipleValueDataHandler
    {
     public override object CreateNew(bool array){
        if(array)return new NSCollectionUpdateDuration[0];
        return new NSCollectionUpdateDuration();
     }
    
     public override global::System.Type DataType { get { return typeof(NSCollectionUpdateDuration);}}
    
     /// <summary>
     /// The last handler keeps the same rule: no source type is convertible.
     /// </summary>
     protected override bool CanConvertFrom(global::System.Type type){
      return false;
     }
    }

    /// <summary>
    ///Base Resource.
    /// </summary>
    [global::System.Serializable]public class BaseResource {
        /// <summary>
        /// Set only by the data constructor, from data.CreatedBy; a resource made with the default
        /// constructor keeps null until CreatedBy is assigned.
        /// </summary>
        private string _createdBy;
        private string _name;
        /// <summary>
        /// Protected so that derived default constructors can write their fixed type GUID directly,
        /// because ResourceTypeGUID exposes only a getter.
        /// </summary>
        protected global::System.Guid _resourceTypeGUID;
        private global::System.Guid _ownerNSGUID;
        private global::System.Guid _parentFolderGUID;
        private global::System.DateTime _createDate;
        private string _description;
        /// <summary>
        /// Keys are property names such as "Audit" or "CostItems", and each value is true. Setting
        /// the same property twice leaves one entry.
        /// </summary>
        global::System.Collections.Hashtable dirtyAttributes = new global::System.Collections.Hashtable();
        /// <summary>
        /// Holds "_id" in every instance. Instances built from data also hold "_ownerNSGUID".
        /// Values are boxed, so readers unbox them with a cast.
        /// </summary>
        global::System.Collections.Hashtable pairs = new global::System.Collections.Hashtable();
        /// <summary>
        /// Readonly, so it can only become true inside a constructor. Only the data constructor
        /// sets it, which makes Saved fixed for the object's lifetime.
        /// </summary>
        private readonly bool _saved = false;

        /// <summary>
        /// Seeds "_id" with Guid.Empty. Without this seed the Id getter would unbox a null
        /// Hashtable entry and throw, and the setter's once-only check would fail the same way.
        /// Derived default constructors reach this one implicitly.
        /// </summary>
        public BaseResource(){
            SetProtectedInfo("_id", global::System.Guid.Empty);
        }

        /// <summary>
        /// Copies the record's plain fields, marks the instance as saved, stores the Id and owner
        /// in pairs, and finally passes data.ClassData to ServiceHelper keyed by this. Derived data
        /// constructors run their PopulateDataClass calls after this body finishes.
        /// </summary>
        public BaseResource(Alvovio.Workflow.Core.ResourceModelService.ResourceData data)
        {
            _name = data.Name;
            _description = data.Description;
            _resourceTypeGUID = data.ResourceTypeGUID;
            _ownerNSGUID = data.OwnerNSGUID;
            _parentFolderGUID = data.ParentFolderGUID;
            // CreateDate comes from the record here. Derived default constructors use the current
            // local time instead.
            _createDate = data.CreateDate;
            _createdBy = data.CreatedBy;
            _saved = true;
            // This constructor does not chain to the default one, so "_id" is absent from pairs
            // until this line. Any code moved above it that reads Id would unbox null and throw.
            SetProtectedInfo("_id", data.ResourceGUID);
            // A snapshot of the owner at load time. The OwnerNSGUID setter later changes only the
            // field, not this entry.
            SetProtectedInfo("_ownerNSGUID", _ownerNSGUID);
            // Runs last, after Id and owner are in pairs, so anything ServiceHelper reads from
            // this already sees the loaded identity.
            ServiceHelper.StoreDataClassesForResource(this, data.ClassData);
        }

        /// <summary>
        /// Records attributeName with the value true. Every derived setter calls this with its own
        /// property name, not the spaced display name used when populating.
        /// </summary>
        protected void setDirty(string attributeName){
          dirtyAttributes[attributeName] = true;
        }

        [global::System.ComponentModel.Browsable(false)] 
        public bool IsDirty(string attributeName){
          return true;
        }

        /// <summary>
        /// Replaces the table with a new empty one. No names are recorded again until a derived
        /// property setter or an Add/Remove helper runs.
        /// </summary>
        public void ClearDirtyAttributes(){
          dirtyAttributes = new global::System.Collections.Hashtable();
        }

        /// <summary>
        /// Any earlier value under name is replaced, so pairs holds at most one entry per key.
        /// </summary>
        internal void SetProtectedInfo(string name, object value){
          if(pairs.Contains(name))pairs.Remove(name);
          pairs[name] = value;
        }

        public string CreatedBy { 
            get {
                return _createdBy; 
            }
            set {
                _createdBy = value; 
            }
        }

        /// <summary>
        ///The unique numeric identifier assigned to the resource. Uniquely identifies
        /// the resource in the Resource Manager. No two resources may have the same Id value.
        /// </summary>
        public global::System.Guid Id { 
            get {
                // Unboxes the stored value. It is Guid.Empty for a new resource and
                // data.ResourceGUID for a loaded one.
                return ((global::System.Guid)(this.pairs["_id"])); 
            }
            set {
                // Reads the current Id to decide whether a change is allowed.
                global::System.Guid orig = ((global::System.Guid)(this.pairs["_id"]));
                // The value may be set only while Id is still Guid.Empty, or to the value it
                // already has. For example, Empty→G stores G, G→G stores G again, and G→H throws.
                if (! (orig.Equals(global::System.Guid.Empty) || orig.Equals(value))){
                    throw new global::System.Exception("The resource Id cannot be changed.");
                }
                else{
                    // Accepted values are stored through SetProtectedInfo so they replace the old
                    // "_id" entry.
                    SetProtectedInfo("_id", value); 
                }
            }
        }

        /// <summary>
        ///The resource name.
        /// </summary>
        public string Name { 
            get {
                return _name; 
            }
            // Unlike the attribute setters in derived classes, the base property setters do not
            // call setDirty, so name changes are not recorded in dirtyAttributes.
            set {
                _name = value; 
            }
        }

        /// <summary>
        ///Indicates if the resource has been saved.
        /// </summary>
        public bool Saved { 
            get {
                // True only for instances built from a ResourceData record.
                return _saved; 
            }
        }

        /// <summary>
        ///The resource type identifier.
        /// </summary>
        public global::System.Guid ResourceTypeGUID { 
            get {
                // Comes from the record for loaded resources, and from the subclass's fixed
                // literal for ones built with the default constructor.
                return _resourceTypeGUID; 
            }
        }

        /// <summary>
        ///The identifier of the namespace that is the owner of this resource.
        /// </summary>
        public global::System.Guid OwnerNSGUID { 
            get {
                return _ownerNSGUID; 
            }
            set {
                // Updates only the field. pairs["_ownerNSGUID"] keeps the value from the data
                // constructor.
                _ownerNSGUID = value; 
            }
        }

        /// <summary>
        ///The folder for this resource in the ResourceManager Inventory hierarchy.
        /// </summary>
        public global::System.Guid ParentFolderGUID { 
            get {
                return _parentFolderGUID; 
            }
            set {
                _parentFolderGUID = value; 
            }
        }

        /// <summary>
        ///The date that this resource was first saved to the database.
        /// </summary>
        public global::System.DateTime CreateDate { 
            get {
                return _createDate; 
            }
            set {
                _createDate = value; 
            }
        }

        /// <summary>
        ///The resource description.
        /// </summary>
        public string Description { 
            get {
                return _description; 
            }
            set {
                _description = value; 
            }
        }
    }

    /// <summary>
    ///An item displayed in a dropdown box or picklist for the Accounting Code Combo
    /// data types.
    /// </summary>
    [global::System.Serializable]public class AccountingCode: BaseResource {
            /// <summary>
            /// Filled by the data constructor from the "Accounting Code Details" class data. It
            /// stays null on an instance built with the default constructor until the property is
            /// set.
            /// </summary>
            private AccountingCodeDetails _accountingCodeDetails;
            private Audit[] _audit;

        /// <summary>
        /// The base default constructor runs first, so Id starts as Guid.Empty. This body stamps
        /// the fixed type GUID and sets CreateDate through the base property, because the backing
        /// field is private to BaseResource.
        /// </summary>
        public AccountingCode() {
            _resourceTypeGUID = new global::System.Guid("d524e2be-a80f-470e-973f-2aa2f3058c47");
            // DateTime.Now is local time, not UTC.
            base.CreateDate = global::System.DateTime.Now;
        }

        /// <summary>
        /// Runs after the base data constructor has stored the class data for this. It then reads
        /// each attribute by its display name and finally releases the stored data.
        /// </summary>
        public AccountingCode(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data){

            // Type.GetType gets a namespace-qualified name without an assembly, so it searches
            // only the calling assembly and the core library. It returns null if the class is
            // renamed or moved without this string changing.
            _accountingCodeDetails = ((AccountingCodeDetails)(ServiceHelper.PopulateDataClass(this, "Accounting Code Details", global::System.Type.GetType("ElroLia.AccountingCodeDetails"))));
            // The cast throws InvalidCastException if PopulateDataClassArray returns anything
            // other than an Audit array or null.
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));

            // Must stay after the last Populate call. Any new attribute read added to this
            // constructor belongs above this line.
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        /// <summary>
        ///Hold the accounting Valid status
        /// </summary>
       public AccountingCodeDetails AccountingCodeDetails { 
            get {
                return _accountingCodeDetails; 
            }
            set {
                // The field is written before setDirty, so a reader that sees
                // "AccountingCodeDetails" marked also sees the new value.
                _accountingCodeDetails = value;
                setDirty("AccountingCodeDetails"); 
            }
        }

        /// <summary>
        ///Account History
        /// </summary>
        public Audit[] Audit { 
            get {
                return _audit; 
            }
            set {
                _audit = value;
                setDirty("Audit"); 
            }
        }

        /// <summary>
        /// Passes the current field, which may be null on a new resource, and the new item to
        /// ServiceHelper.MergeItems. It then converts the returned ArrayList to an Audit array and
        /// assigns it through the Audit property, so "Audit" is marked dirty.
        /// </summary>
        public  void AddAuditItem(Audit audit){
            global::System.Collections.ArrayList itemsToUpdate = ServiceHelper.MergeItems(this._audit, audit);
            // ArrayList.ToArray(typeof(Audit)) throws InvalidCastException if any returned element
            // is not an Audit.
            Audit = ((Audit[]) itemsToUpdate.ToArray(typeof(Audit)));
        }

        /// <summary>
        /// Mirrors AddAuditItem with ServiceHelper.RemoveItem. The array is rebuilt and assigned
        /// through the property, so a removal also marks "Audit" dirty.
        /// </summary>
        public  void RemoveAuditItem(Audit audit){
            global::System.Collections.ArrayList itemsToUpdate = ServiceHelper.RemoveItem(this._audit, audit);
            Audit = ((Audit[]) itemsToUpdate.ToArray(typeof(Audit)));
        }
    }

    /// <summary>
    /// A resource whose only attribute beyond the base fields is its Audit array.
    /// </summary>
    [global::System.Serializable]public class ArticleType: BaseResource {
            private Audit[] _audit;

        /// <summary>
        /// Stamps its own fixed type GUID and the current local time. Id stays Guid.Empty from the
        /// base constructor.
        /// </summary>
        public ArticleType() {
            _resourceTypeGUID = new global::System.Guid("041903eb-731b-4eda-abfd-2373dd673fa2");
            base.CreateDate = global::System.DateTime.Now;
        }

        /// <summary>
        /// Reads one attribute, Audit, and then releases the stored class data for this instance.
        /// </summary>
        public ArticleType(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data){

            // The display name "Audit" matches the property name here, while in other classes the
            // two differ by spacing.
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));

            // Comes after the Audit read, which depends on data the base constructor stored.
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        /// <summary>
        ///Article Type History Details
        /// </summary>
        public Audit[] Audit { 
            get {
                return _audit; 
            }
            set {
                // Replacing the array wholesale marks "Audit" dirty, whether the new array differs
                // or not.
                _audit = value;
                setDirty("Audit"); 
            }
        }

        /// <summary>
        /// Builds a new array from ServiceHelper's merged list and never changes the old array in
        /// place.
        /// </summary>
        public  void AddAuditItem(Audit audit){
            global::System.Collections.ArrayList itemsToUpdate = ServiceHelper.MergeItems(this._audit, audit);
            Audit = ((Audit[]) itemsToUpdate.ToArray(typeof(Audit)));
        }

        /// <summary>
        /// Same flow as AddAuditItem with RemoveItem; the property assignment marks "Audit" dirty.
        /// </summary>
        public  void RemoveAuditItem(Audit audit){
            global::System.Collections.ArrayList itemsToUpdate = ServiceHelper.RemoveItem(this._audit, audit);
            Audit = ((Audit[]) itemsToUpdate.ToArray(typeof(Audit)));
        }
    }

    /// <summary>
    ///An asset in an organization's asset inventory
    /// </summary>
    [global::System.Serializable]public class Asset: BaseResource {
            private AccountingInformation _accountingInformation;
            /// <summary>
            /// Assigned only in the data constructor.
            /// </summary>
            private AssetMergeEvent[] _assetMergeEvent;
            private Audit[] _audit;
            /// <summary>
            /// Assigned only in the data constructor.
            /// </summary>
            private BarcodeAudit[] _barcodeAudit;
            /// <summary>
            /// Assigned only in the data constructor.
            /// </summary>
            private BarcodeScanner _barcodeScanner;
            private Comment _comment;
            private CostCenterOwnership[] _costCenterOwnership;
            private CostItems[] _costItems;
            private Identity _identity;
            private Manufacturer _manufacturer;
            private OwnershipDetails[] _ownershipDetails;
            private SerialNumber _serialNumber;

        /// <summary>
        /// Only the fixed type GUID and CreateDate are set; all twelve attribute fields start null.
        /// </summary>
        public Asset() {
            _resourceTypeGUID = new global::System.Guid("b9ee0ab2-ae0e-4867-bf4c-41d4a382163b");
            base.CreateDate = global::System.DateTime.Now;
        }

        /// <summary>
        /// Fills twelve attribute fields, six single values through PopulateDataClass and six
        /// arrays through PopulateDataClassArray, each looked up by display name and resolved to
        /// its type by name. The order among them does not matter, but all must run before
        /// RemoveDataClassesByResource.
        /// </summary>
        public Asset(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data){

            // The display name "Accounting Information" has a space, while setDirty uses
            // "AccountingInformation". The two naming schemes are kept separate throughout.
            _accountingInformation = ((AccountingInformation)(ServiceHelper.PopulateDataClass(this, "Accounting Information", global::System.Type.GetType("ElroLia.AccountingInformation"))));
            _assetMergeEvent = ((AssetMergeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", global::System.Type.GetType("ElroLia.AssetMergeEvent"))));
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            _barcodeAudit = ((BarcodeAudit[])(ServiceHelper.PopulateDataClassArray(this, "Barcode Audit", global::System.Type.GetType("ElroLia.BarcodeAudit"))));
            _barcodeScanner = ((BarcodeScanner)(ServiceHelper.PopulateDataClass(this, "Barcode Scanner", global::System.Type.GetType("ElroLia.BarcodeScanner"))));
            _comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", global::System.Type.GetType("ElroLia.Comment"))));
            _costCenterOwnership = ((CostCenterOwnership[])(ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", global::System.Type.GetType("ElroLia.CostCenterOwnership"))));
            _costItems = ((CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", global::System.Type.GetType("ElroLia.CostItems"))));
            _identity = ((Identity)(ServiceHelper.PopulateDataClass(this, "Identity", global::System.Type.GetType("ElroLia.Identity"))));
            _manufacturer = ((Manufacturer)(ServiceHelper.PopulateDataClass(this, "Manufacturer", global::System.Type.GetType("ElroLia.Manufacturer"))));
            _ownershipDetails = ((OwnershipDetails[])(ServiceHelper.PopulateDataClassArray(this, "Ownership Details", global::System.Type.GetType("ElroLia.OwnershipDetails"))));
            _serialNumber = ((SerialNumber)(ServiceHelper.PopulateDataClass(this, "Serial Number", global::System.Type.GetType("ElroLia.SerialNumber"))));

            // Releases the class data stored for this instance once all twelve reads are done.
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        /// <summary>
        ///Information related to charge back cost management.
        /// </summary>
       public AccountingInformation AccountingInformation { 
            get {
                return _accountingInformation; 
            }
            set {
                // Stores the new value, possibly null, and marks "AccountingInformation" dirty.
                _accountingInformation = value;
                setDirty("AccountingInformation"); 
            }
        }

        /// <summary>
        ///List of asset merge events that point to this resource.
        /// </summary>
        public AssetMergeEvent[] AssetMergeEvent { 
            get {
                return _assetMergeEvent; 
            }
            set {
            }
        }

        /// <summary>
        ///Asset History Details. History of an asset. What cost center they are attached
        /// to at a given time, what state they are in.
        /// </summary>
        public Audit[] Audit { 
            get {
                return _audit; 
            }
            set {
                // A null assignment is accepted and still marks "Audit" dirty.
                _audit = value;
                setDirty("Audit"); 
            }
        }

        /// <summary>
        /// Merges into the current Audit array and reassigns it, marking "Audit" dirty.
        /// </summary>
        public  void AddAuditItem(Audit audit){
            global::System.Collections.ArrayList itemsToUpdate = ServiceHelper.MergeItems(this._audit, audit);
            Audit = ((Audit[]) itemsToUpdate.ToArray(typeof(Audit)));
        }

        /// <summary>
        /// Removes through ServiceHelper.RemoveItem and reassigns, which also marks "Audit" dirty.
        /// </summary>
        public  void RemoveAuditItem(Audit audit){
            global::System.Collections.ArrayList itemsToUpdate = ServiceHelper.RemoveItem(this._audit, audit);
            Audit = ((Audit[]) itemsToUpdate.ToArray(typeof(Audit)));
        }

        /// <summary>
        ///Recent Barcode Audit for the status of this asset.
        /// </summary>
        public BarcodeAudit[] BarcodeAudit { 
            get {
                return _barcodeAudit; 
            }
            set {
            }
        }

        /// <summary>
        ///Barcode scanner updates check / remove
        /// </summary>
        public BarcodeScanner BarcodeScanner { 
            get {
                return _barcodeScanner; 
            }
            set {
            }
        }

        /// <summary>
        ///Comment resource type for this asset resource.
        /// </summary>
        public Comment Comment { 
            get {
                return _comment; 
            }
            set {
                // Marks "Comment" dirty on every assignment, including one that repeats the
                // current value.
                _comment = value;
                setDirty("Comment"); 
            }
        }

        /// <summary>
        ///The people associated to an asset. These people may have different roles
        /// like requisitioner, owner, building contractor, etc. There can be more than one
        /// person per role.
        /// </summary>
        public CostCenterOwnership[] CostCenterOwnership { 
            get {
                return _costCenterOwnership; 
            }
            set {
                // Marks "CostCenterOwnership" dirty. The Add and Remove helpers below reach this
                // setter too.
                _costCenterOwnership = value;
                setDirty("CostCenterOwnership"); 
            }
        }

        /// <summary>
        /// Adds through MergeItems, then assigns the typed array via the property, so
        /// "CostCenterOwnership" is marked dirty.
        /// </summary>
        public  void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership){
            global::System.Collections.ArrayList itemsToUpdate = ServiceHelper.MergeItems(this._costCenterOwnership, costCenterOwnership);
            CostCenterOwnership = ((CostCenterOwnership[]) itemsToUpdate.ToArray(typeof(CostCenterOwnership)));
        }

        /// <summary>
        /// Removes through RemoveItem, then assigns via the property, so "CostCenterOwnership" is
        /// marked dirty.
        /// </summary>
        public  void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership){
            global::System.Collections.ArrayList itemsToUpdate = ServiceHelper.RemoveItem(this._costCenterOwnership, costCenterOwnership);
            CostCenterOwnership = ((CostCenterOwnership[]) itemsToUpdate.ToArray(typeof(CostCenterOwnership)));
        }

        /// <summary>
        ///Items that contribute to the total cost of the asset.
        /// </summary>
        public CostItems[] CostItems { 
            get {
                return _costItems; 
            }
            set {
                // Marks "CostItems" dirty, a name that differs from the display name "Cost Items"
                // used when loading.
                _costItems = value;
                setDirty("CostItems"); 
            }
        }

        /// <summary>
        /// The helper name repeats "Item" after the property name "CostItems". The merged list
        /// becomes a new CostItems array and is assigned through the property.
        /// </summary>
        public  void AddCostItemsItem(CostItems costItems){
            global::System.Collections.ArrayList itemsToUpdate = ServiceHelper.MergeItems(this._costItems, costItems);
            CostItems = ((CostItems[]) itemsToUpdate.ToArray(typeof(CostItems)));
        }

        /// <summary>
        /// Removes through RemoveItem and assigns through the CostItems property, so "CostItems" is
        /// marked dirty.
        /// </summary>
        public  void RemoveCostItemsItem(CostItems costItems){
            global::System.Collections.ArrayList itemsToUpdate = ServiceHelper.RemoveItem(this._costItems, costItems);
            CostItems = ((CostItems[]) itemsToUpdate.ToArray(typeof(CostItems)));
        }

        /// <summary>
        ///Asset Identity resource type for this asset resource.
        /// </summary>
        public Identity Identity { 
            get {
                return _identity; 
            }
            set {
                // Marks "Identity" dirty.
                _identity = value;
                setDirty("Identity"); 
            }
        }

        /// <summary>
        ///Asset Manufacturer resource type for this asset resource.
        /// </summary>
        public Manufacturer Manufacturer { 
            get {
                return _manufacturer; 
            }
            set {
                // Marks "Manufacturer" dirty.
                _manufacturer = value;
                setDirty("Manufacturer"); 
            }
        }

        /// <summary>
        ///Details concerning the current ownership of the item. This includes shipping
        /// status, current ownership status, current asset status, asset location and desk
        /// tag.
        /// </summary>
        public OwnershipDetails[] OwnershipDetails { 
            get {
                return _ownershipDetails; 
            }
            set {
                // Marks "OwnershipDetails" dirty. AddOwnershipDetailsItem and
                // RemoveOwnershipDetailsItem assign through here.
                _ownershipDetails = value;
                setDirty("OwnershipDetails"); 
            }
        }

        /// <summary>
        /// Adds through MergeItems and reassigns the typed array.
        /// </summary>
        public  void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails){
            global::System.Collections.ArrayList itemsToUpdate = ServiceHelper.MergeItems(this._ownershipDetails, ownershipDetails);
            OwnershipDetails = ((OwnershipDetails[]) itemsToUpdate.ToArray(typeof(OwnershipDetails)));
        }

        /// <summary>
        /// Removes through RemoveItem and reassigns the typed array.
        /// </summary>
        public  void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails){
            global::System.Collections.ArrayList itemsToUpdate = ServiceHelper.RemoveItem(this._ownershipDetails, ownershipDetails);
            OwnershipDetails = ((OwnershipDetails[]) itemsToUpdate.ToArray(typeof(OwnershipDetails)));
        }

        /// <summary>
        ///Asset Serial Number resource type for this asset resource.
        /// </summary>
        public SerialNumber SerialNumber { 
            get {
                return _serialNumber; 
            }
            set {
                // Marks "SerialNumber" dirty.
                _serialNumber = value;
                setDirty("SerialNumber"); 
            }
        }
    }

    /// <summary>
    ///Bundle of items
    /// </summary>
    [global::System.Serializable]public class Bundle: BaseResource {
            private AssociatedDocuments[] _associatedDocuments;
            private Audit[] _audit;
            private CatalogBundleDetails _catalogBundleDetails;
            private Comment _comment;
            private ItemQuantity[] _itemQuantity;
            /// <summary>
            /// Assigned only in the data constructor.
            /// </summary>
            private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;

        /// <summary>
        /// Leaves all six attribute fields null and stamps Bundle's fixed type GUID and the current
        /// local time.
        /// </summary>
        public Bundle() {
            _resourceTypeGUID = new global::System.Guid("44526456-20d9-42aa-aadd-597a39cf8a80");
            base.CreateDate = global::System.DateTime.Now;
        }

        /// <summary>
        /// Reads two single values and four arrays by display name before releasing the stored
        /// class data.
        /// </summary>
        public Bundle(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data){

            _associatedDocuments = ((AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", global::System.Type.GetType("ElroLia.AssociatedDocuments"))));
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            _catalogBundleDetails = ((CatalogBundleDetails)(ServiceHelper.PopulateDataClass(this, "Catalog Bundle Details", global::System.Type.GetType("ElroLia.CatalogBundleDetails"))));
            _comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", global::System.Type.GetType("ElroLia.Comment"))));
            _itemQuantity = ((ItemQuantity[])(ServiceHelper.PopulateDataClassArray(this, "Item Quantity", global::System.Type.GetType("ElroLia.ItemQuantity"))));
            // The longest display name here, "Receiving Item Upgrade Event", has to match the
            // stored class data exactly.
            _receivingItemUpgradeEvent = ((ReceivingItemUpgradeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", global::System.Type.GetType("ElroLia.ReceivingItemUpgradeEvent"))));

            // Kept last so that all six reads above see the stored class data.
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        /// <summary>
        ///Associated Documents
        /// </summary>
        public AssociatedDocuments[] AssociatedDocuments { 
            get {
                return _associatedDocuments; 
            }
            set {
                // Marks "AssociatedDocuments" dirty.
                _associatedDocuments = value;
                setDirty("AssociatedDocuments"); 
            }
        }

        /// <summary>
        /// Adds through MergeItems and assigns the resulting typed array through the property.
        /// </summary>
        public  void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments){
            global::System.Collections.ArrayList itemsToUpdate = ServiceHelper.MergeItems(this._associatedDocuments, associatedDocuments);
            AssociatedDocuments = ((AssociatedDocuments[]) itemsToUpdate.ToArray(typeof(AssociatedDocuments)));
        }

        /// <summary>
        /// Removes through RemoveItem and assigns the resulting typed array through the property.
        /// </summary>
        public  void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments){
            global::System.Collections.ArrayList itemsToUpdate = ServiceHelper.RemoveItem(this._associatedDocuments, associatedDocuments);
            AssociatedDocuments = ((AssociatedDocuments[]) itemsToUpdate.ToArray(typeof(AssociatedDocuments)));
        }

        /// <summary>
        ///Audit record containing identification and descriptions of changes to the
        /// resource's attributes.
        /// </summary>
        public Audit[] Audit { 
            get {
                return _audit; 
            }
            set {
                // Marks "Audit" dirty.
                _audit = value;
                setDirty("Audit"); 
            }
        }

        public  void AddAuditItem(Audit audit){
            global::System.Collections.ArrayList itemsToUpdate = ServiceHelper.MergeItems(this._audit, audit);
            Audit = ((Audit[]) itemsToUpdate.ToArray(typeof(Audit)));
        }

        public  void RemoveAuditItem(Audit audit){
            global::System.Collections.ArrayList itemsToUpdate = ServiceHelper.RemoveItem(this._audit, audit);
            Audit = ((Audit[]) itemsToUpdate.ToArray(typeof(Audit)));
        }

        /// <summary>
        ///Catalog Bundle Details
        /// </summary>
        public CatalogBundleDetails CatalogBundleDetails { 
            get {
                return _catalogBundleDetails; 
            }
            set {
                // Marks "CatalogBundleDetails" dirty.
                _catalogBundleDetails = value;
                setDirty("CatalogBundleDetails"); 
            }
        }

        /// <summary>
        ///Comment record containing comments about an item.
        /// </summary>
        public Comment Comment { 
            get {
                return _comment; 
            }
            set {
                // Marks "Comment" dirty.
                _comment = value;
                setDirty("Comment"); 
            }
        }

        /// <summary>
        ///list of catalog items
        /// </summary>
        public ItemQuantity[] ItemQuantity { 
            get {
                return _itemQuantity; 
            }
            set {
                // Marks "ItemQuantity" dirty. It is also reached by AddItemQuantityItem and
                // RemoveItemQuantityItem.
                _itemQuantity = value;
                setDirty("ItemQuantity"); 
            }
        }

        /// <summary>
        /// Adds through MergeItems and reassigns, so "ItemQuantity" is marked dirty.
        /// </summary>
        public  void AddItemQuantityItem(ItemQuantity itemQuantity){
            global::System.Collections.ArrayList itemsToUpdate = ServiceHelper.MergeItems(this._itemQuantity, itemQuantity);
            ItemQuantity = ((ItemQuantity[]) itemsToUpdate.ToArray(typeof(ItemQuantity)));
        }

        /// <summary>
        /// Removes through RemoveItem and reassigns, so "ItemQuantity" is marked dirty.
        /// </summary>
        public  void RemoveItemQuantityItem(ItemQuantity itemQuantity){
            global::System.Collections.ArrayList itemsToUpdate = ServiceHelper.RemoveItem(this._itemQuantity, itemQuantity);
            ItemQuantity = ((ItemQuantity[]) itemsToUpdate.ToArray(typeof(ItemQuantity)));
        }

        /// <summary>
        ///List of receiving item upgrade events that submit into this resource.
        /// </summary>
        public ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent { 
            get {
                return _receivingItemUpgradeEvent; 
            }
            set {
            }
        }
    }

    /// <summary>
    ///Catalog of items
    /// </summary>
    [global::System.Serializable]public class Catalog: BaseResource {
            /// <summary>
            /// Filled by the data constructor from "Associated Documents" class data.
            /// </summary>
            private AssociatedDocuments[] _associatedDocuments;
            private Audit[] _audit;
            private CatalogDetails _catalogDetails;

        /// <summary>
        /// Stamps Catalog's fixed type GUID and the current local time; the three attribute fields
        /// start null.
        /// </summary>
        public Catalog() {
            _resourceTypeGUID = new global::System.Guid("b999968e-70d4-49e2-843b-1d53bafc5b4d");
            base.CreateDate = global::System.DateTime.Now;
        }

        /// <summary>
        /// Reads two arrays and one single value, then releases the stored class data for this
        /// instance.
        /// </summary>
        public Catalog(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data){

            _associatedDocuments = ((AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", global::System.Type.GetType("ElroLia.AssociatedDocuments"))));
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            // Resolved to the CatalogDetails type, which CatalogDetailsDataHandler above also
            // reports as its DataType.
            _catalogDetails = ((CatalogDetails)(ServiceHelper.PopulateDataClass(this, "Catalog Details", global::System.Type.GetType("ElroLia.CatalogDetails"))));

            // Follows every Populate call, as in the other resource classes.
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        /// <summary>
        ///Associated Documents
        /// </summary>
        public AssociatedDocuments[] AssociatedDocuments { 
            get {
                return _associatedDocuments; 
            }
            set {
                // Marks "AssociatedDocuments" dirty.
                _associatedDocuments = value;
                setDirty("AssociatedDocuments"); 
            }
        }

        /// <summary>
        /// Adds through MergeItems and reassigns via the property, marking "AssociatedDocuments"
        /// dirty.
        /// </summary>
        public  void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments){
            global::System.Collections.ArrayList itemsToUpdate = ServiceHelper.MergeItems(this._associatedDocuments, associatedDocuments);
            AssociatedDocuments = ((AssociatedDocuments[]) itemsToUpdate.ToArray(typeof(AssociatedDocuments)));
        }

        /// <summary>
        /// Removes through RemoveItem and reassigns via the property, marking "AssociatedDocuments"
        /// dirty.
        /// </summary>
        public  void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments){
            global::System.Collections.ArrayList itemsToUpdate = ServiceHelper.RemoveItem(this._associatedDocuments, associatedDocuments);
            AssociatedDocuments = ((AssociatedDocuments[]) itemsToUpdate.ToArray(typeof(AssociatedDocuments)));
        }

        /// <summary>
        ///Audit record containing identification and descriptions of changes to the
        /// resource's attributes.
        /// </summary>
        public Audit[] Audit { 
            get {
                return _audit; 
            }
            set {
                // Marks "Audit" dirty.
                _audit = value;
                setDirty("Audit"); 
            }
        }

        /// <summary>
        /// Adds through MergeItems and reassigns via the property, marking "Audit" dirty.
        /// </summary>
        public  void AddAuditItem(Audit audit){
            global::System.Collections.ArrayList itemsToUpdate = ServiceHelper.MergeItems(this._audit, audit);
            Audit = ((Audit[]) itemsToUpdate.ToArray(typeof(Audit)));
        }

        /// <summary>
        /// Removes through RemoveItem and reassigns via the property, marking "Audit" dirty.
        /// </summary>
        public  void RemoveAuditItem(Audit audit){
            global::System.Collections.ArrayList itemsToUpdate = ServiceHelper.RemoveItem(this._audit, audit);
            Audit = ((Audit[]) itemsToUpdate.ToArray(typeof(Audit)));
        }

        /// <summary>
        ///Catalog Details
        /// </summary>
        public CatalogDetails CatalogDetails { 
            get {
                return _catalogDetails; 
            }
            set {
                // Marks "CatalogDetails" dirty, the property name rather than the display name
                // "Catalog Details".
                _catalogDetails = value;
                setDirty("CatalogDetails"); 
            }
        }
    }
}
