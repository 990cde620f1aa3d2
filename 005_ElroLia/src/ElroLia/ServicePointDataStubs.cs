/*
 * Maps generic resource data onto typed classes: four classes derived from BaseResource, each with
 * its own fixed resource-type GUID and one field per data section. The parameterless constructor
 * makes a new, empty resource stamped with that GUID and the current time. The ResourceData
 * constructor hands the data to BaseResource, fills each field through ServiceHelper by section
 * name and target type, and finally calls ServiceHelper.RemoveDataClassesByResource. Most property
 * setters store the value and call setDirty with the property's name. The Add/Remove helpers for
 * array sections rebuild the array through ServiceHelper and assign it back through that property,
 * so the change is flagged the same way.
 */
namespace ElroLia
{
	using global::System;
	using global::System.Collections;
	using global::System.Data;
	using global::System.Xml.Serialization;
	using global::System.Web.Services;
	using global::System.Web.Services.Protocols;
	using global::System.Web.Services.Description;
	using __System = System;
    using Alvovio.Workflow.Core.ResourceModelService;

	/// <summary>
	/// This class contains resource objects
	/// </summary>
	[Serializable()]
	public class NetworkResource : BaseResource
	{
		/// <summary>
		/// Each field holds one loaded section. Single-valued sections are plain references and
		/// repeating sections are arrays; in the data constructor PopulateDataClass fills the
		/// former and PopulateDataClassArray the latter.
		/// </summary>
		private AccountingInformation  _accountingInformation;
		private AssetMergeEvent[]  _assetMergeEvent;
		private Audit[]  _audit;
		private BarcodeAudit[]  _barcodeAudit;
		private BarcodeScanner  _barcodeScanner;
		private Comment  _comment;
		private CostCenterOwnership[]  _costCenterOwnership;
		private CostItems[]  _costItems;
		private Identity  _identity;
		private Manufacturer  _manufacturer;
		private NetworkResourceDetails  _networkResourceDetails;
		private OwnershipDetails[]  _ownershipDetails;
		private PowerConsumption  _powerConsumption;
		private RackUnits  _rackUnits;
		private SerialNumber  _serialNumber;
		
		/// <summary>
		/// Class constructor
		/// </summary>
		public NetworkResource(){	
		
			// Only the parameterless constructor assigns the type GUID and CreateDate; the
			// ResourceData constructor leaves both to BaseResource. Every NetworkResource created
			// without data carries this exact GUID value.
			_resourceTypeGUID = new global::System.Guid ( "ecaddec9-3178-4ffb-beb4-d29e0767a79e" );
			// DateTime.Now is local time, not UTC, so CreateDate depends on the time zone of the
			// machine running the code.
			CreateDate = DateTime.Now;
		}
		
		/// <summary>
		/// Class constructor
		///	Populates the class from the resourceData
		/// </summary>
		public NetworkResource ( Alvovio.Workflow.Core.ResourceModelService.ResourceData data ) 
			: base ( data ) {	
	
			// base(data) has already run when this body starts, so these calls work on this as
			// BaseResource set it up. Type.GetType needs the namespace-qualified name and returns
			// null if no such type is found, so the string must change with any rename of the
			// class. The section name is passed as written, spaces included. The result is cast to
			// the field's type.
			_accountingInformation = ( AccountingInformation ) ServiceHelper.PopulateDataClass ( this , "Accounting Information" , global::System.Type.GetType ( "ElroLia.AccountingInformation" ) );
			// Repeating sections go through PopulateDataClassArray and the result is cast to the
			// matching array type, so the helper chosen for each section must agree with whether
			// its field is an array.
			_assetMergeEvent = ( AssetMergeEvent [] ) ServiceHelper.PopulateDataClassArray ( this , "Asset Merge Event" , global::System.Type.GetType ( "ElroLia.AssetMergeEvent" ) );
			_audit = ( Audit [] ) ServiceHelper.PopulateDataClassArray ( this , "Audit" , global::System.Type.GetType ( "ElroLia.Audit" ) );
			_barcodeAudit = ( BarcodeAudit [] ) ServiceHelper.PopulateDataClassArray ( this , "Barcode Audit" , global::System.Type.GetType ( "ElroLia.BarcodeAudit" ) );
			_barcodeScanner = ( BarcodeScanner ) ServiceHelper.PopulateDataClass ( this , "Barcode Scanner" , global::System.Type.GetType ( "ElroLia.BarcodeScanner" ) );
			_comment = ( Comment ) ServiceHelper.PopulateDataClass ( this , "Comment" , global::System.Type.GetType ( "ElroLia.Comment" ) );
			_costCenterOwnership = ( CostCenterOwnership [] ) ServiceHelper.PopulateDataClassArray ( this , "Cost Center Ownership" , global::System.Type.GetType ( "ElroLia.CostCenterOwnership" ) );
			_costItems = ( CostItems [] ) ServiceHelper.PopulateDataClassArray ( this , "Cost Items" , global::System.Type.GetType ( "ElroLia.CostItems" ) );
			_identity = ( Identity ) ServiceHelper.PopulateDataClass ( this , "Identity" , global::System.Type.GetType ( "ElroLia.Identity" ) );
			_manufacturer = ( Manufacturer ) ServiceHelper.PopulateDataClass ( this , "Manufacturer" , global::System.Type.GetType ( "ElroLia.Manufacturer" ) );
			_networkResourceDetails = ( NetworkResourceDetails ) ServiceHelper.PopulateDataClass ( this , "Network Resource Details" , global::System.Type.GetType ( "ElroLia.NetworkResourceDetails" ) );
			_ownershipDetails = ( OwnershipDetails [] ) ServiceHelper.PopulateDataClassArray ( this , "Ownership Details" , global::System.Type.GetType ( "ElroLia.OwnershipDetails" ) );
			_powerConsumption = ( PowerConsumption ) ServiceHelper.PopulateDataClass ( this , "Power Consumption" , global::System.Type.GetType ( "ElroLia.PowerConsumption" ) );
			_rackUnits = ( RackUnits ) ServiceHelper.PopulateDataClass ( this , "Rack Units" , global::System.Type.GetType ( "ElroLia.RackUnits" ) );
			_serialNumber = ( SerialNumber ) ServiceHelper.PopulateDataClass ( this , "Serial Number" , global::System.Type.GetType ( "ElroLia.SerialNumber" ) );
            // Called once, after every section has been read into its field; any new Populate call
            // belongs above this line so it runs before RemoveDataClassesByResource is called for
            // this resource.
            ServiceHelper.RemoveDataClassesByResource(this);
		}
		
	
		/// <summary>
		/// Reading returns the stored reference, so a caller that changes members of the returned
		/// object does so without setDirty being called; only assigning the property marks it
		/// dirty.
		/// </summary>
		public AccountingInformation AccountingInformation{
			get{
			   return _accountingInformation;
			}
			set{ 
			   _accountingInformation = value;
			   // The string passed to setDirty is the property name, not the section name used
			   // when loading, for example "AccountingInformation" against "Accounting
			   // Information".
			   setDirty ( "AccountingInformation" );
			}
		}
	
