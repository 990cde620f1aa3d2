/*
 * Resource type with a fixed GUID holding an Audit array and one D_Culture part. The ResourceData
 * constructor reads "Audit" and "Culture" and then calls RemoveDataClassesByResource. The
 * D_Culture part is kept in the field _culture but exposed as D_Culture, and its setter flags the
 * key "D_Culture" dirty, so the load name, field name and dirty key all differ.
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
	public class Culture : BaseResource
	{
		private ElroLia.Audit[] _audit;
		private ElroLia.D_Culture _culture;
		public Culture() 
		{
			this._resourceTypeGUID = new global::System.Guid("8c85cf6d-9fea-4b2a-b11f-a7c4df558d17");
			this.CreateDate = global::System.DateTime.Now;
		}
		
		public Culture(ResourceData data) : 
				base(data)
		{
			this._audit = ((ElroLia.Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
			this._culture = ((ElroLia.D_Culture)(ServiceHelper.PopulateDataClass(this, "Culture", typeof(ElroLia.D_Culture))));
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
			// The merged result is typed and reassigned through Audit so the change is marked
			// dirty.
			ArrayList returnArray = ServiceHelper.MergeItems(this._audit, audit);
			this.Audit = ((ElroLia.Audit[])(returnArray.ToArray(typeof(ElroLia.Audit))));
		}
		
		public void RemoveAuditItem(ElroLia.Audit audit) 
		{
			ArrayList returnArray = ServiceHelper.RemoveItem(this._audit, audit);
			this.Audit = ((ElroLia.Audit[])(returnArray.ToArray(typeof(ElroLia.Audit))));
		}
		
		public ElroLia.D_Culture D_Culture
		{
			get
			{
				return this._culture;
			}
			set
			{
				this._culture = value;
				this.setDirty("D_Culture");
			}
		}
	}
}
