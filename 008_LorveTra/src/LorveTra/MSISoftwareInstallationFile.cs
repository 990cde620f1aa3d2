/*
 * Represents a resource whose content is four arrays of sections: Audit,
 * InventoryRulePrerequisite, MSIProducts and ResourceMerge. A new one gets its resource type GUID
 * and the local time as CreateDate, and its arrays stay null. One built from ResourceData fills
 * each array through PopulateDataClassArray, then calls RemoveDataClassesByResource. No array can
 * be replaced through its property.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
	
namespace LorveTra
{
[Serializable()]
public class MSISoftwareInstallationFile : BaseResource
{
				private Audit[] _audit;
				private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
				private MSIProducts[] _mSIProducts;
				private ResourceMerge[] _resourceMerge;
		public MSISoftwareInstallationFile() : base()
		{
			
			_resourceTypeGUID = new global::System.Guid("1875ce55-25aa-41ef-a7bb-e1c3e74e723e");
			CreateDate = global::System.DateTime.Now;
		}

		public MSISoftwareInstallationFile(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_mSIProducts = (MSIProducts[])ServiceHelper.PopulateDataClassArray(this, "MSI Products", Type.GetType("LorveTra.MSIProducts"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		
	/// <summary>
	/// The setter body is empty, so assignments are discarded and the array is only what the data
	/// constructor produced.
	/// </summary>
	public Audit[] Audit
	{
		get { return _audit; }
		set { ; }
	}
	public InventoryRulePrerequisite[] InventoryRulePrerequisite
	{
		get { return _inventoryRulePrerequisite; }
		set { ; }
	}
	public MSIProducts[] MSIProducts
	{
		get { return _mSIProducts; }
		set { ; }
	}
	public ResourceMerge[] ResourceMerge
	{
		get { return _resourceMerge; }
		set { ; }
	}
	}
}
