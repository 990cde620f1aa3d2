/*
 * Contract resource with a fixed type GUID built from two arrays, Associated Documents and Audit,
 * and four single parts: Comment, Contract Details, Internal Reference and Standard Contract
 * Information. Loading from ResourceData fills all six fields by display name, the arrays through
 * PopulateDataClassArray and the rest through PopulateDataClass, before
 * RemoveDataClassesByResource is called. Each setter stores its value and calls setDirty with the
 * property name. Only the two arrays have Add and Remove helpers, which rebuild the array and
 * reassign it through its setter.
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
	public class Contract : BaseResource
	{
		private ElroLia.AssociatedDocuments[] _associatedDocuments;
		private ElroLia.Audit[] _audit;
		private ElroLia.Comment _comment;
		private ElroLia.ContractDetails _contractDetails;
		private ElroLia.InternalReference _internalReference;
		private ElroLia.StandardContractInformation _standardContractInformation;
		/// <summary>
		/// Sets only the GUID and a local-time CreateDate; all six part fields start null.
		/// </summary>
		public Contract() 
		{
			this._resourceTypeGUID = new global::System.Guid("b8fb6e16-3d38-41f7-8b41-bc7a6eef0fee");
			this.CreateDate = global::System.DateTime.Now;
		}
		
		public Contract(ResourceData data) : 
				base(data)
		{
			// The first argument is this resource; the second is the spaced display name, which
			// differs from the unspaced key later given to setDirty.
			this._associatedDocuments = ((ElroLia.AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", typeof(ElroLia.AssociatedDocuments))));
			this._audit = ((ElroLia.Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
			this._comment = ((ElroLia.Comment)(ServiceHelper.PopulateDataClass(this, "Comment", typeof(ElroLia.Comment))));
			this._contractDetails = ((ElroLia.ContractDetails)(ServiceHelper.PopulateDataClass(this, "Contract Details", typeof(ElroLia.ContractDetails))));
			this._internalReference = ((ElroLia.InternalReference)(ServiceHelper.PopulateDataClass(this, "Internal Reference", typeof(ElroLia.InternalReference))));
			this._standardContractInformation = ((ElroLia.StandardContractInformation)(ServiceHelper.PopulateDataClass(this, "Standard Contract Information", typeof(ElroLia.StandardContractInformation))));
			// Comes last, after every field has been assigned from the loaded data.
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		
		public ElroLia.AssociatedDocuments[] AssociatedDocuments
		{
			get
			{
				return this._associatedDocuments;
			}
			set
			{
				this._associatedDocuments = value;
				this.setDirty("AssociatedDocuments");
			}
		}
		
		/// <summary>
		/// Writes through the AssociatedDocuments property rather than the field, so the change is
		/// marked dirty.
		/// </summary>
		public void AddAssociatedDocumentsItem(ElroLia.AssociatedDocuments associatedDocuments) 
		{
			ArrayList returnArray = ServiceHelper.MergeItems(this._associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = ((ElroLia.AssociatedDocuments[])(returnArray.ToArray(typeof(ElroLia.AssociatedDocuments))));
		}
		
		public void RemoveAssociatedDocumentsItem(ElroLia.AssociatedDocuments associatedDocuments) 
		{
			// ToArray(Type) yields a typed array and throws InvalidCastException if RemoveItem
			// returns any element that is not AssociatedDocuments.
			ArrayList returnArray = ServiceHelper.RemoveItem(this._associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = ((ElroLia.AssociatedDocuments[])(returnArray.ToArray(typeof(ElroLia.AssociatedDocuments))));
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
		
		public ElroLia.Comment Comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				this._comment = value;
				this.setDirty("Comment");
			}
		}
		
		/// <summary>
		/// The setter does no checks: null is stored and flagged dirty like any other value.
		/// </summary>
		public ElroLia.ContractDetails ContractDetails
		{
			get
			{
				return this._contractDetails;
			}
			set
			{
				this._contractDetails = value;
				this.setDirty("ContractDetails");
			}
		}
		
		public ElroLia.InternalReference InternalReference
		{
			get
			{
				return this._internalReference;
			}
			set
			{
				this._internalReference = value;
				this.setDirty("InternalReference");
			}
		}
		
		public ElroLia.StandardContractInformation StandardContractInformation
		{
			get
			{
				return this._standardContractInformation;
			}
			set
			{
				this._standardContractInformation = value;
				this.setDirty("StandardContractInformation");
			}
		}
	}
}
