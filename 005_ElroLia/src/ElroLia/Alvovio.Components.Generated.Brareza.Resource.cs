/*
 * Maps stored resource data onto typed classes derived from BaseResource, one class per resource
 * type, each holding its attached data classes as single objects or arrays. The parameterless
 * constructor builds a new instance by setting a fixed type GUID and the local creation time. The
 * data constructor instead passes a stored record to the base and fills each field through
 * ServiceHelper, calling RemoveDataClassesByResource only after every field is populated. Public
 * setters record each change with setDirty. The Add/Remove helpers rebuild an array and assign it
 * back through those setters, so those edits are tracked too.
 */
#pragma  warning disable 1591      
namespace ElroLia {
    /// <summary>
    /// Marks the class for runtime serialization. Each field's type, including array element types
    /// such as Audit, must itself be serializable, or serializing an instance whose field holds
    /// such a value throws.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class SoftwareInstallationFile : BaseResource {
        
        /// <summary>
        /// Audit entries attached to this resource. Only the data constructor assigns this field,
        /// so it starts as null on an instance built with the parameterless constructor until
        /// something sets Audit.
        /// </summary>
        private Audit[] _audit;
        
        /// <summary>
        /// Used for a brand-new resource. The GUID below is the same for every instance of this
        /// class, and each class in this namespace uses a different one, so it must not be shared
        /// or altered.
        /// </summary>
        public SoftwareInstallationFile() : 
                base() {
            // new Guid(string) parses the text on every construction and throws FormatException if
            // the text is malformed.
            this._resourceTypeGUID = new global::System.Guid("67101df3-1ba5-4e9b-8fa5-7d8eef1dfcc7");
            // DateTime.Now is local time, not UTC. The data constructor does not set CreateDate
            // here, so any stored value comes only through base(data).
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Rebuilds an instance from a stored record. The base constructor runs before this body,
        /// so the populate calls below see whatever base(data) set up on this instance.
        /// </summary>
        public SoftwareInstallationFile(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : 
                base(data) {
            // The string "Audit" is the key the populate call looks up, and the Type gives the
            // element type. Type.GetType with a namespace-qualified name returns null if the class
            // is renamed or moved, so the string must follow the class name. The cast throws
            // InvalidCastException if a different array type comes back, and passes null through.
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            // Called after every populate call in each constructor of this namespace; a new field
            // should be populated above this line to keep that order.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// The getter returns the stored array itself, so writing into one of its slots does not
        /// call setDirty. Only assigning a whole array through the setter, or using the helpers
        /// below, marks the property dirty.
        /// </summary>
        public Audit[] Audit {
            get {
                return this._audit;
            }
            set {
                this._audit = value;
                // The dirty name is the property name without spaces, unlike the spaced key used
                // when populating. The two strings are independent; keep each as written.
                this.setDirty("Audit");
            }
        }
        
        /// <summary>
        /// Adds one entry by passing the current array and the new item to
        /// ServiceHelper.MergeItems, which returns an ArrayList. How a null current array or a
        /// duplicate item is handled is decided by MergeItems.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.MergeItems(_audit, audit);
            // ToArray(typeof(Audit)) copies the list into a new Audit[] of the same length; for
            // example, a list of three entries becomes Audit[3]. An element of another type makes
            // ToArray throw InvalidCastException. Assigning through the property rather than the
            // field is what triggers setDirty.
            this.Audit = ((Audit[])(_collectionToReturn.ToArray(typeof(Audit))));
        }

        /// <summary>
        /// Mirror of AddAuditItem using ServiceHelper.RemoveItem. Because the result is assigned
        /// through the setter whenever the call returns normally, the property is marked dirty
        /// whether or not anything was removed.
        /// </summary>
        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((Audit[])(_collectionToReturn.ToArray(typeof(Audit))));
        }
        
    }
    
    /// <summary>
    /// Same layout as SoftwareInstallationFile: one Audit array, its tracked property and the
    /// Add/Remove pair, differing only in the type GUID.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class SoftwareInstallationOption : BaseResource {
        
        /// <summary>
        /// Only the data constructor assigns this; it is null on a new instance.
        /// </summary>
        private Audit[] _audit;
        