		public AssetMergeEvent [] AssetMergeEvent{
			get{
			   return _assetMergeEvent;
			}
			set{ 
			}
		}
	
		public Audit [] Audit{
			get{
			   return _audit;
			}
			set{ 
			   _audit = value;
			   setDirty ( "Audit" );
			}
		}
		
		/// <summary>
		/// Builds an ArrayList from the current array and the new item via
		/// ServiceHelper.MergeItems, then converts it back to Audit[]. ToArray(typeof(Audit))
		/// returns Array, hence the cast, and throws InvalidCastException if the list holds
		/// anything that is not an Audit.
		/// </summary>
		public void AddAuditItem ( Audit audit )
		{
		    ArrayList al;
		    al = ServiceHelper.MergeItems( _audit , audit ); 
	        // Assigning through the property rather than _audit is what calls setDirty("Audit").
	        // ToArray makes a new array object, so an array fetched earlier from Audit does not
	        // see the added item.
	        this.Audit = (Audit [])( al.ToArray ( typeof ( Audit ) ) );
		}
		
		/// <summary>
		/// Mirror of AddAuditItem: ServiceHelper.RemoveItem builds the reduced list from _audit,
		/// and the result replaces the whole array through the property, again calling setDirty.
		/// </summary>
		public void RemoveAuditItem ( Audit audit )
		{
            ArrayList al;
            al = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = (Audit[])(al.ToArray ( typeof ( Audit ) ) );
		}
		
	
		public BarcodeAudit [] BarcodeAudit{
			get{
			   return _barcodeAudit;
			}
			set{ 
			}
		}
	
		public BarcodeScanner BarcodeScanner{
			get{
			   return _barcodeScanner;
			}
			set{ 
			}
		}
	
		public Comment Comment{
			get{
			   return _comment;
			}
			set{ 
			   _comment = value;
			   setDirty ( "Comment" );
			}
		}
	
		public CostCenterOwnership [] CostCenterOwnership{
			get{
			   return _costCenterOwnership;
			}
			set{ 
			   _costCenterOwnership = value;
			   setDirty ( "CostCenterOwnership" );
			}
		}
		
		/// <summary>
		/// Same merge-and-reassign pattern as AddAuditItem, applied to the cost center ownership
		/// array; the property setter flags "CostCenterOwnership" dirty.
		/// </summary>
		public void AddCostCenterOwnershipItem ( CostCenterOwnership costCenterOwnership )
		{
		    ArrayList al;
		    al = ServiceHelper.MergeItems( _costCenterOwnership , costCenterOwnership ); 
	        this.CostCenterOwnership = (CostCenterOwnership [])( al.ToArray ( typeof ( CostCenterOwnership ) ) );
		}
		
		public void RemoveCostCenterOwnershipItem ( CostCenterOwnership costCenterOwnership )
		{
            ArrayList al;
            al = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = (CostCenterOwnership[])(al.ToArray ( typeof ( CostCenterOwnership ) ) );
		}
		
	
		public CostItems [] CostItems{
			get{
			   return _costItems;
			}
			set{ 
			   _costItems = value;
			   setDirty ( "CostItems" );
			}
		}
		
		/// <summary>
		/// Merges one item into _costItems and stores the rebuilt CostItems[] through the property,
		/// so the section is marked dirty. Each array element is one CostItems instance despite the
		/// plural name.
		/// </summary>
		public void AddCostItemsItem ( CostItems costItems )
		{
		    ArrayList al;
		    al = ServiceHelper.MergeItems( _costItems , costItems ); 
	        this.CostItems = (CostItems [])( al.ToArray ( typeof ( CostItems ) ) );
		}
		
		public void RemoveCostItemsItem ( CostItems costItems )
		{
            ArrayList al;
            al = ServiceHelper.RemoveItem(_costItems, costItems);
            this.CostItems = (CostItems[])(al.ToArray ( typeof ( CostItems ) ) );
		}
		
	
		public Identity Identity{
			get{
			   return _identity;
			}
			set{ 
			   _identity = value;
			   setDirty ( "Identity" );
			}
		}
	
