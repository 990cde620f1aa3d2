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
	public class SeverityRating:BaseResource{

		//----------PRIVATE MEMBER VARIABLES
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		private D_SeverityRating _severityRating;
		private SeverityRatingLevel[] _severityRatingLevel;

		//Default constructor to be used in case of AddNew scenarios.
		public SeverityRating():base(){

			// Fixed resource type GUID for a new SeverityRating. It is set only in this
			// constructor.
			_resourceTypeGUID = new Guid("52ac7198-13be-4b0a-bd6a-43006ff8ed0f");
			// Local time at construction.
			CreateDate = global::System.DateTime.Now;

		}

		//Overload the default constructor to retrieve resource based
		public SeverityRating(ResourceData data) : base(data){

			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// The field name _severityRating differs from its type and property name
			// D_SeverityRating. The string is the spaced data class name.
			_severityRating = (D_SeverityRating)ServiceHelper.PopulateDataClass(this, "Severity Rating", Type.GetType("LorveTra.D_SeverityRating"));
			// Loaded as an array, so the cast must be to SeverityRatingLevel[].
			_severityRatingLevel = (SeverityRatingLevel[])ServiceHelper.PopulateDataClassArray(this, "Severity Rating Level", Type.GetType("LorveTra.SeverityRatingLevel"));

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
		/// Property to get the D_SeverityRating dataclass.
		/// </summary>
		public D_SeverityRating D_SeverityRating{
			get{
				return _severityRating;
			}
			set{
			}
		}

		/// <summary>
		/// Property to get the SeverityRatingLevel dataclass.
		/// </summary>
		public SeverityRatingLevel[] SeverityRatingLevel{
			get{
				return _severityRatingLevel;
			}
			set{
			}
		}
	}
}
