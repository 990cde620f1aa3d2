namespace ElroLia
{
	using global::System;  

	public partial class ResourceService
	{
		/// <summary>Save an VARegistryItemType resource</summary>
		/// <param name="vARegistryItemType">The VARegistryItemType resource to be saved.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public global::System.Guid SaveVARegistryItemType(
			ElroLia.VARegistryItemType vARegistryItemType, 
			string nsName, 
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// The service proxy is fetched up front because the Audit branch may need it to remove
			// a data class before the final save.
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			bool isNewRow = false;
			// An empty Id marks an item that has never been stored; the resource shell must be
			// created first so that the data classes below have an Id to attach to.
			if(vARegistryItemType.Id.Equals(global::System.Guid.Empty)) {
				isNewRow = true;
				ElroLia.VARegistryItemType createdResource = (ElroLia.VARegistryItemType) ServiceHelper.CreateResource(vARegistryItemType.Name, vARegistryItemType.Description, vARegistryItemType.ParentFolderGUID, typeof(ElroLia.VARegistryItemType), nsName, token, useHttps);
				// Id is written through SetProtectedInfo rather than a setter, so the created Id
				// lands in the protected "_id" field and later calls on this object see it as
				// stored.
				vARegistryItemType.SetProtectedInfo("_id", createdResource.Id);
				// Owner, creation date and creator are copied from the created shell so that the
				// object passed in matches what the service holds before the full save overwrites
				// its data.
				vARegistryItemType.OwnerNSGUID = createdResource.OwnerNSGUID;
				vARegistryItemType.CreateDate = createdResource.CreateDate;
				vARegistryItemType.CreatedBy = createdResource.CreatedBy;
			}
			// The resource data is built only after the Id is in place; built earlier, a new item
			// would be sent with an empty ResourceGUID.
			Alvovio.Workflow.Core.ResourceModelService.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(vARegistryItemType);
			// Only data classes that pass their checks below are added here, so an unchanged data
			// class on an existing item is left out of the save rather than sent again.
			global::System.Collections.ArrayList myDataClasses = new global::System.Collections.ArrayList();
			global::System.Collections.ArrayList innerArray;
			// -----Save Audit
			if(!(vARegistryItemType.Audit == null || (!isNewRow && !vARegistryItemType.IsDirty("Audit")))) {
				ElroLia.Audit[] myAudit = vARegistryItemType.Audit;
				Alvovio.Workflow.Core.ResourceModelService.DataClassData myADCData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				myADCData.DataClassName = "Audit";
				myADCData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				innerArray = new global::System.Collections.ArrayList();
				// Null rows are dropped, so an array such as { row, null, row } sends two rows.
				foreach(ElroLia.Audit row in myAudit) {
					if(row != null) innerArray.Add(row.MyDataRow);
				}
				// An empty array removes the Audit data class from the stored item at once, ahead
				// of SaveResource; an array holding only nulls is not empty, so it takes the else
				// branch with zero rows instead.
				if (myAudit.Length == 0)
					resourceModelService.RemoveDataClassFromResource(vARegistryItemType.Id, myADCData.DataClassGUID);
				else{
					myADCData.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])innerArray.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				}
				// The entry is added even after removal, in which case it carries a name and GUID
				// but no rows.
				myDataClasses.Add(myADCData);
			}
			// ArrayList.ToArray with the element type yields a typed array; a plain ToArray would
			// return object[] and the cast would fail.
			resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])myDataClasses.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
			resourceModelService.SaveResource(resourceData);
			// Dirty flags are cleared only after SaveResource returns, so if the save throws, the
			// changes stay marked and a retry sends them again.
			vARegistryItemType.ClearDirtyAttributes();
			// For a new item this is the Id set above, which the caller can use in place of the
			// empty Id it passed in.
			return resourceData.ResourceGUID;
		}

		/// <summary>Delete an VARegistryItemType resource</summary>
		/// <param name="vARegistryItemType">The VARegistryItemType resource to be deleted.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void DeleteVARegistryItemType(
			ElroLia.VARegistryItemType vARegistryItemType,
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps) 
		{
  
// The object is used only for its Id; a never-saved item has an empty Id, and what the service
// does with it is left to the service.
DeleteVARegistryItemTypeById(vARegistryItemType.Id, nsName, token, useHttps);
		}

		/// <summary>Deletes an VARegistryItemType resource by the Id</summary>
		/// <param name="vARegistryItemTypeId">The Id of the resource to delete</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void DeleteVARegistryItemTypeById(
			global::System.Guid vARegistryItemTypeId, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            resourceModelService.DeleteResource(vARegistryItemTypeId);
		}


		#region "Association Section"
		#region "IsInstalledForVARegistryItemType"
		/// <summary>Gets the InventoryRule resource associated to an VARegistryItemType involved in the IsInstalledForVARegistryItemType association.</summary>
		/// <param name="vARegistryItemType">The VARegistryItemType Resource involved in the relationship.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public ElroLia.InventoryRule GetIsInstalledForVARegistryItemType(
			ElroLia.VARegistryItemType vARegistryItemType, 
			string nsName, 
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			return GetIsInstalledForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token, useHttps);
		}

		/// <summary>Gets a InventoryRule resource associated to VARegistryItemType involved in the IsInstalledForVARegistryItemType association.</summary>
		/// <param name="vARegistryItemTypeId">The VARegistryItemType id involved in the relationship.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public ElroLia.InventoryRule GetIsInstalledForVARegistryItemTypeById(
			global::System.Guid vARegistryItemTypeId, 
			string nsName, 
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// The association can hold several InventoryRule resources, but this getter exposes
			// only one.
			ElroLia.InventoryRule[] result = (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(vARegistryItemTypeId, "IsInstalledForVARegistryItemType", typeof(ElroLia.VARegistryItemType), typeof(ElroLia.InventoryRule), nsName, token, useHttps);
			// With no link the method returns null rather than an empty array, so callers must
			// check for null.
			if (result.Length > 0) 
			{
				// Only the first element is returned; any others the service sends back are
				// ignored.
				return  result[0];
			} else {
				return null;
			}
		}

		/// <summary>Clears the IsInstalledForVARegistryItemType association for an VARegistryItemType (nothing else).</summary>
		/// <param name="vARegistryItemType">The VARegistryItemType Resource involved in the relationship.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void ClearIsInstalledForVARegistryItemType(
			ElroLia.VARegistryItemType vARegistryItemType, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			ClearIsInstalledForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token, useHttps);
		}

		/// <summary>Clears the IsInstalledForVARegistryItemType association for an VARegistryItemType by id (nothing else).</summary>
		/// <param name="vARegistryItemTypeId">The VARegistryItemType id involved in the relationship.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void ClearIsInstalledForVARegistryItemTypeById(
			global::System.Guid vARegistryItemTypeId, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{ 
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// The current link is read first because BreakAssociation needs the child Id, which
			// the caller does not supply.
			ElroLia.InventoryRule _isInstalled = GetIsInstalledForVARegistryItemTypeById(vARegistryItemTypeId, nsName, token, useHttps);

			// No link means no call to the service, so clearing an item without a link does
			// nothing.
			if (_isInstalled != null) {
				// Only the first linked rule found by the getter is broken; if the service held
				// more than one, the rest stay linked.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForVARegistryItemType"), vARegistryItemTypeId, new global::System.Guid[] {_isInstalled.Id});
			}
		}

		/// <summary>Sets the isInstalled for an VARegistryItemType.</summary>
		/// <param name="vARegistryItemType">The VARegistryItemType involved in the relationship.</param>
		/// <param name="isInstalled">The isInstalled to be set.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void SetIsInstalledForVARegistryItemType(
			ElroLia.VARegistryItemType vARegistryItemType, 
			ElroLia.InventoryRule isInstalled, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{ 
			// Both objects must be non-null and are used only for their Ids.
			SetIsInstalledForVARegistryItemTypeById(vARegistryItemType.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>Sets the IsInstalledForVARegistryItemType for an VARegistryItemType by ids.</summary>
		/// <param name="parentId">The VARegistryItemType id involved in the relationship.</param>
		/// <param name="childId">The id of the isInstalled to be set.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void SetIsInstalledForVARegistryItemTypeById(
			global::System.Guid parentId, 
			global::System.Guid childId, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{ 
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// The old link is cleared before the new one is formed, so the association holds at
			// most one rule after a successful call; if FormAssociation then fails, the item is
			// left with no link.
			ClearIsInstalledForVARegistryItemTypeById(parentId, nsName, token, useHttps);
			// Setting the same child that is already linked still breaks and re-forms the link,
			// which costs two service calls.
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForVARegistryItemType"), parentId, new global::System.Guid[] {childId});
		}
		#endregion
		#region "IsApplicableForVARegistryItemType"
		/// <summary>Gets the InventoryRule resource associated to an VARegistryItemType involved in the IsApplicableForVARegistryItemType association.</summary>
		/// <param name="vARegistryItemType">The VARegistryItemType Resource involved in the relationship.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public ElroLia.InventoryRule GetIsApplicableForVARegistryItemType(
			ElroLia.VARegistryItemType vARegistryItemType, 
			string nsName, 
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			return GetIsApplicableForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token, useHttps);
		}

		/// <summary>Gets a InventoryRule resource associated to VARegistryItemType involved in the IsApplicableForVARegistryItemType association.</summary>
		/// <param name="vARegistryItemTypeId">The VARegistryItemType id involved in the relationship.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public ElroLia.InventoryRule GetIsApplicableForVARegistryItemTypeById(
			global::System.Guid vARegistryItemTypeId, 
			string nsName, 
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// As with IsInstalled, only one InventoryRule is exposed even though the service
			// returns an array.
			ElroLia.InventoryRule[] result = (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(vARegistryItemTypeId, "IsApplicableForVARegistryItemType", typeof(ElroLia.VARegistryItemType), typeof(ElroLia.InventoryRule), nsName, token, useHttps);
			// An empty result gives null to the caller, not an empty array.
			if (result.Length > 0) 
			{
				return  result[0];
			} else {
				return null;
			}
		}

		/// <summary>Clears the IsApplicableForVARegistryItemType association for an VARegistryItemType (nothing else).</summary>
		/// <param name="vARegistryItemType">The VARegistryItemType Resource involved in the relationship.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void ClearIsApplicableForVARegistryItemType(
			ElroLia.VARegistryItemType vARegistryItemType, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			ClearIsApplicableForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token, useHttps);
		}

		/// <summary>Clears the IsApplicableForVARegistryItemType association for an VARegistryItemType by id (nothing else).</summary>
		/// <param name="vARegistryItemTypeId">The VARegistryItemType id involved in the relationship.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void ClearIsApplicableForVARegistryItemTypeById(
			global::System.Guid vARegistryItemTypeId, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{ 
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// The linked rule is looked up first to supply the child Id that BreakAssociation
			// needs.
			ElroLia.InventoryRule _isApplicable = GetIsApplicableForVARegistryItemTypeById(vARegistryItemTypeId, nsName, token, useHttps);

			// Nothing is sent when no rule is linked, so repeated clears are harmless.
			if (_isApplicable != null) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForVARegistryItemType"), vARegistryItemTypeId, new global::System.Guid[] {_isApplicable.Id});
			}
		}

		/// <summary>Sets the isApplicable for an VARegistryItemType.</summary>
		/// <param name="vARegistryItemType">The VARegistryItemType involved in the relationship.</param>
		/// <param name="isApplicable">The isApplicable to be set.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void SetIsApplicableForVARegistryItemType(
			ElroLia.VARegistryItemType vARegistryItemType, 
			ElroLia.InventoryRule isApplicable, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{ 
			SetIsApplicableForVARegistryItemTypeById(vARegistryItemType.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>Sets the IsApplicableForVARegistryItemType for an VARegistryItemType by ids.</summary>
		/// <param name="parentId">The VARegistryItemType id involved in the relationship.</param>
		/// <param name="childId">The id of the isApplicable to be set.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void SetIsApplicableForVARegistryItemTypeById(
			global::System.Guid parentId, 
			global::System.Guid childId, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{ 
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first keeps this a single-valued link; the break and the form are separate
			// calls with no rollback between them.
			ClearIsApplicableForVARegistryItemTypeById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForVARegistryItemType"), parentId, new global::System.Guid[] {childId});
		}
		#endregion
		#region "DefaultPackageRuleForVARegistryItemType"
		/// <summary>Gets the InventoryRule resource associated to an VARegistryItemType involved in the DefaultPackageRuleForVARegistryItemType association.</summary>
		/// <param name="vARegistryItemType">The VARegistryItemType Resource involved in the relationship.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public ElroLia.InventoryRule[] GetDefaultPackageRuleForVARegistryItemType(
			ElroLia.VARegistryItemType vARegistryItemType, 
			string nsName, 
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			return GetDefaultPackageRuleForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token, useHttps);
		}

		/// <summary>Gets a InventoryRule resource associated to VARegistryItemType involved in the DefaultPackageRuleForVARegistryItemType association.</summary>
		/// <param name="vARegistryItemTypeId">The VARegistryItemType id involved in the relationship.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public ElroLia.InventoryRule[] GetDefaultPackageRuleForVARegistryItemTypeById(
			global::System.Guid vARegistryItemTypeId, 
			string nsName, 
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// This association is many-valued, so the whole array is returned; no first-element or
			// null conversion takes place here.
			return (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(vARegistryItemTypeId, "DefaultPackageRuleForVARegistryItemType", typeof(ElroLia.VARegistryItemType), typeof(ElroLia.InventoryRule), nsName, token, useHttps);
		}

		/// <summary>Clears the DefaultPackageRuleForVARegistryItemType association for an VARegistryItemType (nothing else).</summary>
		/// <param name="vARegistryItemType">The VARegistryItemType Resource involved in the relationship.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void ClearDefaultPackageRuleForVARegistryItemType(
			ElroLia.VARegistryItemType vARegistryItemType, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			ClearDefaultPackageRuleForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token, useHttps);
		}

		/// <summary>Clears the DefaultPackageRuleForVARegistryItemType association for an VARegistryItemType by id (nothing else).</summary>
		/// <param name="vARegistryItemTypeId">The VARegistryItemType id involved in the relationship.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void ClearDefaultPackageRuleForVARegistryItemTypeById(
			global::System.Guid vARegistryItemTypeId, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{ 
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ElroLia.InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForVARegistryItemTypeById(vARegistryItemTypeId, nsName, token, useHttps);

			// The null and length checks keep the service from receiving an empty Id list when
			// nothing is linked.
			if (defaultPackageRule != null && defaultPackageRule.Length > 0) {
				// Every linked rule is unlinked in one call, using the Ids taken from the fetched
				// resources.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForVARegistryItemType"), vARegistryItemTypeId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
			}
		}

		/// <summary>Removes an DefaultPackageRuleForVARegistryItemType of a VARegistryItemType.</summary>
		/// <param name="vARegistryItemType">The VARegistryItemType involved in the relationship.</param>
		/// <param name="defaultPackageRule">The InventoryRule to be removed.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void RemoveDefaultPackageRuleForVARegistryItemType(
			ElroLia.InventoryRule[] defaultPackageRule, 
			ElroLia.VARegistryItemType vARegistryItemType, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// The rules array is turned into Ids before the call; only the listed rules are
			// unlinked, and any others stay.
			RemoveDefaultPackageRuleForVARegistryItemTypeById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), vARegistryItemType.Id, nsName, token, useHttps);
		}

		/// <summary>Removes an DefaultPackageRuleForVARegistryItemType of an VARegistryItemType by ids.</summary>
		/// <param name="vARegistryItemTypeId">The VARegistryItemType involved in the relationship.</param>
		/// <param name="defaultPackageRuleIds">The id of the InventoryRule to be removed.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void RemoveDefaultPackageRuleForVARegistryItemTypeById(
			global::System.Guid[] defaultPackageRuleIds, 
			global::System.Guid vARegistryItemTypeId, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{ 
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty Id array skips the service call entirely.
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForVARegistryItemType"), vARegistryItemTypeId, defaultPackageRuleIds);
			}
		}

		/// <summary>Sets the defaultPackageRule for an VARegistryItemType.</summary>
		/// <param name="vARegistryItemType">The VARegistryItemType involved in the relationship.</param>
		/// <param name="defaultPackageRule">The defaultPackageRule to be set.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void SetDefaultPackageRuleForVARegistryItemType(
			ElroLia.VARegistryItemType vARegistryItemType, 
			ElroLia.InventoryRule defaultPackageRule, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{ 
			SetDefaultPackageRuleForVARegistryItemTypeById(vARegistryItemType.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}

		/// <summary>Sets the DefaultPackageRuleForVARegistryItemType for an VARegistryItemType by ids.</summary>
		/// <param name="parentId">The VARegistryItemType id involved in the relationship.</param>
		/// <param name="childId">The id of the defaultPackageRule to be set.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void SetDefaultPackageRuleForVARegistryItemTypeById(
			global::System.Guid parentId, 
			global::System.Guid childId, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{ 
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Although the association can hold many rules, Set clears all of them first, so
			// afterwards childId is the only linked rule.
			ClearDefaultPackageRuleForVARegistryItemTypeById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForVARegistryItemType"), parentId, new global::System.Guid[] {childId});
		}
		#endregion
		#endregion

	}
}
