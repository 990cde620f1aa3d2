/*
 * Models a resource type as a serializable object holding three collections loaded from service
 * data. A freshly created instance carries only the fixed type identifier and local creation time,
 * with null arrays. When built from a record, the base class takes it first, each array is filled
 * through ServiceHelper by label and element type, and the removal call runs after all three.
 */
using System;
using JalteZa.Framework;

namespace LorveTra
{
	[global::System.SerializableAttribute()]
    public class WindowsCredential : BaseResource
    {
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		
        public WindowsCredential()
        {
            _resourceTypeGUID = new global::System.Guid("e3e8d360-e2bd-471a-8445-a7ae3f9d74e6");
            CreateDate = global::System.DateTime.Now;
        }
        
        public WindowsCredential(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data)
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
			// This setter discards the value; the same holds for the other two properties.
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
