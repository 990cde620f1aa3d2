/*
 * Wraps one resource type that holds an audit list and one D_SoftwareUpdateExecutionCode data
 * class. The data constructor loads both from ResourceData through ServiceHelper. The
 * parameterless constructor only stamps the type GUID and the creation time, so both fields start
 * null. Audit edits go through the property setter, which calls setDirty.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Components;
using Alvovio.Workflow.Runtime;
using Alvovio.Workflow.Design;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable()]
	public class SoftwareUpdateExecutionCode : BaseResource
	{
		private Audit[] _audit;
		private D_SoftwareUpdateExecutionCode _softwareUpdateExecutionCode;

		public SoftwareUpdateExecutionCode() 
		{ 
			_resourceTypeGUID = new Guid("7bba0982-0a9c-4401-a544-90b650bd080a"); 
			CreateDate = DateTime.Now;
		}

		public SoftwareUpdateExecutionCode(ResourceData data) : base(data)
		{ 
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(Audit)); 
			_softwareUpdateExecutionCode = (D_SoftwareUpdateExecutionCode)ServiceHelper.PopulateDataClass(this, "Software Update Execution Code", typeof(D_SoftwareUpdateExecutionCode)); 
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		#region Properties

		public Audit[] Audit
		{
			get { return _audit; }
			set { _audit = value; setDirty("Audit"); }
		}

		public void AddAuditItem(Audit audit)
		{
			ArrayList list = ServiceHelper.MergeItems(_audit, audit);
			// Assigning through the property rather than to _audit is what calls setDirty. ToArray
			// throws InvalidCastException if the list holds anything not assignable to Audit.
			this.Audit = (Audit[])list.ToArray(typeof(Audit));
		}

		public void RemoveAuditItem(Audit audit)
		{
			ArrayList list = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])list.ToArray(typeof(Audit));
		}
	
		public D_SoftwareUpdateExecutionCode D_SoftwareUpdateExecutionCode  
		{
			// Readonly property, Virtual data class
			get { return _softwareUpdateExecutionCode; }
			set { }
		}

		#endregion
	}


}