		public Manufacturer Manufacturer{
			get{
			   return _manufacturer;
			}
			set{ 
			   _manufacturer = value;
			   setDirty ( "Manufacturer" );
			}
		}
	
		/// <summary>
		/// A single-valued section that, of the classes here, only NetworkResource has; setting it
		/// flags "NetworkResourceDetails" dirty.
		/// </summary>
		public NetworkResourceDetails NetworkResourceDetails{
			get{
			   return _networkResourceDetails;
			}
			set{ 
			   _networkResourceDetails = value;
			   setDirty ( "NetworkResourceDetails" );
			}
		}
	
		public OwnershipDetails [] OwnershipDetails{
			get{
			   return _ownershipDetails;
			}
			set{ 
			   _ownershipDetails = value;
			   setDirty ( "OwnershipDetails" );
			}
		}
		
		/// <summary>
		/// Merges into _ownershipDetails and assigns through OwnershipDetails so setDirty runs;
		/// RemoveOwnershipDetailsItem below does the reverse through ServiceHelper.RemoveItem.
		/// </summary>
		public void AddOwnershipDetailsItem ( OwnershipDetails ownershipDetails )
		{
		    ArrayList al;
		    al = ServiceHelper.MergeItems( _ownershipDetails , ownershipDetails ); 
	        this.OwnershipDetails = (OwnershipDetails [])( al.ToArray ( typeof ( OwnershipDetails ) ) );
		}
		
		public void RemoveOwnershipDetailsItem ( OwnershipDetails ownershipDetails )
		{
            ArrayList al;
            al = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
            this.OwnershipDetails = (OwnershipDetails[])(al.ToArray ( typeof ( OwnershipDetails ) ) );
		}
		
	
		public PowerConsumption PowerConsumption{
			get{
			   return _powerConsumption;
			}
			set{ 
			   _powerConsumption = value;
			   setDirty ( "PowerConsumption" );
			}
		}
	
		/// <summary>
		/// Like PowerConsumption, this section appears only on NetworkResource among these classes;
		/// assignment stores it and flags "RackUnits" dirty.
		/// </summary>
		public RackUnits RackUnits{
			get{
			   return _rackUnits;
			}
			set{ 
			   _rackUnits = value;
			   setDirty ( "RackUnits" );
			}
		}
	
		public SerialNumber SerialNumber{
			get{
			   return _serialNumber;
			}
			set{ 
			   _serialNumber = value;
			   setDirty ( "SerialNumber" );
			}
		}

	}
	/// <summary>
	/// This class contains resource objects
	/// </summary>
	[Serializable()]
	public class NewResourceType : BaseResource
	{
		/// <summary>
		/// This is the type's only section, and there are no single-valued ones, so the data
		/// constructor makes one Populate call before the removal step.
		/// </summary>
		private Audit[]  _audit;
		
		/// <summary>
		/// Class constructor
		/// </summary>
		public NewResourceType(){	
		
			// This type's own GUID, distinct from the other three classes here; as elsewhere, the
			// ResourceData constructor does not set it.
			_resourceTypeGUID = new global::System.Guid ( "3bcba3c9-8d66-4938-8efa-7faabe4b0fbe" );
			CreateDate = DateTime.Now;
		}
		
		/// <summary>
		/// Class constructor
		///	Populates the class from the resourceData
		/// </summary>
		public NewResourceType ( Alvovio.Workflow.Core.ResourceModelService.ResourceData data ) 
			: base ( data ) {	
	
			// The section name "Audit" and the type string "ElroLia.Audit" must stay in step with
			// the resource model and the class name, as in NetworkResource.
			_audit = ( Audit [] ) ServiceHelper.PopulateDataClassArray ( this , "Audit" , global::System.Type.GetType ( "ElroLia.Audit" ) );
            // Runs after the Audit array has been filled, in the same position as in the other
            // classes.
            ServiceHelper.RemoveDataClassesByResource(this);
		}
		
	
		public Audit [] Audit{
			get{
			   return _audit;
			}
			set{ 
			   _audit = value;
			   setDirty ( "Audit" );
			}
		}
		
		/// <summary>
		/// Rebuilds _audit with MergeItems and reassigns it through Audit so the change is flagged
		/// with setDirty.
		/// </summary>
		public void AddAuditItem ( Audit audit )
		{
		    ArrayList al;
		    al = ServiceHelper.MergeItems( _audit , audit ); 
	        this.Audit = (Audit [])( al.ToArray ( typeof ( Audit ) ) );
		}
		
		/// <summary>
		/// Rebuilds the array without the given item via ServiceHelper.RemoveItem; the property
		/// setter both stores it and marks "Audit" dirty.
		/// </summary>
		public void RemoveAuditItem ( Audit audit )
		{
            ArrayList al;
            al = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = (Audit[])(al.ToArray ( typeof ( Audit ) ) );
		}

	}
	/// <summary>
	/// This class contains resource objects
	/// </summary>
	[Serializable()]
	public class OfficeEquipment : BaseResource
	{
		/// <summary>
		/// Holds the same sections as NetworkResource except Network Resource Details, Power
		/// Consumption and Rack Units, and loads them with the same section names and helpers.
		/// </summary>
		private AccountingInformation  _accountingInformation;
		private AssetMergeEvent[]  _assetMergeEvent;
		private Audit[]  _audit;
		private BarcodeAudit[]  _barcodeAudit;
		private BarcodeScanner  _barcodeScanner;
		private Comment  _comment;
		private CostCenterOwnership[]  _costCenterOwnership;
		private CostItems[]  _costItems;
		private Identity  _identity;
		private Manufacturer  _manufacturer;
		private OwnershipDetails[]  _ownershipDetails;
		private SerialNumber  _serialNumber;
		
