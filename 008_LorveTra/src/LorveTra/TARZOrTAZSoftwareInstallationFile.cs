/*
 * Resource wrapper for one installation-file resource type. New instances carry its type GUID and
 * a local CreateDate. The ResourceData constructor fills the Audit, Inventory Rule Prerequisite
 * and Resource Merge arrays by display name and type name, then calls RemoveDataClassesByResource.
 * None of the three setters stores its value.
 */
using System;
using LorveTra;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework.Data;
using JalteZa.Framework.Database;
namespace LorveTra
{
	/// <summary>
	/// TARZ or TAZ Software Installation File  (ResourceType GUID ee97b1ba-1e78-4d7a-9d7c-867d5a864aa1.)
	/// </summary>
	[Serializable]
	public class TARZOrTAZSoftwareInstallationFile : BaseResource
	{
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;

		public TARZOrTAZSoftwareInstallationFile()
		{
			_resourceTypeGUID = new Guid("ee97b1ba-1e78-4d7a-9d7c-867d5a864aa1");
			CreateDate = DateTime.Now;
		}

		public TARZOrTAZSoftwareInstallationFile(ResourceData data) : base(data)
		{
			// The type name is not assembly-qualified, so Type.GetType finds it only in the
			// calling assembly or the core library and otherwise returns null.
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// This runs last, after the three reads.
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
