using System;

namespace ElroLia
{
	/// <summary>
	/// Automatically generated facade to Core Resource Services for Resource object.
	/// </summary>
	public partial class ResourceService
	{
		#region Methods related to relation IsInstalledForCPU
		/// <summary>
		/// Sets the resource to use with the relationship.
		///
		/// </summary>
		/// <param name="parentId">Existing Guid of parent Resource business object.</param>
		/// <param name="childId">Existing Guid of InventoryRule business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void SetIsInstalledForCPUById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Setting replaces the link: any rule linked now is unlinked first, so at most one
			// rule stays linked through this call. The clear and the form are two separate service
			// calls. If FormAssociation fails, the parent is left with no link at all.
			this.ClearIsInstalledForCPUById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCPU"), parentId, new global::System.Guid[] {
				childId
			});
		}
		#endregion

		#region Methods related to relation IsApplicableForCPU
		/// <summary>
		/// Gets the InventoryRule associated with the resource.
		///
		/// </summary>
		/// <param name="cPU">Existing CPU business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		/// <returns>An instance of InventoryRule business object.</returns>
		public ElroLia.InventoryRule GetIsApplicableForCPU(ElroLia.CPU cPU, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return this.GetIsApplicableForCPUById(cPU.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets the InventoryRule associated with the resource.
		///
		/// </summary>
		/// <param name="cPUId">Guid of CPU business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		/// <returns>An instance of InventoryRule business object.</returns>
		public ElroLia.InventoryRule GetIsApplicableForCPUById(global::System.Guid cPUId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			// The service can return several associated rules, but this getter gives back only the
			// first. It assumes the resources array is never null, since Length is read without a
			// check.
			ElroLia.InventoryRule[] resources = (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(cPUId, "IsApplicableForCPU", Type.GetType("ElroLia.CPU"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			// No association yields null, not an exception.
			if(resources.Length > 0)
			{
				return resources[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Performs remove operation on a relation between resource and InventoryRule for CPU.
		///
		/// </summary>
		/// <param name="cPU">Existing CPU business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void ClearIsApplicableForCPU(ElroLia.CPU cPU, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			this.ClearIsApplicableForCPUById(cPU.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Performs remove operation on a relation between resource and InventoryRule for CPU.
		///
		/// </summary>
		/// <param name="cPUId">Guid of CPU business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void ClearIsApplicableForCPUById(global::System.Guid cPUId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// This reads the current link first so that only an existing association is broken.
			// When nothing is linked, no service call is made.
			ElroLia.InventoryRule inventoryRule = this.GetIsApplicableForCPUById(cPUId, nsName, token, useHttps);
			if(inventoryRule != null) service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCPU"), cPUId, new global::System.Guid[] {
				inventoryRule.Id
			});
		}

		/// <summary>
		/// Sets the resource to use with the relationship.
		///
		/// </summary>
		/// <param name="cPU">Existing CPU business object.</param>
		/// <param name="isApplicable">Existing InventoryRule business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void SetIsApplicableForCPU(ElroLia.CPU cPU, ElroLia.InventoryRule isApplicable, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			this.SetIsApplicableForCPUById(cPU.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the resource to use with the relationship.
		///
		/// </summary>
		/// <param name="parentId">Existing Guid of parent Resource business object.</param>
		/// <param name="childId">Existing Guid of InventoryRule business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void SetIsApplicableForCPUById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// This clears the old applicable rule before forming the new one, so the relation
			// keeps a single child. If the clear succeeds and the form fails, the CPU ends with no
			// applicable rule.
			this.ClearIsApplicableForCPUById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCPU"), parentId, new global::System.Guid[] {
				childId
			});
		}
		#endregion

		#region Methods related to relation DefaultPackageRuleForCPU
		/// <summary>
		/// Gets the InventoryRule associated with the resource.
		///
		/// </summary>
		/// <param name="cPU">Existing CPU business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		/// <returns>An instance of InventoryRule business object.</returns>
		public ElroLia.InventoryRule[] GetDefaultPackageRuleForCPU(ElroLia.CPU cPU, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return this.GetDefaultPackageRuleForCPUById(cPU.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets the InventoryRule associated with the resource.
		///
		/// </summary>
		/// <param name="cPUId">Guid of CPU business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		/// <returns>An instance of InventoryRule business object.</returns>
		public ElroLia.InventoryRule[] GetDefaultPackageRuleForCPUById(global::System.Guid cPUId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			// This returns every linked rule. Unlike the single-rule getters, it returns the array
			// as the helper gives it, with no first-element pick.
			return (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(cPUId, "DefaultPackageRuleForCPU", Type.GetType("ElroLia.CPU"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
		}

		/// <summary>
		/// Performs remove operation on a relation between resource and InventoryRule for DefaultPackageRule.
		///
		/// </summary>
		/// <param name="cPU">Existing CPU business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void ClearDefaultPackageRuleForCPU(ElroLia.CPU cPU, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			this.ClearDefaultPackageRuleForCPUById(cPU.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Performs remove operation on a relation between resource and InventoryRule for DefaultPackageRule.
		///
		/// </summary>
		/// <param name="cPUId">Guid of CPU business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void ClearDefaultPackageRuleForCPUById(global::System.Guid cPUId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ElroLia.InventoryRule[] inventoryRules = this.GetDefaultPackageRuleForCPUById(cPUId, nsName, token, useHttps);
			// Every currently linked default-package rule is unlinked in one call. A null or empty
			// result skips the service call.
			if((inventoryRules != null && inventoryRules.Length > 0)) service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCPU"), cPUId, ServiceHelper.BuildGuidsFromResources(inventoryRules));
		}

		/// <summary>
		/// Performs remove operation on a relation between resource and InventoryRule for DefaultPackageRule.
		///
		/// </summary>
		/// <param name="defaultPackageRule">Existing InventoryRule business objects.</param>
		/// <param name="cPU">Existing CPU business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void RemoveDefaultPackageRuleForCPU(ElroLia.InventoryRule[] defaultPackageRule, ElroLia.CPU cPU, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			// This converts the objects to Guids before delegating. Only the given rules are
			// unlinked; other links on the CPU stay.
			this.RemoveDefaultPackageRuleForCPUById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), cPU.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Performs remove operation on a relation between resource and InventoryRule for CPU.
		///
		/// </summary>
		/// <param name="defaultPackageRuleIds">Guids of InventoryRule business objects.</param>
		/// <param name="cPUId">Guid of CPU business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void RemoveDefaultPackageRuleForCPUById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid cPUId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list makes this call do nothing rather than reach the service.
			// Ids not linked to the CPU are passed through as given.
			if(defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0) service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCPU"), cPUId, defaultPackageRuleIds);
		}

		/// <summary>
		/// Sets the resource to use with the relationship.
		///
		/// </summary>
		/// <param name="cPU">Existing CPU business object.</param>
		/// <param name="defaultPackageRule">Existing InventoryRule business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void SetDefaultPackageRuleForCPU(ElroLia.CPU cPU, ElroLia.InventoryRule defaultPackageRule, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			this.SetDefaultPackageRuleForCPUById(cPU.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the resource to use with the relationship.
		///
		/// </summary>
		/// <param name="parentId">Existing Guid of parent Resource business object.</param>
		/// <param name="childId">Existing Guid of InventoryRule business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void SetDefaultPackageRuleForCPUById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Although the getter returns many rules, Set clears all of them first. After it runs,
			// exactly the one given rule is linked.
			this.ClearDefaultPackageRuleForCPUById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCPU"), parentId, new global::System.Guid[] {
				childId
			});
		}
		#endregion

		#region Methods to work with CPUFamily resource objects
		/// <summary>
		/// Gets CPUFamily resource with given ids using resource data.
		///
		/// </summary>
		/// <param name="ids">Guids of CPUFamily objects to be fetched.</param>
		/// <param name="fetchDataWith">Subset of data classes to be fetched.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		/// <returns>An array of CPUFamily resource objects.</returns>
		public ElroLia.CPUFamily[] GetCPUFamilyByIds(global::System.Guid[] ids, CPUFamilyDataClasses[] fetchDataWith, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			// The fetchDataWith list limits which data classes are filled in on the returned
			// objects.
			return (ElroLia.CPUFamily[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.CPUFamily"), nsName, token, useHttps);
		}

		/// <summary>
		/// Gets all the CPUFamily resource objects.
		///
		/// </summary>
		/// <param name="fetchDataWith">Subset of data classes to be fetched.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		/// <returns>An array of CPUFamily resource objects.</returns>
		public ElroLia.CPUFamily[] GetAllCPUFamilies(CPUFamilyDataClasses[] fetchDataWith, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			// Every CPUFamily is fetched; fetchDataWith bounds how much data comes with each one.
			return (ElroLia.CPUFamily[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.CPUFamily"), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Saves given CPUFamily object and its data classes.
		///
		/// </summary>
		/// <param name="cPUFamily">CPUFamily resource object to be saved.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		/// <returns>Guid of the resource saved.</returns>
		public global::System.Guid SaveCPUFamily(ElroLia.CPUFamily cPUFamily, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			global::System.Boolean created = false;
			// An empty Id marks an object never stored. The resource is created first so the save
			// below has a real Id to write data classes against; created then forces the Audit
			// rows to be sent even though nothing marked them dirty.
			if((cPUFamily.Id.Equals(global::System.Guid.Empty)))
			{
				created = true;
				// Only name, description and parent folder are used to create the resource;
				// everything else goes in through the save below.
				ElroLia.CPUFamily newCPUFamily = (ElroLia.CPUFamily)ServiceHelper.CreateResource(cPUFamily.Name, cPUFamily.Description, cPUFamily.ParentFolderGUID, Type.GetType(
				"ElroLia.CPUFamily"), nsName, token, useHttps);
				// The new Id goes through SetProtectedInfo because the caller's object is updated
				// in place. After the save it carries the server Id, owner and creation stamps,
				// and a second save of the same object takes the update path instead of creating
				// another resource.
				cPUFamily.SetProtectedInfo("_id", newCPUFamily.Id);
				cPUFamily.OwnerNSGUID = newCPUFamily.OwnerNSGUID;
				cPUFamily.CreateDate = newCPUFamily.CreateDate;
				cPUFamily.CreatedBy = newCPUFamily.CreatedBy;
			}
			Alvovio.Workflow.Core.ResourceModelService.ResourceData myResourceData = ServiceHelper.CreateResourceDataFromResource(cPUFamily);
			global::System.Collections.ArrayList udclasses = new global::System.Collections.ArrayList();
			global::System.Collections.ArrayList udclassRows = new global::System.Collections.ArrayList();
			Alvovio.Workflow.Core.ResourceModelService.DataClassData myDataClass;
			// Audit is sent only when it is present and is new or changed. A null Audit is left
			// out of ClassData entirely, so a null does not clear anything on the server.
			if ((cPUFamily.Audit != null && (created || cPUFamily.IsDirty("Audit"))))
			{
				Audit[] rows = cPUFamily.Audit;
				myDataClass = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				myDataClass.DataClassName="Audit";
				myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// This clears the reused row list so it holds only the current data class's rows.
				udclassRows.Clear();
				foreach (Audit row in rows)
				{
					// Null entries in the Audit array are skipped. With rows {a, null, b}, two
					// rows are sent while rows.Length is still 3.
					if (row != null)
					udclassRows.Add(row.MyDataRow);
				}
				// An empty Audit array removes the data class from the resource straight away,
				// before SaveResource. The class entry is still added below without DataRows set.
				// Only a zero-length array triggers this; an array holding only nulls is not zero
				// length, so it goes down the other branch with no rows.
				if (rows.Length == 0)
				{
					service.RemoveDataClassFromResource(cPUFamily.Id, myDataClass.DataClassGUID);
				}
				else
				{
				myDataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])udclassRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				}
				udclasses.Add(myDataClass);
			}
			// Only data classes gathered above are sent; others on the resource are not part of
			// this save.
			myResourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])udclasses.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
			service.SaveResource(myResourceData);
			// Dirty flags are reset only after SaveResource returns. If the save throws, the flags
			// stay set and a retry sends the same data classes again.
			cPUFamily.ClearDirtyAttributes();
			// This is the Id read from the resource data built after any creation, so it is the
			// server Id for new objects too.
			return myResourceData.ResourceGUID;
		}

		/// <summary>
		/// Deletes given CPUFamily resource object.
		///
		/// </summary>
		/// <param name="cPUFamily">CPUFamily business object to be deleted.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void DeleteCPUFamily(ElroLia.CPUFamily cPUFamily, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			this.DeleteCPUFamilyById(cPUFamily.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes given CPUFamily resource object.
		///
		/// </summary>
		/// <param name="cPUFamilyId">Guid of CPUFamily business object to be deleted.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void DeleteCPUFamilyById(global::System.Guid cPUFamilyId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// This deletes by Id only and does nothing to clear links held by the family first.
			service.DeleteResource(cPUFamilyId);
		}
		#endregion

		#region Methods related to relation IsInstalledForCPUFamily
		/// <summary>
		/// Gets the InventoryRule associated with the resource.
		///
		/// </summary>
		/// <param name="cPUFamily">Existing CPUFamily business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		/// <returns>An instance of InventoryRule business object.</returns>
		public ElroLia.InventoryRule GetIsInstalledForCPUFamily(ElroLia.CPUFamily cPUFamily, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return this.GetIsInstalledForCPUFamilyById(cPUFamily.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets the InventoryRule associated with the resource.
		///
		/// </summary>
		/// <param name="cPUFamilyId">Guid of CPUFamily business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		/// <returns>An instance of InventoryRule business object.</returns>
		public ElroLia.InventoryRule GetIsInstalledForCPUFamilyById(global::System.Guid cPUFamilyId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			// Only the first associated rule is returned; null means none is linked.
			ElroLia.InventoryRule[] resources = (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(cPUFamilyId, "IsInstalledForCPUFamily", Type.GetType("ElroLia.CPUFamily"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			if(resources.Length > 0)
			{
				return resources[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Performs remove operation on a relation between resource and InventoryRule for CPUFamily.
		///
		/// </summary>
		/// <param name="cPUFamily">Existing CPUFamily business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void ClearIsInstalledForCPUFamily(ElroLia.CPUFamily cPUFamily, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			this.ClearIsInstalledForCPUFamilyById(cPUFamily.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Performs remove operation on a relation between resource and InventoryRule for CPUFamily.
		///
		/// </summary>
		/// <param name="cPUFamilyId">Guid of CPUFamily business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void ClearIsInstalledForCPUFamilyById(global::System.Guid cPUFamilyId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The rule is looked up first so that a family with no installed rule causes no
			// BreakAssociation call.
			ElroLia.InventoryRule inventoryRule = this.GetIsInstalledForCPUFamilyById(cPUFamilyId, nsName, token, useHttps);
			if(inventoryRule != null) service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCPUFamily"), cPUFamilyId, new global::System.Guid[] {
				inventoryRule.Id
			});
		}

		/// <summary>
		/// Sets the resource to use with the relationship.
		///
		/// </summary>
		/// <param name="cPUFamily">Existing CPUFamily business object.</param>
		/// <param name="isInstalled">Existing InventoryRule business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void SetIsInstalledForCPUFamily(ElroLia.CPUFamily cPUFamily, ElroLia.InventoryRule isInstalled, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			this.SetIsInstalledForCPUFamilyById(cPUFamily.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the resource to use with the relationship.
		///
		/// </summary>
		/// <param name="parentId">Existing Guid of parent Resource business object.</param>
		/// <param name="childId">Existing Guid of InventoryRule business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void SetIsInstalledForCPUFamilyById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// This replaces the family's installed rule: the old link is cleared, then the new one
			// is formed, in two calls.
			this.ClearIsInstalledForCPUFamilyById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCPUFamily"), parentId, new global::System.Guid[] {
				childId
			});
		}
		#endregion

		#region Methods related to relation IsApplicableForCPUFamily
		/// <summary>
		/// Gets the InventoryRule associated with the resource.
		///
		/// </summary>
		/// <param name="cPUFamily">Existing CPUFamily business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		/// <returns>An instance of InventoryRule business object.</returns>
		public ElroLia.InventoryRule GetIsApplicableForCPUFamily(ElroLia.CPUFamily cPUFamily, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return this.GetIsApplicableForCPUFamilyById(cPUFamily.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets the InventoryRule associated with the resource.
		///
		/// </summary>
		/// <param name="cPUFamilyId">Guid of CPUFamily business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		/// <returns>An instance of InventoryRule business object.</returns>
		public ElroLia.InventoryRule GetIsApplicableForCPUFamilyById(global::System.Guid cPUFamilyId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			// This returns the first applicable rule, or null when none is linked.
			ElroLia.InventoryRule[] resources = (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(cPUFamilyId, "IsApplicableForCPUFamily", Type.GetType("ElroLia.CPUFamily"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			if(resources.Length > 0)
			{
				return resources[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Performs remove operation on a relation between resource and InventoryRule for CPUFamily.
		///
		/// </summary>
		/// <param name="cPUFamily">Existing CPUFamily business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void ClearIsApplicableForCPUFamily(ElroLia.CPUFamily cPUFamily, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			this.ClearIsApplicableForCPUFamilyById(cPUFamily.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Performs remove operation on a relation between resource and InventoryRule for CPUFamily.
		///
		/// </summary>
		/// <param name="cPUFamilyId">Guid of CPUFamily business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void ClearIsApplicableForCPUFamilyById(global::System.Guid cPUFamilyId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The association is broken only when a rule is currently linked.
			ElroLia.InventoryRule inventoryRule = this.GetIsApplicableForCPUFamilyById(cPUFamilyId, nsName, token, useHttps);
			if(inventoryRule != null) service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCPUFamily"), cPUFamilyId, new global::System.Guid[] {
				inventoryRule.Id
			});
		}

		/// <summary>
		/// Sets the resource to use with the relationship.
		///
		/// </summary>
		/// <param name="cPUFamily">Existing CPUFamily business object.</param>
		/// <param name="isApplicable">Existing InventoryRule business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void SetIsApplicableForCPUFamily(ElroLia.CPUFamily cPUFamily, ElroLia.InventoryRule isApplicable, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			this.SetIsApplicableForCPUFamilyById(cPUFamily.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the resource to use with the relationship.
		///
		/// </summary>
		/// <param name="parentId">Existing Guid of parent Resource business object.</param>
		/// <param name="childId">Existing Guid of InventoryRule business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void SetIsApplicableForCPUFamilyById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The old applicable rule is cleared before the new one is linked, keeping one rule
			// per family.
			this.ClearIsApplicableForCPUFamilyById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCPUFamily"), parentId, new global::System.Guid[] {
				childId
			});
		}
		#endregion

		#region Methods related to relation DefaultPackageRuleForCPUFamily
		/// <summary>
		/// Gets the InventoryRule associated with the resource.
		///
		/// </summary>
		/// <param name="cPUFamily">Existing CPUFamily business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		/// <returns>An instance of InventoryRule business object.</returns>
		public ElroLia.InventoryRule[] GetDefaultPackageRuleForCPUFamily(ElroLia.CPUFamily cPUFamily, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return this.GetDefaultPackageRuleForCPUFamilyById(cPUFamily.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets the InventoryRule associated with the resource.
		///
		/// </summary>
		/// <param name="cPUFamilyId">Guid of CPUFamily business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		/// <returns>An instance of InventoryRule business object.</returns>
		public ElroLia.InventoryRule[] GetDefaultPackageRuleForCPUFamilyById(global::System.Guid cPUFamilyId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(cPUFamilyId, "DefaultPackageRuleForCPUFamily", Type.GetType("ElroLia.CPUFamily"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
		}

		/// <summary>
		/// Performs remove operation on a relation between resource and InventoryRule for DefaultPackageRule.
		///
		/// </summary>
		/// <param name="cPUFamily">Existing CPUFamily business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void ClearDefaultPackageRuleForCPUFamily(ElroLia.CPUFamily cPUFamily, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			this.ClearDefaultPackageRuleForCPUFamilyById(cPUFamily.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Performs remove operation on a relation between resource and InventoryRule for DefaultPackageRule.
		///
		/// </summary>
		/// <param name="cPUFamilyId">Guid of CPUFamily business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void ClearDefaultPackageRuleForCPUFamilyById(global::System.Guid cPUFamilyId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ElroLia.InventoryRule[] inventoryRules = this.GetDefaultPackageRuleForCPUFamilyById(cPUFamilyId, nsName, token, useHttps);
			// All default-package rules of the family are unlinked together; with none, no call is
			// made.
			if((inventoryRules != null && inventoryRules.Length > 0)) service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCPUFamily"), cPUFamilyId, ServiceHelper.BuildGuidsFromResources(inventoryRules));
		}

		/// <summary>
		/// Performs remove operation on a relation between resource and InventoryRule for DefaultPackageRule.
		///
		/// </summary>
		/// <param name="defaultPackageRule">Existing InventoryRule business objects.</param>
		/// <param name="cPUFamily">Existing CPUFamily business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void RemoveDefaultPackageRuleForCPUFamily(ElroLia.InventoryRule[] defaultPackageRule, ElroLia.CPUFamily cPUFamily, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			this.RemoveDefaultPackageRuleForCPUFamilyById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), cPUFamily.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Performs remove operation on a relation between resource and InventoryRule for CPUFamily.
		///
		/// </summary>
		/// <param name="defaultPackageRuleIds">Guids of InventoryRule business objects.</param>
		/// <param name="cPUFamilyId">Guid of CPUFamily business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void RemoveDefaultPackageRuleForCPUFamilyById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid cPUFamilyId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list is ignored without contacting the service.
			if(defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0) service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCPUFamily"), cPUFamilyId, defaultPackageRuleIds);
		}

		/// <summary>
		/// Sets the resource to use with the relationship.
		///
		/// </summary>
		/// <param name="cPUFamily">Existing CPUFamily business object.</param>
		/// <param name="defaultPackageRule">Existing InventoryRule business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void SetDefaultPackageRuleForCPUFamily(ElroLia.CPUFamily cPUFamily, ElroLia.InventoryRule defaultPackageRule, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			this.SetDefaultPackageRuleForCPUFamilyById(cPUFamily.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the resource to use with the relationship.
		///
		/// </summary>
		/// <param name="parentId">Existing Guid of parent Resource business object.</param>
		/// <param name="childId">Existing Guid of InventoryRule business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void SetDefaultPackageRuleForCPUFamilyById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first means the family ends with only this one default-package rule, even
			// if several were linked.
			this.ClearDefaultPackageRuleForCPUFamilyById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCPUFamily"), parentId, new global::System.Guid[] {
				childId
			});
		}
		#endregion

		#region Methods related to relation CPUForCPUFamily
		/// <summary>
		/// Gets the CPU associated with the resource.
		///
		/// </summary>
		/// <param name="cPUFamily">Existing CPUFamily business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		/// <returns>An instance of CPU business object.</returns>
		public ElroLia.CPU[] GetCPUForCPUFamily(ElroLia.CPUFamily cPUFamily, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return this.GetCPUForCPUFamilyById(cPUFamily.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets the CPU associated with the resource.
		///
		/// </summary>
		/// <param name="cPUFamilyId">Guid of CPUFamily business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		/// <returns>An instance of CPU business object.</returns>
		public ElroLia.CPU[] GetCPUForCPUFamilyById(global::System.Guid cPUFamilyId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			// A family can hold many CPUs; the array is returned as the helper gives it.
			return (ElroLia.CPU[])ServiceHelper.GetAssociatedResourcesForParent(cPUFamilyId, "CPUForCPUFamily", Type.GetType("ElroLia.CPUFamily"), Type.GetType("ElroLia.CPU"), nsName, token, useHttps);
		}

		/// <summary>
		/// Performs remove operation on a relation between resource and CPU for CPUFamily.
		///
		/// </summary>
		/// <param name="cPUFamily">Existing CPUFamily business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void ClearCPUForCPUFamily(ElroLia.CPUFamily cPUFamily, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			this.ClearCPUForCPUFamilyById(cPUFamily.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Performs remove operation on a relation between resource and CPU for CPUFamily.
		///
		/// </summary>
		/// <param name="cPUFamilyId">Guid of CPUFamily business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void ClearCPUForCPUFamilyById(global::System.Guid cPUFamilyId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ElroLia.CPU[] cPUs = this.GetCPUForCPUFamilyById(cPUFamilyId, nsName, token, useHttps);
			// This unlinks every CPU from the family in one call; an empty family makes no call.
			if((cPUs != null && cPUs.Length > 0)) service.BreakAssociation(EnumHelper.GetGuidForEnum("CPUForCPUFamily"), cPUFamilyId, ServiceHelper.BuildGuidsFromResources(cPUs));
		}

		/// <summary>
		/// Performs remove operation on a relation between resource and CPU for CPUFamily.
		///
		/// </summary>
		/// <param name="cPU">Existing CPU business objects.</param>
		/// <param name="cPUFamily">Existing CPUFamily business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void RemoveCPUForCPUFamily(ElroLia.CPU[] cPU, ElroLia.CPUFamily cPUFamily, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			// Only the listed CPUs are unlinked; other CPUs stay in the family.
			this.RemoveCPUForCPUFamilyById(ServiceHelper.BuildGuidsFromResources(cPU), cPUFamily.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Performs remove operation on a relation between resource and CPU for CPUFamily.
		///
		/// </summary>
		/// <param name="cPUIds">Guids of CPU business objects.</param>
		/// <param name="cPUFamilyId">Guid of CPUFamily business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void RemoveCPUForCPUFamilyById(global::System.Guid[] cPUIds, global::System.Guid cPUFamilyId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty list skips the service call.
			if(cPUIds != null && cPUIds.Length > 0) service.BreakAssociation(EnumHelper.GetGuidForEnum("CPUForCPUFamily"), cPUFamilyId, cPUIds);
		}

		/// <summary>
		/// Sets the resource to use with the relationship.
		///
		/// </summary>
		/// <param name="cPUFamily">Existing CPUFamily business object.</param>
		/// <param name="cPU">Existing CPU business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void SetCPUForCPUFamily(ElroLia.CPUFamily cPUFamily, ElroLia.CPU cPU, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			this.SetCPUForCPUFamilyById(cPUFamily.Id, cPU.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the resource to use with the relationship.
		///
		/// </summary>
		/// <param name="parentId">Existing Guid of parent Resource business object.</param>
		/// <param name="childId">Existing Guid of CPU business object.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		public void SetCPUForCPUFamilyById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Set clears all CPUs from the family before linking the given one. Afterwards the
			// family holds exactly one CPU. To add a CPU while keeping the others, this method
			// does not fit.
			this.ClearCPUForCPUFamilyById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("CPUForCPUFamily"), parentId, new global::System.Guid[] {
				childId
			});
		}
		#endregion

		#region Methods to work with CreatableCatalogItem resource objects
		/// <summary>
		/// Gets CreatableCatalogItem resource with given ids using resource data.
		///
		/// </summary>
		/// <param name="ids">Guids of CreatableCatalogItem objects to be fetched.</param>
		/// <param name="fetchDataWith">Subset of data classes to be fetched.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		/// <returns>An array of CreatableCatalogItem resource objects.</returns>
		public ElroLia.CreatableCatalogItem[] GetCreatableCatalogItemByIds(global::System.Guid[] ids, CreatableCatalogItemDataClasses[] fetchDataWith, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return (ElroLia.CreatableCatalogItem[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.CreatableCatalogItem"), nsName, token, useHttps);
		}

		/// <summary>
		/// Gets all the CreatableCatalogItem resource objects.
		///
		/// </summary>
		/// <param name="fetchDataWith">Subset of data classes to be fetched.</param>
		/// <param name="nsName">Name of namespace hosting the service.</param>
		/// <param name="token">ProxySecurityToken for a user with permissions to this service.</param>
		/// <param name="useHttps">Determines whether Http or Https should be used to communicate with the service.</param>
		/// <returns>An array of CreatableCatalogItem resource objects.</returns>
		public ElroLia.CreatableCatalogItem[] GetAllCreatableCatalogItems(CreatableCatalogItemDataClasses[] fetchDataWith, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return (ElroLia.CreatableCatalogItem[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.CreatableCatalogItem"), fetchDataWith, nsName, token, useHttps);
		}
		#endregion
	}

}