		/// <summary>
		/// Class constructor
		/// </summary>
		public OfficeEquipment(){	
		
			// Fixed type GUID for this class, set only on this creation path together with the
			// local-time CreateDate.
			_resourceTypeGUID = new global::System.Guid ( "bbe7d780-995b-40bd-a9ab-06c9bf3e3004" );
			CreateDate = DateTime.Now;
		}
		
		/// <summary>
		/// Class constructor
		///	Populates the class from the resourceData
		/// </summary>
		public OfficeEquipment ( Alvovio.Workflow.Core.ResourceModelService.ResourceData data ) 
			: base ( data ) {	
	
			// Same sequence as NetworkResource: base(data) first, then one Populate call per
			// section, each with its section name and a type looked up by its namespace-qualified
			// name.
			_accountingInformation = ( AccountingInformation ) ServiceHelper.PopulateDataClass ( this , "Accounting Information" , global::System.Type.GetType ( "ElroLia.AccountingInformation" ) );
			_assetMergeEvent = ( AssetMergeEvent [] ) ServiceHelper.PopulateDataClassArray ( this , "Asset Merge Event" , global::System.Type.GetType ( "ElroLia.AssetMergeEvent" ) );
			_audit = ( Audit [] ) ServiceHelper.PopulateDataClassArray ( this , "Audit" , global::System.Type.GetType ( "ElroLia.Audit" ) );
			_barcodeAudit = ( BarcodeAudit [] ) ServiceHelper.PopulateDataClassArray ( this , "Barcode Audit" , global::System.Type.GetType ( "ElroLia.BarcodeAudit" ) );
			_barcodeScanner = ( BarcodeScanner ) ServiceHelper.PopulateDataClass ( this , "Barcode Scanner" , global::System.Type.GetType ( "ElroLia.BarcodeScanner" ) );
			_comment = ( Comment ) ServiceHelper.PopulateDataClass ( this , "Comment" , global::System.Type.GetType ( "ElroLia.Comment" ) );
			_costCenterOwnership = ( CostCenterOwnership [] ) ServiceHelper.PopulateDataClassArray ( this , "Cost Center Ownership" , global::System.Type.GetType ( "ElroLia.CostCenterOwnership" ) );
			_costItems = ( CostItems [] ) ServiceHelper.PopulateDataClassArray ( this , "Cost Items" , global::System.Type.GetType ( "ElroLia.CostItems" ) );
			_identity = ( Identity ) ServiceHelper.PopulateDataClass ( this , "Identity" , global::System.Type.GetType ( "ElroLia.Identity" ) );
			_manufacturer = ( Manufacturer ) ServiceHelper.PopulateDataClass ( this , "Manufacturer" , global::System.Type.GetType ( "ElroLia.Manufacturer" ) );
			_ownershipDetails = ( OwnershipDetails [] ) ServiceHelper.PopulateDataClassArray ( this , "Ownership Details" , global::System.Type.GetType ( "ElroLia.OwnershipDetails" ) );
			_serialNumber = ( SerialNumber ) ServiceHelper.PopulateDataClass ( this , "Serial Number" , global::System.Type.GetType ( "ElroLia.SerialNumber" ) );
            // Called last, after all twelve sections are in their fields.
            ServiceHelper.RemoveDataClassesByResource(this);
		}
		
	
		/// <summary>
		/// Assigning stores the reference and marks "AccountingInformation" dirty. There is no
		/// check for null or for an unchanged value, so any assignment counts as a change.
		/// </summary>
		public AccountingInformation AccountingInformation{
			get{
			   return _accountingInformation;
			}
			set{ 
			   _accountingInformation = value;
			   setDirty ( "AccountingInformation" );
			}
		}
	
		public AssetMergeEvent [] AssetMergeEvent{
			get{
			   return _assetMergeEvent;
			}
			set{ 
			}
		}
	
		public Audit [] Audit{
			get{
			   return _audit;
			}
			set{ 
			   _audit = value;
			   setDirty ( "Audit" );
			}
		}
		
		/// <summary>
		/// Merge-and-reassign over _audit, identical in shape to the NetworkResource version.
		/// </summary>
		public void AddAuditItem ( Audit audit )
		{
		    ArrayList al;
		    al = ServiceHelper.MergeItems( _audit , audit ); 
	        this.Audit = (Audit [])( al.ToArray ( typeof ( Audit ) ) );
		}
		
		/// <summary>
		/// Removes through ServiceHelper.RemoveItem and stores the rebuilt array via the Audit
		/// property.
		/// </summary>
		public void RemoveAuditItem ( Audit audit )
		{
            ArrayList al;
            al = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = (Audit[])(al.ToArray ( typeof ( Audit ) ) );
		}
		
	
		public BarcodeAudit [] BarcodeAudit{
			get{
			   return _barcodeAudit;
			}
			set{ 
			}
		}
	
		public BarcodeScanner BarcodeScanner{
			get{
			   return _barcodeScanner;
			}
			set{ 
			}
		}
	
		public Comment Comment{
			get{
			   return _comment;
			}
			set{ 
			   _comment = value;
			   setDirty ( "Comment" );
			}
		}
	
		public CostCenterOwnership [] CostCenterOwnership{
			get{
			   return _costCenterOwnership;
			}
			set{ 
			   _costCenterOwnership = value;
			   setDirty ( "CostCenterOwnership" );
			}
		}
		
