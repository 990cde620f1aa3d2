/*
 * Holds a resource of its own type GUID whose only own data is an Audit array. The ResourceData
 * constructor reads that array and then calls RemoveDataClassesByResource. The Add and Remove
 * helpers pass the array to ServiceHelper and store the returned list back through the Audit
 * setter, so setDirty fires.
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
	public class CPU : BaseResource
	{
		private ElroLia.Audit[] _audit;
		/// <summary>
		/// Leaves _audit null; only the data constructor or the setter fills it.
		/// </summary>
		public CPU() 
		{
			this._resourceTypeGUID = new global::System.Guid("1afefa6b-7c65-4d9d-ae9b-6e3f91cec401");
			this.CreateDate = global::System.DateTime.Now;
		}
		
		public CPU(ResourceData data) : 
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
