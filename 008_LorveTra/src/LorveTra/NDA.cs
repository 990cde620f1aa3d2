/*
 * Represents an NDA resource made of nine sections, five held singly and four as arrays, built the
 * same way as Monitor. The default constructor sets the resource type GUID and CreateDate and
 * leaves every section null. The ResourceData constructor fills each section by display name, then
 * calls RemoveDataClassesByResource. AssociatedDocuments is the only array that can be changed, by
 * assignment or through its Add and Remove helpers; the other three arrays have empty setters.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;
	
namespace LorveTra
{
[Serializable()]
public class NDA : BaseResource
{
				private AssociatedDocuments[] _associatedDocuments;
				private Audit[] _audit;
				private Comment _comment;
				private ContractDetails _contractDetails;
				private InternalReference _internalReference;
				private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
				private NDADetails _nDADetails;
				private ResourceMerge[] _resourceMerge;
				private StandardContractInformation _standardContractInformation;
		public NDA() : base()
		{
			
			_resourceTypeGUID = new global::System.Guid("3724b3f8-6eff-48e3-8b94-8ab47dbae7f6");
			// Local time from DateTime.Now, set only for new instances.
			CreateDate = global::System.DateTime.Now;
		}

		public NDA(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
			// Sections that Monitor also holds use the same display names and types here, e.g.
			// "Comment" and "Audit", so one Comment class serves both resources.
			_associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("LorveTra.AssociatedDocuments"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("LorveTra.Comment"));
			_contractDetails = (ContractDetails)ServiceHelper.PopulateDataClass(this, "Contract Details", Type.GetType("LorveTra.ContractDetails"));
			_internalReference = (InternalReference)ServiceHelper.PopulateDataClass(this, "Internal Reference", Type.GetType("LorveTra.InternalReference"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_nDADetails = (NDADetails)ServiceHelper.PopulateDataClass(this, "NDA Details", Type.GetType("LorveTra.NDADetails"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			_standardContractInformation = (StandardContractInformation)ServiceHelper.PopulateDataClass(this, "Standard Contract Information", Type.GetType("LorveTra.StandardContractInformation"));
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		
	public AssociatedDocuments[] AssociatedDocuments
	{
		get { return _associatedDocuments; }
		set { _associatedDocuments = value;
			setDirty("AssociatedDocuments"); }
	}
	 /// <summary>
	 /// The current array and the new item go to ServiceHelper.MergeItems. The returned ArrayList
	 /// becomes a new AssociatedDocuments[], which is assigned through the property so setDirty is
	 /// called.
	 /// </summary>
	 public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
	 {
		ArrayList dataClassObjectArray = ServiceHelper.MergeItems(_associatedDocuments,associatedDocuments);
		this.AssociatedDocuments = (AssociatedDocuments[])dataClassObjectArray.ToArray(typeof(AssociatedDocuments));
	 }
	 /// <summary>
	 /// Removal rebuilds the array the same way through ServiceHelper.RemoveItem; setDirty fires
	 /// even when the item was not in the array.
	 /// </summary>
	 public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
	 {
		ArrayList dataClassObjectArray = ServiceHelper.RemoveItem(_associatedDocuments,associatedDocuments);
		this.AssociatedDocuments = (AssociatedDocuments[])dataClassObjectArray.ToArray(typeof(AssociatedDocuments));
	 }
	/// <summary>
	/// Assignments are ignored; the audit array is only what the data constructor read, or null on
	/// a new NDA.
	/// </summary>
	public Audit[] Audit
	{
		get { return _audit; }
		set { ; }
	}
	/// <summary>
	/// Single sections such as Comment are replaced by reference and marked with setDirty; null is
	/// accepted.
	/// </summary>
	public Comment Comment
	{
		get { return _comment; }
		set { _comment = value;
			setDirty("Comment"); }
	}
	public ContractDetails ContractDetails
	{
		get { return _contractDetails; }
		set { _contractDetails = value;
			setDirty("ContractDetails"); }
	}
	public InternalReference InternalReference
	{
		get { return _internalReference; }
		set { _internalReference = value;
			setDirty("InternalReference"); }
	}
	public InventoryRulePrerequisite[] InventoryRulePrerequisite
	{
		get { return _inventoryRulePrerequisite; }
		set { ; }
	}
	public NDADetails NDADetails
	{
		get { return _nDADetails; }
		set { _nDADetails = value;
			setDirty("NDADetails"); }
	}
	/// <summary>
	/// In effect read-only, like Audit and InventoryRulePrerequisite above.
	/// </summary>
	public ResourceMerge[] ResourceMerge
	{
		get { return _resourceMerge; }
		set { ; }
	}
	public StandardContractInformation StandardContractInformation
	{
		get { return _standardContractInformation; }
		set { _standardContractInformation = value;
			setDirty("StandardContractInformation"); }
	}
	}
}
