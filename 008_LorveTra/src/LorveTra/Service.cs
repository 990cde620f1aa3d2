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
	public class Service:BaseResource{

		//----------PRIVATE MEMBER VARIABLES
		private AssociatedDocuments[] _associatedDocuments;
		private Audit[] _audit;
		private Comment _comment;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;

		//Default constructor to be used in case of AddNew scenarios.
		public Service():base(){

			// Fixed resource type GUID for a new Service. It is set only in this constructor.
			_resourceTypeGUID = new Guid("cacccabb-225a-4611-83ce-5c56bd8de562");
			// Local time at construction.
			CreateDate = global::System.DateTime.Now;

		}

		//Overload the default constructor to retrieve resource based
		public Service(ResourceData data) : base(data){

			// The name string must match the data class name. Type.GetType returns null if
			// LorveTra.AssociatedDocuments is not found.
			_associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("LorveTra.AssociatedDocuments"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("LorveTra.Comment"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));

			// Runs after every load. Keep any new field loads above it.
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
				// The dirty key is the property name.
				setDirty("AssociatedDocuments");
			}
		}

		/// <summary>
		/// If not supplying a GUID, there can only be one of any type.  If a GUID is supplied, ServiceHelper will use logic to merge this item into the collection or replace
		/// the current item based on the GUID.  Or it will just add it to the collection.
		/// </summary>
		public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments){
			// Merges by GUID into the current collection.
			ArrayList colAssociatedDocuments = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
			// Assigns through the property so setDirty fires. The typed ToArray throws
			// InvalidCastException on an element of another type.
			this.AssociatedDocuments = (AssociatedDocuments[])colAssociatedDocuments.ToArray(typeof(AssociatedDocuments));
		}

		public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments){
			// The removal result goes back through the setter and is marked for saving.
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
				// The dirty key is "Comment", which is the same as the data class name.
				setDirty("Comment");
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
	}
}
