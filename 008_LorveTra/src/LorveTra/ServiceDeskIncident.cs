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
	public class ServiceDeskIncident:BaseResource{

		//----------PRIVATE MEMBER VARIABLES
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		private ServiceDeskIncidentDetails _serviceDeskIncidentDetails;

		//Default constructor to be used in case of AddNew scenarios.
		public ServiceDeskIncident():base(){

			// Fixed resource type GUID for a new ServiceDeskIncident. It is set only in this
			// constructor.
			_resourceTypeGUID = new Guid("7704da8f-8410-4e33-b1bc-ee94155ff7f5");
			// Local time at construction.
			CreateDate = global::System.DateTime.Now;

		}

		//Overload the default constructor to retrieve resource based
		public ServiceDeskIncident(ResourceData data) : base(data){

			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// The name is written "ServiceDesk" with no space between those two words. It must
			// match the resource data exactly.
			_serviceDeskIncidentDetails = (ServiceDeskIncidentDetails)ServiceHelper.PopulateDataClass(this, "ServiceDesk Incident Details", Type.GetType("LorveTra.ServiceDeskIncidentDetails"));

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
		/// Property to get the ServiceDeskIncidentDetails dataclass.
		/// </summary>
		public ServiceDeskIncidentDetails ServiceDeskIncidentDetails{
			get{
				return _serviceDeskIncidentDetails;
			}
			set{
			}
		}
	}
}