		/// <summary>
		/// Merges into _costCenterOwnership, converts to a typed array and assigns through the
		/// property so "CostCenterOwnership" is flagged dirty.
		/// </summary>
		public void AddCostCenterOwnershipItem ( CostCenterOwnership costCenterOwnership )
		{
		    ArrayList al;
		    al = ServiceHelper.MergeItems( _costCenterOwnership , costCenterOwnership ); 
	        this.CostCenterOwnership = (CostCenterOwnership [])( al.ToArray ( typeof ( CostCenterOwnership ) ) );
		}
		
		public void RemoveCostCenterOwnershipItem ( CostCenterOwnership costCenterOwnership )
		{
            ArrayList al;
            al = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = (CostCenterOwnership[])(al.ToArray ( typeof ( CostCenterOwnership ) ) );
		}
		
	
		public CostItems [] CostItems{
			get{
			   return _costItems;
			}
			set{ 
			   _costItems = value;
			   setDirty ( "CostItems" );
			}
		}
		
		/// <summary>
		/// Same pattern for CostItems: MergeItems, ToArray with the element type, then assignment
		/// through the setter.
		/// </summary>
		public void AddCostItemsItem ( CostItems costItems )
		{
		    ArrayList al;
		    al = ServiceHelper.MergeItems( _costItems , costItems ); 
	        this.CostItems = (CostItems [])( al.ToArray ( typeof ( CostItems ) ) );
		}
		
		public void RemoveCostItemsItem ( CostItems costItems )
		{
            ArrayList al;
            al = ServiceHelper.RemoveItem(_costItems, costItems);
            this.CostItems = (CostItems[])(al.ToArray ( typeof ( CostItems ) ) );
		}
		
	
		public Identity Identity{
			get{
			   return _identity;
			}
			set{ 
			   _identity = value;
			   setDirty ( "Identity" );
			}
		}
	
		public Manufacturer Manufacturer{
			get{
			   return _manufacturer;
			}
			set{ 
			   _manufacturer = value;
			   setDirty ( "Manufacturer" );
			}
		}
	
		public OwnershipDetails [] OwnershipDetails{
			get{
			   return _ownershipDetails;
			}
			set{ 
			   _ownershipDetails = value;
			   setDirty ( "OwnershipDetails" );
			}
		}
		
		/// <summary>
		/// Adds an ownership entry by merging and reassigning, which replaces the array object held
		/// in _ownershipDetails.
		/// </summary>
		public void AddOwnershipDetailsItem ( OwnershipDetails ownershipDetails )
		{
		    ArrayList al;
		    al = ServiceHelper.MergeItems( _ownershipDetails , ownershipDetails ); 
	        this.OwnershipDetails = (OwnershipDetails [])( al.ToArray ( typeof ( OwnershipDetails ) ) );
		}
		
		/// <summary>
		/// Removal counterpart; the result of RemoveItem becomes a new OwnershipDetails[] set
		/// through the property.
		/// </summary>
		public void RemoveOwnershipDetailsItem ( OwnershipDetails ownershipDetails )
		{
            ArrayList al;
            al = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
            this.OwnershipDetails = (OwnershipDetails[])(al.ToArray ( typeof ( OwnershipDetails ) ) );
		}
		
	
		/// <summary>
		/// Stores the serial number section and flags "SerialNumber" dirty on each assignment.
		/// </summary>
		public SerialNumber SerialNumber{
			get{
			   return _serialNumber;
			}
			set{ 
			   _serialNumber = value;
			   setDirty ( "SerialNumber" );
			}
		}

	}
	/// <summary>
	/// This class contains resource objects
	/// </summary>
	[Serializable()]
	public class OSLicense : BaseResource
	{
		/// <summary>
		/// Seventeen sections, eleven of them arrays. Each array field whose setter stores a value
		/// has matching Add/Remove helpers below.
		/// </summary>
		private AssociatedDocuments[]  _associatedDocuments;
		private Audit[]  _audit;
		private AuthorizedCollections[]  _authorizedCollections;
		private Comment  _comment;
		private ContractDetails  _contractDetails;
		private InternalReference  _internalReference;
		private NonInventoriedInstalls[]  _nonInventoriedInstalls;
		private OSProducts[]  _oSProducts;
		private PaymentDetails  _paymentDetails;
		private PaymentHistory[]  _paymentHistory;
		private SoftwareLicenseAuthorization[]  _softwareLicenseAuthorization;
		private SoftwareLicenseDetails  _softwareLicenseDetails;
		private SoftwareLicenseNonInventoriedCompliance[]  _softwareLicenseNonInventoriedCompliance;
		private SoftwareLicenseSharing[]  _softwareLicenseSharing;
		private SoftwarePurchaseSearchRule[]  _softwarePurchaseSearchRule;
		private SoftwarePurchaseTied[]  _softwarePurchaseTied;
		private StandardContractInformation  _standardContractInformation;
		
		/// <summary>
		/// Class constructor
		/// </summary>
		public OSLicense(){	
		
			// Type GUID for this class, assigned together with CreateDate only when the object is
			// built without data.
			_resourceTypeGUID = new global::System.Guid ( "88d69552-6c60-48a9-9bf1-5ceca051755b" );
			CreateDate = DateTime.Now;
		}
		
