/*
 * Maps a resource type onto a serializable object with three read-only collections loaded from
 * service data. A new instance gets the fixed type identifier, the local creation time and null
 * arrays. An instance built from a record lets the base class take it, then fills each array
 * through ServiceHelper before the removal call.
 */
using System;
using JalteZa.Framework;

namespace LorveTra
{
	[global::System.SerializableAttribute()]
    public class Win32SoftwareInstallationFileResource : BaseResource
    {
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		
        public Win32SoftwareInstallationFileResource()
        {
            _resourceTypeGUID = new global::System.Guid("d375f201-3246-4b22-8323-d72dc965f2dc");
            CreateDate = global::System.DateTime.Now;
        }
        
        public Win32SoftwareInstallationFileResource(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data)
            : base(data)
        {
			// Type.GetType with a namespace-qualified name and no assembly name looks in the
			// calling assembly and the core library, and returns null if the type is elsewhere.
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
