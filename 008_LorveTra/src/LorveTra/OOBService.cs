using System;
using System.Xml.Serialization; 
using System.Web.Services;

using JalteZa.Core;
using JalteZa.Framework.IOC;
using JalteZa.Framework;
using JalteZa.Data;

namespace LorveTra
{
// BEGIN Class Definition
	/// <summary>
	/// OOBService is a type of Resource.
	/// </summary>
	[Serializable]
	public class OOBService : BaseResource		
	{
	//BEGIN Fields
		//Captures the data for the resource.
	private	Audit[]		_audit;
	private	InventoryRulePrerequisite[]		_inventoryRulePrerequisite;
	private	ResourceMerge[]		_resourceMerge;

	//END Fields

	#region Constructors
		/// <summary>
		/// Constructor to create a new resource.
		/// </summary>
		public OOBService() 
		{
			// Fixed GUID for the out-of-band service resource type; new instances are saved under
			// this type.
			_resourceTypeGUID = new global::System.Guid("7d578fc3-f304-4239-b0e1-0897074c9a23");
			CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Constructor to create an existing resource.
		/// </summary>
		public OOBService(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{		
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));

			// Called after the three data classes are copied into fields, so it must remain the
			// last step of the constructor.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		#endregion
		#region Properties
		#region Data Classes
		
		/// <summary>
		/// Data Class contains a record of the changes that have occurred on this record.
		/// </summary>
		public Audit[] Audit 
		{
			get { return _audit; }
				// All three data classes on this type are read-only: assignments are discarded and
				// nothing is ever marked changed.
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class indicates prerequisites for an asset class.  Prerequisites must all be met or else the resource will not be inventoried as an asset.  
		/// </summary>
		public InventoryRulePrerequisite[] InventoryRulePrerequisite 
		{
			get { return _inventoryRulePrerequisite; }
				set 
				{ 
				}
		}
		public ResourceMerge[] ResourceMerge 
		{
			get { return _resourceMerge; }
				set 
				{ 
				}
		}
		#endregion
		#endregion
	}
// END Class Definition
}
