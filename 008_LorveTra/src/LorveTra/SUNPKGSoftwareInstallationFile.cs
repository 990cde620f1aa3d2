/*
 * Resource wrapper for one resource type. The parameterless constructor starts a new instance with
 * its fixed type GUID and the current local time. The ResourceData constructor loads the Audit,
 * Inventory Rule Prerequisite and Resource Merge data class arrays by name, then passes the
 * resource to ServiceHelper.RemoveDataClassesByResource. The three array properties expose what
 * was loaded, and their setters ignore any assigned value.
 */
using System;
using LorveTra;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework.Data;
using JalteZa.Framework.Database;
namespace LorveTra
{
	/// <summary>
	/// SUNPKG Software Installation File  (ResourceType GUID 0c081550-c1a9-4710-857c-ab42d23385f4.)
	/// </summary>
	[Serializable]
	public class SUNPKGSoftwareInstallationFile : BaseResource
	{
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;

		public SUNPKGSoftwareInstallationFile()
		{
			_resourceTypeGUID = new Guid("0c081550-c1a9-4710-857c-ab42d23385f4");
			CreateDate = DateTime.Now;
		}

		public SUNPKGSoftwareInstallationFile(ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// This runs last, after every populate call has read from this resource.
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
