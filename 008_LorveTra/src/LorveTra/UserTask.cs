/*
 * Represents a user-task resource that carries only the three data classes every resource type
 * here shares: the Audit, InventoryRulePrerequisite and ResourceMerge arrays. The default
 * constructor sets a fixed type GUID and a local CreateDate. The data constructor loads the three
 * arrays through ServiceHelper and then calls RemoveDataClassesByResource. All three setters are
 * empty, so the fields keep what was loaded.
 */
using System;

namespace LorveTra
{
	[Serializable]
	public class UserTask : BaseResource
	{
		#region Private Fields
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		#endregion
	
		#region Constructors
		public UserTask() : base() 
		{
			// A fixed literal used by every UserTask built this way.
			_resourceTypeGUID = new Guid("4c9008fb-e856-44a4-b90e-356beb0c6f6f");
			CreateDate = global::System.DateTime.Now;
		}	
		
		/// <summary>
		/// base(data) runs before the three populate calls that receive this.
		/// </summary>
		public UserTask(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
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
