/*
 * Maps one resource type with three repeating members: Audit, Inventory Rule Prerequisite and
 * Resource Merge. The parameterless constructor stamps a new instance with its type GUID and local
 * creation time. The ResourceData constructor loads the three arrays by data-class name, then
 * calls RemoveDataClassesByResource on the instance. No property stores an assigned value, so the
 * arrays only change in that constructor.
 */
using System;
using System.Xml.Serialization;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// AUTO GENERATED LorveTra.EXESoftwareInstallationFile
	/// </summary>
	[Serializable]
	public class EXESoftwareInstallationFile : BaseResource
	{
		public EXESoftwareInstallationFile() : base()
		{
			_resourceTypeGUID = new Guid("102e65e8-89cf-40c7-9dee-907fa5e3ca6c");
			// DateTime.Now gives local time, not UTC.
			CreateDate = DateTime.Now;
		}

		public EXESoftwareInstallationFile(ResourceData data) : base(data)
		{
			_audit = (Audit[]) ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[]) ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[]) ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// This runs after all three arrays have been read.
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
