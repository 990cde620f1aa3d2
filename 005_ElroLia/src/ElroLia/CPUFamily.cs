/*
 * A resource type with a fixed GUID whose only own data is an array of Audit entries. Loading from
 * ResourceData fills the array first and calls RemoveDataClassesByResource last. AddAuditItem and
 * RemoveAuditItem rebuild the array from a ServiceHelper result and assign it through the
 * property, which records the change with setDirty.
 */
using Alvovio.Workflow.Core.ResourceModelService;
using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace ElroLia
{
	[Serializable()]
	public class CPUFamily : BaseResource
	{
		private ElroLia.Audit[] _audit;
		public CPUFamily() 
		{
			this._resourceTypeGUID = new global::System.Guid("567e1197-d910-4441-8630-dec41360dd8c");
			this.CreateDate = global::System.DateTime.Now;
		}
		
		public CPUFamily(ResourceData data) : 
				base(data)
		{
			this._audit = ((ElroLia.Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		
		public ElroLia.Audit[] Audit
		{
			get
			{
				return this._audit;
			}
			set
			{
				this._audit = value;
				this.setDirty("Audit");
			}
		}
		
		public void AddAuditItem(ElroLia.Audit audit) 
		{
			// ArrayList.ToArray(Type) throws InvalidCastException if any merged element is not an
			// Audit.
			ArrayList returnArray = ServiceHelper.MergeItems(this._audit, audit);
			this.Audit = ((ElroLia.Audit[])(returnArray.ToArray(typeof(ElroLia.Audit))));
		}
		
		public void RemoveAuditItem(ElroLia.Audit audit) 
		{
			ArrayList returnArray = ServiceHelper.RemoveItem(this._audit, audit);
			this.Audit = ((ElroLia.Audit[])(returnArray.ToArray(typeof(ElroLia.Audit))));
		}
	}
}
