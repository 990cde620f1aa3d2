/*
 * Resource type with a fixed GUID that pairs an Audit array with one CostStructureValues object.
 * Built from ResourceData, it reads "Audit" and "Cost Structure Values" and then calls
 * RemoveDataClassesByResource. Built empty, it sets only the GUID and a local CreateDate. Its
 * setters call setDirty with the unspaced property name.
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
	public class CostStructure : BaseResource
	{
		private ElroLia.Audit[] _audit;
		private ElroLia.CostStructureValues _costStructureValues;
		public CostStructure() 
		{
			this._resourceTypeGUID = new global::System.Guid("4ec93d87-0ebb-4df5-bb55-f66b56e611c5");
			this.CreateDate = global::System.DateTime.Now;
		}
		
		public CostStructure(ResourceData data) : 
				base(data)
		{
			this._audit = ((ElroLia.Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
			this._costStructureValues = ((ElroLia.CostStructureValues)(ServiceHelper.PopulateDataClass(this, "Cost Structure Values", typeof(ElroLia.CostStructureValues))));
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
			// The new array replaces _audit through the Audit setter, which is what marks the
			// change dirty.
			ArrayList returnArray = ServiceHelper.MergeItems(this._audit, audit);
			this.Audit = ((ElroLia.Audit[])(returnArray.ToArray(typeof(ElroLia.Audit))));
		}
		
		public void RemoveAuditItem(ElroLia.Audit audit) 
		{
			ArrayList returnArray = ServiceHelper.RemoveItem(this._audit, audit);
			this.Audit = ((ElroLia.Audit[])(returnArray.ToArray(typeof(ElroLia.Audit))));
		}
		
		/// <summary>
		/// A single object with no merge helper, so callers replace it whole.
		/// </summary>
		public ElroLia.CostStructureValues CostStructureValues
		{
			get
			{
				return this._costStructureValues;
			}
			set
			{
				this._costStructureValues = value;
				this.setDirty("CostStructureValues");
			}
		}
	}
}