        public SoftwareInstallationOption() : 
                base() {
            // Type GUID for this class; it must differ from every other resource class here.
            this._resourceTypeGUID = new global::System.Guid("fc1528ab-bb4d-4a4b-b4f5-c67278ee5a87");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Populates Audit, then calls RemoveDataClassesByResource, in that order.
        /// </summary>
        public SoftwareInstallationOption(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : 
                base(data) {
            // The type name string must match the class's namespace and name, or GetType yields
            // null.
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// Setting the array marks "Audit" dirty; editing elements of the returned array does not.
        /// </summary>
        public Audit[] Audit {
            get {
                return this._audit;
            }
            set {
                this._audit = value;
                this.setDirty("Audit");
            }
        }
        
        /// <summary>
        /// Rebuilds the array from MergeItems' result and assigns it through the setter so the
        /// change is tracked.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((Audit[])(_collectionToReturn.ToArray(typeof(Audit))));
        }

        /// <summary>
        /// Same as the add helper but with RemoveItem; setDirty runs after each call that returns
        /// normally.
        /// </summary>
        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((Audit[])(_collectionToReturn.ToArray(typeof(Audit))));
        }
        
    }
    
    /// <summary>
    /// Resource holding an Audit array, one single data class and one array of option data classes.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class SoftwareInstallationType : BaseResource {
        
        private Audit[] _audit;
        
        /// <summary>
        /// Single data class; populated only by the data constructor, otherwise null.
        /// </summary>
        private D_SoftwareInstallationType _softwareInstallationType;
        
        /// <summary>
        /// Array of option data classes; populated only by the data constructor, otherwise null.
        /// </summary>
        private SoftwareInstallationTypeOptions[] _softwareInstallationTypeOptions;
        
        public SoftwareInstallationType() : 
                base() {
            // Fixed type GUID for this class, set only on new instances.
            this._resourceTypeGUID = new global::System.Guid("db7cbac2-0bab-4ea5-aa02-2183847cd226");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Fills all three fields from the record before RemoveDataClassesByResource runs.
        /// </summary>
        public SoftwareInstallationType(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : 
                base(data) {
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            // Single-valued fields use PopulateDataClass and a plain cast instead of the array
            // variant. The key "Software Installation Type" has spaces while the type name carries
            // a D_ prefix, so key and type name are matched independently and must both be kept
            // correct.
            this._softwareInstallationType = ((D_SoftwareInstallationType)(ServiceHelper.PopulateDataClass(this, "Software Installation Type", global::System.Type.GetType("ElroLia.D_SoftwareInstallationType"))));
            // The array key has spaces, while the Type string uses the class name without them.
            this._softwareInstallationTypeOptions = ((SoftwareInstallationTypeOptions[])(ServiceHelper.PopulateDataClassArray(this, "Software Installation Type Options", global::System.Type.GetType("ElroLia.SoftwareInstallationTypeOptions"))));
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// Tracked the same way as Audit in the other classes in this namespace.
        /// </summary>
        public Audit[] Audit {
            get {
                return this._audit;
            }
            set {
                this._audit = value;
                this.setDirty("Audit");
            }
        }
        
        /// <summary>
        /// Rebuilds the Audit array via MergeItems and assigns it through the setter.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((Audit[])(_collectionToReturn.ToArray(typeof(Audit))));
        }

        /// <summary>
        /// Rebuilds the Audit array via RemoveItem and assigns it through the setter.
        /// </summary>
        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((Audit[])(_collectionToReturn.ToArray(typeof(Audit))));
        }
        
        /// <summary>
        /// Returns the field filled by the data constructor; on an instance built with the
        /// parameterless constructor this is null.
        /// </summary>
        public D_SoftwareInstallationType D_SoftwareInstallationType {
            get {
                return this._softwareInstallationType;
            }
            set {
            }
        }
        
        /// <summary>
        /// Returns the option array filled by the data constructor, or null on a new instance;
        /// there are no Add/Remove helpers for it.
        /// </summary>
        public SoftwareInstallationTypeOptions[] SoftwareInstallationTypeOptions {
            get {
                return this._softwareInstallationTypeOptions;
            }
            set {
            }
        }
        
    }
    
    /// <summary>
    /// Resource with the largest set of attached data classes in this namespace: seven arrays and
    /// five single objects, each with a tracked property.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class SoftwareLicense : BaseResource {
        
        /// <summary>
        /// Like every field here, assigned only by the data constructor, or later through its
        /// property.
        /// </summary>
        private AssociatedDocuments[] _associatedDocuments;
        
        private Audit[] _audit;
        
        private AuthorizedCollections[] _authorizedCollections;
        
        /// <summary>
        /// Single-valued; replaced as a whole through its property.
        /// </summary>
        private Comment _comment;
        
        private ContractDetails _contractDetails;
        
        private InternalReference _internalReference;
        
        private NonInventoriedInstalls[] _nonInventoriedInstalls;
        
        private SoftwareLicenseDetails _softwareLicenseDetails;
        
        private SoftwareLicenseSharing[] _softwareLicenseSharing;
        
        private SoftwarePurchaseSearchRule[] _softwarePurchaseSearchRule;
        
