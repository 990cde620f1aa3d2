/*
 * Represents a VA registry item type resource: the three shared arrays (Audit,
 * InventoryRulePrerequisite, ResourceMerge) plus one VADetails object, all layered on
 * BaseResource. The default constructor sets a fixed type GUID and a local CreateDate. The data
 * constructor loads all four fields through ServiceHelper and then calls
 * RemoveDataClassesByResource. Every one of the four setters is empty, so this class exposes
 * read-only values through its properties.
 */
using System;

namespace LorveTra
{
	[Serializable]
	public class VARegistryItemType : BaseResource
	{
		#region Private Fields
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		private VADetails _vADetails;
		#endregion
	
		#region Constructors
		public VARegistryItemType() : base() 
		{
			// A fixed literal shared by every instance built with this constructor.
			_resourceTypeGUID = new Guid("64d339f5-c340-4ba8-aaa3-f3d94777ccc1");
			CreateDate = global::System.DateTime.Now;
		}	
		
		public VARegistryItemType(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
			///Populate All Classes
			_audit = (Audit[]) ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[]) ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[]) ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// The only singular data class here; it is read with PopulateDataClass instead of the
			// array variant.
			_vADetails = (VADetails) ServiceHelper.PopulateDataClass(this, "VA Details", Type.GetType("LorveTra.VADetails"));

			///Remove the DataClasss that was used to construct this resource from the list of input DataClasses
			ServiceHelper.RemoveDataClassesByResource(this);

		}
		#endregion

		#region Public Properties
		public Audit[] Audit
		{
			set
			{ 
			}
			get
			{
				return _audit;
			}
		}
	
		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			set
			{ 
			}
			get
			{
				return _inventoryRulePrerequisite;
			}
		}
	
		public ResourceMerge[] ResourceMerge
		{
			set
			{ 
			}
			get
			{
				return _resourceMerge;
			}
		}
	
		/// <summary>
		/// Empty setter like the others, so VADetails is not marked dirty and keeps its loaded
		/// value.
		/// </summary>
		public VADetails VADetails
		{
			set
			{ 
			}
			get
			{
				return _vADetails;
			}
		}
		#endregion
	}
}
