/*
 * Resource type identified by a fixed GUID, with a single array of Audit entries as its own data.
 * Reading from ResourceData loads that array and then calls RemoveDataClassesByResource. Changes
 * go through the Audit setter, which calls setDirty("Audit"). The Add and Remove helpers assign a
 * new array built from the ServiceHelper result.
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
	public class ComputerFamily : BaseResource
	{
		private ElroLia.Audit[] _audit;
		public ComputerFamily() 
		{
			this._resourceTypeGUID = new global::System.Guid("3146e4f9-07aa-421f-857d-a993d122166f");
			this.CreateDate = global::System.DateTime.Now;
		}
		
		public ComputerFamily(ResourceData data) : 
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
