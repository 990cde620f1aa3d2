/*
 * Represents a digital certificate resource with six data-class members filled from ResourceData
 * by the data constructor. Every property setter here is empty, so the DigitalCertificateDetails,
 * DigitalCertificateRaw and Hash members and the Audit, InventoryRulePrerequisite and
 * ResourceMerge arrays are fixed once constructed. A certificate made with the default constructor
 * only gets its type GUID and creation time.
 */
namespace LorveTra
{
	using global::System;
	using global::System.Web.Services.Protocols;
	
	[Serializable]
	public class DigitalCertificate : BaseResource
	{
	
		private Audit[] _audit;
		private DigitalCertificateDetails _digitalCertificateDetails;
		private DigitalCertificateRaw _digitalCertificateRaw;
		private Hash[] _hash;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;

		/// <summary>
		/// Constructor that sets the default properties
		/// </summary>
		public DigitalCertificate()
		{			
			// Fixed type GUID identifying this resource type; CreateDate uses local time from
			// DateTime.Now.
			_resourceTypeGUID = new Guid("c76fc2a7-85db-4ecb-a055-8cd0d5fc91fd");
			this.CreateDate = global::System.DateTime.Now;
		}

		/// <summary>
		/// Constructor for the resource
		/// </summary>
		/// <param> data - Default properties of the resource</param>
		public DigitalCertificate(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
			this._audit = (Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit")));
			this._digitalCertificateDetails = (DigitalCertificateDetails)(ServiceHelper.PopulateDataClass(this, "Digital Certificate Details", Type.GetType("LorveTra.DigitalCertificateDetails")));
			this._digitalCertificateRaw = (DigitalCertificateRaw)(ServiceHelper.PopulateDataClass(this, "Digital Certificate Raw", Type.GetType("LorveTra.DigitalCertificateRaw")));
			// Hash is loaded as an array, while the two certificate members above are single
			// objects.
			this._hash = (Hash[])(ServiceHelper.PopulateDataClassArray(this, "Hash", Type.GetType("LorveTra.Hash")));
			this._inventoryRulePrerequisite = (InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite")));
			this._resourceMerge = (ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge")));

			// Comes after all six Populate calls so each reads from this resource before this call
			// runs.
			ServiceHelper.RemoveDataClassesByResource(this);
			
		}

		public Audit[] Audit
		{
			get
			{
			 return this._audit;
			}
			set
			{
			}
		}

		public DigitalCertificateDetails DigitalCertificateDetails
		{
			get
			{
			 return this._digitalCertificateDetails;
			}
			// No setter body, so assigned details are discarded and there is no setDirty call for
			// this member.
			set
			{
			}
		}

		public DigitalCertificateRaw DigitalCertificateRaw
		{
			get
			{
			 return this._digitalCertificateRaw;
			}
			set
			{
			}
		}

		public Hash[] Hash
		{
			get
			{
			 return this._hash;
			}
			set
			{
			}
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
			 return this._inventoryRulePrerequisite;
			}
			set
			{
			}
		}

		public ResourceMerge[] ResourceMerge
		{
			get
			{
			 return this._resourceMerge;
			}
			set
			{
			}
		}
	}
}