        private SoftwarePurchaseTied[] _softwarePurchaseTied;
        
        private StandardContractInformation _standardContractInformation;
        
        /// <summary>
        /// Sets the type GUID and local creation time; all twelve data fields stay null.
        /// </summary>
        public SoftwareLicense() : 
                base() {
            this._resourceTypeGUID = new global::System.Guid("2f85d54d-d405-49a9-81e4-66ed63265d67");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Populates the twelve fields in declaration order and only then calls
        /// RemoveDataClassesByResource.
        /// </summary>
        public SoftwareLicense(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : 
                base(data) {
            // Each key is the type name split into words; for example, "Non Inventoried Installs"
            // pairs with ElroLia.NonInventoriedInstalls. A key or type string that drifts from the
            // class name is not caught at compile time.
            this._associatedDocuments = ((AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", global::System.Type.GetType("ElroLia.AssociatedDocuments"))));
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            this._authorizedCollections = ((AuthorizedCollections[])(ServiceHelper.PopulateDataClassArray(this, "Authorized Collections", global::System.Type.GetType("ElroLia.AuthorizedCollections"))));
            // Single objects go through PopulateDataClass; a mismatched return type throws
            // InvalidCastException during construction.
            this._comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", global::System.Type.GetType("ElroLia.Comment"))));
            this._contractDetails = ((ContractDetails)(ServiceHelper.PopulateDataClass(this, "Contract Details", global::System.Type.GetType("ElroLia.ContractDetails"))));
            this._internalReference = ((InternalReference)(ServiceHelper.PopulateDataClass(this, "Internal Reference", global::System.Type.GetType("ElroLia.InternalReference"))));
            this._nonInventoriedInstalls = ((NonInventoriedInstalls[])(ServiceHelper.PopulateDataClassArray(this, "Non Inventoried Installs", global::System.Type.GetType("ElroLia.NonInventoriedInstalls"))));
            this._softwareLicenseDetails = ((SoftwareLicenseDetails)(ServiceHelper.PopulateDataClass(this, "Software License Details", global::System.Type.GetType("ElroLia.SoftwareLicenseDetails"))));
            this._softwareLicenseSharing = ((SoftwareLicenseSharing[])(ServiceHelper.PopulateDataClassArray(this, "Software License Sharing", global::System.Type.GetType("ElroLia.SoftwareLicenseSharing"))));
            this._softwarePurchaseSearchRule = ((SoftwarePurchaseSearchRule[])(ServiceHelper.PopulateDataClassArray(this, "Software Purchase Search Rule", global::System.Type.GetType("ElroLia.SoftwarePurchaseSearchRule"))));
            this._softwarePurchaseTied = ((SoftwarePurchaseTied[])(ServiceHelper.PopulateDataClassArray(this, "Software Purchase Tied", global::System.Type.GetType("ElroLia.SoftwarePurchaseTied"))));
            this._standardContractInformation = ((StandardContractInformation)(ServiceHelper.PopulateDataClass(this, "Standard Contract Information", global::System.Type.GetType("ElroLia.StandardContractInformation"))));
            // Must stay after all twelve populate calls above.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// Getter returns the stored array; only whole-array assignment or the helpers mark it
        /// dirty.
        /// </summary>
        public AssociatedDocuments[] AssociatedDocuments {
            get {
                return this._associatedDocuments;
            }
            set {
                this._associatedDocuments = value;
                this.setDirty("AssociatedDocuments");
            }
        }
        
        /// <summary>
        /// Merges one document entry into the current array and reassigns it so
        /// "AssociatedDocuments" is marked dirty.
        /// </summary>
        public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((AssociatedDocuments[])(_collectionToReturn.ToArray(typeof(AssociatedDocuments))));
        }

        /// <summary>
        /// Removes via RemoveItem and reassigns; the property is marked dirty even if no entry
        /// matched.
        /// </summary>
        public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((AssociatedDocuments[])(_collectionToReturn.ToArray(typeof(AssociatedDocuments))));
        }
        
        public Audit[] Audit {
            get {
                return this._audit;
            }
            set {
                this._audit = value;
                this.setDirty("Audit");
            }
        }
        
        /// <summary>
        /// Same merge-and-reassign pattern as the other Add helpers.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((Audit[])(_collectionToReturn.ToArray(typeof(Audit))));
        }

        /// <summary>
        /// Same remove-and-reassign pattern as the other Remove helpers.
        /// </summary>
        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((Audit[])(_collectionToReturn.ToArray(typeof(Audit))));
        }
        
        public AuthorizedCollections[] AuthorizedCollections {
            get {
                return this._authorizedCollections;
            }
            set {
                this._authorizedCollections = value;
                this.setDirty("AuthorizedCollections");
            }
        }
        
        /// <summary>
        /// Rebuilds the array as AuthorizedCollections[]; any element of another type makes ToArray
        /// throw.
        /// </summary>
        public void AddAuthorizedCollectionsItem(AuthorizedCollections authorizedCollections) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.MergeItems(_authorizedCollections, authorizedCollections);
            this.AuthorizedCollections = ((AuthorizedCollections[])(_collectionToReturn.ToArray(typeof(AuthorizedCollections))));
        }

