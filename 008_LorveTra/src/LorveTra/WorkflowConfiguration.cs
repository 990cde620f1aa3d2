using System;
using JalteZa.Framework;

namespace LorveTra
{
	/// <summary>
	/// Only the D_WorkflowConfiguration section is editable and saved back.
	/// </summary>
	[global::System.SerializableAttribute()]
    public class WorkflowConfiguration : BaseResource
    {
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		private D_WorkflowConfiguration[] _workflowConfiguration;
		
        public WorkflowConfiguration()
        {
            _resourceTypeGUID = new global::System.Guid("e977ce66-e995-4183-9405-6082089c703f");
            CreateDate = global::System.DateTime.Now;
        }
        
        public WorkflowConfiguration(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data)
            : base(data)
        {
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit")); 
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite")); 
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge")); 
			// Section "Workflow Configuration" maps to the D_ prefixed type and property.
			_workflowConfiguration = (D_WorkflowConfiguration[])ServiceHelper.PopulateDataClassArray(this, "Workflow Configuration", Type.GetType("LorveTra.D_WorkflowConfiguration")); 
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
		
        public D_WorkflowConfiguration[] D_WorkflowConfiguration
		{
			get { return _workflowConfiguration; }
			set 
			{
				_workflowConfiguration = value;
				// Dirty key is the property name, D_WorkflowConfiguration.
				setDirty("D_WorkflowConfiguration");
			}
		} 

		/// <summary>
		/// This method adds a new instance of a D_WorkflowConfiguration class to the D_WorkflowConfiguration array.
		/// </summary>
		/// <param name="workflowConfiguration">Newly created D_WorkflowConfiguration to add to the resource.</param>
		public void AddD_WorkflowConfigurationItem(D_WorkflowConfiguration workflowConfiguration)
		{
			// Reassigning the merged copy through the property flags the section dirty; mutating
			// the field would not.
			global::System.Collections.ArrayList list = ServiceHelper.MergeItems(_workflowConfiguration, workflowConfiguration);
			this.D_WorkflowConfiguration = (D_WorkflowConfiguration[])list.ToArray(typeof(D_WorkflowConfiguration));
		}
		
		/// <summary>
		/// This method removes an instance of the D_WorkflowConfiguration class from the D_WorkflowConfiguration array.
		/// </summary>
		/// <param name="workflowConfiguration">Specific instance of D_WorkflowConfiguration to remove from the resource.</param>
		public void RemoveD_WorkflowConfigurationItem(D_WorkflowConfiguration workflowConfiguration)
		{
			// Removal reassigns through the property so the change is saved.
			global::System.Collections.ArrayList list = ServiceHelper.RemoveItem(_workflowConfiguration, workflowConfiguration);
			this.D_WorkflowConfiguration = (D_WorkflowConfiguration[])list.ToArray(typeof(D_WorkflowConfiguration));
		}
		
    };
}
