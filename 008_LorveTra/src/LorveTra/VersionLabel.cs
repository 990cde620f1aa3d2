/*
 * Represents a version-label resource made of the Audit, InventoryRulePrerequisite and
 * ResourceMerge arrays on BaseResource. The default constructor stamps a fixed type GUID and a
 * local CreateDate. The data constructor fills the arrays through ServiceHelper and then calls
 * RemoveDataClassesByResource. All setters discard their value, so the fields keep what the
 * constructor loaded.
 */
using System;

namespace LorveTra
{
	[Serializable]
	public class VersionLabel : BaseResource
	{
		#region Private Fields
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		#endregion
	
		#region Constructors
		/// <summary>
		/// A new instance has all three array fields null.
		/// </summary>
		public VersionLabel() : base() 
		{
			_resourceTypeGUID = new Guid("7d5e312d-fb2c-4443-b564-4a6f61135fc5");
			CreateDate = global::System.DateTime.Now;
		}	
		
		public VersionLabel(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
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
