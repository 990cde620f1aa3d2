using System;
using System.Collections;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	/// <summary>
	/// Virtual License Agreement Concrete Resource
	/// </summary>	
	[Serializable]
	public class VirtualLicenseAgreement : BaseResource
	{
		// Data Class Values
		private AssociatedDocuments[] _associatedDocuments = null;
		private Audit[] _audit = null;
		private Comment _comment = null;
		private ContractDetails _contractDetails = null;
		private InternalReference _internalReference = null;
		private StandardContractInformation _standardContractInformation = null;

		/// <summary>
		/// Default Constructor
		/// Use This When Creating A New Concrete Resource
		/// </summary>
		public VirtualLicenseAgreement()
		{
			// Fixed type identifier for this kind of resource, set only when creating a new one;
			// loaded resources keep the stored one.
			_resourceTypeGUID = new Guid("a0a71e2e-0448-4664-b918-95d95d5ffd49");
			// Local time of construction, not UTC.
			this.CreateDate = global::System.DateTime.Now;
		}

		/// <summary>
		/// Constructor Based On A ResourceData
		/// Use This When Loading A Concrete Resource
		/// </summary>
		public VirtualLicenseAgreement(ResourceData data) : base(data)
		{
			// The names with spaces select the stored groups and must match them exactly.
			// Type.GetType returns null if a class name string no longer matches, for example
			// after a rename.
			_associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("ElroLia.AssociatedDocuments"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			_comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("ElroLia.Comment"));
			_contractDetails = (ContractDetails)ServiceHelper.PopulateDataClass(this, "Contract Details", Type.GetType("ElroLia.ContractDetails"));
			_internalReference = (InternalReference)ServiceHelper.PopulateDataClass(this, "Internal Reference", Type.GetType("ElroLia.InternalReference"));
			_standardContractInformation = (StandardContractInformation)ServiceHelper.PopulateDataClass(this, "Standard Contract Information", Type.GetType("ElroLia.StandardContractInformation"));
			// Kept after all six reads so every group is taken from this resource before this
			// runs.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		/// <summary>
		/// The Associated Documents Data Class For This Concrete Resource
		/// Use This To Get/Set The Associated Documents
		/// </summary>
		public AssociatedDocuments[] AssociatedDocuments
		{
			get
			{
				return _associatedDocuments;
			}
			set
			{
				_associatedDocuments = value;
				// Dirty keys use the property name without spaces, which differs from the load
				// names above, for example "AssociatedDocuments" versus "Associated Documents".
				this.setDirty("AssociatedDocuments");
			}
		}

		/// <summary>
		/// Adds An AssociatedDocuments To The _associatedDocuments
		/// </summary>
		public  void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			ArrayList list = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
			// Assigns through the property rather than the field so the group is flagged dirty. A
			// plain field write would skip setDirty and leave the change unflagged.
			this.AssociatedDocuments = (AssociatedDocuments[])list.ToArray(typeof(AssociatedDocuments));
		}

		/// <summary>
		/// Removes An AssociatedDocuments From The _associatedDocuments
		/// </summary>
		public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			ArrayList list = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
			// ToArray needs the element type here; without it the cast to AssociatedDocuments[]
			// fails at runtime.
			this.AssociatedDocuments = (AssociatedDocuments[])list.ToArray(typeof(AssociatedDocuments));
		}

		/// <summary>
		/// The Audit Data Class For This Concrete Resource
		/// Use This To Get/Set The Audit
		/// </summary>
		public Audit[] Audit
		{
			get
			{
				return _audit;
			}
			set
			{
				_audit = value;
				this.setDirty("Audit");
			}
		}

		/// <summary>
		/// Adds An Audit To The _audit
		/// </summary>
		public  void AddAuditItem(Audit audit)
		{
			ArrayList list = ServiceHelper.MergeItems(_audit, audit);
			// Uses the setter so "Audit" is marked dirty after the merge.
			this.Audit = (Audit[])list.ToArray(typeof(Audit));
		}

		/// <summary>
		/// Removes An Audit From The _audit
		/// </summary>
		public void RemoveAuditItem(Audit audit)
		{
			ArrayList list = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])list.ToArray(typeof(Audit));
		}

		/// <summary>
		/// The Comment Data Class For This Concrete Resource
		/// Use This To Get/Set The Comment
		/// </summary>
		public Comment Comment
		{
			get
			{
				return _comment;
			}
			set
			{
				_comment = value;
				// Replacing the whole object marks it dirty. Editing fields of the returned object
				// does not go through this setter and so is not flagged.
				this.setDirty("Comment");
			}
		}

		/// <summary>
		/// The Contract Details Data Class For This Concrete Resource
		/// Use This To Get/Set The Contract Details
		/// </summary>
		public ContractDetails ContractDetails
		{
			get
			{
				return _contractDetails;
			}
			set
			{
				_contractDetails = value;
				this.setDirty("ContractDetails");
			}
		}

		/// <summary>
		/// The Internal Reference Data Class For This Concrete Resource
		/// Use This To Get/Set The Internal Reference
		/// </summary>
		public InternalReference InternalReference
		{
			get
			{
				return _internalReference;
			}
			set
			{
				_internalReference = value;
				this.setDirty("InternalReference");
			}
		}

		/// <summary>
		/// The Standard Contract Information Data Class For This Concrete Resource
		/// Use This To Get/Set The Standard Contract Information
		/// </summary>
		public StandardContractInformation StandardContractInformation
		{
			get
			{
				return _standardContractInformation;
			}
			set
			{
				_standardContractInformation = value;
				this.setDirty("StandardContractInformation");
			}
		}
	}
}
