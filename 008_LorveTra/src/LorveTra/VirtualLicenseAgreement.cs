/*
 * Represents a virtual license agreement resource as named data classes layered on BaseResource.
 * The default constructor sets a fixed type GUID and a local CreateDate. The data constructor
 * loads all eight fields through ServiceHelper, then calls RemoveDataClassesByResource.
 * AssociatedDocuments, Comment, ContractDetails, InternalReference and StandardContractInformation
 * have setters that store the value and call setDirty, while the Audit, InventoryRulePrerequisite
 * and ResourceMerge setters do nothing. AssociatedDocuments alone gets Add/Remove helpers that
 * rebuild its array.
 */
using System;
using System.Collections;

namespace LorveTra
{
	[Serializable]
	public class VirtualLicenseAgreement : BaseResource
	{
		#region Private Fields
		private AssociatedDocuments[] _associatedDocuments;
		private Audit[] _audit;
		private Comment _comment;
		private ContractDetails _contractDetails;
		private InternalReference _internalReference;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		private StandardContractInformation _standardContractInformation;
		#endregion
	
		#region Constructors
		/// <summary>
		/// Only the type GUID and CreateDate are set; all eight fields stay null.
		/// </summary>
		public VirtualLicenseAgreement() : base() 
		{
			_resourceTypeGUID = new Guid("ba8969f3-0cd7-4b5c-93f2-b5f97dabd476");
			CreateDate = global::System.DateTime.Now;
		}	
		
		/// <summary>
		/// base(data) runs first, so the base state taken from data exists before this is handed to
		/// ServiceHelper.
		/// </summary>
		public VirtualLicenseAgreement(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
			///Populate All Classes
			_associatedDocuments = (AssociatedDocuments[]) ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("LorveTra.AssociatedDocuments"));
			_audit = (Audit[]) ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_comment = (Comment) ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("LorveTra.Comment"));
			_contractDetails = (ContractDetails) ServiceHelper.PopulateDataClass(this, "Contract Details", Type.GetType("LorveTra.ContractDetails"));
			_internalReference = (InternalReference) ServiceHelper.PopulateDataClass(this, "Internal Reference", Type.GetType("LorveTra.InternalReference"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[]) ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[]) ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			_standardContractInformation = (StandardContractInformation) ServiceHelper.PopulateDataClass(this, "Standard Contract Information", Type.GetType("LorveTra.StandardContractInformation"));

			///Remove the DataClasss that was used to construct this resource from the list of input DataClasses
			ServiceHelper.RemoveDataClassesByResource(this);

		}
		#endregion

		#region Public Properties
		public AssociatedDocuments[] AssociatedDocuments
		{
			set
			{ 
				_associatedDocuments = value; 
				setDirty("AssociatedDocuments");
			}
			get
			{
				return _associatedDocuments;
			}
		}
		
		/// <summary>
		/// Merges the item through ServiceHelper.MergeItems and converts the result with
		/// ToArray(typeof(AssociatedDocuments)), which throws InvalidCastException if any element
		/// has another type. The assignment goes through the property so
		/// setDirty("AssociatedDocuments") runs.
		/// </summary>
		public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			ArrayList retList = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (AssociatedDocuments[])retList.ToArray(typeof(AssociatedDocuments));
		}
		
		/// <summary>
		/// Same path with ServiceHelper.RemoveItem. The field is replaced by a new array, so
		/// references to the old array are left unchanged.
		/// </summary>
		public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			ArrayList retList = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (AssociatedDocuments[])retList.ToArray(typeof(AssociatedDocuments));
		}
	
		/// <summary>
		/// Empty setter: the value is discarded and setDirty is not called.
		/// </summary>
		public Audit[] Audit
		{
			set
			{ 
			}
			get
			{
				return _audit;
			}
		}
	
		public Comment Comment
		{
			set
			{ 
				_comment = value;
				setDirty("Comment");
			}
			get
			{
				return _comment;
			}
		}
	
		public ContractDetails ContractDetails
		{
			set
			{ 
				_contractDetails = value;
				setDirty("ContractDetails");
			}
			get
			{
				return _contractDetails;
			}
		}
	
		public InternalReference InternalReference
		{
			set
			{ 
				_internalReference = value;
				setDirty("InternalReference");
			}
			get
			{
				return _internalReference;
			}
		}
	
		/// <summary>
		/// Empty setter, so this array keeps its constructor-loaded value.
		/// </summary>
		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			set
			{ 
			}
			get
			{
				return _inventoryRulePrerequisite;
			}
		}
	
		public ResourceMerge[] ResourceMerge
		{
			set
			{ 
			}
			get
			{
				return _resourceMerge;
			}
		}
	
		public StandardContractInformation StandardContractInformation
		{
			set
			{ 
				// The property name passed to setDirty has no spaces, unlike "Standard Contract
				// Information" in the constructor.
				_standardContractInformation = value;
				setDirty("StandardContractInformation");
			}
			get
			{
				return _standardContractInformation;
			}
		}
		#endregion
	}
}
