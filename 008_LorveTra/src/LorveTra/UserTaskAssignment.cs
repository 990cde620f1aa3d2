/*
 * Represents a user-task-assignment resource holding the Audit, InventoryRulePrerequisite and
 * ResourceMerge arrays on top of BaseResource. The default constructor sets a fixed type GUID and
 * a local CreateDate. The data constructor fills the three arrays through ServiceHelper and then
 * calls RemoveDataClassesByResource. Every setter is empty, so the arrays are read-only through
 * these properties.
 */
using System;

namespace LorveTra
{
	[Serializable]
	public class UserTaskAssignment : BaseResource
	{
		#region Private Fields
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		#endregion
	
		#region Constructors
		public UserTaskAssignment() : base() 
		{
			// This GUID differs from the one used by the other resource classes in this set.
			_resourceTypeGUID = new Guid("79194cc0-9380-4521-9d48-0d91c20d2134");
			CreateDate = global::System.DateTime.Now;
		}	
		
		public UserTaskAssignment(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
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
