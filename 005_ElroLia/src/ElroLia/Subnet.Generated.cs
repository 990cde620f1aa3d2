/*
 * Wraps a resource type holding an audit list and a single D_Subnet data class. The data
 * constructor loads both from ResourceData before RemoveDataClassesByResource runs. Unlike the
 * D_SoftwareUpdateExecutionCode property on the software update resource, the D_Subnet setter here
 * stores its value and marks it dirty.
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
	public class Subnet : BaseResource
	{
		private Audit[] _audit;
		private D_Subnet _subnet;

		public Subnet() 
		{ 
			_resourceTypeGUID = new Guid("597ab6b8-1057-4a7d-b6f1-2665f07987cc"); 
			CreateDate = DateTime.Now;
		}

		public Subnet(ResourceData data) : base(data)
		{ 
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(Audit)); 
			_subnet = (D_Subnet)ServiceHelper.PopulateDataClass(this, "Subnet", typeof(D_Subnet)); 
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
			this.Audit = (Audit[])list.ToArray(typeof(Audit));
		}

		public void RemoveAuditItem(Audit audit)
		{
			ArrayList list = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])list.ToArray(typeof(Audit));
		}
	
		public D_Subnet D_Subnet 
		{
			get { return _subnet; }
			// The dirty key is "D_Subnet", the property name, not the "Subnet" name used to load
			// it.
			set { _subnet = value; setDirty("D_Subnet"); }
		}

		#endregion
	}


}
