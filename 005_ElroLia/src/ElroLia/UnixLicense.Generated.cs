/*
 * Wraps a license resource type built from thirteen data classes. Eight are lists (documents,
 * audit, collections, installs, sharing, products, purchase search rules and tied purchases), and
 * five are single classes for comments, references, contract and license details. The data
 * constructor loads every one from ResourceData by its spaced display name before calling
 * RemoveDataClassesByResource. Every property here is writable: each setter stores the value and
 * calls setDirty with the property name. Each list also has Add and Remove helpers that rebuild
 * the array through ServiceHelper and reassign it through its setter, so edits made that way are
 * always flagged.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Components;
using Alvovio.Workflow.Runtime;
using Alvovio.Workflow.Design;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	/// <summary>
	/// [Serializable] lets runtime serializers copy every field, so each data class type held here
	/// must itself be serializable for that to succeed.
	/// </summary>
	[Serializable()]
	public class UnixLicense : BaseResource
	{
		private AssociatedDocuments[] _associatedDocuments;
		private Audit[] _audit;
		private AuthorizedCollections[] _authorizedCollections;
		private Comment _comment;
		private ContractDetails _contractDetails;
		private InternalReference _internalReference;
		private NonInventoriedInstalls[] _nonInventoriedInstalls;
		private SoftwareLicenseDetails _softwareLicenseDetails;
		private SoftwareLicenseSharing[] _softwareLicenseSharing;
		private SoftwareProducts[] _softwareProducts;
		private SoftwarePurchaseSearchRule[] _softwarePurchaseSearchRule;
		private SoftwarePurchaseTied[] _softwarePurchaseTied;
		private StandardContractInformation _standardContractInformation;

		/// <summary>
		/// Builds a blank license. The type GUID is fixed and CreateDate takes the local clock,
		/// while all thirteen data class fields remain null.
		/// </summary>
		public UnixLicense() 
		{ 
			_resourceTypeGUID = new Guid("d0e86744-9318-404a-bb21-dbd10d22c3cb"); 
			CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Each field is filled in the order its data class is declared. A single class uses
		/// PopulateDataClass and a list uses PopulateDataClassArray, and the cast on each non-null
		/// result must match that field's type or the constructor throws InvalidCastException.
		/// </summary>
		public UnixLicense(ResourceData data) : base(data)
		{ 
			_associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", typeof(AssociatedDocuments)); 
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(Audit)); 
			_authorizedCollections = (AuthorizedCollections[])ServiceHelper.PopulateDataClassArray(this, "Authorized Collections", typeof(AuthorizedCollections)); 
			_comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", typeof(Comment)); 
			_contractDetails = (ContractDetails)ServiceHelper.PopulateDataClass(this, "Contract Details", typeof(ContractDetails)); 
			_internalReference = (InternalReference)ServiceHelper.PopulateDataClass(this, "Internal Reference", typeof(InternalReference)); 
			_nonInventoriedInstalls = (NonInventoriedInstalls[])ServiceHelper.PopulateDataClassArray(this, "Non Inventoried Installs", typeof(NonInventoriedInstalls)); 
			_softwareLicenseDetails = (SoftwareLicenseDetails)ServiceHelper.PopulateDataClass(this, "Software License Details", typeof(SoftwareLicenseDetails)); 
			_softwareLicenseSharing = (SoftwareLicenseSharing[])ServiceHelper.PopulateDataClassArray(this, "Software License Sharing", typeof(SoftwareLicenseSharing)); 
			_softwareProducts = (SoftwareProducts[])ServiceHelper.PopulateDataClassArray(this, "Software Products", typeof(SoftwareProducts)); 
			_softwarePurchaseSearchRule = (SoftwarePurchaseSearchRule[])ServiceHelper.PopulateDataClassArray(this, "Software Purchase Search Rule", typeof(SoftwarePurchaseSearchRule)); 
			_softwarePurchaseTied = (SoftwarePurchaseTied[])ServiceHelper.PopulateDataClassArray(this, "Software Purchase Tied", typeof(SoftwarePurchaseTied)); 
			_standardContractInformation = (StandardContractInformation)ServiceHelper.PopulateDataClass(this, "Standard Contract Information", typeof(StandardContractInformation)); 
			// This is called only after every field above has been populated from this resource.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		#region Properties

		public AssociatedDocuments[] AssociatedDocuments
		{
			// The getter returns the stored array, not a copy, so a caller that edits its elements
			// changes this resource without setDirty being called.
			get { return _associatedDocuments; }
			set { _associatedDocuments = value; setDirty("AssociatedDocuments"); }
		}

		public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			// MergeItems receives the current array, which is null on a resource made by the
			// parameterless constructor, together with the new item. Its ArrayList is turned into
			// a typed array and assigned through AssociatedDocuments so the setter marks it dirty.
			ArrayList list = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (AssociatedDocuments[])list.ToArray(typeof(AssociatedDocuments));
		}

		public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			// Removal follows the same path through ServiceHelper.RemoveItem. The setter runs on
			// every call, so the list is marked dirty even if RemoveItem returned it unchanged.
			ArrayList list = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (AssociatedDocuments[])list.ToArray(typeof(AssociatedDocuments));
		}
	
		public Audit[] Audit
		{
			get { return _audit; }
			set { _audit = value; setDirty("Audit"); }
		}

		public void AddAuditItem(Audit audit)
		{
			ArrayList list = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (Audit[])list.ToArray(typeof(Audit));
		}

		public void RemoveAuditItem(Audit audit)
		{
			ArrayList list = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])list.ToArray(typeof(Audit));
		}
	
		public AuthorizedCollections[] AuthorizedCollections
		{
			get { return _authorizedCollections; }
			set { _authorizedCollections = value; setDirty("AuthorizedCollections"); }
		}

		public void AddAuthorizedCollectionsItem(AuthorizedCollections authorizedCollections)
		{
			ArrayList list = ServiceHelper.MergeItems(_authorizedCollections, authorizedCollections);
			this.AuthorizedCollections = (AuthorizedCollections[])list.ToArray(typeof(AuthorizedCollections));
		}

		public void RemoveAuthorizedCollectionsItem(AuthorizedCollections authorizedCollections)
		{
			ArrayList list = ServiceHelper.RemoveItem(_authorizedCollections, authorizedCollections);
			this.AuthorizedCollections = (AuthorizedCollections[])list.ToArray(typeof(AuthorizedCollections));
		}
	
		public Comment Comment 
		{
			get { return _comment; }
			// Comment holds one instance, not a list, so it has no Add or Remove helpers.
			// Assigning null clears it and is still marked dirty.
			set { _comment = value; setDirty("Comment"); }
		}
	
		public ContractDetails ContractDetails 
		{
			get { return _contractDetails; }
			set { _contractDetails = value; setDirty("ContractDetails"); }
		}
	
		public InternalReference InternalReference 
		{
			get { return _internalReference; }
			set { _internalReference = value; setDirty("InternalReference"); }
		}
	
		public NonInventoriedInstalls[] NonInventoriedInstalls
		{
			get { return _nonInventoriedInstalls; }
			set { _nonInventoriedInstalls = value; setDirty("NonInventoriedInstalls"); }
		}

		public void AddNonInventoriedInstallsItem(NonInventoriedInstalls nonInventoriedInstalls)
		{
			ArrayList list = ServiceHelper.MergeItems(_nonInventoriedInstalls, nonInventoriedInstalls);
			this.NonInventoriedInstalls = (NonInventoriedInstalls[])list.ToArray(typeof(NonInventoriedInstalls));
		}

		public void RemoveNonInventoriedInstallsItem(NonInventoriedInstalls nonInventoriedInstalls)
		{
			ArrayList list = ServiceHelper.RemoveItem(_nonInventoriedInstalls, nonInventoriedInstalls);
			this.NonInventoriedInstalls = (NonInventoriedInstalls[])list.ToArray(typeof(NonInventoriedInstalls));
		}
	
		public SoftwareLicenseDetails SoftwareLicenseDetails 
		{
			get { return _softwareLicenseDetails; }
			// Assigning replaces the whole SoftwareLicenseDetails object, and changing its members
			// in place does not pass through this setter.
			set { _softwareLicenseDetails = value; setDirty("SoftwareLicenseDetails"); }
		}
	
		public SoftwareLicenseSharing[] SoftwareLicenseSharing
		{
			get { return _softwareLicenseSharing; }
			// The key passed to setDirty is "SoftwareLicenseSharing", while the constructor loads
			// the same data under "Software License Sharing".
			set { _softwareLicenseSharing = value; setDirty("SoftwareLicenseSharing"); }
		}

		public void AddSoftwareLicenseSharingItem(SoftwareLicenseSharing softwareLicenseSharing)
		{
			ArrayList list = ServiceHelper.MergeItems(_softwareLicenseSharing, softwareLicenseSharing);
			this.SoftwareLicenseSharing = (SoftwareLicenseSharing[])list.ToArray(typeof(SoftwareLicenseSharing));
		}

		public void RemoveSoftwareLicenseSharingItem(SoftwareLicenseSharing softwareLicenseSharing)
		{
			ArrayList list = ServiceHelper.RemoveItem(_softwareLicenseSharing, softwareLicenseSharing);
			this.SoftwareLicenseSharing = (SoftwareLicenseSharing[])list.ToArray(typeof(SoftwareLicenseSharing));
		}
	
		public SoftwareProducts[] SoftwareProducts
		{
			get { return _softwareProducts; }
			set { _softwareProducts = value; setDirty("SoftwareProducts"); }
		}

		public void AddSoftwareProductsItem(SoftwareProducts softwareProducts)
		{
			// ToArray(typeof(SoftwareProducts)) throws InvalidCastException if MergeItems returned
			// any element that is not a SoftwareProducts.
			ArrayList list = ServiceHelper.MergeItems(_softwareProducts, softwareProducts);
			this.SoftwareProducts = (SoftwareProducts[])list.ToArray(typeof(SoftwareProducts));
		}

		public void RemoveSoftwareProductsItem(SoftwareProducts softwareProducts)
		{
			ArrayList list = ServiceHelper.RemoveItem(_softwareProducts, softwareProducts);
			this.SoftwareProducts = (SoftwareProducts[])list.ToArray(typeof(SoftwareProducts));
		}
	
		public SoftwarePurchaseSearchRule[] SoftwarePurchaseSearchRule
		{
			get { return _softwarePurchaseSearchRule; }
			set { _softwarePurchaseSearchRule = value; setDirty("SoftwarePurchaseSearchRule"); }
		}

		public void AddSoftwarePurchaseSearchRuleItem(SoftwarePurchaseSearchRule softwarePurchaseSearchRule)
		{
			// Adding the same rule twice leaves the outcome to MergeItems, since this method makes
			// no duplicate check of its own.
			ArrayList list = ServiceHelper.MergeItems(_softwarePurchaseSearchRule, softwarePurchaseSearchRule);
			this.SoftwarePurchaseSearchRule = (SoftwarePurchaseSearchRule[])list.ToArray(typeof(SoftwarePurchaseSearchRule));
		}

		public void RemoveSoftwarePurchaseSearchRuleItem(SoftwarePurchaseSearchRule softwarePurchaseSearchRule)
		{
			ArrayList list = ServiceHelper.RemoveItem(_softwarePurchaseSearchRule, softwarePurchaseSearchRule);
			this.SoftwarePurchaseSearchRule = (SoftwarePurchaseSearchRule[])list.ToArray(typeof(SoftwarePurchaseSearchRule));
		}
	
		public SoftwarePurchaseTied[] SoftwarePurchaseTied
		{
			get { return _softwarePurchaseTied; }
			set { _softwarePurchaseTied = value; setDirty("SoftwarePurchaseTied"); }
		}

		public void AddSoftwarePurchaseTiedItem(SoftwarePurchaseTied softwarePurchaseTied)
		{
			// Every Add and Remove helper replaces the array reference, so a reference obtained
			// earlier from the getter keeps the old contents.
			ArrayList list = ServiceHelper.MergeItems(_softwarePurchaseTied, softwarePurchaseTied);
			this.SoftwarePurchaseTied = (SoftwarePurchaseTied[])list.ToArray(typeof(SoftwarePurchaseTied));
		}

		public void RemoveSoftwarePurchaseTiedItem(SoftwarePurchaseTied softwarePurchaseTied)
		{
			ArrayList list = ServiceHelper.RemoveItem(_softwarePurchaseTied, softwarePurchaseTied);
			this.SoftwarePurchaseTied = (SoftwarePurchaseTied[])list.ToArray(typeof(SoftwarePurchaseTied));
		}
	
		public StandardContractInformation StandardContractInformation 
		{
			get { return _standardContractInformation; }
			// Like the other single classes, this one is set as a whole object and flagged under
			// "StandardContractInformation".
			set { _standardContractInformation = value; setDirty("StandardContractInformation"); }
		}

		#endregion
	}


}
