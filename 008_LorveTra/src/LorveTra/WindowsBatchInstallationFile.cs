/*
 * Gives one resource type a serializable object with three collections that are read from service
 * data and then fixed. The parameterless constructor sets just the fixed type identifier and local
 * creation time, leaving the arrays null. The record-based constructor lets the base class consume
 * the record, fills each array through ServiceHelper with its label and runtime type, and only
 * then makes the removal call.
 */
using System;
using JalteZa.Framework;

namespace LorveTra
{
	[global::System.SerializableAttribute()]
    public class WindowsBatchInstallationFile : BaseResource
    {
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		
        public WindowsBatchInstallationFile()
        {
            _resourceTypeGUID = new global::System.Guid("0378fcac-b7a9-47f6-ab0e-23bf4569e821");
            CreateDate = global::System.DateTime.Now;
        }
        
        public WindowsBatchInstallationFile(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data)
            : base(data)
        {
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit")); 
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite")); 
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge")); 
			//Clean up references to Revisions to prevent return with a Save
			ServiceHelper.RemoveDataClassesByResource(this);
        }
		
        public Audit[] Audit
		{
			get { return _audit; }
			// Assignments are ignored, so the array stays as loaded.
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
    };
}
