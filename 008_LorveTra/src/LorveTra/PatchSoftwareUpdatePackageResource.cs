/*
 * Wraps a resource carrying audit, data-provider, prerequisite and merge lists, all filled as
 * arrays by the data constructor before the helper strips their data classes. Only the
 * data-provider list stays editable. It can be replaced wholesale, or changed one item at a time
 * by methods that rebuild the array through ServiceHelper and reassign it. Every change to it is
 * reported through setDirty.
 */
using System.Collections;
using System;
using System.Web;
using System.Resources;
using System.Runtime.InteropServices;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	[Serializable]
	public class PatchSoftwareUpdatePackageResource : BaseResource
	{
		// PRIVATE FIELDS
		private Audit[] _audit;
		private DataProvider[] _dataProvider;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		
		// CONSTRUCTORS
		public PatchSoftwareUpdatePackageResource()
		{
			_resourceTypeGUID = new Guid("5ffde679-c018-416f-9ec9-5103a3c1613b");
			CreateDate = DateTime.Now;
		}

		public PatchSoftwareUpdatePackageResource(ResourceData data) : base(data) 
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			// Data Provider is loaded like the other lists but, unlike them, can still be changed
			// after construction.
			_dataProvider = (DataProvider[])ServiceHelper.PopulateDataClassArray(this, "Data Provider", Type.GetType("LorveTra.DataProvider"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));

			// REMOVE DATACLASSES OF THE RESOURCE INPUT, BECAUSE THEY ARE ALREADY POPULATED.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		// PUBLIC PROPERTIES
	
		public Audit[] Audit  {
			get { return _audit; }
			set { }
		}

		public DataProvider[] DataProvider 
		{
			get { return _dataProvider; }
			set { _dataProvider = value; setDirty("DataProvider");}
		}

		/// <summary>
		/// The list is rebuilt via MergeItems and written back through DataProvider so the change
		/// is flagged. The typed ToArray turns the ArrayList back into a DataProvider[], and an
		/// empty list becomes a zero-length array rather than null.
		/// </summary>
		public void AddDataProviderItem(DataProvider dataProvider)
		{
			ArrayList newArray = ServiceHelper.MergeItems(_dataProvider, dataProvider);
			this.DataProvider = (DataProvider[])newArray.ToArray(typeof(DataProvider));
		}

		public void RemoveDataProviderItem(DataProvider dataProvider)
		{
			// Removal also reassigns through the property, so the list is marked dirty even when
			// no item matched.
			ArrayList newArray = ServiceHelper.RemoveItem(_dataProvider, dataProvider);
			this.DataProvider = (DataProvider[])newArray.ToArray(typeof(DataProvider));
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite  {
			get { return _inventoryRulePrerequisite; }
			set { }
		}

		public ResourceMerge[] ResourceMerge  {
			get { return _resourceMerge; }
			set { }
		}

	}
}
