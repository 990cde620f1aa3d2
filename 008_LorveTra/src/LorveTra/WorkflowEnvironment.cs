/*
 * Represents a resource type as a serializable object with an Audit collection and one
 * D_WorkflowEnvironment object, each loaded through ServiceHelper once the base class has taken
 * the record. The audit array is fixed after loading. The D_WorkflowEnvironment object can be
 * replaced, and its setter reports the change to setDirty.
 */
using System;
using JalteZa.Framework;

namespace LorveTra
{
	[global::System.SerializableAttribute()]
    public class WorkflowEnvironment : BaseResource
    {
		private Audit[] _audit;
		private D_WorkflowEnvironment _workflowEnvironment;
		
        public WorkflowEnvironment()
        {
            // A new instance carries only this identifier and the local creation time; both
            // members stay null.
            _resourceTypeGUID = new global::System.Guid("84a45a90-ed0a-4c21-92b6-5431198c4334");
            CreateDate = global::System.DateTime.Now;
        }
        
        public WorkflowEnvironment(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data)
            : base(data)
        {
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit")); 
			_workflowEnvironment = (D_WorkflowEnvironment)ServiceHelper.PopulateDataClass(this, "Workflow Environment", Type.GetType("LorveTra.D_WorkflowEnvironment")); 
			//Clean up references to Revisions to prevent return with a Save
			ServiceHelper.RemoveDataClassesByResource(this);
        }
		
        public Audit[] Audit
		{
			get { return _audit; }
			set {}
		} 
		
        public D_WorkflowEnvironment D_WorkflowEnvironment
		{
			get { return _workflowEnvironment; }
			set 
			{
				_workflowEnvironment = value;
				setDirty("D_WorkflowEnvironment");
			}
		} 
    };
}
