/*
 * Splits a resource arriving as ResourceData into three list data classes and one details object.
 * Each is looked up by its display name and cast to the matching type. The details property is
 * writable and reports its change to the base class through setDirty under the property name. The
 * list properties only return what construction produced, and assignments to them are discarded.
 */
using System;
using System.Web;
using System.Resources;
using System.Runtime.InteropServices;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	[Serializable]
	public class PasswordPolicy : BaseResource
	{
		// PRIVATE FIELDS
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private PasswordPolicyDetails _passwordPolicyDetails;
		private ResourceMerge[] _resourceMerge;
		
		// CONSTRUCTORS
		public PasswordPolicy()
		{
			_resourceTypeGUID = new Guid("55ce3566-3208-4295-95c2-14f4779beb92");
			CreateDate = DateTime.Now;
		}

		public PasswordPolicy(ResourceData data) : base(data) 
		{
			// All four Populate calls must run before RemoveDataClassesByResource, since the
			// fields are read from the data classes that call strips.
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_passwordPolicyDetails = (PasswordPolicyDetails)ServiceHelper.PopulateDataClass(this, "Password Policy Details", Type.GetType("LorveTra.PasswordPolicyDetails"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));

			// REMOVE DATACLASSES OF THE RESOURCE INPUT, BECAUSE THEY ARE ALREADY POPULATED.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		// PUBLIC PROPERTIES
	
		public Audit[] Audit  {
			get { return _audit; }
			set { }
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite  {
			get { return _inventoryRulePrerequisite; }
			set { }
		}

		public PasswordPolicyDetails PasswordPolicyDetails 
		{
			get { return _passwordPolicyDetails; }
			// Any assignment, including null or the same object, marks the value dirty. The key is
			// the property name, not the display name "Password Policy Details" used when loading.
			set { _passwordPolicyDetails = value; setDirty("PasswordPolicyDetails");}
		}

		public ResourceMerge[] ResourceMerge  {
			get { return _resourceMerge; }
			set { }
		}

	}
}
