/*
 * Resource wrapper that loads the Audit, Inventory Rule Prerequisite and Resource Merge arrays
 * plus one D_SoftwareUpdateExecutionCode object from ResourceData, then passes the resource to
 * RemoveDataClassesByResource. All four properties are read-only in effect because their setters
 * discard input, so nothing in this class calls setDirty.
 */
using System;
using LorveTra;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework.Data;
using JalteZa.Framework.Database;
namespace LorveTra
{
	/// <summary>
	/// Software Update Execution Code  (ResourceType GUID 7bba0982-0a9c-4401-a544-90b650bd080a.)
	/// </summary>
	[Serializable]
	public class SoftwareUpdateExecutionCode : BaseResource
	{
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		/// <summary>
		/// This holds a single object rather than an array, and it stays null on an instance built
		/// with the parameterless constructor.
		/// </summary>
		private D_SoftwareUpdateExecutionCode _softwareUpdateExecutionCode;

		public SoftwareUpdateExecutionCode()
		{
			_resourceTypeGUID = new Guid("7bba0982-0a9c-4401-a544-90b650bd080a");
			CreateDate = DateTime.Now;
		}

		public SoftwareUpdateExecutionCode(ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// The cast throws InvalidCastException if PopulateDataClass returns an object of
			// another type, while a null result simply stays null.
			_softwareUpdateExecutionCode = (D_SoftwareUpdateExecutionCode)ServiceHelper.PopulateDataClass(this, "Software Update Execution Code", Type.GetType("LorveTra.D_SoftwareUpdateExecutionCode"));
			// This runs only after all four fields have been populated from this resource.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		public Audit[] Audit
		{
			get { return _audit;}
			set {}
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get { return _inventoryRulePrerequisite;}
			set {}
		}

		public ResourceMerge[] ResourceMerge
		{
			get { return _resourceMerge;}
			set {}
		}

		public D_SoftwareUpdateExecutionCode D_SoftwareUpdateExecutionCode
		{
			get { return _softwareUpdateExecutionCode;}
			// An assignment here is ignored, and the object loaded by the data constructor is
			// kept.
			set {}
		}
	}
}