		/// <summary>
		/// Class constructor
		///	Populates the class from the resourceData
		/// </summary>
		public OSLicense ( Alvovio.Workflow.Core.ResourceModelService.ResourceData data ) 
			: base ( data ) {	
	
			// The seventeen Populate calls follow the field order, and each section string is
			// passed exactly as written.
			_associatedDocuments = ( AssociatedDocuments [] ) ServiceHelper.PopulateDataClassArray ( this , "Associated Documents" , global::System.Type.GetType ( "ElroLia.AssociatedDocuments" ) );
			_audit = ( Audit [] ) ServiceHelper.PopulateDataClassArray ( this , "Audit" , global::System.Type.GetType ( "ElroLia.Audit" ) );
			_authorizedCollections = ( AuthorizedCollections [] ) ServiceHelper.PopulateDataClassArray ( this , "Authorized Collections" , global::System.Type.GetType ( "ElroLia.AuthorizedCollections" ) );
			_comment = ( Comment ) ServiceHelper.PopulateDataClass ( this , "Comment" , global::System.Type.GetType ( "ElroLia.Comment" ) );
			_contractDetails = ( ContractDetails ) ServiceHelper.PopulateDataClass ( this , "Contract Details" , global::System.Type.GetType ( "ElroLia.ContractDetails" ) );
			_internalReference = ( InternalReference ) ServiceHelper.PopulateDataClass ( this , "Internal Reference" , global::System.Type.GetType ( "ElroLia.InternalReference" ) );
			_nonInventoriedInstalls = ( NonInventoriedInstalls [] ) ServiceHelper.PopulateDataClassArray ( this , "Non Inventoried Installs" , global::System.Type.GetType ( "ElroLia.NonInventoriedInstalls" ) );
			_oSProducts = ( OSProducts [] ) ServiceHelper.PopulateDataClassArray ( this , "OS Products" , global::System.Type.GetType ( "ElroLia.OSProducts" ) );
			_paymentDetails = ( PaymentDetails ) ServiceHelper.PopulateDataClass ( this , "Payment Details" , global::System.Type.GetType ( "ElroLia.PaymentDetails" ) );
			_paymentHistory = ( PaymentHistory [] ) ServiceHelper.PopulateDataClassArray ( this , "Payment History" , global::System.Type.GetType ( "ElroLia.PaymentHistory" ) );
			// This section name is written "SoftwareLicense Authorization", with no space inside
			// SoftwareLicense, unlike "Software License Details" below. Changing its spacing
			// changes the string handed to ServiceHelper.
			_softwareLicenseAuthorization = ( SoftwareLicenseAuthorization [] ) ServiceHelper.PopulateDataClassArray ( this , "SoftwareLicense Authorization" , global::System.Type.GetType ( "ElroLia.SoftwareLicenseAuthorization" ) );
			_softwareLicenseDetails = ( SoftwareLicenseDetails ) ServiceHelper.PopulateDataClass ( this , "Software License Details" , global::System.Type.GetType ( "ElroLia.SoftwareLicenseDetails" ) );
			_softwareLicenseNonInventoriedCompliance = ( SoftwareLicenseNonInventoriedCompliance [] ) ServiceHelper.PopulateDataClassArray ( this , "SoftwareLicense Non Inventoried Compliance" , global::System.Type.GetType ( "ElroLia.SoftwareLicenseNonInventoriedCompliance" ) );
			_softwareLicenseSharing = ( SoftwareLicenseSharing [] ) ServiceHelper.PopulateDataClassArray ( this , "Software License Sharing" , global::System.Type.GetType ( "ElroLia.SoftwareLicenseSharing" ) );
			_softwarePurchaseSearchRule = ( SoftwarePurchaseSearchRule [] ) ServiceHelper.PopulateDataClassArray ( this , "Software Purchase Search Rule" , global::System.Type.GetType ( "ElroLia.SoftwarePurchaseSearchRule" ) );
			_softwarePurchaseTied = ( SoftwarePurchaseTied [] ) ServiceHelper.PopulateDataClassArray ( this , "Software Purchase Tied" , global::System.Type.GetType ( "ElroLia.SoftwarePurchaseTied" ) );
			_standardContractInformation = ( StandardContractInformation ) ServiceHelper.PopulateDataClass ( this , "Standard Contract Information" , global::System.Type.GetType ( "ElroLia.StandardContractInformation" ) );
            // Runs only after every section, the last being Standard Contract Information, has
            // been read.
            ServiceHelper.RemoveDataClassesByResource(this);
		}
		
	
		/// <summary>
		/// The setter replaces the whole array and flags "AssociatedDocuments" dirty; the
		/// Add/Remove helpers below go through it.
		/// </summary>
		public AssociatedDocuments [] AssociatedDocuments{
			get{
			   return _associatedDocuments;
			}
			set{ 
			   _associatedDocuments = value;
			   setDirty ( "AssociatedDocuments" );
			}
		}
		
		/// <summary>
		/// Merges one document entry with ServiceHelper.MergeItems and writes the typed array back
		/// through AssociatedDocuments.
		/// </summary>
		public void AddAssociatedDocumentsItem ( AssociatedDocuments associatedDocuments )
		{
		    ArrayList al;
		    al = ServiceHelper.MergeItems( _associatedDocuments , associatedDocuments ); 
	        this.AssociatedDocuments = (AssociatedDocuments [])( al.ToArray ( typeof ( AssociatedDocuments ) ) );
		}
		
		public void RemoveAssociatedDocumentsItem ( AssociatedDocuments associatedDocuments )
		{
            ArrayList al;
            al = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = (AssociatedDocuments[])(al.ToArray ( typeof ( AssociatedDocuments ) ) );
		}
		
	
		public Audit [] Audit{
			get{
			   return _audit;
			}
			set{ 
			   _audit = value;
			   setDirty ( "Audit" );
			}
		}
		
