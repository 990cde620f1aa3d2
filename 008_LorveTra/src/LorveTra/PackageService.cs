/*
 * Holds a resource with the audit, prerequisite and merge lists plus one service-details object.
 * Loading from ResourceData fills all four fields from named data classes before the helper
 * removes those data classes. After that, the details object is the only part a caller can
 * replace: its setter flags the change with setDirty, while the list setters ignore assigned
 * values.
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
	public class PackageService : BaseResource
	{
		// PRIVATE FIELDS
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private PackageServiceDetails _packageServiceDetails;
		private ResourceMerge[] _resourceMerge;
		
		// CONSTRUCTORS
		public PackageService()
		{
			_resourceTypeGUID = new Guid("72363b04-5794-42ef-a930-17a97d695f6e");
			CreateDate = DateTime.Now;
		}

		public PackageService(ResourceData data) : base(data) 
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			// This is the single-object lookup, so the result is cast to one details instance
			// rather than an array. The name string and the type name must both match, and
			// Type.GetType returns null for a name it cannot resolve.
			_packageServiceDetails = (PackageServiceDetails)ServiceHelper.PopulateDataClass(this, "Package Service Details", Type.GetType("LorveTra.PackageServiceDetails"));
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

		public PackageServiceDetails PackageServiceDetails 
		{
			get { return _packageServiceDetails; }
			set { _packageServiceDetails = value; setDirty("PackageServiceDetails");}
		}

		public ResourceMerge[] ResourceMerge  {
			get { return _resourceMerge; }
			set { }
		}

	}
}
