/*
 * Maps a resource onto three shared lists plus an installation-type object and its options list.
 * The data constructor looks up each data class by display name, using PopulateDataClass for the
 * single object and PopulateDataClassArray for the four lists. It then removes the consumed data
 * classes from the resource. No property here accepts a new value: every setter is empty, so the
 * fields keep whatever loading produced, or null on the parameterless path.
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
	public class PatchSoftwareInstallationTypeResource : BaseResource
	{
		// PRIVATE FIELDS
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		private D_SoftwareInstallationType _softwareInstallationType;
		private SoftwareInstallationTypeOptions[] _softwareInstallationTypeOptions;
		
		// CONSTRUCTORS
		public PatchSoftwareInstallationTypeResource()
		{
			_resourceTypeGUID = new Guid("f5445540-d4bc-443a-b0f3-84d9aeebfcd5");
			CreateDate = DateTime.Now;
		}

		public PatchSoftwareInstallationTypeResource(ResourceData data) : base(data) 
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// The field drops the D_ prefix that the type and property carry. The data class is
			// looked up as "Software Installation Type" and yields one object, while the next line
			// yields an array of options.
			_softwareInstallationType = (D_SoftwareInstallationType)ServiceHelper.PopulateDataClass(this, "Software Installation Type", Type.GetType("LorveTra.D_SoftwareInstallationType"));
			_softwareInstallationTypeOptions = (SoftwareInstallationTypeOptions[])ServiceHelper.PopulateDataClassArray(this, "Software Installation Type Options", Type.GetType("LorveTra.SoftwareInstallationTypeOptions"));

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

		public D_SoftwareInstallationType D_SoftwareInstallationType 
		{
			get { return _softwareInstallationType; }
			// Assigned values are ignored, so the installation-type object cannot be replaced
			// through this property.
			set { }
		}

		public SoftwareInstallationTypeOptions[] SoftwareInstallationTypeOptions  {
			get { return _softwareInstallationTypeOptions; }
			set { }
		}

	}
}
