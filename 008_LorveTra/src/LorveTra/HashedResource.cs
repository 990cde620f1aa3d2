/*
 * Maps one resource type with three repeating members: Audit, Inventory Rule Prerequisite and
 * Resource Merge. The parameterless constructor stamps a new instance with its type GUID and local
 * creation time. The ResourceData constructor loads the arrays by data-class name, then calls
 * RemoveDataClassesByResource. The setters discard their values, so the fields change only in that
 * constructor.
 */
using System;
using System.Xml.Serialization;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// AUTO GENERATED LorveTra.HashedResource
	/// </summary>
	[Serializable]
	public class HashedResource : BaseResource
	{
		public HashedResource() : base()
		{
			_resourceTypeGUID = new Guid("26f5f64c-89fb-4780-ab03-09a9bc85ee6e");
			// DateTime.Now is local time, not UTC.
			CreateDate = DateTime.Now;
		}

		public HashedResource(ResourceData data) : base(data)
		{
			_audit = (Audit[]) ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[]) ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[]) ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// This runs after all three arrays are read.
			ServiceHelper.RemoveDataClassesByResource(this);
	    }

		private Audit[] _audit;

		public Audit[] Audit
		{
			get
			{
				return _audit;
			}

			set
			{
			}
		}

		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
				return _inventoryRulePrerequisite;
			}

			set
			{
			}
		}

		private ResourceMerge[] _resourceMerge;

		public ResourceMerge[] ResourceMerge
		{
			get
			{
				return _resourceMerge;
			}

			set
			{
			}
		}
	}
}
