using System;
using Alvovio.Workflow.Core.Exceptions;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework.Logging;

namespace LorveTra
{
	/// <summary>
	/// LDAP Credential is a special type of resource that provides the authentication<br></br>
	///  and authorization required at the timeof the retrieval of Active Directory data.<br></br>
	/// <br></br>
	/// To access the properties of this resource, invoke the ResourceFactory <br></br>
	/// GetResource method passing it the GUID of resource type for this resource<br></br>
	/// and the resource GUID.
	/// <br></br>
	/// </summary>
	[Serializable()]
	public class LDAPCredential : BaseResource
	{
		/// <summary>
		/// Default constructor for LDAPCredential instances.
		/// </summary>
		public LDAPCredential()
		{
			// The fixed resource type GUID identifies new instances as LDAP credentials.
			_resourceTypeGUID = new Guid("002c0595-449e-4183-98b6-a20d27fe91f4");
			CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Fields are filled by data class name, and the loaded data classes are removed only after
		/// the last populate call.
		/// </summary>
		public LDAPCredential(ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this,"Audit", typeof(Audit));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this,"Inventory Rule Prerequisite", typeof(InventoryRulePrerequisite));
			// The credential details are the only editable part of this resource.
			_lDAPCredentialDetails = (LDAPCredentialDetails)ServiceHelper.PopulateDataClass(this,"LDAP Credential Details", typeof(LDAPCredentialDetails));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this,"Resource Merge", typeof(ResourceMerge));

			ServiceHelper.RemoveDataClassesByResource(this);
		}
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private LDAPCredentialDetails _lDAPCredentialDetails;
		private ResourceMerge[] _resourceMerge;
		/// <summary>
		/// Assignments to this property are discarded, so audit data stays as loaded.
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
		public LDAPCredentialDetails LDAPCredentialDetails
		{
			get
			{
				return _lDAPCredentialDetails; 
			}
			set
			{
				_lDAPCredentialDetails = value;
				// Marks the credential details changed under the property name so they are
				// included when saving.
				setDirty("LDAPCredentialDetails");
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
