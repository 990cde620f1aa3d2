/*
 * Saves and deletes ComputerType resources through a ResourceModelService, and links a
 * ComputerType to InventoryRule resources under three named associations. Saving first creates the
 * resource when its Id is empty and copies the server-assigned fields back. It then sends only the
 * data classes that are non-null and either new or marked dirty, and finally clears the dirty
 * marks. Each object-taking method reads the Id and forwards to its ById twin, which does the
 * work. Every ById method opens its own service from nsName, token and useHttps, so no connection
 * or state is held between calls. Set methods call the matching Clear before FormAssociation.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Collections;
using System.Xml.Serialization;
using JalteZa.Components.Default.Security;

namespace ElroLia
{
	public partial class ResourceService
	{
		#region Save Methods
		/// <summary>
		/// Save Method
		/// </summary>
		public global::System.Guid SaveComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// One service instance serves this whole save: it is used for the data class removals
			// below and for the final SaveResource.
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// When true, every non-null data class is sent regardless of its dirty flag.
			bool createResource = false;

			// An empty Guid marks a resource that has never been saved. CreateResource makes a
			// bare resource from name, description and parent folder. Its id, owner namespace,
			// creation date and creator are then copied onto the caller's object, so the same
			// object can later be saved again as an update.
			if (computerType.Id.Equals(global::System.Guid.Empty))
			{
				createResource = true;
			ComputerType foo1 = 
				(ComputerType) ServiceHelper.CreateResource(computerType.Name, computerType.Description, computerType.ParentFolderGUID, global::System.Type.GetType("ElroLia.ComputerType"), nsName, token, useHttps);
			// This must come before CreateResourceDataFromResource, which builds the ResourceData
			// from this object; the removals below also use this Id.
			computerType.SetProtectedInfo("_id", foo1.Id);
			computerType.OwnerNSGUID = foo1.OwnerNSGUID;
			computerType.CreateDate = foo1.CreateDate;
			computerType.CreatedBy = foo1.CreatedBy;
			}

			//get the requisite pieces of the resource
			ResourceData newResource = ServiceHelper.CreateResourceDataFromResource(computerType);

			//create our object collection
			ArrayList dataClasses = new ArrayList();
			// Shared row buffer for the multi-row data classes; it is cleared at the start of each
			// use.
			ArrayList dataClassRowData = new ArrayList();
			DataClassData tempDataClassData;
			// Audit holds many rows. A null array skips the class entirely, leaving stored Audit
			// rows as they are; a non-null array whose dirty flag is unset is also skipped unless
			// the resource is new.
			if(computerType.Audit != null && (createResource || computerType.IsDirty("Audit")))
			{
				Audit[] cb_Audit = computerType.Audit;


				tempDataClassData = new DataClassData();
				tempDataClassData.DataClassName = "Audit";
				tempDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

				dataClassRowData.Clear();
				// Null entries are dropped: an array of three with one null yields two rows.
				foreach(Audit Audit1 in cb_Audit)
				{
					if( Audit1 != null)
						dataClassRowData.Add(Audit1.MyDataRow);
				}

				// An empty array removes the data class on the server at once, before
				// SaveResource, and the DataClassData is still added without DataRows. An array
				// holding only nulls is not empty, so it is sent with zero rows instead of being
				// removed.
				if( cb_Audit.Length == 0 )
				{
					resourceService.RemoveDataClassFromResource(computerType.Id, tempDataClassData.DataClassGUID);
				}
				else
					tempDataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataClassRowData.ToArray(typeof(DataClassRowData));

				dataClasses.Add(tempDataClassData);
			}
			// Single-row class: its one MyDataRow is wrapped in a one-element array. There is no
			// removal path, so only a null value leaves it out.
			if(computerType.ComputerTypeDetails != null && (createResource || computerType.IsDirty("ComputerTypeDetails")))
			{
				ComputerTypeDetails cb_ComputerTypeDetails = computerType.ComputerTypeDetails;
				tempDataClassData = new DataClassData();
				tempDataClassData.DataClassName = "ComputerTypeDetails";
				tempDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ComputerTypeDetails");
				tempDataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[1] { cb_ComputerTypeDetails.MyDataRow };
				dataClasses.Add(tempDataClassData);
			}
			// Only the classes collected above are attached, so an update carries just the changed
			// ones.
			newResource.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])dataClasses.ToArray(typeof(DataClassData));

			//save the resource's dataclasses
			resourceService.SaveResource(newResource);

			// After this, saving the same object again without edits sends an empty ClassData.
			computerType.ClearDirtyAttributes();

			// Returns the ResourceGUID of the ResourceData built from computerType, which for a
			// new resource was built after its id was set.
			return newResource.ResourceGUID;
		}
		#endregion

		#region Delete Methods
		/// <summary>
		/// Deletes Resource
		/// </summary>
		public void DeleteComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DeleteComputerTypeById(computerType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes Resource by Id
		/// </summary>
		public void DeleteComputerTypeById(global::System.Guid computerTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the resource id is sent; associations are not cleared here first.
			resourceService.DeleteResource(computerTypeId);
		}
		#endregion


		#region IsInstalledForComputerType Relationship Methods - InventoryRule
		/// <summary>
		/// Gets Relationship
		/// </summary>
		public InventoryRule GetIsInstalledForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForComputerTypeById(computerType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// GetRelationship by Id
		/// </summary>
		public InventoryRule GetIsInstalledForComputerTypeById(global::System.Guid computerTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Type names are resolved with Type.GetType, which returns null for an unknown name;
			// the helper's result is cast to InventoryRule[], so it must be of that array type.
			InventoryRule[] ret = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(computerTypeId, "IsInstalledForComputerType", global::System.Type.GetType("ElroLia.ComputerType"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			// This association is read as single-valued: the first linked rule is returned and any
			// further ones are ignored; when none is linked the result is null.
			if (ret.Length > 0)
				return (InventoryRule)ret[0];
			else
				return null;
		}

		/// <summary>
		/// ClearIsInstalledForComputerType
		/// </summary>
		public void ClearIsInstalledForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForComputerTypeById(computerType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// ClearIsInstalledForComputerTypeById
		/// </summary>
		public void ClearIsInstalledForComputerTypeById(global::System.Guid computerTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// The current rule is fetched only to get its id for BreakAssociation; when nothing is
			// linked, no call is made.
			InventoryRule toClear = GetIsInstalledForComputerTypeById(computerTypeId, nsName, token, useHttps);

			if (toClear != null)
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForComputerType"), computerTypeId, new global::System.Guid[1] { toClear.Id });
		}

		/// <summary>
		/// SetIsInstalledForComputerType
		/// </summary>
		public void SetIsInstalledForComputerType(ComputerType computerType, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// isInstalled must not be null, since its Id is read here.
			SetIsInstalledForComputerTypeById(computerType.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// SetIsInstalledForComputerTypeById
		/// </summary>
		public void SetIsInstalledForComputerTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			//Need to do this first so the old IsInstalledForComputerType resource isn' t deleted, just disassociated.
			ClearIsInstalledForComputerTypeById(parentId, nsName, token, useHttps);

			// Adds the link from parentId to childId under the association GUID looked up from its
			// name; it is reached only after Clear returns without error.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForComputerType"), parentId, new global::System.Guid[1] { childId });
		}
		#endregion

		#region IsApplicableForComputerType Relationship Methods - InventoryRule
		/// <summary>
		/// GetRelationship
		/// </summary>
		public InventoryRule GetIsApplicableForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForComputerTypeById(computerType.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// GetRelationship by Id
		/// </summary>
		public InventoryRule GetIsApplicableForComputerTypeById(global::System.Guid computerTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] ret = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(computerTypeId, "IsApplicableForComputerType", global::System.Type.GetType("ElroLia.ComputerType"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			// As with IsInstalledForComputerType, only the first linked rule is used, and an empty
			// result returns null.
			if (ret.Length > 0)
				return (InventoryRule)ret[0];
			else
				return null;
		}

		/// <summary>
		/// ClearIsApplicableForComputerType
		/// </summary>
		public void ClearIsApplicableForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForComputerTypeById(computerType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// ClearIsApplicableForComputerTypeById
		/// </summary>
		public void ClearIsApplicableForComputerTypeById(global::System.Guid computerTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// Clearing takes one extra round trip: a fetch of the linked rule, then a
			// BreakAssociation for its id alone.
			InventoryRule toClear = GetIsApplicableForComputerTypeById(computerTypeId, nsName, token, useHttps);

			if (toClear != null)
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForComputerType"), computerTypeId, new global::System.Guid[1] { toClear.Id });
		}

		/// <summary>
		/// SetIsApplicableForComputerType
		/// </summary>
		public void SetIsApplicableForComputerType(ComputerType computerType, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// isApplicable must not be null; only its Id is passed on.
			SetIsApplicableForComputerTypeById(computerType.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// SetIsApplicableForComputerTypeById
		/// </summary>
		public void SetIsApplicableForComputerTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			//Need to do this first so the old IsApplicableForComputerType resource isn' t deleted, just disassociated.
			ClearIsApplicableForComputerTypeById(parentId, nsName, token, useHttps);

			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForComputerType"), parentId, new global::System.Guid[1] { childId });
		}
		#endregion

		#region DefaultPackageRuleForComputerType Relationship Methods - InventoryRule
		/// <summary>
		/// GetRelationship
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackageRuleForComputerTypeById(computerType.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// GetRelationship by Id
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForComputerTypeById(global::System.Guid computerTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Unlike the two single-valued associations above, every linked rule is returned, so
			// callers get the whole set.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(computerTypeId, "DefaultPackageRuleForComputerType", global::System.Type.GetType("ElroLia.ComputerType"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
		}

		/// <summary>
		/// ClearDefaultPackageRuleForComputerType
		/// </summary>
		public void ClearDefaultPackageRuleForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackageRuleForComputerTypeById(computerType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// ClearDefaultPackageRuleForComputerTypeById
		/// </summary>
		public void ClearDefaultPackageRuleForComputerTypeById(global::System.Guid computerTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule[] toClear = GetDefaultPackageRuleForComputerTypeById(computerTypeId, nsName, token, useHttps);
				
			// Both null and empty results skip the call; otherwise BuildGuidsFromResources turns
			// all linked rules into ids so they are broken in one request.
			if (toClear != null && toClear.Length > 0)
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerType"), computerTypeId, ServiceHelper.BuildGuidsFromResources(toClear));
		}

		/// <summary>
		/// RemoveDefaultPackageRuleForComputerType
		/// </summary>
		public void RemoveDefaultPackageRuleForComputerType(InventoryRule[] defaultPackageRule, ComputerType computerType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Breaks only the listed rules' links, while Clear breaks all of them.
			RemoveDefaultPackageRuleForComputerTypeById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), computerType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// RemoveDefaultPackageRuleForComputerTypeById
		/// </summary>
		public void RemoveDefaultPackageRuleForComputerTypeById(Guid[] defaultPackageRuleIds, Guid computerTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list makes this a no-op, so no BreakAssociation request goes out.
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerType"), computerTypeId, defaultPackageRuleIds);
		}

		/// <summary>
		/// SetDefaultPackageRuleForComputerType
		/// </summary>
		public void SetDefaultPackageRuleForComputerType(ComputerType computerType, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// defaultPackageRule must not be null; its Id becomes the child id.
			SetDefaultPackageRuleForComputerTypeById(computerType.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// SetDefaultPackageRuleForComputerTypeById
		/// </summary>
		public void SetDefaultPackageRuleForComputerTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			//Need to do this first so the old DefaultPackageRuleForComputerType resource isn' t deleted, just disassociated.
			ClearDefaultPackageRuleForComputerTypeById(parentId, nsName, token, useHttps);
			
			// Since Clear has just broken every existing link, this replaces the whole set with
			// the single childId instead of adding to it.
			// RemoveDefaultPackageRuleForComputerTypeById removes links without that side effect.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerType"), parentId, new global::System.Guid[1] { childId });
		}
		#endregion
	}
}
