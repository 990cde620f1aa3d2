/*
 * Resource wrapper holding the Audit, Inventory Rule Prerequisite and Resource Merge arrays plus a
 * single D_Subnet object, all loaded by the ResourceData constructor. Only D_Subnet is writable:
 * its setter stores the value and calls setDirty, while the three array setters discard input.
 */
using System;
using LorveTra;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework.Data;
using JalteZa.Framework.Database;
namespace LorveTra
{
	/// <summary>
	/// Subnet  (ResourceType GUID 597ab6b8-1057-4a7d-b6f1-2665f07987cc.)
	/// </summary>
	[Serializable]
	public class Subnet : BaseResource
	{
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		/// <summary>
		/// This stays null until the data constructor populates it or the D_Subnet setter assigns
		/// it.
		/// </summary>
		private D_Subnet _subnet;

		public Subnet()
		{
			_resourceTypeGUID = new Guid("597ab6b8-1057-4a7d-b6f1-2665f07987cc");
			CreateDate = DateTime.Now;
		}

		public Subnet(ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// The lookup name is "Subnet", while the type and the property both carry the D_
			// prefix.
			_subnet = (D_Subnet)ServiceHelper.PopulateDataClass(this, "Subnet", Type.GetType("LorveTra.D_Subnet"));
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

		public D_Subnet D_Subnet
		{
			get { return _subnet;}
			set
			{
				_subnet = value;
				// The dirty key is the property name D_Subnet, not the field name _subnet.
				setDirty("D_Subnet");
			}
		}
	}
}
