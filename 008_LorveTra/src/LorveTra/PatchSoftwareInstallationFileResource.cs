/*
 * Presents a resource built either fresh or from ResourceData. In the fresh case it gets a fixed
 * type identifier and a local-time CreateDate. In the data case, its audit, prerequisite and merge
 * data classes are copied into typed arrays and then removed from the resource. The three array
 * properties are read-only in effect, because their setters do nothing.
 */
using System;
using System.Web;
using System.Resources;
using System.Runtime.InteropServices;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	[Serializable]
	public class PatchSoftwareInstallationFileResource : BaseResource
	{
		// PRIVATE FIELDS
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		
		// CONSTRUCTORS
		public PatchSoftwareInstallationFileResource()
		{
			// Only the parameterless path sets the type identifier and CreateDate; the data
			// constructor leaves both to whatever base(data) sets.
			_resourceTypeGUID = new Guid("41c454ab-652f-4fd4-b3a0-176391f89a1a");
			CreateDate = DateTime.Now;
		}

		public PatchSoftwareInstallationFileResource(ResourceData data) : base(data) 
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));

			// REMOVE DATACLASSES OF THE RESOURCE INPUT, BECAUSE THEY ARE ALREADY POPULATED.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		// PUBLIC PROPERTIES
	
		public Audit[] Audit  {
			get { return _audit; }
			set { }
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite  {
			get { return _inventoryRulePrerequisite; }
			set { }
		}

		public ResourceMerge[] ResourceMerge  {
			get { return _resourceMerge; }
			set { }
		}

	}
}