		/// <summary>
		/// Same Audit merge as in the other classes; every class here has an Audit section and
		/// offers these two helpers for it.
		/// </summary>
		public void AddAuditItem ( Audit audit )
		{
		    ArrayList al;
		    al = ServiceHelper.MergeItems( _audit , audit ); 
	        this.Audit = (Audit [])( al.ToArray ( typeof ( Audit ) ) );
		}
		
		public void RemoveAuditItem ( Audit audit )
		{
            ArrayList al;
            al = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = (Audit[])(al.ToArray ( typeof ( Audit ) ) );
		}
		
	
		public AuthorizedCollections [] AuthorizedCollections{
			get{
			   return _authorizedCollections;
			}
			set{ 
			   _authorizedCollections = value;
			   setDirty ( "AuthorizedCollections" );
			}
		}
		
		/// <summary>
		/// Adds via MergeItems, converts with ToArray(typeof(AuthorizedCollections)) and assigns
		/// through the property so setDirty runs.
		/// </summary>
		public void AddAuthorizedCollectionsItem ( AuthorizedCollections authorizedCollections )
		{
		    ArrayList al;
		    al = ServiceHelper.MergeItems( _authorizedCollections , authorizedCollections ); 
	        this.AuthorizedCollections = (AuthorizedCollections [])( al.ToArray ( typeof ( AuthorizedCollections ) ) );
		}
		
		public void RemoveAuthorizedCollectionsItem ( AuthorizedCollections authorizedCollections )
		{
            ArrayList al;
            al = ServiceHelper.RemoveItem(_authorizedCollections, authorizedCollections);
            this.AuthorizedCollections = (AuthorizedCollections[])(al.ToArray ( typeof ( AuthorizedCollections ) ) );
		}
		
	
		public Comment Comment{
			get{
			   return _comment;
			}
			set{ 
			   _comment = value;
			   setDirty ( "Comment" );
			}
		}
	
		public ContractDetails ContractDetails{
			get{
			   return _contractDetails;
			}
			set{ 
			   _contractDetails = value;
			   setDirty ( "ContractDetails" );
			}
		}
	
		public InternalReference InternalReference{
			get{
			   return _internalReference;
			}
			set{ 
			   _internalReference = value;
			   setDirty ( "InternalReference" );
			}
		}
	
		public NonInventoriedInstalls [] NonInventoriedInstalls{
			get{
			   return _nonInventoriedInstalls;
			}
			set{ 
			   _nonInventoriedInstalls = value;
			   setDirty ( "NonInventoriedInstalls" );
			}
		}
		
		/// <summary>
		/// Merges one install entry and stores the rebuilt array through NonInventoriedInstalls,
		/// marking it dirty.
		/// </summary>
		public void AddNonInventoriedInstallsItem ( NonInventoriedInstalls nonInventoriedInstalls )
		{
		    ArrayList al;
		    al = ServiceHelper.MergeItems( _nonInventoriedInstalls , nonInventoriedInstalls ); 
	        this.NonInventoriedInstalls = (NonInventoriedInstalls [])( al.ToArray ( typeof ( NonInventoriedInstalls ) ) );
		}
		
		public void RemoveNonInventoriedInstallsItem ( NonInventoriedInstalls nonInventoriedInstalls )
		{
            ArrayList al;
            al = ServiceHelper.RemoveItem(_nonInventoriedInstalls, nonInventoriedInstalls);
            this.NonInventoriedInstalls = (NonInventoriedInstalls[])(al.ToArray ( typeof ( NonInventoriedInstalls ) ) );
		}
		
	
		/// <summary>
		/// The field is spelled _oSProducts, while the property name and the setDirty string are
		/// "OSProducts".
		/// </summary>
		public OSProducts [] OSProducts{
			get{
			   return _oSProducts;
			}
			set{ 
			   _oSProducts = value;
			   setDirty ( "OSProducts" );
			}
		}
		
		/// <summary>
		/// Merges into _oSProducts and reassigns through OSProducts, producing a new array each
		/// time.
		/// </summary>
		public void AddOSProductsItem ( OSProducts oSProducts )
		{
		    ArrayList al;
		    al = ServiceHelper.MergeItems( _oSProducts , oSProducts ); 
	        this.OSProducts = (OSProducts [])( al.ToArray ( typeof ( OSProducts ) ) );
		}
		
		public void RemoveOSProductsItem ( OSProducts oSProducts )
		{
            ArrayList al;
            al = ServiceHelper.RemoveItem(_oSProducts, oSProducts);
            this.OSProducts = (OSProducts[])(al.ToArray ( typeof ( OSProducts ) ) );
		}
		
	
		/// <summary>
		/// Single-valued, so it has no Add/Remove helpers; it can only be replaced whole, which
		/// calls setDirty("PaymentDetails").
		/// </summary>
		public PaymentDetails PaymentDetails{
			get{
			   return _paymentDetails;
			}
			set{ 
			   _paymentDetails = value;
			   setDirty ( "PaymentDetails" );
			}
		}
	
		public PaymentHistory [] PaymentHistory{
			get{
			   return _paymentHistory;
			}
			set{ 
			   _paymentHistory = value;
			   setDirty ( "PaymentHistory" );
			}
		}
		
		/// <summary>
		/// Merges a payment entry through ServiceHelper.MergeItems, then stores the rebuilt array
		/// through PaymentHistory.
		/// </summary>
		public void AddPaymentHistoryItem ( PaymentHistory paymentHistory )
		{
		    ArrayList al;
		    al = ServiceHelper.MergeItems( _paymentHistory , paymentHistory ); 
	        this.PaymentHistory = (PaymentHistory [])( al.ToArray ( typeof ( PaymentHistory ) ) );
		}
		
