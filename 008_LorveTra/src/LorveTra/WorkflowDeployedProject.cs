/*
 * Represents a resource type as a serializable object with an Audit collection and one
 * D_WorkflowDeployedProject object. Both are loaded from service data by label and runtime type
 * after the base class takes the record. Only the D_WorkflowDeployedProject object can be replaced
 * later, and replacing it reports the property name to setDirty.
 */
using System;
using JalteZa.Framework;

namespace LorveTra
{
	[global::System.SerializableAttribute()]
    public class WorkflowDeployedProject : BaseResource
    {
		private Audit[] _audit;
		private D_WorkflowDeployedProject _workflowDeployedProject;
		
        public WorkflowDeployedProject()
        {
            _resourceTypeGUID = new global::System.Guid("9f7315b2-9f5a-402f-b922-65ff6fdeef19");
            CreateDate = global::System.DateTime.Now;
        }
        
        public WorkflowDeployedProject(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data)
            : base(data)
        {
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit")); 
			_workflowDeployedProject = (D_WorkflowDeployedProject)ServiceHelper.PopulateDataClass(this, "Workflow Deployed Project", Type.GetType("LorveTra.D_WorkflowDeployedProject")); 
			//Clean up references to Revisions to prevent return with a Save
			ServiceHelper.RemoveDataClassesByResource(this);
        }
		
        public Audit[] Audit
		{
			get { return _audit; }
			set {}
		} 
		
        public D_WorkflowDeployedProject D_WorkflowDeployedProject
		{
			get { return _workflowDeployedProject; }
			set 
			{
				// The dirty name is the property name, not the spaced label used at load time.
				_workflowDeployedProject = value;
				setDirty("D_WorkflowDeployedProject");
			}
		} 
    };
}
