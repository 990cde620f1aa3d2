/*
 * Represents one resource type as a serializable object whose three collections are read from
 * service data and cannot be replaced afterwards. The parameterless constructor stamps the fixed
 * type identifier and local creation time and leaves every array null. The data constructor lets
 * the base class take the record, fills each array by label and element type through
 * ServiceHelper, then makes the removal call last.
 */
using System;
using JalteZa.Framework;

namespace LorveTra
{
	[global::System.SerializableAttribute()]
    public class VSAOrXPFSoftwareInstallationFile : BaseResource
    {
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		
        public VSAOrXPFSoftwareInstallationFile()
        {
            _resourceTypeGUID = new global::System.Guid("b3a4da98-40a1-4c77-848b-ec03ccd7d75c");
            CreateDate = global::System.DateTime.Now;
        }
        
        public VSAOrXPFSoftwareInstallationFile(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data)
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
			// The assigned value is discarded, so the array keeps what the data constructor
			// loaded.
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
