using System;
using Alvovio.Workflow.Core.Exceptions;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework.Logging;

namespace LorveTra
{
	/// <summary>
	/// LDAP is a special type of <see cref="BaseResource"/> that holds the system via which authorization<br></br>
	///  and authentication services are provided to the retrieved Active Directory Resources.<br></br>
	/// <br></br>
	/// To access the properties of this resource, invoke the ResourceFactory <br></br>
	/// GetResource method passing it the GUID of the resource type for this resource and<br></br>
	/// the resource GUID.
	/// <br></br>
	/// </summary>
	[Serializable()]
	public class LDAP : BaseResource
	{
		/// <summary>
		/// Default constructor for LDAP instances.
		/// </summary>
		public LDAP()
		{
			// The fixed GUID ties new instances of this class to the LDAP resource type; changing
			// it would create a different type of resource.
			_resourceTypeGUID = new Guid("37bf11ab-f62a-4b21-8ddb-5eb6dc04ad54");
			CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Populates the fields from the resource data, then clears the loaded data classes; the
		/// removal has to stay last or the populate calls find nothing.
		/// </summary>
		public LDAP(ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this,"Audit", typeof(Audit));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this,"Inventory Rule Prerequisite", typeof(InventoryRulePrerequisite));
			// Only the server details data class is editable; audit, prerequisite and merge data
			// are read-only.
			_lDAPAuthenticationServerDetails = (LDAPAuthenticationServerDetails)ServiceHelper.PopulateDataClass(this,"LDAP Authentication Server Details", typeof(LDAPAuthenticationServerDetails));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this,"Resource Merge", typeof(ResourceMerge));

			ServiceHelper.RemoveDataClassesByResource(this);
		}
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private LDAPAuthenticationServerDetails _lDAPAuthenticationServerDetails;
		private ResourceMerge[] _resourceMerge;
		/// <summary>
		/// The setter ignores the value, so audit entries cannot be changed through this model.
		/// </summary>
		public Audit[] Audit
		{
			get
			{
				return _audit; 
			}
			set
			{
			}
		}
		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
				return _inventoryRulePrerequisite; 
			}
			set
			{
			}
		}
		public LDAPAuthenticationServerDetails LDAPAuthenticationServerDetails
		{
			get
			{
				return _lDAPAuthenticationServerDetails; 
			}
			set
			{
				_lDAPAuthenticationServerDetails = value;
				// The string passed to setDirty must match the property name for the change to be
				// saved.
				setDirty("LDAPAuthenticationServerDetails");
			}
		}
		public ResourceMerge[] ResourceMerge
		{
			get
			{
				return _resourceMerge; 
			}
			set
			{
			}
		}
	}

#pragma warning restore 1591
}
