/*
 * Resource wrapper for one installation-file resource type. The parameterless constructor sets the
 * type GUID and a local CreateDate. The ResourceData constructor loads the Audit, Inventory Rule
 * Prerequisite and Resource Merge arrays and then hands the resource to
 * RemoveDataClassesByResource. The array setters discard assigned values.
 */
using System;
using LorveTra;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework.Data;
using JalteZa.Framework.Database;
namespace LorveTra
{
	/// <summary>
	/// TARGZ or TGZ Software Installation File  (ResourceType GUID 2449827e-2f84-4d6b-a744-cd2cce517b9b.)
	/// </summary>
	[Serializable]
	public class TARGZOrTGZSoftwareInstallationFile : BaseResource
	{
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;

		public TARGZOrTGZSoftwareInstallationFile()
		{
			_resourceTypeGUID = new Guid("2449827e-2f84-4d6b-a744-cd2cce517b9b");
			CreateDate = DateTime.Now;
		}

		public TARGZOrTGZSoftwareInstallationFile(ResourceData data) : base(data)
		{
			// The cast to Audit[] throws InvalidCastException if the helper returns another array
			// type, while null passes through unchanged.
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// This is called only after every array field has been filled.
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
