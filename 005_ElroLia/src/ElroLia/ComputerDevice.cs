/*
 * Represents one resource type, marked by a fixed GUID, that carries only an Audit array. A new
 * instance is stamped with DateTime.Now, while one built from ResourceData reads its "Audit"
 * entries before calling RemoveDataClassesByResource. Both list helpers replace the whole array
 * through the Audit setter, so each edit is flagged dirty under the key "Audit".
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
	public class ComputerDevice : BaseResource
	{
		private ElroLia.Audit[] _audit;
		public ComputerDevice() 
		{
			this._resourceTypeGUID = new global::System.Guid("82145175-8747-4630-822c-1083a64ccbb3");
			this.CreateDate = global::System.DateTime.Now;
		}
		
		public ComputerDevice(ResourceData data) : 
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
