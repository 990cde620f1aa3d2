/*
 * Resource wrapper with three data class arrays (Audit, Inventory Rule Prerequisite and Resource
 * Merge) that are filled only by the ResourceData constructor. On an instance built with the
 * parameterless constructor they stay null. Their setters discard any assigned value, so the
 * loaded arrays cannot be replaced through these properties.
 */
using System;
using LorveTra;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework.Data;
using JalteZa.Framework.Database;
namespace LorveTra
{
	/// <summary>
	/// Software Update Category  (ResourceType GUID fe295246-ead4-459c-89f9-c3fa9b6b36c1.)
	/// </summary>
	[Serializable]
	public class SoftwareUpdateCategory : BaseResource
	{
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;

		public SoftwareUpdateCategory()
		{
			_resourceTypeGUID = new Guid("fe295246-ead4-459c-89f9-c3fa9b6b36c1");
			CreateDate = DateTime.Now;
		}

		public SoftwareUpdateCategory(ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// This comes after the three populate calls so that they read the data before the
			// resource is passed to RemoveDataClassesByResource.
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
