/*
 * Wraps a resource type whose only data class is an audit list. The data constructor loads it, and
 * it is edited through a setter that calls setDirty or through the Add and Remove helpers.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Components;
using Alvovio.Workflow.Runtime;
using Alvovio.Workflow.Design;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	/// <summary>
	/// Inside namespace ElroLia the name System now means this class, so code here that needs the
	/// System namespace by a qualified name must write global::System.
	/// </summary>
	[Serializable()]
	public class System : BaseResource
	{
		private Audit[] _audit;

		public System() 
		{ 
			_resourceTypeGUID = new Guid("bb1c1861-11b8-4426-9594-69f6b020db3f"); 
			CreateDate = DateTime.Now;
		}

		public System(ResourceData data) : base(data)
		{ 
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(Audit)); 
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

		#endregion
	}


}
