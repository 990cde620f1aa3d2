/*
 * Resource type with a fixed GUID holding an Audit array and a single CostTypeDetails part. The
 * ResourceData constructor loads "Audit" and "Cost Type Details" before calling
 * RemoveDataClassesByResource, while the parameterless constructor stamps only the GUID and
 * DateTime.Now.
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
	public class CostType : BaseResource
	{
		private ElroLia.Audit[] _audit;
		private ElroLia.CostTypeDetails _costTypeDetails;
		public CostType() 
		{
			this._resourceTypeGUID = new global::System.Guid("904555b5-0eec-451b-b402-e0d07b83ca2e");
			this.CreateDate = global::System.DateTime.Now;
		}
		
		public CostType(ResourceData data) : 
				base(data)
		{
			this._audit = ((ElroLia.Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
			this._costTypeDetails = ((ElroLia.CostTypeDetails)(ServiceHelper.PopulateDataClass(this, "Cost Type Details", typeof(ElroLia.CostTypeDetails))));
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
		/// Rebuilds the array from MergeItems and reassigns it through the property so
		/// setDirty("Audit") runs; ToArray throws InvalidCastException on a non-Audit element.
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
		
		/// <summary>
		/// Its dirty key "CostTypeDetails" drops the spaces of the load name.
		/// </summary>
		public ElroLia.CostTypeDetails CostTypeDetails
		{
			get
			{
				return this._costTypeDetails;
			}
			set
			{
				this._costTypeDetails = value;
				this.setDirty("CostTypeDetails");
			}
		}
	}
}
