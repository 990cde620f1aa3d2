/*
 * Defines resource classes that each hold a set of named sub-records, some as single objects and
 * some as arrays, and record which of them change. Each class can be built in two ways. The
 * parameterless constructor assigns a fixed type GUID and the creation time. The constructor
 * taking a ResourceData passes it to the base class, fills every field through ServiceHelper
 * populate calls, and then calls RemoveDataClassesByResource. Setters store the value and pass the
 * property name to setDirty, and the Add and Remove helpers rebuild an array and assign it back
 * through the setter so the change is recorded.
 */
namespace ElroLia
{
using global::System;
using global::System.Collections;
using JalteZa.Core;
using JalteZa.Framework;

	#region Simple Objects

		#region Invoice

			#region Class

	/// <summary>
	/// Invoice resource with five array members and two single members. Because the class is marked
	/// Serializable, any serializer that honours the attribute also needs every field type it holds
	/// to be serializable.
	/// </summary>
	[Serializable]
	public class Invoice : BaseResource
	{
		/// <summary>
		/// The backing fields stay null on an instance made with the parameterless constructor.
		/// Only the data constructor assigns them, and it writes the fields directly rather than
		/// through the properties, so loading marks nothing dirty.
		/// </summary>
		private ElroLia.AssociatedDocuments[] _associatedDocuments;
		private ElroLia.Audit[] _audit;
		private ElroLia.Comment _comment;
		private ElroLia.InvoiceInformation _invoiceInformation;
		private ElroLia.LineItems[] _lineItems;
		private ElroLia.ParentLines[] _parentLines;
		private ElroLia.ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;

		#region Constructors

