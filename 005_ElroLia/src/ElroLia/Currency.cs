/*
 * Currency resource with a fixed type GUID holding an Audit array and two single parts,
 * CurrencyDetails and CurrencyRate. The ResourceData constructor reads all three by display name
 * and then calls RemoveDataClassesByResource. The parameterless constructor sets only the GUID and
 * a local-time CreateDate. Each setter calls setDirty with its property name.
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
	public class Currency : BaseResource
	{
		private ElroLia.Audit[] _audit;
		private ElroLia.CurrencyDetails _currencyDetails;
		private ElroLia.CurrencyRate _currencyRate;
		public Currency() 
		{
			this._resourceTypeGUID = new global::System.Guid("53c541ee-a276-45af-b477-ac5226838e77");
			this.CreateDate = global::System.DateTime.Now;
		}
		
		public Currency(ResourceData data) : 
				base(data)
		{
			this._audit = ((ElroLia.Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
			this._currencyDetails = ((ElroLia.CurrencyDetails)(ServiceHelper.PopulateDataClass(this, "Currency Details", typeof(ElroLia.CurrencyDetails))));
			this._currencyRate = ((ElroLia.CurrencyRate)(ServiceHelper.PopulateDataClass(this, "Currency Rate", typeof(ElroLia.CurrencyRate))));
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
			// Assigns through the Audit property so setDirty runs; ToArray throws
			// InvalidCastException if the merged list holds a non-Audit element.
			ArrayList returnArray = ServiceHelper.MergeItems(this._audit, audit);
			this.Audit = ((ElroLia.Audit[])(returnArray.ToArray(typeof(ElroLia.Audit))));
		}
		
		public void RemoveAuditItem(ElroLia.Audit audit) 
		{
			ArrayList returnArray = ServiceHelper.RemoveItem(this._audit, audit);
			this.Audit = ((ElroLia.Audit[])(returnArray.ToArray(typeof(ElroLia.Audit))));
		}
		
		public ElroLia.CurrencyDetails CurrencyDetails
		{
			get
			{
				return this._currencyDetails;
			}
			set
			{
				this._currencyDetails = value;
				this.setDirty("CurrencyDetails");
			}
		}
		
		/// <summary>
		/// Detail and rate are separate parts, so replacing one marks only its own key dirty.
		/// </summary>
		public ElroLia.CurrencyRate CurrencyRate
		{
			get
			{
				return this._currencyRate;
			}
			set
			{
				this._currencyRate = value;
				this.setDirty("CurrencyRate");
			}
		}
	}
}
