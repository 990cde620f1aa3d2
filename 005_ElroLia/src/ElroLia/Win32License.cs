using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	#region Class Win32License
	/// <summary>
	/// Win32 License.
	/// </summary>
	[Serializable()]
	public class Win32License : BaseResource {
		/// <summary>
		/// Fields follow the same split as in Warranty: arrays for sections that may have several
		/// rows, single values for one entry.
		/// </summary>
		private AssociatedDocuments[] _associatedDocuments;
		private Audit[] _audit;
		private AuthorizedCollections[] _authorizedCollections;
		private Comment _comment;
		private ContractDetails _contractDetails;
		private InternalReference _internalReference;
		private LicenseSoftwareProductsInstallationInfo[] _licenseSoftwareProductsInstallationInfo;
		private NonInventoriedInstalls[] _nonInventoriedInstalls;
		private PaymentDetails _paymentDetails;
		private PaymentHistory[] _paymentHistory;
		private SoftwareLicenseAuthorization[] _softwareLicenseAuthorization;
		private SoftwareLicenseDetails _softwareLicenseDetails;
		private SoftwareLicenseMeteringSummary[] _softwareLicenseMeteringSummary;
		private SoftwareLicenseNonInventoriedCompliance[] _softwareLicenseNonInventoriedCompliance;
		private SoftwareLicenseOptions _softwareLicenseOptions;
		private SoftwareLicenseSharing[] _softwareLicenseSharing;
		private SoftwareLicenseSoftwareProducts[] _softwareLicenseSoftwareProducts;
		private SoftwareProducts[] _softwareProducts;
		private SoftwarePurchaseSearchRule[] _softwarePurchaseSearchRule;
		private SoftwarePurchaseTied[] _softwarePurchaseTied;
		private StandardContractInformation _standardContractInformation;
	   
		/// <summary>
		/// Initializing a empty instance
		/// </summary>
		public Win32License() {
			// This type id marks a new instance as a Win32 license; every new Win32License gets
			// the same value.
			_resourceTypeGUID = new global::System.Guid( "a917e1ff-edc5-4ad5-93d8-a5e68b73a45e" );
			// A new instance gets the local current time as its creation date at construction.
			CreateDate=DateTime.Now;
		}
	   
		/// <summary>
		/// Initializing an instance of the resource with associated resource data.
		/// </summary>
		/// <param name="data">The resource data associated with this resource.</param>		
		public Win32License(ResourceData data):base(data) {
		  	// Section names must match the resource data exactly; some use spacing that differs
		  	// from the property names, such as "SoftwareLicense Authorization", and must be kept
		  	// as written.
		  	_associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents" ,typeof(AssociatedDocuments));
		  	_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit" ,typeof(Audit));
		  	_authorizedCollections = (AuthorizedCollections[])ServiceHelper.PopulateDataClassArray(this, "Authorized Collections" ,typeof(AuthorizedCollections));
		  	_comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment" ,typeof(Comment));
		  	_contractDetails = (ContractDetails)ServiceHelper.PopulateDataClass(this, "Contract Details" ,typeof(ContractDetails));
		  	_internalReference = (InternalReference)ServiceHelper.PopulateDataClass(this, "Internal Reference" ,typeof(InternalReference));
		  	// This section is loaded here but its property ignores assignments, so this
		  	// constructor is the only place it gets a value.
		  	_licenseSoftwareProductsInstallationInfo = (LicenseSoftwareProductsInstallationInfo[])ServiceHelper.PopulateDataClassArray(this, "License SoftwareProducts InstallationInfo" ,typeof(LicenseSoftwareProductsInstallationInfo));
		  	_nonInventoriedInstalls = (NonInventoriedInstalls[])ServiceHelper.PopulateDataClassArray(this, "Non Inventoried Installs" ,typeof(NonInventoriedInstalls));
		  	_paymentDetails = (PaymentDetails)ServiceHelper.PopulateDataClass(this, "Payment Details" ,typeof(PaymentDetails));
		  	_paymentHistory = (PaymentHistory[])ServiceHelper.PopulateDataClassArray(this, "Payment History" ,typeof(PaymentHistory));
		  	_softwareLicenseAuthorization = (SoftwareLicenseAuthorization[])ServiceHelper.PopulateDataClassArray(this, "SoftwareLicense Authorization" ,typeof(SoftwareLicenseAuthorization));
		  	_softwareLicenseDetails = (SoftwareLicenseDetails)ServiceHelper.PopulateDataClass(this, "Software License Details" ,typeof(SoftwareLicenseDetails));
		  	_softwareLicenseMeteringSummary = (SoftwareLicenseMeteringSummary[])ServiceHelper.PopulateDataClassArray(this, "SoftwareLicense MeteringSummary" ,typeof(SoftwareLicenseMeteringSummary));
		  	_softwareLicenseNonInventoriedCompliance = (SoftwareLicenseNonInventoriedCompliance[])ServiceHelper.PopulateDataClassArray(this, "SoftwareLicense Non Inventoried Compliance" ,typeof(SoftwareLicenseNonInventoriedCompliance));
		  	_softwareLicenseOptions = (SoftwareLicenseOptions)ServiceHelper.PopulateDataClass(this, "Software License Options" ,typeof(SoftwareLicenseOptions));
		  	_softwareLicenseSharing = (SoftwareLicenseSharing[])ServiceHelper.PopulateDataClassArray(this, "Software License Sharing" ,typeof(SoftwareLicenseSharing));
		  	_softwareLicenseSoftwareProducts = (SoftwareLicenseSoftwareProducts[])ServiceHelper.PopulateDataClassArray(this, "SoftwareLicense SoftwareProducts" ,typeof(SoftwareLicenseSoftwareProducts));
		  	_softwareProducts = (SoftwareProducts[])ServiceHelper.PopulateDataClassArray(this, "Software Products" ,typeof(SoftwareProducts));
		  	_softwarePurchaseSearchRule = (SoftwarePurchaseSearchRule[])ServiceHelper.PopulateDataClassArray(this, "Software Purchase Search Rule" ,typeof(SoftwarePurchaseSearchRule));
		  	_softwarePurchaseTied = (SoftwarePurchaseTied[])ServiceHelper.PopulateDataClassArray(this, "Software Purchase Tied" ,typeof(SoftwarePurchaseTied));
		  	_standardContractInformation = (StandardContractInformation)ServiceHelper.PopulateDataClass(this, "Standard Contract Information" ,typeof(StandardContractInformation));
			// This stays last: every section must be copied into typed fields before the
			// resource's data classes are removed.
			ServiceHelper.RemoveDataClassesByResource(this);
		}
	   
		/// <summary>
		/// Gets / sets AssociatedDocuments.
		/// </summary>
		public AssociatedDocuments[] AssociatedDocuments {
			get { return _associatedDocuments; }
			set {
				_associatedDocuments = value;
				// Setting through the property is what marks the field as changed.
				setDirty("AssociatedDocuments");
			}
		}
		
		/// <summary>
		/// add an item to the array in 'AssociatedDocuments'. 	
		/// This method will also trigger to set the 'AssociatedDocuments' attribute as dirty.
		/// </summary>
		public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
		   // Merge the new item into a copy and assign it back through the property so the dirty
		   // flag is set.
		   ArrayList collection= ServiceHelper.MergeItems(_associatedDocuments,associatedDocuments);
		   this.AssociatedDocuments = (AssociatedDocuments[])collection.ToArray(typeof(AssociatedDocuments));
		}
		
		/// <summary>
		/// remove an item from the array in 'AssociatedDocuments'. 	
		/// This method will also trigger to set the 'AssociatedDocuments' attribute as dirty.
		/// </summary>
		public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
		   // Removal assigns the rebuilt array through the property, so the field is marked dirty
		   // even if nothing was removed.
		   ArrayList collection = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
		   this.AssociatedDocuments = (AssociatedDocuments[])collection.ToArray(typeof(AssociatedDocuments));
		}
		
		/// <summary>
		/// Gets / sets Audit.
		/// </summary>
		public Audit[] Audit {
			// The getter returns the stored array, so edits to its elements are not flagged as
			// changes.
			get { return _audit; }
			set {
				_audit = value;
				setDirty("Audit");
			}
		}
		
		/// <summary>
		/// add an item to the array in 'Audit'. 	
		/// This method will also trigger to set the 'Audit' attribute as dirty.
		/// </summary>
		public void AddAuditItem(Audit audit) {
		   // Same add pattern: merge, convert to a typed array, assign through the property.
		   ArrayList collection= ServiceHelper.MergeItems(_audit,audit);
		   this.Audit = (Audit[])collection.ToArray(typeof(Audit));
		}
		
		/// <summary>
		/// remove an item from the array in 'Audit'. 	
		/// This method will also trigger to set the 'Audit' attribute as dirty.
		/// </summary>
		public void RemoveAuditItem(Audit audit) {
		   // Same remove pattern: rebuild and assign through the property.
		   ArrayList collection = ServiceHelper.RemoveItem(_audit, audit);
		   this.Audit = (Audit[])collection.ToArray(typeof(Audit));
		}
		
		/// <summary>
		/// Gets / sets AuthorizedCollections.
		/// </summary>
		public AuthorizedCollections[] AuthorizedCollections {
			// Assigning a new array marks the field dirty.
			get { return _authorizedCollections; }
			set {
				_authorizedCollections = value;
				setDirty("AuthorizedCollections");
			}
		}
		
		/// <summary>
		/// add an item to the array in 'AuthorizedCollections'. 	
		/// This method will also trigger to set the 'AuthorizedCollections' attribute as dirty.
		/// </summary>
		public void AddAuthorizedCollectionsItem(AuthorizedCollections authorizedCollections) {
		   // ToArray with the element type is required because the merge returns an ArrayList.
		   ArrayList collection= ServiceHelper.MergeItems(_authorizedCollections,authorizedCollections);
		   this.AuthorizedCollections = (AuthorizedCollections[])collection.ToArray(typeof(AuthorizedCollections));
		}
		
		/// <summary>
		/// remove an item from the array in 'AuthorizedCollections'. 	
		/// This method will also trigger to set the 'AuthorizedCollections' attribute as dirty.
		/// </summary>
		public void RemoveAuthorizedCollectionsItem(AuthorizedCollections authorizedCollections) {
		   // Removal rebuilds the array and flags the field.
		   ArrayList collection = ServiceHelper.RemoveItem(_authorizedCollections, authorizedCollections);
		   this.AuthorizedCollections = (AuthorizedCollections[])collection.ToArray(typeof(AuthorizedCollections));
		}
		
		/// <summary>
		/// Gets / sets Comment.
		/// </summary>
		public Comment Comment {
			// Single-entry sections have no add or remove helpers; replace the whole entry
			// instead.
			get { return _comment; }
			set {
				_comment = value;
				setDirty("Comment");
			}
		}
		
		/// <summary>
		/// Gets / sets ContractDetails.
		/// </summary>
		public ContractDetails ContractDetails {
			get { return _contractDetails; }
			set {
				_contractDetails = value;
				setDirty("ContractDetails");
			}
		}
		
		/// <summary>
		/// Gets / sets InternalReference.
		/// </summary>
		public InternalReference InternalReference {
			get { return _internalReference; }
			set {
				_internalReference = value;
				setDirty("InternalReference");
			}
		}
		
		/// <summary>
		/// LicenseSoftwareProductsInstallationInfo.
		/// This attribute is shown for the sake of completeness, however
		/// it cannot be set.
		/// </summary>
		public LicenseSoftwareProductsInstallationInfo[] LicenseSoftwareProductsInstallationInfo {
			// This value comes only from the resource data given to the constructor.
			get { return _licenseSoftwareProductsInstallationInfo; }
			// The setter has an empty body so the property can still appear in serialization, but
			// assignments are dropped and nothing is marked dirty.
			set { }
		}
		
		/// <summary>
		/// Gets / sets NonInventoriedInstalls.
		/// </summary>
		public NonInventoriedInstalls[] NonInventoriedInstalls {
			// Assigning a new array marks the field dirty.
			get { return _nonInventoriedInstalls; }
			set {
				_nonInventoriedInstalls = value;
				setDirty("NonInventoriedInstalls");
			}
		}
		
		/// <summary>
		/// add an item to the array in 'NonInventoriedInstalls'. 	
		/// This method will also trigger to set the 'NonInventoriedInstalls' attribute as dirty.
		/// </summary>
		public void AddNonInventoriedInstallsItem(NonInventoriedInstalls nonInventoriedInstalls) {
		   // Same add pattern: merge and assign through the property.
		   ArrayList collection= ServiceHelper.MergeItems(_nonInventoriedInstalls,nonInventoriedInstalls);
		   this.NonInventoriedInstalls = (NonInventoriedInstalls[])collection.ToArray(typeof(NonInventoriedInstalls));
		}
		
		/// <summary>
		/// remove an item from the array in 'NonInventoriedInstalls'. 	
		/// This method will also trigger to set the 'NonInventoriedInstalls' attribute as dirty.
		/// </summary>
		public void RemoveNonInventoriedInstallsItem(NonInventoriedInstalls nonInventoriedInstalls) {
		   // Same remove pattern: rebuild and assign through the property.
		   ArrayList collection = ServiceHelper.RemoveItem(_nonInventoriedInstalls, nonInventoriedInstalls);
		   this.NonInventoriedInstalls = (NonInventoriedInstalls[])collection.ToArray(typeof(NonInventoriedInstalls));
		}
		
		/// <summary>
		/// Gets / sets PaymentDetails.
		/// </summary>
		public PaymentDetails PaymentDetails {
			// Setting null still marks the field dirty.
			get { return _paymentDetails; }
			set {
				_paymentDetails = value;
				setDirty("PaymentDetails");
			}
		}
		
		/// <summary>
		/// Gets / sets PaymentHistory.
		/// </summary>
		public PaymentHistory[] PaymentHistory {
			get { return _paymentHistory; }
			set {
				_paymentHistory = value;
				setDirty("PaymentHistory");
			}
		}
		
		/// <summary>
		/// add an item to the array in 'PaymentHistory'. 	
		/// This method will also trigger to set the 'PaymentHistory' attribute as dirty.
		/// </summary>
		public void AddPaymentHistoryItem(PaymentHistory paymentHistory) {
		   // Payment history entries are added through a merge and then assigned so the change is
		   // flagged.
		   ArrayList collection= ServiceHelper.MergeItems(_paymentHistory,paymentHistory);
		   this.PaymentHistory = (PaymentHistory[])collection.ToArray(typeof(PaymentHistory));
		}
		
		/// <summary>
		/// remove an item from the array in 'PaymentHistory'. 	
		/// This method will also trigger to set the 'PaymentHistory' attribute as dirty.
		/// </summary>
		public void RemovePaymentHistoryItem(PaymentHistory paymentHistory) {
		   // Removal rebuilds the array and flags the field.
		   ArrayList collection = ServiceHelper.RemoveItem(_paymentHistory, paymentHistory);
		   this.PaymentHistory = (PaymentHistory[])collection.ToArray(typeof(PaymentHistory));
		}
		
		/// <summary>
		/// SoftwareLicenseAuthorization.
		/// This attribute is shown for the sake of completeness, however
		/// it cannot be set.
		/// </summary>
		public SoftwareLicenseAuthorization[] SoftwareLicenseAuthorization {
			get { return _softwareLicenseAuthorization; }
			// Assignments are ignored; the value comes only from the loaded data, so it has no add
			// or remove helpers.
			set { }
		}
		
		/// <summary>
		/// Gets / sets SoftwareLicenseDetails.
		/// </summary>
		public SoftwareLicenseDetails SoftwareLicenseDetails {
			get { return _softwareLicenseDetails; }
			set {
				_softwareLicenseDetails = value;
				setDirty("SoftwareLicenseDetails");
			}
		}
		
		/// <summary>
		/// SoftwareLicenseMeteringSummary.
		/// This attribute is shown for the sake of completeness, however
		/// it cannot be set.
		/// </summary>
		public SoftwareLicenseMeteringSummary[] SoftwareLicenseMeteringSummary {
			// Same as the other read-only sections: the value comes only from the constructor.
			get { return _softwareLicenseMeteringSummary; }
			// Assignments are dropped without marking the field dirty.
			set { }
		}
		
		/// <summary>
		/// SoftwareLicenseNonInventoriedCompliance.
		/// This attribute is shown for the sake of completeness, however
		/// it cannot be set.
		/// </summary>
		public SoftwareLicenseNonInventoriedCompliance[] SoftwareLicenseNonInventoriedCompliance {
			// Read-only like the other sections with an empty setter; the value comes from the
			// loaded data.
			get { return _softwareLicenseNonInventoriedCompliance; }
			// Assignments are dropped without marking the field dirty.
			set { }
		}
		
		/// <summary>
		/// Gets / sets SoftwareLicenseOptions.
		/// </summary>
		public SoftwareLicenseOptions SoftwareLicenseOptions {
			get { return _softwareLicenseOptions; }
			set {
				_softwareLicenseOptions = value;
				setDirty("SoftwareLicenseOptions");
			}
		}
		
		/// <summary>
		/// Gets / sets SoftwareLicenseSharing.
		/// </summary>
		public SoftwareLicenseSharing[] SoftwareLicenseSharing {
			get { return _softwareLicenseSharing; }
			set {
				_softwareLicenseSharing = value;
				setDirty("SoftwareLicenseSharing");
			}
		}
		
		/// <summary>
		/// add an item to the array in 'SoftwareLicenseSharing'. 	
		/// This method will also trigger to set the 'SoftwareLicenseSharing' attribute as dirty.
		/// </summary>
		public void AddSoftwareLicenseSharingItem(SoftwareLicenseSharing softwareLicenseSharing) {
		   // Same add pattern as the other array sections.
		   ArrayList collection= ServiceHelper.MergeItems(_softwareLicenseSharing,softwareLicenseSharing);
		   this.SoftwareLicenseSharing = (SoftwareLicenseSharing[])collection.ToArray(typeof(SoftwareLicenseSharing));
		}
		
		/// <summary>
		/// remove an item from the array in 'SoftwareLicenseSharing'. 	
		/// This method will also trigger to set the 'SoftwareLicenseSharing' attribute as dirty.
		/// </summary>
		public void RemoveSoftwareLicenseSharingItem(SoftwareLicenseSharing softwareLicenseSharing) {
		   // Same remove pattern as the other array sections.
		   ArrayList collection = ServiceHelper.RemoveItem(_softwareLicenseSharing, softwareLicenseSharing);
		   this.SoftwareLicenseSharing = (SoftwareLicenseSharing[])collection.ToArray(typeof(SoftwareLicenseSharing));
		}
		
		/// <summary>
		/// SoftwareLicenseSoftwareProducts.
		/// This attribute is shown for the sake of completeness, however
		/// it cannot be set.
		/// </summary>
		public SoftwareLicenseSoftwareProducts[] SoftwareLicenseSoftwareProducts {
			get { return _softwareLicenseSoftwareProducts; }
			// Assignments are dropped; only the value loaded in the constructor is ever kept.
			set { }
		}
		
		/// <summary>
		/// Gets / sets SoftwareProducts.
		/// </summary>
		public SoftwareProducts[] SoftwareProducts {
			// Assigning a new array marks the field dirty.
			get { return _softwareProducts; }
			set {
				_softwareProducts = value;
				setDirty("SoftwareProducts");
			}
		}
		
		/// <summary>
		/// add an item to the array in 'SoftwareProducts'. 	
		/// This method will also trigger to set the 'SoftwareProducts' attribute as dirty.
		/// </summary>
		public void AddSoftwareProductsItem(SoftwareProducts softwareProducts) {
		   // Merge the item and assign the result through the property.
		   ArrayList collection= ServiceHelper.MergeItems(_softwareProducts,softwareProducts);
		   this.SoftwareProducts = (SoftwareProducts[])collection.ToArray(typeof(SoftwareProducts));
		}
		
		/// <summary>
		/// remove an item from the array in 'SoftwareProducts'. 	
		/// This method will also trigger to set the 'SoftwareProducts' attribute as dirty.
		/// </summary>
		public void RemoveSoftwareProductsItem(SoftwareProducts softwareProducts) {
		   // Removal rebuilds the array and flags the field.
		   ArrayList collection = ServiceHelper.RemoveItem(_softwareProducts, softwareProducts);
		   this.SoftwareProducts = (SoftwareProducts[])collection.ToArray(typeof(SoftwareProducts));
		}
		
		/// <summary>
		/// Gets / sets SoftwarePurchaseSearchRule.
		/// </summary>
		public SoftwarePurchaseSearchRule[] SoftwarePurchaseSearchRule {
			get { return _softwarePurchaseSearchRule; }
			set {
				_softwarePurchaseSearchRule = value;
				setDirty("SoftwarePurchaseSearchRule");
			}
		}
		
		/// <summary>
		/// add an item to the array in 'SoftwarePurchaseSearchRule'. 	
		/// This method will also trigger to set the 'SoftwarePurchaseSearchRule' attribute as dirty.
		/// </summary>
		public void AddSoftwarePurchaseSearchRuleItem(SoftwarePurchaseSearchRule softwarePurchaseSearchRule) {
		   // Same add pattern as the other array sections.
		   ArrayList collection= ServiceHelper.MergeItems(_softwarePurchaseSearchRule,softwarePurchaseSearchRule);
		   this.SoftwarePurchaseSearchRule = (SoftwarePurchaseSearchRule[])collection.ToArray(typeof(SoftwarePurchaseSearchRule));
		}
		
		/// <summary>
		/// remove an item from the array in 'SoftwarePurchaseSearchRule'. 	
		/// This method will also trigger to set the 'SoftwarePurchaseSearchRule' attribute as dirty.
		/// </summary>
		public void RemoveSoftwarePurchaseSearchRuleItem(SoftwarePurchaseSearchRule softwarePurchaseSearchRule) {
		   // Same remove pattern as the other array sections.
		   ArrayList collection = ServiceHelper.RemoveItem(_softwarePurchaseSearchRule, softwarePurchaseSearchRule);
		   this.SoftwarePurchaseSearchRule = (SoftwarePurchaseSearchRule[])collection.ToArray(typeof(SoftwarePurchaseSearchRule));
		}
		
		/// <summary>
		/// Gets / sets SoftwarePurchaseTied.
		/// </summary>
		public SoftwarePurchaseTied[] SoftwarePurchaseTied {
			get { return _softwarePurchaseTied; }
			set {
				_softwarePurchaseTied = value;
				setDirty("SoftwarePurchaseTied");
			}
		}
		
		/// <summary>
		/// add an item to the array in 'SoftwarePurchaseTied'. 	
		/// This method will also trigger to set the 'SoftwarePurchaseTied' attribute as dirty.
		/// </summary>
		public void AddSoftwarePurchaseTiedItem(SoftwarePurchaseTied softwarePurchaseTied) {
		   // Same add pattern as the other array sections.
		   ArrayList collection= ServiceHelper.MergeItems(_softwarePurchaseTied,softwarePurchaseTied);
		   this.SoftwarePurchaseTied = (SoftwarePurchaseTied[])collection.ToArray(typeof(SoftwarePurchaseTied));
		}
		
		/// <summary>
		/// remove an item from the array in 'SoftwarePurchaseTied'. 	
		/// This method will also trigger to set the 'SoftwarePurchaseTied' attribute as dirty.
		/// </summary>
		public void RemoveSoftwarePurchaseTiedItem(SoftwarePurchaseTied softwarePurchaseTied) {
		   // Same remove pattern as the other array sections.
		   ArrayList collection = ServiceHelper.RemoveItem(_softwarePurchaseTied, softwarePurchaseTied);
		   this.SoftwarePurchaseTied = (SoftwarePurchaseTied[])collection.ToArray(typeof(SoftwarePurchaseTied));
		}
		
		/// <summary>
		/// Gets / sets StandardContractInformation.
		/// </summary>
		public StandardContractInformation StandardContractInformation {
			get { return _standardContractInformation; }
			set {
				_standardContractInformation = value;
				setDirty("StandardContractInformation");
			}
		}
	}
	#endregion // class Win32License 
}
