/*
 * Resource wrapper for the Trustee resource type. It exposes the Audit, Inventory Rule
 * Prerequisite and Resource Merge arrays loaded by the ResourceData constructor, which then calls
 * RemoveDataClassesByResource. New instances get the type GUID and a local CreateDate, and the
 * setters ignore any assigned value.
 */
using System;
using LorveTra;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework.Data;
using JalteZa.Framework.Database;
namespace LorveTra
{
	/// <summary>
	/// Trustee  (ResourceType GUID bed70f1c-e57d-4a3e-9c57-a574e4f65f08.)
	/// </summary>
	[Serializable]
	public class Trustee : BaseResource
	{
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;

		public Trustee()
		{
			_resourceTypeGUID = new Guid("bed70f1c-e57d-4a3e-9c57-a574e4f65f08");
			CreateDate = DateTime.Now;
		}

		public Trustee(ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			// This is the last read before the resource is passed to RemoveDataClassesByResource.
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// The order matters, because this call must follow every populate call.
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
