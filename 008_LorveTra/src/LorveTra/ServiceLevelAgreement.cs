using System;
using System.Collections;
using System.Data;
using JalteZa.Components.Default;
using JalteZa.Core;
using JalteZa.Framework.DataRecords;
using JalteZa.Framework.Exceptions;
using JalteZa.Framework.Properties;
using JalteZa.Framework.ProviderModel;
using Alvovio.Workflow.Core.ResourceModelService7;
namespace LorveTra {
	//This is a Level 1 Resource the user will 
	//cast into but the resource framework will 
	//cast this to the correct object when saving
	//or deleting.
	[Serializable]
	public class ServiceLevelAgreement:BaseResource{

		//----------PRIVATE MEMBER VARIABLES
		private AssociatedDocuments[] _associatedDocuments;
		private Audit[] _audit;
		private Comment _comment;
		private ContractDetails _contractDetails;
		private ContractRates _contractRates;
		private InternalReference _internalReference;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		private ServiceDetails[] _serviceDetails;
		private ServiceLevelAgreementDetails _serviceLevelAgreementDetails;
		private StandardContractInformation _standardContractInformation;

		//Default constructor to be used in case of AddNew scenarios.
		public ServiceLevelAgreement():base(){

			// Fixed resource type GUID for a new ServiceLevelAgreement. It is set only in this
			// constructor.
			_resourceTypeGUID = new Guid("7061aef8-dfe5-46e0-b1ab-9019ad8b8fd7");
			// Local time at construction.
			CreateDate = global::System.DateTime.Now;

		}

