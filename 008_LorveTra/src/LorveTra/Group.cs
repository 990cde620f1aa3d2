/*
 * Maps one resource type with three repeating members: Audit, Inventory Rule Prerequisite and
 * Resource Merge. A new instance gets its type GUID and local creation time from the parameterless
 * constructor. The ResourceData constructor loads the arrays by data-class name, then calls
 * RemoveDataClassesByResource. No setter keeps an assigned value.
 */
using System;
using System.Xml.Serialization;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// AUTO GENERATED LorveTra.Group
	/// </summary>
	[Serializable]
	public class Group : BaseResource
	{
		public Group() : base()
		{
			_resourceTypeGUID = new Guid("fb6474c0-4ac9-46e3-b2b5-ff7a10199d6b");
			// DateTime.Now is local time, not UTC.
			CreateDate = DateTime.Now;
		}

		public Group(ResourceData data) : base(data)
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