		public void RemovePaymentHistoryItem ( PaymentHistory paymentHistory )
		{
            ArrayList al;
            al = ServiceHelper.RemoveItem(_paymentHistory, paymentHistory);
            this.PaymentHistory = (PaymentHistory[])(al.ToArray ( typeof ( PaymentHistory ) ) );
		}
		
	
		public SoftwareLicenseAuthorization [] SoftwareLicenseAuthorization{
			get{
			   return _softwareLicenseAuthorization;
			}
			set{ 
			}
		}
	
		public SoftwareLicenseDetails SoftwareLicenseDetails{
			get{
			   return _softwareLicenseDetails;
			}
			set{ 
			   _softwareLicenseDetails = value;
			   setDirty ( "SoftwareLicenseDetails" );
			}
		}
	
		public SoftwareLicenseNonInventoriedCompliance [] SoftwareLicenseNonInventoriedCompliance{
			get{
			   return _softwareLicenseNonInventoriedCompliance;
			}
			set{ 
			}
		}
	
		public SoftwareLicenseSharing [] SoftwareLicenseSharing{
			get{
			   return _softwareLicenseSharing;
			}
			set{ 
			   _softwareLicenseSharing = value;
			   setDirty ( "SoftwareLicenseSharing" );
			}
		}
		
		/// <summary>
		/// Merge-and-reassign for sharing entries; the setter flags "SoftwareLicenseSharing" dirty.
		/// </summary>
		public void AddSoftwareLicenseSharingItem ( SoftwareLicenseSharing softwareLicenseSharing )
		{
		    ArrayList al;
		    al = ServiceHelper.MergeItems( _softwareLicenseSharing , softwareLicenseSharing ); 
	        this.SoftwareLicenseSharing = (SoftwareLicenseSharing [])( al.ToArray ( typeof ( SoftwareLicenseSharing ) ) );
		}
		
		public void RemoveSoftwareLicenseSharingItem ( SoftwareLicenseSharing softwareLicenseSharing )
		{
            ArrayList al;
            al = ServiceHelper.RemoveItem(_softwareLicenseSharing, softwareLicenseSharing);
            this.SoftwareLicenseSharing = (SoftwareLicenseSharing[])(al.ToArray ( typeof ( SoftwareLicenseSharing ) ) );
		}
		
	
		public SoftwarePurchaseSearchRule [] SoftwarePurchaseSearchRule{
			get{
			   return _softwarePurchaseSearchRule;
			}
			set{ 
			   _softwarePurchaseSearchRule = value;
			   setDirty ( "SoftwarePurchaseSearchRule" );
			}
		}
		
		/// <summary>
		/// Merges a search rule into _softwarePurchaseSearchRule and assigns the typed array
		/// through the property.
		/// </summary>
		public void AddSoftwarePurchaseSearchRuleItem ( SoftwarePurchaseSearchRule softwarePurchaseSearchRule )
		{
		    ArrayList al;
		    al = ServiceHelper.MergeItems( _softwarePurchaseSearchRule , softwarePurchaseSearchRule ); 
	        this.SoftwarePurchaseSearchRule = (SoftwarePurchaseSearchRule [])( al.ToArray ( typeof ( SoftwarePurchaseSearchRule ) ) );
		}
		
		public void RemoveSoftwarePurchaseSearchRuleItem ( SoftwarePurchaseSearchRule softwarePurchaseSearchRule )
		{
            ArrayList al;
            al = ServiceHelper.RemoveItem(_softwarePurchaseSearchRule, softwarePurchaseSearchRule);
            this.SoftwarePurchaseSearchRule = (SoftwarePurchaseSearchRule[])(al.ToArray ( typeof ( SoftwarePurchaseSearchRule ) ) );
		}
		
	
		public SoftwarePurchaseTied [] SoftwarePurchaseTied{
			get{
			   return _softwarePurchaseTied;
			}
			set{ 
			   _softwarePurchaseTied = value;
			   setDirty ( "SoftwarePurchaseTied" );
			}
		}
		
		/// <summary>
		/// Same pattern for SoftwarePurchaseTied; the cast after ToArray is needed because ToArray
		/// returns Array.
		/// </summary>
		public void AddSoftwarePurchaseTiedItem ( SoftwarePurchaseTied softwarePurchaseTied )
		{
		    ArrayList al;
		    al = ServiceHelper.MergeItems( _softwarePurchaseTied , softwarePurchaseTied ); 
	        this.SoftwarePurchaseTied = (SoftwarePurchaseTied [])( al.ToArray ( typeof ( SoftwarePurchaseTied ) ) );
		}
		
		/// <summary>
		/// Removes through ServiceHelper.RemoveItem and writes the reduced array back through
		/// SoftwarePurchaseTied.
		/// </summary>
		public void RemoveSoftwarePurchaseTiedItem ( SoftwarePurchaseTied softwarePurchaseTied )
		{
            ArrayList al;
            al = ServiceHelper.RemoveItem(_softwarePurchaseTied, softwarePurchaseTied);
            this.SoftwarePurchaseTied = (SoftwarePurchaseTied[])(al.ToArray ( typeof ( SoftwarePurchaseTied ) ) );
		}
		
	
		/// <summary>
		/// Last section of OSLicense; assignment stores it and marks "StandardContractInformation"
		/// dirty.
		/// </summary>
		public StandardContractInformation StandardContractInformation{
			get{
			   return _standardContractInformation;
			}
			set{ 
			   _standardContractInformation = value;
			   setDirty ( "StandardContractInformation" );
			}
		}

	}
}
