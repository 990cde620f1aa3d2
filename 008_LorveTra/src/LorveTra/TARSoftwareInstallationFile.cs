/*
 * Resource wrapper for one installation-file resource type. It has three data class arrays (Audit,
 * Inventory Rule Prerequisite and Resource Merge), which the ResourceData constructor loads before
 * calling RemoveDataClassesByResource. On a parameterless-constructed instance they remain null,
 * and their setters ignore input.
 */
using System;
using LorveTra;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework.Data;
using JalteZa.Framework.Database;
namespace LorveTra
{
	/// <summary>
	/// TAR Software Installation File  (ResourceType GUID 7d73c382-36ed-4d1b-bdef-5dccbdb1f4b6.)
	/// </summary>
	[Serializable]
	public class TARSoftwareInstallationFile : BaseResource
	{
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;

		public TARSoftwareInstallationFile()
		{
			// This GUID identifies the resource type for new instances, and CreateDate uses local
			// time.
			_resourceTypeGUID = new Guid("7d73c382-36ed-4d1b-bdef-5dccbdb1f4b6");
			CreateDate = DateTime.Now;
		}

		public TARSoftwareInstallationFile(ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// Keep this after the populate calls so that the arrays are read first.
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
