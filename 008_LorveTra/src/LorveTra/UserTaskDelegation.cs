/*
 * Represents a user-task-delegation resource whose only data classes are the Audit,
 * InventoryRulePrerequisite and ResourceMerge arrays. The default constructor gives a new instance
 * a fixed type GUID and a local CreateDate. The data constructor loads the arrays through
 * ServiceHelper and then calls RemoveDataClassesByResource. None of the setters stores anything,
 * so assignments after construction have no effect.
 */
using System;

namespace LorveTra
{
	[Serializable]
	public class UserTaskDelegation : BaseResource
	{
		#region Private Fields
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		#endregion
	
		#region Constructors
		public UserTaskDelegation() : base() 
		{
			_resourceTypeGUID = new Guid("7f740b94-4d30-44a3-9fb8-91903583d0fa");
			// DateTime.Now records local time, not UTC.
			CreateDate = global::System.DateTime.Now;
		}	
		
		public UserTaskDelegation(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
			///Populate All Classes
			_audit = (Audit[]) ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[]) ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[]) ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));

			///Remove the DataClasss that was used to construct this resource from the list of input DataClasses
			ServiceHelper.RemoveDataClassesByResource(this);

		}
		#endregion

		#region Public Properties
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
		#endregion
	}
}