		public Invoice() : base()
		{
			// Sets the base field _resourceTypeGUID to a fixed literal. Each class in this file
			// uses a different literal, so copying a class means choosing a new value.
			this._resourceTypeGUID = new Guid("22538eed-17fe-42cd-889d-949a15e3cf03");

			// DateTime.Now is local machine time, taken once when the instance is built, and only
			// on this constructor path; the data constructor leaves CreateDate to the base class.
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Loads an existing resource. base(data) runs before any line of this body, so the
		/// populate calls below already see the base state built from data.
		/// </summary>
		public Invoice(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
		{
			
		// The string passed to Type.GetType has no assembly name, so only the calling assembly and
		// the core library are searched, and it returns null rather than throwing when the name
		// does not match. The spaced name "Associated Documents" differs from the unspaced name
		// later given to setDirty.
		this._associatedDocuments = (ElroLia.AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"));
			
		this._audit = (ElroLia.Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			
		this._comment = (ElroLia.Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"));
			
		// Single members use PopulateDataClass and cast to one object. Array members use
		// PopulateDataClassArray and cast to a typed array, so the cast must match whichever
		// helper is used.
		this._invoiceInformation = (ElroLia.InvoiceInformation)ServiceHelper.PopulateDataClass(this, "Invoice Information", Type.GetType("ElroLia.InvoiceInformation"));
			
		this._lineItems = (ElroLia.LineItems[])ServiceHelper.PopulateDataClassArray(this, "Line Items", Type.GetType("ElroLia.LineItems"));
			
		this._parentLines = (ElroLia.ParentLines[])ServiceHelper.PopulateDataClassArray(this, "Parent Lines", Type.GetType("ElroLia.ParentLines"));
			
		this._receivingItemUpgradeEvent = (ElroLia.ReceivingItemUpgradeEvent[])ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", Type.GetType("ElroLia.ReceivingItemUpgradeEvent"));
			
			// Called once, after every field has been populated from this resource, so each
			// populate call runs before it.
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion

		#region Properties

	/// <summary>
	/// The getter returns the stored array reference itself. Changing an element in place does not
	/// call setDirty; only assigning a new array through the setter records the change.
	/// </summary>
	public ElroLia.AssociatedDocuments[] AssociatedDocuments
			{
				get
				{					
					return this._associatedDocuments;
				}
				set
				{
					this._associatedDocuments = value;
					// setDirty is called on every assignment, including null or the same reference
					// as before, and the name passed is the property name without spaces.
					this.setDirty("AssociatedDocuments");
				}
			}

			/// <summary>
			/// Adds one element by rebuilding the array. The result goes through the property
			/// setter, so the member is marked dirty.
			/// </summary>
			public void AddAssociatedDocumentsItem(ElroLia.AssociatedDocuments associatedDocuments)
			{
				// Reads the backing field directly. On an instance made with the parameterless
				// constructor this field is null until something is assigned.
				ArrayList list = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);

				// ArrayList.ToArray(Type) builds an array of exactly the requested element type.
				// For example, a merged list of 3 items becomes an AssociatedDocuments array of
				// length 3, and an element of another type makes ToArray throw
				// InvalidCastException.
				this.AssociatedDocuments = (ElroLia.AssociatedDocuments[])list.ToArray(typeof(ElroLia.AssociatedDocuments));
			}

			/// <summary>
			/// Removes one element by rebuilding the array through ServiceHelper.RemoveItem. The
			/// new array is assigned through the setter, so the removal is marked dirty like an
			/// add.
			/// </summary>
			public void RemoveAssociatedDocumentsItem(ElroLia.AssociatedDocuments associatedDocuments)
			{
				ArrayList list = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
				// If RemoveItem returns an empty list, ToArray yields a zero-length array, so the
				// property then holds an empty array rather than null.
				this.AssociatedDocuments = (ElroLia.AssociatedDocuments[])list.ToArray(typeof(ElroLia.AssociatedDocuments));
			}
	public ElroLia.Audit[] Audit
			{
				get
				{					
					return this._audit;
				}
				set
				{
					this._audit = value;
					this.setDirty("Audit");
				}
			}

			/// <summary>
			/// Same rebuild pattern as the other Add helpers, applied to the Audit member of
			/// Invoice.
			/// </summary>
			public void AddAuditItem(ElroLia.Audit audit)
			{
				ArrayList list = ServiceHelper.MergeItems(_audit, audit);

				this.Audit = (ElroLia.Audit[])list.ToArray(typeof(ElroLia.Audit));
			}

			public void RemoveAuditItem(ElroLia.Audit audit)
			{
				ArrayList list = ServiceHelper.RemoveItem(_audit, audit);
				this.Audit = (ElroLia.Audit[])list.ToArray(typeof(ElroLia.Audit));
			}
	/// <summary>
	/// Single-valued members such as Comment have only a property, with no Add or Remove helper.
	/// The whole object is replaced through the setter.
	/// </summary>
	public ElroLia.Comment Comment
			{
				get
				{					
					return this._comment;
				}
				set
				{
					this._comment = value;
					this.setDirty("Comment");
				}
			}
	/// <summary>
	/// Filled in the data constructor from the name "Invoice Information" and marked dirty under
	/// "InvoiceInformation".
	/// </summary>
	public ElroLia.InvoiceInformation InvoiceInformation
			{
				get
				{					
					return this._invoiceInformation;
				}
				set
				{
					this._invoiceInformation = value;
					this.setDirty("InvoiceInformation");
				}
			}
	/// <summary>
	/// Array of line records. It is loaded from "Line Items" and marked dirty under "LineItems".
	/// </summary>
	public ElroLia.LineItems[] LineItems
			{
				get
				{					
					return this._lineItems;
				}
				set
				{
					this._lineItems = value;
					this.setDirty("LineItems");
				}
			}

			/// <summary>
			/// Goes through MergeItems, so any rule about duplicates or ordering of the added line
			/// item is decided there, not here.
			/// </summary>
			public void AddLineItemsItem(ElroLia.LineItems lineItems)
			{
				ArrayList list = ServiceHelper.MergeItems(_lineItems, lineItems);

				this.LineItems = (ElroLia.LineItems[])list.ToArray(typeof(ElroLia.LineItems));
			}

			public void RemoveLineItemsItem(ElroLia.LineItems lineItems)
			{
				ArrayList list = ServiceHelper.RemoveItem(_lineItems, lineItems);
				this.LineItems = (ElroLia.LineItems[])list.ToArray(typeof(ElroLia.LineItems));
			}
	/// <summary>
	/// Filled from "Parent Lines" by PopulateDataClassArray and replaced as a whole whenever
	/// AddParentLinesItem or RemoveParentLinesItem runs.
	/// </summary>
	public ElroLia.ParentLines[] ParentLines
			{
				get
				{					
					return this._parentLines;
				}
				set
				{
					this._parentLines = value;
					this.setDirty("ParentLines");
				}
			}

			/// <summary>
			/// Builds a new ParentLines array from the merged list, so references to the previous
			/// array held elsewhere keep the old contents.
			/// </summary>
			public void AddParentLinesItem(ElroLia.ParentLines parentLines)
			{
				ArrayList list = ServiceHelper.MergeItems(_parentLines, parentLines);

				this.ParentLines = (ElroLia.ParentLines[])list.ToArray(typeof(ElroLia.ParentLines));
			}

			public void RemoveParentLinesItem(ElroLia.ParentLines parentLines)
			{
				ArrayList list = ServiceHelper.RemoveItem(_parentLines, parentLines);
				this.ParentLines = (ElroLia.ParentLines[])list.ToArray(typeof(ElroLia.ParentLines));
			}
	/// <summary>
	/// Returns the array filled by the data constructor under the name "Receiving Item Upgrade
	/// Event"; it has no Add or Remove helper.
	/// </summary>
	public ElroLia.ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent
			{
				get
				{					
					return this._receivingItemUpgradeEvent;
				}
				set
				{
					
				}
			}
	
		#endregion				

	}

	#endregion	
		#endregion

		#region LanguagePackInstallation

			#region Class

	/// <summary>
	/// Resource with no member fields of its own. Only the type GUID, the creation time and
	/// whatever the base class keeps distinguish it.
	/// </summary>
	[Serializable]
	public class LanguagePackInstallation : BaseResource
	{
		#region Constructors

		public LanguagePackInstallation() : base()
		{
			// Type GUID for this class, written to the same base field the other classes set.
			this._resourceTypeGUID = new Guid("bc04a20f-2196-41cc-8fd8-bd34480c90d9");

			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// With no members to populate, the body only calls the cleanup step after base(data) has
		/// run.
		/// </summary>
		public LanguagePackInstallation(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
		{
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion	

	}

	#endregion	
		#endregion

		#region LeaseSchedule

			#region Class

	/// <summary>
	/// Lease schedule resource with four array members (documents, audit, cost items, covered
	/// hardware) and four single members.
	/// </summary>
	[Serializable]
	public class LeaseSchedule : BaseResource
	{
		private ElroLia.AssociatedDocuments[] _associatedDocuments;
		private ElroLia.Audit[] _audit;
		private ElroLia.Comment _comment;
		private ElroLia.ContractDetails _contractDetails;
		private ElroLia.CostItems[] _costItems;
		private ElroLia.CoveredHardware[] _coveredHardware;
		private ElroLia.InternalReference _internalReference;
		private ElroLia.StandardContractInformation _standardContractInformation;

		#region Constructors

		public LeaseSchedule() : base()
		{
			// Fixed type GUID for LeaseSchedule. Only the parameterless constructor assigns it;
			// the data constructor relies on the base class.
			this._resourceTypeGUID = new Guid("2a107857-1332-4646-9a9d-e58001bc3ec5");

			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Populates the eight members in field order before the final cleanup call, using the same
		/// spaced-name and type lookup scheme as Invoice.
		/// </summary>
		public LeaseSchedule(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
		{
			
		this._associatedDocuments = (ElroLia.AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"));
			
		this._audit = (ElroLia.Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			
		this._comment = (ElroLia.Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"));
			
		// Each single member is looked up by its own spaced name, here "Contract Details", and
		// cast to the matching class.
		this._contractDetails = (ElroLia.ContractDetails)ServiceHelper.PopulateDataClass(this, "Contract Details", Type.GetType("ElroLia.ContractDetails"));
			
		this._costItems = (ElroLia.CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", Type.GetType("ElroLia.CostItems"));
			
		this._coveredHardware = (ElroLia.CoveredHardware[])ServiceHelper.PopulateDataClassArray(this, "Covered Hardware", Type.GetType("ElroLia.CoveredHardware"));
			
		this._internalReference = (ElroLia.InternalReference)ServiceHelper.PopulateDataClass(this, "Internal Reference", Type.GetType("ElroLia.InternalReference"));
			
		this._standardContractInformation = (ElroLia.StandardContractInformation)ServiceHelper.PopulateDataClass(this, "Standard Contract Information", Type.GetType("ElroLia.StandardContractInformation"));
			
			// Kept as the last statement so that all eight populate calls have run against this
			// resource first.
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion

		#region Properties

	public ElroLia.AssociatedDocuments[] AssociatedDocuments
			{
				get
				{					
					return this._associatedDocuments;
				}
				set
				{
					this._associatedDocuments = value;
					this.setDirty("AssociatedDocuments");
				}
			}

			public void AddAssociatedDocumentsItem(ElroLia.AssociatedDocuments associatedDocuments)
			{
				ArrayList list = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);

				this.AssociatedDocuments = (ElroLia.AssociatedDocuments[])list.ToArray(typeof(ElroLia.AssociatedDocuments));
			}

			public void RemoveAssociatedDocumentsItem(ElroLia.AssociatedDocuments associatedDocuments)
			{
				ArrayList list = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
				this.AssociatedDocuments = (ElroLia.AssociatedDocuments[])list.ToArray(typeof(ElroLia.AssociatedDocuments));
			}
	public ElroLia.Audit[] Audit
			{
				get
				{					
					return this._audit;
				}
				set
				{
					this._audit = value;
					this.setDirty("Audit");
				}
			}

			public void AddAuditItem(ElroLia.Audit audit)
			{
				ArrayList list = ServiceHelper.MergeItems(_audit, audit);

				this.Audit = (ElroLia.Audit[])list.ToArray(typeof(ElroLia.Audit));
			}

			public void RemoveAuditItem(ElroLia.Audit audit)
			{
				ArrayList list = ServiceHelper.RemoveItem(_audit, audit);
				this.Audit = (ElroLia.Audit[])list.ToArray(typeof(ElroLia.Audit));
			}
	public ElroLia.Comment Comment
			{
				get
				{					
					return this._comment;
				}
				set
				{
					this._comment = value;
					this.setDirty("Comment");
				}
			}
	/// <summary>
	/// Replacing ContractDetails records the change under "ContractDetails"; editing fields inside
	/// the returned object is not tracked by this class.
	/// </summary>
	public ElroLia.ContractDetails ContractDetails
			{
				get
				{					
					return this._contractDetails;
				}
				set
				{
					this._contractDetails = value;
					this.setDirty("ContractDetails");
				}
			}
	/// <summary>
	/// Array of cost records, loaded from "Cost Items".
	/// </summary>
	public ElroLia.CostItems[] CostItems
			{
				get
				{					
					return this._costItems;
				}
				set
				{
					this._costItems = value;
					this.setDirty("CostItems");
				}
			}

			/// <summary>
			/// Merges one cost item into the current array, builds a new CostItems array and
			/// assigns it through the setter.
			/// </summary>
			public void AddCostItemsItem(ElroLia.CostItems costItems)
			{
				ArrayList list = ServiceHelper.MergeItems(_costItems, costItems);

				this.CostItems = (ElroLia.CostItems[])list.ToArray(typeof(ElroLia.CostItems));
			}

			public void RemoveCostItemsItem(ElroLia.CostItems costItems)
			{
				ArrayList list = ServiceHelper.RemoveItem(_costItems, costItems);
				this.CostItems = (ElroLia.CostItems[])list.ToArray(typeof(ElroLia.CostItems));
			}
	/// <summary>
	/// Array loaded from "Covered Hardware". The getter hands out the stored reference, so callers
	/// share it.
	/// </summary>
	public ElroLia.CoveredHardware[] CoveredHardware
			{
				get
				{					
					return this._coveredHardware;
				}
				set
				{
					this._coveredHardware = value;
					this.setDirty("CoveredHardware");
				}
			}

			/// <summary>
			/// Uses the same MergeItems then ToArray sequence as the other Add helpers, so the
			/// element type passed to ToArray must stay CoveredHardware.
			/// </summary>
			public void AddCoveredHardwareItem(ElroLia.CoveredHardware coveredHardware)
			{
				ArrayList list = ServiceHelper.MergeItems(_coveredHardware, coveredHardware);

				this.CoveredHardware = (ElroLia.CoveredHardware[])list.ToArray(typeof(ElroLia.CoveredHardware));
			}

			/// <summary>
			/// After removal the rebuilt array replaces the old one and "CoveredHardware" is marked
			/// dirty.
			/// </summary>
			public void RemoveCoveredHardwareItem(ElroLia.CoveredHardware coveredHardware)
			{
				ArrayList list = ServiceHelper.RemoveItem(_coveredHardware, coveredHardware);
				this.CoveredHardware = (ElroLia.CoveredHardware[])list.ToArray(typeof(ElroLia.CoveredHardware));
			}
	/// <summary>
	/// Single member loaded from "Internal Reference".
	/// </summary>
	public ElroLia.InternalReference InternalReference
			{
				get
				{					
					return this._internalReference;
				}
				set
				{
					this._internalReference = value;
					this.setDirty("InternalReference");
				}
			}
	/// <summary>
	/// Loaded from "Standard Contract Information" and marked dirty under
	/// "StandardContractInformation" when replaced.
	/// </summary>
	public ElroLia.StandardContractInformation StandardContractInformation
			{
				get
				{					
					return this._standardContractInformation;
				}
				set
				{
					this._standardContractInformation = value;
					this.setDirty("StandardContractInformation");
				}
			}
	
		#endregion				

	}

	#endregion	
		#endregion

		#region Location

			#region Class

	/// <summary>
	/// Location resource with one array member (Audit) and two single members.
	/// </summary>
	[Serializable]
	public class Location : BaseResource
	{
		private ElroLia.Audit[] _audit;
		private ElroLia.Identity _identity;
		private ElroLia.LocationDetails _locationDetails;

		#region Constructors

		public Location() : base()
		{
			// Type GUID for Location.
			this._resourceTypeGUID = new Guid("834bc951-d70f-48f4-9e8e-d7e32c68788d");

			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Populates the three members, then runs the cleanup call last as the other classes do.
		/// </summary>
		public Location(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
		{
			
		this._audit = (ElroLia.Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			
		this._identity = (ElroLia.Identity)ServiceHelper.PopulateDataClass(this, "Identity", Type.GetType("ElroLia.Identity"));
			
		// The spaced lookup name "Location Details" maps to the class named by the string passed
		// to Type.GetType. Both must be kept in step with the field's type.
		this._locationDetails = (ElroLia.LocationDetails)ServiceHelper.PopulateDataClass(this, "Location Details", Type.GetType("ElroLia.LocationDetails"));
			
			// Called after the last populate call of this constructor.
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion

		#region Properties

	/// <summary>
	/// The getter returns the Audit array reference. Assigning a new array, or going through
	/// AddAuditItem or RemoveAuditItem, is the way to record a change.
	/// </summary>
	public ElroLia.Audit[] Audit
			{
				get
				{					
					return this._audit;
				}
				set
				{
					this._audit = value;
					this.setDirty("Audit");
				}
			}

			/// <summary>
			/// Builds a new Audit array from the merged list. For example, a list of 2 entries
			/// gives an Audit array of length 2.
			/// </summary>
			public void AddAuditItem(ElroLia.Audit audit)
			{
				ArrayList list = ServiceHelper.MergeItems(_audit, audit);

				this.Audit = (ElroLia.Audit[])list.ToArray(typeof(ElroLia.Audit));
			}

			public void RemoveAuditItem(ElroLia.Audit audit)
			{
				ArrayList list = ServiceHelper.RemoveItem(_audit, audit);
				this.Audit = (ElroLia.Audit[])list.ToArray(typeof(ElroLia.Audit));
			}
	/// <summary>
	/// Single member loaded from "Identity"; setting it stores the object and marks "Identity"
	/// dirty.
	/// </summary>
	public ElroLia.Identity Identity
			{
				get
				{					
					return this._identity;
				}
				set
				{
					this._identity = value;
					this.setDirty("Identity");
				}
			}
	/// <summary>
	/// Single member loaded from "Location Details".
	/// </summary>
	public ElroLia.LocationDetails LocationDetails
			{
				get
				{					
					return this._locationDetails;
				}
				set
				{
					this._locationDetails = value;
					this.setDirty("LocationDetails");
				}
			}
	
		#endregion				

	}

	#endregion	
		#endregion

		#region MacLicense

			#region Class

	/// <summary>
	/// License resource with thirteen members, eight held as arrays and five as single objects, all
	/// loaded in the data constructor.
	/// </summary>
	[Serializable]
	public class MacLicense : BaseResource
	{
		private ElroLia.AssociatedDocuments[] _associatedDocuments;
		private ElroLia.Audit[] _audit;
		private ElroLia.AuthorizedCollections[] _authorizedCollections;
		private ElroLia.Comment _comment;
		private ElroLia.ContractDetails _contractDetails;
		private ElroLia.InternalReference _internalReference;
		private ElroLia.NonInventoriedInstalls[] _nonInventoriedInstalls;
		private ElroLia.SoftwareLicenseDetails _softwareLicenseDetails;
		private ElroLia.SoftwareLicenseSharing[] _softwareLicenseSharing;
		private ElroLia.SoftwareProducts[] _softwareProducts;
		private ElroLia.SoftwarePurchaseSearchRule[] _softwarePurchaseSearchRule;
		private ElroLia.SoftwarePurchaseTied[] _softwarePurchaseTied;
		private ElroLia.StandardContractInformation _standardContractInformation;

		#region Constructors

		public MacLicense() : base()
		{
			// Type GUID for MacLicense.
			this._resourceTypeGUID = new Guid("94fc7557-63b4-49bf-8096-c339d0ec5ed7");

			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Runs thirteen populate calls in field order. Each uses the array or single helper to
		/// match the field's declared shape, and the cleanup call follows them all.
		/// </summary>
		public MacLicense(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
		{
			
		this._associatedDocuments = (ElroLia.AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"));
			
		this._audit = (ElroLia.Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			
		this._authorizedCollections = (ElroLia.AuthorizedCollections[])ServiceHelper.PopulateDataClassArray(this, "Authorized Collections", Type.GetType("ElroLia.AuthorizedCollections"));
			
		this._comment = (ElroLia.Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"));
			
		this._contractDetails = (ElroLia.ContractDetails)ServiceHelper.PopulateDataClass(this, "Contract Details", Type.GetType("ElroLia.ContractDetails"));
			
		this._internalReference = (ElroLia.InternalReference)ServiceHelper.PopulateDataClass(this, "Internal Reference", Type.GetType("ElroLia.InternalReference"));
			
		// Array helper for "Non Inventoried Installs". The cast target and the type name string
		// must both name NonInventoriedInstalls.
		this._nonInventoriedInstalls = (ElroLia.NonInventoriedInstalls[])ServiceHelper.PopulateDataClassArray(this, "Non Inventoried Installs", Type.GetType("ElroLia.NonInventoriedInstalls"));
			
		this._softwareLicenseDetails = (ElroLia.SoftwareLicenseDetails)ServiceHelper.PopulateDataClass(this, "Software License Details", Type.GetType("ElroLia.SoftwareLicenseDetails"));
			
		this._softwareLicenseSharing = (ElroLia.SoftwareLicenseSharing[])ServiceHelper.PopulateDataClassArray(this, "Software License Sharing", Type.GetType("ElroLia.SoftwareLicenseSharing"));
			
		this._softwareProducts = (ElroLia.SoftwareProducts[])ServiceHelper.PopulateDataClassArray(this, "Software Products", Type.GetType("ElroLia.SoftwareProducts"));
			
		this._softwarePurchaseSearchRule = (ElroLia.SoftwarePurchaseSearchRule[])ServiceHelper.PopulateDataClassArray(this, "Software Purchase Search Rule", Type.GetType("ElroLia.SoftwarePurchaseSearchRule"));
			
		this._softwarePurchaseTied = (ElroLia.SoftwarePurchaseTied[])ServiceHelper.PopulateDataClassArray(this, "Software Purchase Tied", Type.GetType("ElroLia.SoftwarePurchaseTied"));
			
		this._standardContractInformation = (ElroLia.StandardContractInformation)ServiceHelper.PopulateDataClass(this, "Standard Contract Information", Type.GetType("ElroLia.StandardContractInformation"));
			
			// Called only after all thirteen members have been read from this resource.
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion

		#region Properties

	public ElroLia.AssociatedDocuments[] AssociatedDocuments
			{
				get
				{					
					return this._associatedDocuments;
				}
				set
				{
					this._associatedDocuments = value;
					this.setDirty("AssociatedDocuments");
				}
			}

			public void AddAssociatedDocumentsItem(ElroLia.AssociatedDocuments associatedDocuments)
			{
				ArrayList list = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);

				this.AssociatedDocuments = (ElroLia.AssociatedDocuments[])list.ToArray(typeof(ElroLia.AssociatedDocuments));
			}

			public void RemoveAssociatedDocumentsItem(ElroLia.AssociatedDocuments associatedDocuments)
			{
				ArrayList list = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
				this.AssociatedDocuments = (ElroLia.AssociatedDocuments[])list.ToArray(typeof(ElroLia.AssociatedDocuments));
			}
	public ElroLia.Audit[] Audit
			{
				get
				{					
					return this._audit;
				}
				set
				{
					this._audit = value;
					this.setDirty("Audit");
				}
			}

			public void AddAuditItem(ElroLia.Audit audit)
			{
				ArrayList list = ServiceHelper.MergeItems(_audit, audit);

				this.Audit = (ElroLia.Audit[])list.ToArray(typeof(ElroLia.Audit));
			}

			public void RemoveAuditItem(ElroLia.Audit audit)
			{
				ArrayList list = ServiceHelper.RemoveItem(_audit, audit);
				this.Audit = (ElroLia.Audit[])list.ToArray(typeof(ElroLia.Audit));
			}
	/// <summary>
	/// Array loaded from "Authorized Collections"; replaced whole through the setter or the two
	/// helpers below it.
	/// </summary>
	public ElroLia.AuthorizedCollections[] AuthorizedCollections
			{
				get
				{					
					return this._authorizedCollections;
				}
				set
				{
					this._authorizedCollections = value;
					this.setDirty("AuthorizedCollections");
				}
			}

			/// <summary>
			/// Passes the current field, which may be null before loading, to MergeItems and
			/// assigns the resulting typed array back.
			/// </summary>
			public void AddAuthorizedCollectionsItem(ElroLia.AuthorizedCollections authorizedCollections)
			{
				ArrayList list = ServiceHelper.MergeItems(_authorizedCollections, authorizedCollections);

				this.AuthorizedCollections = (ElroLia.AuthorizedCollections[])list.ToArray(typeof(ElroLia.AuthorizedCollections));
			}

			public void RemoveAuthorizedCollectionsItem(ElroLia.AuthorizedCollections authorizedCollections)
			{
				ArrayList list = ServiceHelper.RemoveItem(_authorizedCollections, authorizedCollections);
				this.AuthorizedCollections = (ElroLia.AuthorizedCollections[])list.ToArray(typeof(ElroLia.AuthorizedCollections));
			}
	public ElroLia.Comment Comment
			{
				get
				{					
					return this._comment;
				}
				set
				{
					this._comment = value;
					this.setDirty("Comment");
				}
			}
	public ElroLia.ContractDetails ContractDetails
			{
				get
				{					
					return this._contractDetails;
				}
				set
				{
					this._contractDetails = value;
					this.setDirty("ContractDetails");
				}
			}
	public ElroLia.InternalReference InternalReference
			{
				get
				{					
					return this._internalReference;
				}
				set
				{
					this._internalReference = value;
					this.setDirty("InternalReference");
				}
			}
	/// <summary>
	/// The getter exposes the loaded array; changes are tracked only on assignment.
	/// </summary>
	public ElroLia.NonInventoriedInstalls[] NonInventoriedInstalls
			{
				get
				{					
					return this._nonInventoriedInstalls;
				}
				set
				{
					this._nonInventoriedInstalls = value;
					this.setDirty("NonInventoriedInstalls");
				}
			}

			/// <summary>
			/// Rebuilds the NonInventoriedInstalls array with the new element merged in and records
			/// the change under "NonInventoriedInstalls".
			/// </summary>
			public void AddNonInventoriedInstallsItem(ElroLia.NonInventoriedInstalls nonInventoriedInstalls)
			{
				ArrayList list = ServiceHelper.MergeItems(_nonInventoriedInstalls, nonInventoriedInstalls);

				this.NonInventoriedInstalls = (ElroLia.NonInventoriedInstalls[])list.ToArray(typeof(ElroLia.NonInventoriedInstalls));
			}

			public void RemoveNonInventoriedInstallsItem(ElroLia.NonInventoriedInstalls nonInventoriedInstalls)
			{
				ArrayList list = ServiceHelper.RemoveItem(_nonInventoriedInstalls, nonInventoriedInstalls);
				this.NonInventoriedInstalls = (ElroLia.NonInventoriedInstalls[])list.ToArray(typeof(ElroLia.NonInventoriedInstalls));
			}
	/// <summary>
	/// Single member loaded from "Software License Details", replaced as a whole object.
	/// </summary>
	public ElroLia.SoftwareLicenseDetails SoftwareLicenseDetails
			{
				get
				{					
					return this._softwareLicenseDetails;
				}
				set
				{
					this._softwareLicenseDetails = value;
					this.setDirty("SoftwareLicenseDetails");
				}
			}
	/// <summary>
	/// Array loaded from "Software License Sharing".
	/// </summary>
	public ElroLia.SoftwareLicenseSharing[] SoftwareLicenseSharing
			{
				get
				{					
					return this._softwareLicenseSharing;
				}
				set
				{
					this._softwareLicenseSharing = value;
					this.setDirty("SoftwareLicenseSharing");
				}
			}

			/// <summary>
			/// Each call builds a new array, so adding several items costs one array copy per call.
			/// </summary>
			public void AddSoftwareLicenseSharingItem(ElroLia.SoftwareLicenseSharing softwareLicenseSharing)
			{
				ArrayList list = ServiceHelper.MergeItems(_softwareLicenseSharing, softwareLicenseSharing);

				this.SoftwareLicenseSharing = (ElroLia.SoftwareLicenseSharing[])list.ToArray(typeof(ElroLia.SoftwareLicenseSharing));
			}

			public void RemoveSoftwareLicenseSharingItem(ElroLia.SoftwareLicenseSharing softwareLicenseSharing)
			{
				ArrayList list = ServiceHelper.RemoveItem(_softwareLicenseSharing, softwareLicenseSharing);
				this.SoftwareLicenseSharing = (ElroLia.SoftwareLicenseSharing[])list.ToArray(typeof(ElroLia.SoftwareLicenseSharing));
			}
	/// <summary>
	/// Array loaded from "Software Products".
	/// </summary>
	public ElroLia.SoftwareProducts[] SoftwareProducts
			{
				get
				{					
					return this._softwareProducts;
				}
				set
				{
					this._softwareProducts = value;
					this.setDirty("SoftwareProducts");
				}
			}

			/// <summary>
			/// Merges one product entry and assigns the rebuilt SoftwareProducts array through the
			/// setter so it is marked dirty.
			/// </summary>
			public void AddSoftwareProductsItem(ElroLia.SoftwareProducts softwareProducts)
			{
				ArrayList list = ServiceHelper.MergeItems(_softwareProducts, softwareProducts);

				this.SoftwareProducts = (ElroLia.SoftwareProducts[])list.ToArray(typeof(ElroLia.SoftwareProducts));
			}

			public void RemoveSoftwareProductsItem(ElroLia.SoftwareProducts softwareProducts)
			{
				ArrayList list = ServiceHelper.RemoveItem(_softwareProducts, softwareProducts);
				this.SoftwareProducts = (ElroLia.SoftwareProducts[])list.ToArray(typeof(ElroLia.SoftwareProducts));
			}
	/// <summary>
	/// Array loaded from "Software Purchase Search Rule".
	/// </summary>
	public ElroLia.SoftwarePurchaseSearchRule[] SoftwarePurchaseSearchRule
			{
				get
				{					
					return this._softwarePurchaseSearchRule;
				}
				set
				{
					this._softwarePurchaseSearchRule = value;
					this.setDirty("SoftwarePurchaseSearchRule");
				}
			}

			/// <summary>
			/// Same merge-and-rebuild pattern. The element type given to ToArray is
			/// SoftwarePurchaseSearchRule, matching the property.
			/// </summary>
			public void AddSoftwarePurchaseSearchRuleItem(ElroLia.SoftwarePurchaseSearchRule softwarePurchaseSearchRule)
			{
				ArrayList list = ServiceHelper.MergeItems(_softwarePurchaseSearchRule, softwarePurchaseSearchRule);

				this.SoftwarePurchaseSearchRule = (ElroLia.SoftwarePurchaseSearchRule[])list.ToArray(typeof(ElroLia.SoftwarePurchaseSearchRule));
			}

			public void RemoveSoftwarePurchaseSearchRuleItem(ElroLia.SoftwarePurchaseSearchRule softwarePurchaseSearchRule)
			{
				ArrayList list = ServiceHelper.RemoveItem(_softwarePurchaseSearchRule, softwarePurchaseSearchRule);
				this.SoftwarePurchaseSearchRule = (ElroLia.SoftwarePurchaseSearchRule[])list.ToArray(typeof(ElroLia.SoftwarePurchaseSearchRule));
			}
	/// <summary>
	/// Array loaded from "Software Purchase Tied".
	/// </summary>
	public ElroLia.SoftwarePurchaseTied[] SoftwarePurchaseTied
			{
				get
				{					
					return this._softwarePurchaseTied;
				}
				set
				{
					this._softwarePurchaseTied = value;
					this.setDirty("SoftwarePurchaseTied");
				}
			}

			/// <summary>
			/// Merges one entry into the tied-purchase array and reassigns it through the setter.
			/// </summary>
			public void AddSoftwarePurchaseTiedItem(ElroLia.SoftwarePurchaseTied softwarePurchaseTied)
			{
				ArrayList list = ServiceHelper.MergeItems(_softwarePurchaseTied, softwarePurchaseTied);

				this.SoftwarePurchaseTied = (ElroLia.SoftwarePurchaseTied[])list.ToArray(typeof(ElroLia.SoftwarePurchaseTied));
			}

			public void RemoveSoftwarePurchaseTiedItem(ElroLia.SoftwarePurchaseTied softwarePurchaseTied)
			{
				ArrayList list = ServiceHelper.RemoveItem(_softwarePurchaseTied, softwarePurchaseTied);
				this.SoftwarePurchaseTied = (ElroLia.SoftwarePurchaseTied[])list.ToArray(typeof(ElroLia.SoftwarePurchaseTied));
			}
	/// <summary>
	/// Single member loaded from "Standard Contract Information"; the last member of MacLicense.
	/// </summary>
	public ElroLia.StandardContractInformation StandardContractInformation
			{
				get
				{					
					return this._standardContractInformation;
				}
				set
				{
					this._standardContractInformation = value;
					this.setDirty("StandardContractInformation");
				}
			}
	
		#endregion				

	}

	#endregion	
		#endregion

		#region MasterLease

			#region Class

	/// <summary>
	/// Master lease resource with three array members and four single members.
	/// </summary>
	[Serializable]
	public class MasterLease : BaseResource
	{
		private ElroLia.AssociatedDocuments[] _associatedDocuments;
		private ElroLia.Audit[] _audit;
		private ElroLia.Comment _comment;
		private ElroLia.ContractDetails _contractDetails;
		private ElroLia.CostItems[] _costItems;
		private ElroLia.InternalReference _internalReference;
		private ElroLia.StandardContractInformation _standardContractInformation;

		#region Constructors

		public MasterLease() : base()
		{
			// Type GUID for MasterLease. It differs from the LeaseSchedule literal, so the two
			// classes with similar members are still told apart.
			this._resourceTypeGUID = new Guid("975e0ac8-06b4-4d9c-8f11-dbb3b6ec02f5");

			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Populates the seven members in field order, then calls the cleanup step last.
		/// </summary>
		public MasterLease(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
		{
			
		this._associatedDocuments = (ElroLia.AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"));
			
		this._audit = (ElroLia.Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			
		this._comment = (ElroLia.Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"));
			
		this._contractDetails = (ElroLia.ContractDetails)ServiceHelper.PopulateDataClass(this, "Contract Details", Type.GetType("ElroLia.ContractDetails"));
			
		this._costItems = (ElroLia.CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", Type.GetType("ElroLia.CostItems"));
			
		this._internalReference = (ElroLia.InternalReference)ServiceHelper.PopulateDataClass(this, "Internal Reference", Type.GetType("ElroLia.InternalReference"));
			
		this._standardContractInformation = (ElroLia.StandardContractInformation)ServiceHelper.PopulateDataClass(this, "Standard Contract Information", Type.GetType("ElroLia.StandardContractInformation"));
			
			// Runs after all seven populate calls.
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion

		#region Properties

	public ElroLia.AssociatedDocuments[] AssociatedDocuments
			{
				get
				{					
					return this._associatedDocuments;
				}
				set
				{
					this._associatedDocuments = value;
					this.setDirty("AssociatedDocuments");
				}
			}

			public void AddAssociatedDocumentsItem(ElroLia.AssociatedDocuments associatedDocuments)
			{
				ArrayList list = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);

				this.AssociatedDocuments = (ElroLia.AssociatedDocuments[])list.ToArray(typeof(ElroLia.AssociatedDocuments));
			}

			public void RemoveAssociatedDocumentsItem(ElroLia.AssociatedDocuments associatedDocuments)
			{
				ArrayList list = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
				this.AssociatedDocuments = (ElroLia.AssociatedDocuments[])list.ToArray(typeof(ElroLia.AssociatedDocuments));
			}
	public ElroLia.Audit[] Audit
			{
				get
				{					
					return this._audit;
				}
				set
				{
					this._audit = value;
					this.setDirty("Audit");
				}
			}

			public void AddAuditItem(ElroLia.Audit audit)
			{
				ArrayList list = ServiceHelper.MergeItems(_audit, audit);

				this.Audit = (ElroLia.Audit[])list.ToArray(typeof(ElroLia.Audit));
			}

			public void RemoveAuditItem(ElroLia.Audit audit)
			{
				ArrayList list = ServiceHelper.RemoveItem(_audit, audit);
				this.Audit = (ElroLia.Audit[])list.ToArray(typeof(ElroLia.Audit));
			}
	public ElroLia.Comment Comment
			{
				get
				{					
					return this._comment;
				}
				set
				{
					this._comment = value;
					this.setDirty("Comment");
				}
			}
	public ElroLia.ContractDetails ContractDetails
			{
				get
				{					
					return this._contractDetails;
				}
				set
				{
					this._contractDetails = value;
					this.setDirty("ContractDetails");
				}
			}
	public ElroLia.CostItems[] CostItems
			{
				get
				{					
					return this._costItems;
				}
				set
				{
					this._costItems = value;
					this.setDirty("CostItems");
				}
			}

			/// <summary>
			/// Merges one cost item and reassigns the rebuilt CostItems array, marking "CostItems"
			/// dirty.
			/// </summary>
			public void AddCostItemsItem(ElroLia.CostItems costItems)
			{
				ArrayList list = ServiceHelper.MergeItems(_costItems, costItems);

				this.CostItems = (ElroLia.CostItems[])list.ToArray(typeof(ElroLia.CostItems));
			}

			/// <summary>
			/// Removes one cost item; if none remain and RemoveItem returns an empty list, the
			/// property becomes a zero-length array.
			/// </summary>
			public void RemoveCostItemsItem(ElroLia.CostItems costItems)
			{
				ArrayList list = ServiceHelper.RemoveItem(_costItems, costItems);
				this.CostItems = (ElroLia.CostItems[])list.ToArray(typeof(ElroLia.CostItems));
			}
	public ElroLia.InternalReference InternalReference
			{
				get
				{					
					return this._internalReference;
				}
				set
				{
					this._internalReference = value;
					this.setDirty("InternalReference");
				}
			}
	/// <summary>
	/// Loaded from "Standard Contract Information"; setting it stores the object and marks
	/// "StandardContractInformation" dirty.
	/// </summary>
	public ElroLia.StandardContractInformation StandardContractInformation
			{
				get
				{					
					return this._standardContractInformation;
				}
				set
				{
					this._standardContractInformation = value;
					this.setDirty("StandardContractInformation");
				}
			}
	
		#endregion				

	}

	#endregion	
		#endregion

	#endregion	
}
