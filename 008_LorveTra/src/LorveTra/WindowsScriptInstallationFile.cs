/*
 * Exposes a resource type as a serializable object with three read-only collections drawn from
 * service data. The parameterless constructor only stamps the fixed type identifier and local
 * creation time. The data constructor passes the record to the base class, fills each array
 * through ServiceHelper using its label and runtime type, then makes the removal call.
 */
using System;
using JalteZa.Framework;

namespace LorveTra
{
	[global::System.SerializableAttribute()]
    public class WindowsScriptInstallationFile : BaseResource
    {
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		
        public WindowsScriptInstallationFile()
        {
            _resourceTypeGUID = new global::System.Guid("ff607dc9-3f7e-4d00-9325-d6e760714c55");
            CreateDate = global::System.DateTime.Now;
        }
        
        public WindowsScriptInstallationFile(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data)
            : base(data)
        {
			// The cast succeeds on a null result but throws InvalidCastException if the helper
			// returns something other than an Audit array.
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit")); 
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite")); 
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge")); 
			//Clean up references to Revisions to prevent return with a Save
			ServiceHelper.RemoveDataClassesByResource(this);
        }
		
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
    };
}
