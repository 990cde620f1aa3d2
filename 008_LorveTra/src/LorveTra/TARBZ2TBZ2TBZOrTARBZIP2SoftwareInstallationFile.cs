/*
 * Resource wrapper for one installation-file resource type. A new instance gets its type GUID and
 * local CreateDate. Building from ResourceData fills the Audit, Inventory Rule Prerequisite and
 * Resource Merge arrays by name and then calls RemoveDataClassesByResource. Every property here is
 * read-only in effect, because the setters do nothing.
 */
using System;
using LorveTra;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework.Data;
using JalteZa.Framework.Database;
namespace LorveTra
{
	/// <summary>
	/// TARBZ2 TBZ2 TBZ or TARBZIP2 Software Installation File  (ResourceType GUID e1528b5b-99d9-43b2-8c27-7396727611e8.)
	/// </summary>
	[Serializable]
	public class TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile : BaseResource
	{
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;

		public TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile()
		{
			_resourceTypeGUID = new Guid("e1528b5b-99d9-43b2-8c27-7396727611e8");
			CreateDate = DateTime.Now;
		}

		public TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			// The lookup name "Resource Merge" contains a space, while the type name passed
			// alongside it does not.
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// This must stay after the populate calls so that they read the resource first.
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