        /// <summary>
        /// Removes through RemoveItem and reassigns through the setter.
        /// </summary>
        public void RemoveAuthorizedCollectionsItem(AuthorizedCollections authorizedCollections) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.RemoveItem(_authorizedCollections, authorizedCollections);
            this.AuthorizedCollections = ((AuthorizedCollections[])(_collectionToReturn.ToArray(typeof(AuthorizedCollections))));
        }
        
        /// <summary>
        /// Single-valued properties have no Add/Remove pair. Replacing the whole object through
        /// this setter is what marks it dirty; changing members of the returned object does not
        /// call setDirty on this resource.
        /// </summary>
        public Comment Comment {
            get {
                return this._comment;
            }
            set {
                this._comment = value;
                this.setDirty("Comment");
            }
        }
        
        /// <summary>
        /// Single object, tracked only when the whole value is assigned.
        /// </summary>
        public ContractDetails ContractDetails {
            get {
                return this._contractDetails;
            }
            set {
                this._contractDetails = value;
                this.setDirty("ContractDetails");
            }
        }
        
        /// <summary>
        /// Single object; the same field type is also held by SoftwarePurchase.
        /// </summary>
        public InternalReference InternalReference {
            get {
                return this._internalReference;
            }
            set {
                this._internalReference = value;
                this.setDirty("InternalReference");
            }
        }
        
        /// <summary>
        /// Array property with its own Add/Remove pair below.
        /// </summary>
        public NonInventoriedInstalls[] NonInventoriedInstalls {
            get {
                return this._nonInventoriedInstalls;
            }
            set {
                this._nonInventoriedInstalls = value;
                this.setDirty("NonInventoriedInstalls");
            }
        }
        
        /// <summary>
        /// MergeItems result is copied into a new NonInventoriedInstalls[] and assigned through the
        /// setter.
        /// </summary>
        public void AddNonInventoriedInstallsItem(NonInventoriedInstalls nonInventoriedInstalls) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.MergeItems(_nonInventoriedInstalls, nonInventoriedInstalls);
            this.NonInventoriedInstalls = ((NonInventoriedInstalls[])(_collectionToReturn.ToArray(typeof(NonInventoriedInstalls))));
        }

        /// <summary>
        /// RemoveItem result is copied into a new array and assigned through the setter.
        /// </summary>
        public void RemoveNonInventoriedInstallsItem(NonInventoriedInstalls nonInventoriedInstalls) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.RemoveItem(_nonInventoriedInstalls, nonInventoriedInstalls);
            this.NonInventoriedInstalls = ((NonInventoriedInstalls[])(_collectionToReturn.ToArray(typeof(NonInventoriedInstalls))));
        }
        
        /// <summary>
        /// Single object, tracked only on whole assignment.
        /// </summary>
        public SoftwareLicenseDetails SoftwareLicenseDetails {
            get {
                return this._softwareLicenseDetails;
            }
            set {
                this._softwareLicenseDetails = value;
                this.setDirty("SoftwareLicenseDetails");
            }
        }
        
        public SoftwareLicenseSharing[] SoftwareLicenseSharing {
            get {
                return this._softwareLicenseSharing;
            }
            set {
                this._softwareLicenseSharing = value;
                this.setDirty("SoftwareLicenseSharing");
            }
        }
        
        /// <summary>
        /// Merge-and-reassign for sharing entries; marks "SoftwareLicenseSharing" dirty.
        /// </summary>
        public void AddSoftwareLicenseSharingItem(SoftwareLicenseSharing softwareLicenseSharing) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.MergeItems(_softwareLicenseSharing, softwareLicenseSharing);
            this.SoftwareLicenseSharing = ((SoftwareLicenseSharing[])(_collectionToReturn.ToArray(typeof(SoftwareLicenseSharing))));
        }

        /// <summary>
        /// Remove-and-reassign for sharing entries.
        /// </summary>
        public void RemoveSoftwareLicenseSharingItem(SoftwareLicenseSharing softwareLicenseSharing) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.RemoveItem(_softwareLicenseSharing, softwareLicenseSharing);
            this.SoftwareLicenseSharing = ((SoftwareLicenseSharing[])(_collectionToReturn.ToArray(typeof(SoftwareLicenseSharing))));
        }
        
        public SoftwarePurchaseSearchRule[] SoftwarePurchaseSearchRule {
            get {
                return this._softwarePurchaseSearchRule;
            }
            set {
                this._softwarePurchaseSearchRule = value;
                this.setDirty("SoftwarePurchaseSearchRule");
            }
        }
        
        /// <summary>
        /// Merge-and-reassign for search rules; marks "SoftwarePurchaseSearchRule" dirty.
        /// </summary>
        public void AddSoftwarePurchaseSearchRuleItem(SoftwarePurchaseSearchRule softwarePurchaseSearchRule) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.MergeItems(_softwarePurchaseSearchRule, softwarePurchaseSearchRule);
            this.SoftwarePurchaseSearchRule = ((SoftwarePurchaseSearchRule[])(_collectionToReturn.ToArray(typeof(SoftwarePurchaseSearchRule))));
        }

        /// <summary>
        /// Remove-and-reassign for search rules.
        /// </summary>
        public void RemoveSoftwarePurchaseSearchRuleItem(SoftwarePurchaseSearchRule softwarePurchaseSearchRule) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.RemoveItem(_softwarePurchaseSearchRule, softwarePurchaseSearchRule);
            this.SoftwarePurchaseSearchRule = ((SoftwarePurchaseSearchRule[])(_collectionToReturn.ToArray(typeof(SoftwarePurchaseSearchRule))));
        }
        
        public SoftwarePurchaseTied[] SoftwarePurchaseTied {
            get {
                return this._softwarePurchaseTied;
            }
            set {
                this._softwarePurchaseTied = value;
                this.setDirty("SoftwarePurchaseTied");
            }
        }
        
        /// <summary>
        /// Merge-and-reassign for tied purchases.
        /// </summary>
        public void AddSoftwarePurchaseTiedItem(SoftwarePurchaseTied softwarePurchaseTied) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.MergeItems(_softwarePurchaseTied, softwarePurchaseTied);
            this.SoftwarePurchaseTied = ((SoftwarePurchaseTied[])(_collectionToReturn.ToArray(typeof(SoftwarePurchaseTied))));
        }

        /// <summary>
        /// Remove-and-reassign for tied purchases.
        /// </summary>
        public void RemoveSoftwarePurchaseTiedItem(SoftwarePurchaseTied softwarePurchaseTied) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.RemoveItem(_softwarePurchaseTied, softwarePurchaseTied);
            this.SoftwarePurchaseTied = ((SoftwarePurchaseTied[])(_collectionToReturn.ToArray(typeof(SoftwarePurchaseTied))));
        }
        
        /// <summary>
        /// Last single-valued property of this class, tracked on whole assignment.
        /// </summary>
        public StandardContractInformation StandardContractInformation {
            get {
                return this._standardContractInformation;
            }
            set {
                this._standardContractInformation = value;
                this.setDirty("StandardContractInformation");
            }
        }
        
    }
    
    /// <summary>
    /// Resource with only an Audit array, laid out like SoftwareInstallationFile.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class SoftwarePackage : BaseResource {
        
        private Audit[] _audit;
        
        public SoftwarePackage() : 
                base() {
            // Distinct type GUID for this class, set only on new instances.
            this._resourceTypeGUID = new global::System.Guid("d109f74c-0d56-400d-b213-c62d71d1eefc");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Populates Audit, then calls RemoveDataClassesByResource.
        /// </summary>
        public SoftwarePackage(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : 
                base(data) {
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public Audit[] Audit {
            get {
                return this._audit;
            }
            set {
                this._audit = value;
                this.setDirty("Audit");
            }
        }
        
        /// <summary>
        /// Reassigns through the setter so the change is recorded.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((Audit[])(_collectionToReturn.ToArray(typeof(Audit))));
        }

        /// <summary>
        /// Reassigns through the setter even when nothing is removed.
        /// </summary>
        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((Audit[])(_collectionToReturn.ToArray(typeof(Audit))));
        }
        
    }
    
    /// <summary>
    /// Resource with only an Audit array, laid out like SoftwareInstallationFile.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class SoftwareProduct : BaseResource {
        
        private Audit[] _audit;
        
        public SoftwareProduct() : 
                base() {
            // Distinct type GUID for this class.
            this._resourceTypeGUID = new global::System.Guid("7b314570-02d7-4111-ab39-adaa59047d2d");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Populates Audit, then calls RemoveDataClassesByResource.
        /// </summary>
        public SoftwareProduct(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : 
                base(data) {
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public Audit[] Audit {
            get {
                return this._audit;
            }
            set {
                this._audit = value;
                this.setDirty("Audit");
            }
        }
        
        /// <summary>
        /// Merge-and-reassign; tracked by setDirty("Audit").
        /// </summary>
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((Audit[])(_collectionToReturn.ToArray(typeof(Audit))));
        }

        /// <summary>
        /// Remove-and-reassign; tracked by setDirty("Audit").
        /// </summary>
        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((Audit[])(_collectionToReturn.ToArray(typeof(Audit))));
        }
        
    }
    
    /// <summary>
    /// Resource holding four arrays and two single data classes, each with a tracked property;
    /// every array has an Add/Remove pair.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class SoftwarePurchase : BaseResource {
        
        private Audit[] _audit;
        
        private CostItems[] _costItems;
        
        private InternalReference _internalReference;
        
        private SoftwarePurchaseCostCenterOwnership[] _softwarePurchaseCostCenterOwnership;
        
        private SoftwarePurchaseDetails _softwarePurchaseDetails;
        
        private SoftwarePurchaseOwners[] _softwarePurchaseOwners;
        
        public SoftwarePurchase() : 
                base() {
            // Distinct type GUID; the six data fields stay null on a new instance.
            this._resourceTypeGUID = new global::System.Guid("a71f4a08-5e26-4bc7-9af9-a6e678606162");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Populates six fields in declaration order before RemoveDataClassesByResource.
        /// </summary>
        public SoftwarePurchase(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : 
                base(data) {
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            // Key "Cost Items" pairs with ElroLia.CostItems; the two strings must agree with the
            // class name independently.
            this._costItems = ((CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", global::System.Type.GetType("ElroLia.CostItems"))));
            this._internalReference = ((InternalReference)(ServiceHelper.PopulateDataClass(this, "Internal Reference", global::System.Type.GetType("ElroLia.InternalReference"))));
            // The longest key here; each word of the type name is separated by a space.
            this._softwarePurchaseCostCenterOwnership = ((SoftwarePurchaseCostCenterOwnership[])(ServiceHelper.PopulateDataClassArray(this, "Software Purchase Cost Center Ownership", global::System.Type.GetType("ElroLia.SoftwarePurchaseCostCenterOwnership"))));
            this._softwarePurchaseDetails = ((SoftwarePurchaseDetails)(ServiceHelper.PopulateDataClass(this, "Software Purchase Details", global::System.Type.GetType("ElroLia.SoftwarePurchaseDetails"))));
            this._softwarePurchaseOwners = ((SoftwarePurchaseOwners[])(ServiceHelper.PopulateDataClassArray(this, "Software Purchase Owners", global::System.Type.GetType("ElroLia.SoftwarePurchaseOwners"))));
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public Audit[] Audit {
            get {
                return this._audit;
            }
            set {
                this._audit = value;
                this.setDirty("Audit");
            }
        }
        
        /// <summary>
        /// Merge-and-reassign for audit entries.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((Audit[])(_collectionToReturn.ToArray(typeof(Audit))));
        }

        /// <summary>
        /// Remove-and-reassign for audit entries.
        /// </summary>
        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((Audit[])(_collectionToReturn.ToArray(typeof(Audit))));
        }
        
        public CostItems[] CostItems {
            get {
                return this._costItems;
            }
            set {
                this._costItems = value;
                this.setDirty("CostItems");
            }
        }
        
        /// <summary>
        /// Rebuilds the cost item array from MergeItems and marks "CostItems" dirty.
        /// </summary>
        public void AddCostItemsItem(CostItems costItems) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.MergeItems(_costItems, costItems);
            this.CostItems = ((CostItems[])(_collectionToReturn.ToArray(typeof(CostItems))));
        }

        /// <summary>
        /// Rebuilds the cost item array from RemoveItem.
        /// </summary>
        public void RemoveCostItemsItem(CostItems costItems) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.RemoveItem(_costItems, costItems);
            this.CostItems = ((CostItems[])(_collectionToReturn.ToArray(typeof(CostItems))));
        }
        
        /// <summary>
        /// Single object, tracked only when replaced as a whole.
        /// </summary>
        public InternalReference InternalReference {
            get {
                return this._internalReference;
            }
            set {
                this._internalReference = value;
                this.setDirty("InternalReference");
            }
        }
        
        public SoftwarePurchaseCostCenterOwnership[] SoftwarePurchaseCostCenterOwnership {
            get {
                return this._softwarePurchaseCostCenterOwnership;
            }
            set {
                this._softwarePurchaseCostCenterOwnership = value;
                this.setDirty("SoftwarePurchaseCostCenterOwnership");
            }
        }
        
        /// <summary>
        /// Merge-and-reassign for cost center ownership entries.
        /// </summary>
        public void AddSoftwarePurchaseCostCenterOwnershipItem(SoftwarePurchaseCostCenterOwnership softwarePurchaseCostCenterOwnership) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.MergeItems(_softwarePurchaseCostCenterOwnership, softwarePurchaseCostCenterOwnership);
            this.SoftwarePurchaseCostCenterOwnership = ((SoftwarePurchaseCostCenterOwnership[])(_collectionToReturn.ToArray(typeof(SoftwarePurchaseCostCenterOwnership))));
        }

        /// <summary>
        /// Remove-and-reassign for cost center ownership entries.
        /// </summary>
        public void RemoveSoftwarePurchaseCostCenterOwnershipItem(SoftwarePurchaseCostCenterOwnership softwarePurchaseCostCenterOwnership) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.RemoveItem(_softwarePurchaseCostCenterOwnership, softwarePurchaseCostCenterOwnership);
            this.SoftwarePurchaseCostCenterOwnership = ((SoftwarePurchaseCostCenterOwnership[])(_collectionToReturn.ToArray(typeof(SoftwarePurchaseCostCenterOwnership))));
        }
        
        /// <summary>
        /// Single object, tracked only when replaced as a whole.
        /// </summary>
        public SoftwarePurchaseDetails SoftwarePurchaseDetails {
            get {
                return this._softwarePurchaseDetails;
            }
            set {
                this._softwarePurchaseDetails = value;
                this.setDirty("SoftwarePurchaseDetails");
            }
        }
        
        public SoftwarePurchaseOwners[] SoftwarePurchaseOwners {
            get {
                return this._softwarePurchaseOwners;
            }
            set {
                this._softwarePurchaseOwners = value;
                this.setDirty("SoftwarePurchaseOwners");
            }
        }
        
        /// <summary>
        /// Merge-and-reassign for owner entries.
        /// </summary>
        public void AddSoftwarePurchaseOwnersItem(SoftwarePurchaseOwners softwarePurchaseOwners) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.MergeItems(_softwarePurchaseOwners, softwarePurchaseOwners);
            this.SoftwarePurchaseOwners = ((SoftwarePurchaseOwners[])(_collectionToReturn.ToArray(typeof(SoftwarePurchaseOwners))));
        }

        /// <summary>
        /// Remove-and-reassign for owner entries.
        /// </summary>
        public void RemoveSoftwarePurchaseOwnersItem(SoftwarePurchaseOwners softwarePurchaseOwners) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.RemoveItem(_softwarePurchaseOwners, softwarePurchaseOwners);
            this.SoftwarePurchaseOwners = ((SoftwarePurchaseOwners[])(_collectionToReturn.ToArray(typeof(SoftwarePurchaseOwners))));
        }
        
    }
    
    /// <summary>
    /// Resource holding an Audit array and one single component data class.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class SoftwareRelease : BaseResource {
        
        private Audit[] _audit;
        
        /// <summary>
        /// Populated only by the data constructor; null on a new instance.
        /// </summary>
        private D_SoftwareComponent _softwareComponent;
        
        public SoftwareRelease() : 
                base() {
            this._resourceTypeGUID = new global::System.Guid("e52ae490-fa9c-45de-b22e-47b7e9fb34b7");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Populates Audit and the component before RemoveDataClassesByResource.
        /// </summary>
        public SoftwareRelease(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : 
                base(data) {
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            // Key "Software Component" resolves to the D_-prefixed class; SoftwareSuiteRelease and
            // SoftwareUpdate use the same key and type.
            this._softwareComponent = ((D_SoftwareComponent)(ServiceHelper.PopulateDataClass(this, "Software Component", global::System.Type.GetType("ElroLia.D_SoftwareComponent"))));
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public Audit[] Audit {
            get {
                return this._audit;
            }
            set {
                this._audit = value;
                this.setDirty("Audit");
            }
        }
        
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((Audit[])(_collectionToReturn.ToArray(typeof(Audit))));
        }

        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((Audit[])(_collectionToReturn.ToArray(typeof(Audit))));
        }
        
        /// <summary>
        /// Returns the component loaded by the data constructor, or null on a new instance.
        /// </summary>
        public D_SoftwareComponent D_SoftwareComponent {
            get {
                return this._softwareComponent;
            }
            set {
            }
        }
        
    }
    
    /// <summary>
    /// Same shape as SoftwareRelease, with its own type GUID.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class SoftwareSuiteRelease : BaseResource {
        
        private Audit[] _audit;
        
        private D_SoftwareComponent _softwareComponent;
        
        public SoftwareSuiteRelease() : 
                base() {
            // Distinct type GUID; it differs from SoftwareRelease's even though the fields match.
            this._resourceTypeGUID = new global::System.Guid("46d5ffab-7c5e-40a7-90b9-dc802e4c2174");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Populates Audit and the component before RemoveDataClassesByResource.
        /// </summary>
        public SoftwareSuiteRelease(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : 
                base(data) {
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            this._softwareComponent = ((D_SoftwareComponent)(ServiceHelper.PopulateDataClass(this, "Software Component", global::System.Type.GetType("ElroLia.D_SoftwareComponent"))));
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public Audit[] Audit {
            get {
                return this._audit;
            }
            set {
                this._audit = value;
                this.setDirty("Audit");
            }
        }
        
        /// <summary>
        /// Merge-and-reassign for audit entries.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((Audit[])(_collectionToReturn.ToArray(typeof(Audit))));
        }

        /// <summary>
        /// Remove-and-reassign for audit entries.
        /// </summary>
        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((Audit[])(_collectionToReturn.ToArray(typeof(Audit))));
        }
        
        /// <summary>
        /// Returns the component loaded by the data constructor, or null on a new instance.
        /// </summary>
        public D_SoftwareComponent D_SoftwareComponent {
            get {
                return this._softwareComponent;
            }
            set {
            }
        }
        
    }
    
    /// <summary>
    /// Resource with only an Audit array, laid out like SoftwareInstallationFile.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class SoftwareType : BaseResource {
        
        private Audit[] _audit;
        
        public SoftwareType() : 
                base() {
            // Distinct type GUID for this class.
            this._resourceTypeGUID = new global::System.Guid("5acde8c3-a175-4718-9b61-ca94c0d0b2ba");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Populates Audit, then calls RemoveDataClassesByResource.
        /// </summary>
        public SoftwareType(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : 
                base(data) {
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public Audit[] Audit {
            get {
                return this._audit;
            }
            set {
                this._audit = value;
                this.setDirty("Audit");
            }
        }
        
        /// <summary>
        /// Merge-and-reassign; tracked by setDirty("Audit").
        /// </summary>
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((Audit[])(_collectionToReturn.ToArray(typeof(Audit))));
        }

        /// <summary>
        /// Remove-and-reassign; tracked by setDirty("Audit").
        /// </summary>
        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((Audit[])(_collectionToReturn.ToArray(typeof(Audit))));
        }
        
    }
    
    /// <summary>
    /// Resource holding an Audit array, an array of prerequisite data classes and one component
    /// data class.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class SoftwareUpdate : BaseResource {
        
        private Audit[] _audit;
        
        /// <summary>
        /// Populated only by the data constructor; this array has no Add/Remove helpers.
        /// </summary>
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        private D_SoftwareComponent _softwareComponent;
        
        public SoftwareUpdate() : 
                base() {
            // Distinct type GUID; the three data fields stay null on a new instance.
            this._resourceTypeGUID = new global::System.Guid("386e25c7-f12a-4d42-96b5-4e086d2ee850");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Populates all three fields before RemoveDataClassesByResource.
        /// </summary>
        public SoftwareUpdate(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : 
                base(data) {
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            // Array key "Inventory Rule Prerequisite" pairs with
            // ElroLia.InventoryRulePrerequisite.
            this._inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", global::System.Type.GetType("ElroLia.InventoryRulePrerequisite"))));
            this._softwareComponent = ((D_SoftwareComponent)(ServiceHelper.PopulateDataClass(this, "Software Component", global::System.Type.GetType("ElroLia.D_SoftwareComponent"))));
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public Audit[] Audit {
            get {
                return this._audit;
            }
            set {
                this._audit = value;
                this.setDirty("Audit");
            }
        }
        
        /// <summary>
        /// Merge-and-reassign for audit entries.
        /// </summary>
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((Audit[])(_collectionToReturn.ToArray(typeof(Audit))));
        }

        /// <summary>
        /// Remove-and-reassign for audit entries.
        /// </summary>
        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList _collectionToReturn = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((Audit[])(_collectionToReturn.ToArray(typeof(Audit))));
        }
        
        /// <summary>
        /// Returns the prerequisite array from the data constructor, or null on a new instance.
        /// </summary>
        public InventoryRulePrerequisite[] InventoryRulePrerequisite {
            get {
                return this._inventoryRulePrerequisite;
            }
            set {
            }
        }
        
        /// <summary>
        /// Returns the component loaded by the data constructor, or null on a new instance.
        /// </summary>
        public D_SoftwareComponent D_SoftwareComponent {
            get {
                return this._softwareComponent;
            }
            set {
            }
        }
        
    }
}
#pragma warning restore 1591
