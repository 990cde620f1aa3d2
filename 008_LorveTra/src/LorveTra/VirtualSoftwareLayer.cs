/*
 * Represents a resource type as a serializable object carrying three collections and one
 * SVSLayerDetails object, all read once from service data. The data constructor hands the record
 * to the base class, then fills every field through ServiceHelper by label and runtime type before
 * the removal call. The parameterless constructor sets only the type identifier and local creation
 * time, so all four fields stay null.
 */
using System;
using JalteZa.Framework;

namespace LorveTra
{
	[global::System.SerializableAttribute()]
    public class VirtualSoftwareLayer : BaseResource
    {
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		private SVSLayerDetails _sVSLayerDetails;
		
        public VirtualSoftwareLayer()
        {
            _resourceTypeGUID = new global::System.Guid("f1c4efdb-c130-4906-943d-61ae940a28d0");
            CreateDate = global::System.DateTime.Now;
        }
        
        public VirtualSoftwareLayer(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data)
            : base(data)
        {
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit")); 
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite")); 
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge")); 
			// This member is single-valued, so it goes through PopulateDataClass rather than the
			// array variant, and its label has no spaces, unlike the others.
			_sVSLayerDetails = (SVSLayerDetails)ServiceHelper.PopulateDataClass(this, "SVSLayerDetails", Type.GetType("LorveTra.SVSLayerDetails")); 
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
		
        public SVSLayerDetails SVSLayerDetails
		{
			get { return _sVSLayerDetails; }
			set {}
		} 
    };
}
