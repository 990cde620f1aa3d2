/*
 * Holds the Audit, InventoryRulePrerequisite and ResourceMerge arrays of one resource type, read
 * from ResourceData when the data constructor runs; the default constructor instead assigns a
 * fixed type GUID and the local creation time. Each property's setter is empty, so assigning any
 * of them has no effect.
 */
namespace LorveTra
{
	using global::System;
	using global::System.Web.Services.Protocols;
	
	[Serializable]
	public class DepotSoftwareInstallationFile : BaseResource
	{
	
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;

		/// <summary>
		/// Constructor that sets the default properties
		/// </summary>
		public DepotSoftwareInstallationFile()
		{			
			_resourceTypeGUID = new Guid("0b5c98dd-bb5a-4f8a-ba83-f199b627c7f8");
			this.CreateDate = global::System.DateTime.Now;
		}

		/// <summary>
		/// Constructor for the resource
		/// </summary>
		/// <param> data - Default properties of the resource</param>
		public DepotSoftwareInstallationFile(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
			this._audit = (Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit")));
			this._inventoryRulePrerequisite = (InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite")));
			this._resourceMerge = (ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge")));

			// Placed after the three Populate calls, which each read from this resource, so all
			// three fields are filled before this call acts on it.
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
