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
	public class ServiceDeskProblem:BaseResource{

		//----------PRIVATE MEMBER VARIABLES
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		private ServiceDeskProblemDetails _serviceDeskProblemDetails;

		//Default constructor to be used in case of AddNew scenarios.
		public ServiceDeskProblem():base(){

			// Fixed resource type GUID for a new ServiceDeskProblem. It is set only in this
			// constructor.
			_resourceTypeGUID = new Guid("d549c495-17b9-47c5-992c-73d1222c0107");
			// Local time at construction.
			CreateDate = global::System.DateTime.Now;

		}

		//Overload the default constructor to retrieve resource based
		public ServiceDeskProblem(ResourceData data) : base(data){

			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// The name is written "ServiceDesk" with no space between those two words. It must
			// match the resource data exactly.
			_serviceDeskProblemDetails = (ServiceDeskProblemDetails)ServiceHelper.PopulateDataClass(this, "ServiceDesk Problem Details", Type.GetType("LorveTra.ServiceDeskProblemDetails"));

			// Runs after every load. Keep any new field loads above it.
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

		/// <summary>
		/// Property to get the ServiceDeskProblemDetails dataclass.
		/// </summary>
		public ServiceDeskProblemDetails ServiceDeskProblemDetails{
			get{
				return _serviceDeskProblemDetails;
			}
			set{
			}
		}
	}
}
