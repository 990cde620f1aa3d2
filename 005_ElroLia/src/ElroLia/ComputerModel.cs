/*
 * Resource type with a fixed GUID and one array of Audit entries. Built empty, it sets only the
 * GUID and a local CreateDate. Built from ResourceData, it reads "Audit" and then calls
 * RemoveDataClassesByResource.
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
	public class ComputerModel : BaseResource
	{
		private ElroLia.Audit[] _audit;
		public ComputerModel() 
		{
			this._resourceTypeGUID = new global::System.Guid("c6ee9b59-0a77-4fc1-91f4-f8a13fb67a05");
			this.CreateDate = global::System.DateTime.Now;
		}
		
		public ComputerModel(ResourceData data) : 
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
		
		/// <summary>
		/// Replaces _audit with a new array built from the merged list; the setter then marks
		/// "Audit" dirty, which writing the field directly would skip.
		/// </summary>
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