		//Overload the default constructor to retrieve resource based
		public ServiceLevelAgreement(ResourceData data) : base(data){

			// The data class names contain spaces, and Type.GetType returns null if the LorveTra
			// type is not found in this assembly or mscorlib.
			_associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("LorveTra.AssociatedDocuments"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("LorveTra.Comment"));
			_contractDetails = (ContractDetails)ServiceHelper.PopulateDataClass(this, "Contract Details", Type.GetType("LorveTra.ContractDetails"));
			_contractRates = (ContractRates)ServiceHelper.PopulateDataClass(this, "Contract Rates", Type.GetType("LorveTra.ContractRates"));
			_internalReference = (InternalReference)ServiceHelper.PopulateDataClass(this, "Internal Reference", Type.GetType("LorveTra.InternalReference"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			_serviceDetails = (ServiceDetails[])ServiceHelper.PopulateDataClassArray(this, "Service Details", Type.GetType("LorveTra.ServiceDetails"));
			// The name string is the spaced data class name. The matching dirty key in the setter
			// uses the property name instead.
			_serviceLevelAgreementDetails = (ServiceLevelAgreementDetails)ServiceHelper.PopulateDataClass(this, "Service Level Agreement Details", Type.GetType("LorveTra.ServiceLevelAgreementDetails"));
			_standardContractInformation = (StandardContractInformation)ServiceHelper.PopulateDataClass(this, "Standard Contract Information", Type.GetType("LorveTra.StandardContractInformation"));

			// Runs after every field load. Keep any new loads above it.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		//MEMBER VARIABLE PROPERTIES

		/// <summary>
		/// Property to get/set the AssociatedDocuments dataclass collection.
		/// </summary>
		public AssociatedDocuments[] AssociatedDocuments{
			get{
				return _associatedDocuments;
			}
			set{
				_associatedDocuments = value;
				// setDirty uses the property name as its key.
				setDirty("AssociatedDocuments");
			}
		}

		/// <summary>
		/// If not supplying a GUID, there can only be one of any type.  If a GUID is supplied, ServiceHelper will use logic to merge this item into the collection or replace
		/// the current item based on the GUID.  Or it will just add it to the collection.
		/// </summary>
		public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments){
			// Merged by GUID into the current collection, as described in the summary.
			ArrayList colAssociatedDocuments = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
			// Assigns through the property so the edit is marked for saving. The cast to the typed
			// array throws InvalidCastException if an element has another type.
			this.AssociatedDocuments = (AssociatedDocuments[])colAssociatedDocuments.ToArray(typeof(AssociatedDocuments));
		}

		public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments){
			// The rebuilt list replaces the collection, and the setter flags it for saving.
			ArrayList colAssociatedDocuments = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (AssociatedDocuments[])colAssociatedDocuments.ToArray(typeof(AssociatedDocuments));
		}

		/// <summary>
		/// Property to get the Audit dataclass.
		/// </summary>
		public Audit[] Audit{
			get{
				return _audit;
			}
			set{
			}
		}

		/// <summary>
		/// Property to get/set the Comment dataclass.
		/// </summary>
		public Comment Comment{
			get{
				return _comment;
			}
			set{
				_comment = value;
				setDirty("Comment");
			}
		}

		/// <summary>
		/// Property to get/set the ContractDetails dataclass.
		/// </summary>
		public ContractDetails ContractDetails{
			get{
				return _contractDetails;
			}
			set{
				_contractDetails = value;
				setDirty("ContractDetails");
			}
		}

		/// <summary>
		/// Property to get/set the ContractRates dataclass.
		/// </summary>
		public ContractRates ContractRates{
			get{
				return _contractRates;
			}
			set{
				_contractRates = value;
				setDirty("ContractRates");
			}
		}

		/// <summary>
		/// Property to get/set the InternalReference dataclass.
		/// </summary>
		public InternalReference InternalReference{
			get{
				return _internalReference;
			}
			set{
				_internalReference = value;
				setDirty("InternalReference");
			}
		}

		/// <summary>
		/// Property to get the InventoryRulePrerequisite dataclass.
		/// </summary>
		public InventoryRulePrerequisite[] InventoryRulePrerequisite{
			get{
				return _inventoryRulePrerequisite;
			}
			set{
			}
		}

		/// <summary>
		/// Property to get the ResourceMerge dataclass.
		/// </summary>
		public ResourceMerge[] ResourceMerge{
			get{
				return _resourceMerge;
			}
			set{
			}
		}

		/// <summary>
		/// Property to get/set the ServiceDetails dataclass collection.
		/// </summary>
		public ServiceDetails[] ServiceDetails{
			get{
				return _serviceDetails;
			}
			set{
				_serviceDetails = value;
				setDirty("ServiceDetails");
			}
		}

		/// <summary>
		/// If not supplying a GUID, there can only be one of any type.  If a GUID is supplied, ServiceHelper will use logic to merge this item into the collection or replace
		/// the current item based on the GUID.  Or it will just add it to the collection.
		/// </summary>
		public void AddServiceDetailsItem(ServiceDetails serviceDetails){
			// Same merge pattern. Going through the property is what marks ServiceDetails as
			// dirty.
			ArrayList colServiceDetails = ServiceHelper.MergeItems(_serviceDetails, serviceDetails);
			this.ServiceDetails = (ServiceDetails[])colServiceDetails.ToArray(typeof(ServiceDetails));
		}

		public void RemoveServiceDetailsItem(ServiceDetails serviceDetails){
			// The removal result is assigned back through the setter so the change gets saved.
			ArrayList colServiceDetails = ServiceHelper.RemoveItem(_serviceDetails, serviceDetails);
			this.ServiceDetails = (ServiceDetails[])colServiceDetails.ToArray(typeof(ServiceDetails));
		}

		/// <summary>
		/// Property to get/set the ServiceLevelAgreementDetails dataclass.
		/// </summary>
		public ServiceLevelAgreementDetails ServiceLevelAgreementDetails{
			get{
				return _serviceLevelAgreementDetails;
			}
			set{
				_serviceLevelAgreementDetails = value;
				setDirty("ServiceLevelAgreementDetails");
			}
		}

		/// <summary>
		/// Property to get/set the StandardContractInformation dataclass.
		/// </summary>
		public StandardContractInformation StandardContractInformation{
			get{
				return _standardContractInformation;
			}
			set{
				_standardContractInformation = value;
				setDirty("StandardContractInformation");
			}
		}
	}
}
