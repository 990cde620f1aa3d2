/*
 * Wraps one resource of a fixed type. The parameterless constructor starts a new instance stamped
 * with a type identifier and creation time. The data constructor hands the raw ResourceData to the
 * base class, pulls the three list-shaped data classes out of it into typed arrays, and then
 * strips those data classes from the resource. The three properties only read back what that
 * constructor filled.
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
	public class Package : BaseResource
	{
		// PRIVATE FIELDS
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		
		// CONSTRUCTORS
		public Package()
		{
			// Identifier that marks the resource type; only the new-instance path sets it, and the
			// data constructor does not assign it here.
			_resourceTypeGUID = new Guid("dd2cf9c3-00c8-4123-a64f-d351703745ee");
			CreateDate = DateTime.Now;
		}

		public Package(ResourceData data) : base(data) 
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
