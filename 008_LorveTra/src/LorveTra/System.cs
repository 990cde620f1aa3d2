/*
 * Resource wrapper for the resource type with this GUID. It exposes the Audit, Inventory Rule
 * Prerequisite and Resource Merge arrays, which are loaded from ResourceData, and their setters
 * ignore assignment.
 */
using System;
using LorveTra;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework.Data;
using JalteZa.Framework.Database;
namespace LorveTra
{
	/// <summary>
	/// System  (ResourceType GUID bb1c1861-11b8-4426-9594-69f6b020db3f.)
	/// </summary>
	[Serializable]
	public class System : BaseResource
	{
		/// <summary>
		/// Inside namespace LorveTra the simple name System binds to this class. Code here
		/// therefore uses the imported Guid, DateTime and Type directly, because writing
		/// System.Guid in this namespace would look for a member of this class instead.
		/// </summary>
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;

		public System()
		{
			_resourceTypeGUID = new Guid("bb1c1861-11b8-4426-9594-69f6b020db3f");
			CreateDate = DateTime.Now;
		}

		public System(ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// This runs only after the three arrays have been read.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		public Audit[] Audit
		{
			get { return _audit;}
			set {}
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get { return _inventoryRulePrerequisite;}
			set {}
		}

		public ResourceMerge[] ResourceMerge
		{
			get { return _resourceMerge;}
			set {}
		}
	}
}
