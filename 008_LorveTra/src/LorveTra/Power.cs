/*
 * Wraps a power resource record. The data constructor hands ResourceData to BaseResource, fills
 * three array fields and one PowerDetails object from named data classes, and then calls
 * RemoveDataClassesByResource. Only PowerDetails has a setter that stores the value and calls
 * setDirty; the other setters are empty.
 */
using System;
using System.Data;
using Alvovio.Workflow.Components.CustomConsole.Resource;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework;

namespace LorveTra
{
	[Serializable()]
	public class Power : BaseResource
	{
		private Audit[] _audit;
	
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
	
		private PowerDetails _powerDetails;
	
		private ResourceMerge[] _resourceMerge;
	
		public Power()
		{
			_resourceTypeGUID = new Guid("9a5be355-98ef-4ea4-978e-334e635ea858");
			CreateDate = DateTime.Now;
		}
		
		public Power(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data)
			: base((global::Alvovio.Workflow.Core.ResourceModelService7.ResourceData)data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(Audit)) ;
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(InventoryRulePrerequisite)) ;
			_powerDetails = (PowerDetails)ServiceHelper.PopulateDataClass(this, "Power Details", typeof(PowerDetails)) ;
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(ResourceMerge)) ;
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		public Audit[] Audit
		{
			get { return _audit; }
			set { }
		}
		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get { return _inventoryRulePrerequisite; }
			set { }
		}
		/// <summary>
		/// Changes are recorded under the key "PowerDetails", while the data class was read as
		/// "Power Details".
		/// </summary>
		public PowerDetails PowerDetails
		{
			get { return _powerDetails; }
			set
			{
				_powerDetails = value;
				setDirty("PowerDetails");
			}
		}
		public ResourceMerge[] ResourceMerge
		{
			get { return _resourceMerge; }
			set { }
		}
		
		
	}
	
}
