using System;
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
	public class SecurityResource:BaseResource{

		//----------PRIVATE MEMBER VARIABLES
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;

		//Default constructor to be used in case of AddNew scenarios.
		public SecurityResource():base(){

			// Fixed resource type GUID for a new SecurityResource. The data constructor keeps
			// whatever the base class sets.
			_resourceTypeGUID = new Guid("bfde9864-ce6e-4967-ad65-74330ab925e5");
			// Local time at construction, not at save.
			CreateDate = global::System.DateTime.Now;

		}

		//Overload the default constructor to retrieve resource based
		public SecurityResource(ResourceData data) : base(data){

			// Only array data classes are loaded here. Each name string must match the resource
			// data exactly.
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));

			// Called after all loads. Any new field load belongs above this line.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		//MEMBER VARIABLE PROPERTIES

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
