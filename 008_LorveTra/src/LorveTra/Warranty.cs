using System;
using JalteZa.Framework;

namespace LorveTra
{
	/// <summary>
	/// Warranty exposes several editable sections; only setters that call setDirty send their
	/// section back on save.
	/// </summary>
	[global::System.SerializableAttribute()]
    public class Warranty : BaseResource
    {
		private AssociatedDocuments[] _associatedDocuments;
		private Audit[] _audit;
		private Comment _comment;
		private ContractDetails _contractDetails;
		private CoveredHardware[] _coveredHardware;
		private InternalReference _internalReference;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		private StandardContractInformation _standardContractInformation;
		
        public Warranty()
        {
            _resourceTypeGUID = new global::System.Guid("2a2eeea1-55ee-45a1-8250-91c1ce9771b3");
            CreateDate = global::System.DateTime.Now;
        }
        
        public Warranty(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data)
            : base(data)
        {
			// Every populate call must come before RemoveDataClassesByResource, which clears the
			// data classes this object would otherwise return on Save.
			_associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("LorveTra.AssociatedDocuments")); 
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit")); 
			_comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("LorveTra.Comment")); 
			_contractDetails = (ContractDetails)ServiceHelper.PopulateDataClass(this, "Contract Details", Type.GetType("LorveTra.ContractDetails")); 
			_coveredHardware = (CoveredHardware[])ServiceHelper.PopulateDataClassArray(this, "Covered Hardware", Type.GetType("LorveTra.CoveredHardware")); 
			_internalReference = (InternalReference)ServiceHelper.PopulateDataClass(this, "Internal Reference", Type.GetType("LorveTra.InternalReference")); 
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite")); 
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge")); 
			_standardContractInformation = (StandardContractInformation)ServiceHelper.PopulateDataClass(this, "Standard Contract Information", Type.GetType("LorveTra.StandardContractInformation")); 
			//Clean up references to Revisions to prevent return with a Save
			ServiceHelper.RemoveDataClassesByResource(this);
        }
		
        public AssociatedDocuments[] AssociatedDocuments
		{
			get { return _associatedDocuments; }
			set 
			{
				_associatedDocuments = value;
				// The name passed to setDirty is the property name, not the server section name
				// with spaces; keep them consistent with the dirty tracking in the base class.
				setDirty("AssociatedDocuments");
			}
		} 

		/// <summary>
		/// This method adds a new instance of a AssociatedDocuments class to the AssociatedDocuments array.
		/// </summary>
		/// <param name="associatedDocuments">Newly created AssociatedDocuments to add to the resource.</param>
		public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			// A new array is built and assigned through the property, not mutated in place, so the
			// setter runs and the section is flagged dirty.
			global::System.Collections.ArrayList list = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (AssociatedDocuments[])list.ToArray(typeof(AssociatedDocuments));
		}
		
		/// <summary>
		/// This method removes an instance of the AssociatedDocuments class from the AssociatedDocuments array.
		/// </summary>
		/// <param name="associatedDocuments">Specific instance of AssociatedDocuments to remove from the resource.</param>
		public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			// Removal also reassigns through the property so the shrunken array is marked for
			// saving.
			global::System.Collections.ArrayList list = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (AssociatedDocuments[])list.ToArray(typeof(AssociatedDocuments));
		}
		
        public Audit[] Audit
		{
			get { return _audit; }
			// Audit is read-only here: the setter drops the value.
			set {}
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
		
        public ContractDetails ContractDetails
		{
			get { return _contractDetails; }
			set 
			{
				_contractDetails = value;
				setDirty("ContractDetails");
			}
		} 
		
        public CoveredHardware[] CoveredHardware
		{
			get { return _coveredHardware; }
			set 
			{
				_coveredHardware = value;
				setDirty("CoveredHardware");
			}
		} 

		/// <summary>
		/// This method adds a new instance of a CoveredHardware class to the CoveredHardware array.
		/// </summary>
		/// <param name="coveredHardware">Newly created CoveredHardware to add to the resource.</param>
		public void AddCoveredHardwareItem(CoveredHardware coveredHardware)
		{
			global::System.Collections.ArrayList list = ServiceHelper.MergeItems(_coveredHardware, coveredHardware);
			// Going through the CoveredHardware setter is what flags the change; writing the field
			// directly would skip the save.
			this.CoveredHardware = (CoveredHardware[])list.ToArray(typeof(CoveredHardware));
		}
		
		/// <summary>
		/// This method removes an instance of the CoveredHardware class from the CoveredHardware array.
		/// </summary>
		/// <param name="coveredHardware">Specific instance of CoveredHardware to remove from the resource.</param>
		public void RemoveCoveredHardwareItem(CoveredHardware coveredHardware)
		{
			global::System.Collections.ArrayList list = ServiceHelper.RemoveItem(_coveredHardware, coveredHardware);
			this.CoveredHardware = (CoveredHardware[])list.ToArray(typeof(CoveredHardware));
		}
		
        public InternalReference InternalReference
		{
			get { return _internalReference; }
			set 
			{
				_internalReference = value;
				setDirty("InternalReference");
			}
		} 
		
        public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get { return _inventoryRulePrerequisite; }
			// Read-only section; assignments are silently ignored.
			set {}
		} 
		
        public ResourceMerge[] ResourceMerge
		{
			get { return _resourceMerge; }
			set {}
		} 
		
        public StandardContractInformation StandardContractInformation
		{
			get { return _standardContractInformation; }
			set 
			{
				_standardContractInformation = value;
				setDirty("StandardContractInformation");
			}
		} 
    };
}
