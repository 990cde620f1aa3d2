using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	#region Class Warranty
	/// <summary>
	/// Warranty.
	/// </summary>
	[Serializable()]
	public class Warranty : BaseResource {
		
		/// <summary>
		/// Array-valued fields hold sections that may have several rows; single-valued fields hold
		/// one entry each.
		/// </summary>
		private AssociatedDocuments[] _associatedDocuments;
		private Audit[] _audit;
		private Comment _comment;
		private ContractDetails _contractDetails;
		private CoveredHardware[] _coveredHardware;
		private InternalReference _internalReference;
		private StandardContractInformation _standardContractInformation;
	   
		/// <summary>
		/// Initializing a empty instance
		/// </summary>
		public Warranty() {
			// This type id is what marks a new instance as a warranty; every new Warranty gets the
			// same value.
			_resourceTypeGUID = new global::System.Guid( "2a2eeea1-55ee-45a1-8250-91c1ce9771b3" );
			// A new instance gets the local current time as its creation date at construction.
			CreateDate=DateTime.Now;
		}
	   
		/// <summary>
		/// Initializing an instance of the resource with associated resource data.
		/// </summary>
		/// <param name="data">The resource data associated with this resource.</param>		
		public Warranty(ResourceData data):base(data) {
		  	// Each name passed here must match the section name in the resource data exactly, or
		  	// that field is populated from a section that is not there.
		  	_associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents" ,typeof(AssociatedDocuments));
		  	_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit" ,typeof(Audit));
		  	_comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment" ,typeof(Comment));
		  	_contractDetails = (ContractDetails)ServiceHelper.PopulateDataClass(this, "Contract Details" ,typeof(ContractDetails));
		  	_coveredHardware = (CoveredHardware[])ServiceHelper.PopulateDataClassArray(this, "Covered Hardware" ,typeof(CoveredHardware));
		  	_internalReference = (InternalReference)ServiceHelper.PopulateDataClass(this, "Internal Reference" ,typeof(InternalReference));
		  	_standardContractInformation = (StandardContractInformation)ServiceHelper.PopulateDataClass(this, "Standard Contract Information" ,typeof(StandardContractInformation));
			// This runs only after every section has been copied into typed fields, so it must
			// stay the last step; moving it earlier would leave later fields to populate from data
			// already removed.
			ServiceHelper.RemoveDataClassesByResource(this);
		}
	   
		/// <summary>
		/// Gets / sets AssociatedDocuments.
		/// </summary>
		public AssociatedDocuments[] AssociatedDocuments {
			get { return _associatedDocuments; }
			set {
				_associatedDocuments = value;
				// Marking the field dirty is what flags it as changed; assigning the private field
				// directly skips this.
				setDirty("AssociatedDocuments");
			}
		}
		
		/// <summary>
		/// add an item to the array in 'AssociatedDocuments'. 	
		/// This method will also trigger to set the 'AssociatedDocuments' attribute as dirty.
		/// </summary>
		public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
		   // The merge builds a new list from the current array plus the item, and the result
		   // replaces the array through the property so it is marked dirty.
		   ArrayList collection= ServiceHelper.MergeItems(_associatedDocuments,associatedDocuments);
		   this.AssociatedDocuments = (AssociatedDocuments[])collection.ToArray(typeof(AssociatedDocuments));
		}
		
		/// <summary>
		/// remove an item from the array in 'AssociatedDocuments'. 	
		/// This method will also trigger to set the 'AssociatedDocuments' attribute as dirty.
		/// </summary>
		public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
		   // Removal also rebuilds the array and assigns it through the property, so the field is
		   // marked dirty even when the item was not present.
		   ArrayList collection = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
		   this.AssociatedDocuments = (AssociatedDocuments[])collection.ToArray(typeof(AssociatedDocuments));
		}
		
		/// <summary>
		/// Gets / sets Audit.
		/// </summary>
		public Audit[] Audit {
			// Returns the stored array itself, so changing its elements in place does not mark the
			// field dirty.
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
		   // Same add pattern as the other array sections: merge, convert back to a typed array,
		   // assign through the property.
		   ArrayList collection= ServiceHelper.MergeItems(_audit,audit);
		   this.Audit = (Audit[])collection.ToArray(typeof(Audit));
		}
		
		/// <summary>
		/// remove an item from the array in 'Audit'. 	
		/// This method will also trigger to set the 'Audit' attribute as dirty.
		/// </summary>
		public void RemoveAuditItem(Audit audit) {
		   // Same remove pattern: rebuild and assign through the property so the change is
		   // flagged.
		   ArrayList collection = ServiceHelper.RemoveItem(_audit, audit);
		   this.Audit = (Audit[])collection.ToArray(typeof(Audit));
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
		/// Gets / sets CoveredHardware.
		/// </summary>
		public CoveredHardware[] CoveredHardware {
			// Assigning a new array marks the field dirty even if its contents equal the old ones.
			get { return _coveredHardware; }
			set {
				_coveredHardware = value;
				setDirty("CoveredHardware");
			}
		}
		
		/// <summary>
		/// add an item to the array in 'CoveredHardware'. 	
		/// This method will also trigger to set the 'CoveredHardware' attribute as dirty.
		/// </summary>
		public void AddCoveredHardwareItem(CoveredHardware coveredHardware) {
		   // ToArray with the element type is needed because the merge returns an untyped
		   // ArrayList.
		   ArrayList collection= ServiceHelper.MergeItems(_coveredHardware,coveredHardware);
		   this.CoveredHardware = (CoveredHardware[])collection.ToArray(typeof(CoveredHardware));
		}
		
		/// <summary>
		/// remove an item from the array in 'CoveredHardware'. 	
		/// This method will also trigger to set the 'CoveredHardware' attribute as dirty.
		/// </summary>
		public void RemoveCoveredHardwareItem(CoveredHardware coveredHardware) {
		   // Removing goes through the property setter so the dirty flag is set.
		   ArrayList collection = ServiceHelper.RemoveItem(_coveredHardware, coveredHardware);
		   this.CoveredHardware = (CoveredHardware[])collection.ToArray(typeof(CoveredHardware));
		}
		
		/// <summary>
		/// Gets / sets InternalReference.
		/// </summary>
		public InternalReference InternalReference {
			// Setting null still marks the field dirty.
			get { return _internalReference; }
			set {
				_internalReference = value;
				setDirty("InternalReference");
			}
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
	#endregion // class Warranty 
}
