/*
 * Wraps an installation-file resource with three repeated sections, Audit,
 * InventoryRulePrerequisite and ResourceMerge, which the data constructor fills from a
 * ResourceData record. All three setters ignore their value, so no property here calls setDirty,
 * and the sections change only through that constructor.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	[Serializable]
	public class InstallShieldEXEInstallationFile : BaseResource
	{
		public InstallShieldEXEInstallationFile() 
		{
			_resourceTypeGUID = new Guid("be5b64e7-c014-489e-8c96-d4543f0706ca");
			CreateDate = DateTime.Now;
		}

		public InstallShieldEXEInstallationFile(ResourceData data) : base(data)
		{
			this._audit = (LorveTra.Audit[]) ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit));
			this._inventoryRulePrerequisite = (LorveTra.InventoryRulePrerequisite[]) ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite));
			this._resourceMerge = (LorveTra.ResourceMerge[]) ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge));
			// Stays after the three section reads, as in the other resource classes, so a new read
			// belongs above it.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;

		public Audit[] Audit
		{
			get { return _audit; }
			set {}
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get { return _inventoryRulePrerequisite; }
			set {}
		}

		public ResourceMerge[] ResourceMerge
		{
			get { return _resourceMerge; }
			set {}
		}
	}
}
