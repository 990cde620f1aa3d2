/*
 * Fetches, saves and deletes ConsumableCatalogItem resources through a ResourceModelService and
 * manages their links to InventoryRule resources. Fetches go by a list of ids or by type, with a
 * fetchDataWith list handed on to the helper. Save creates the resource when its Id is empty and
 * copies the server fields back. It then considers five data classes, two multi-row and three
 * single-row, sending each only when non-null and either new or dirty, before clearing the dirty
 * marks. Object-taking methods forward their Id to ById methods, each of which opens a service
 * from nsName, token and useHttps. IsInstalled and IsApplicable links are read as single-valued,
 * DefaultPackageRule links as a set.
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

		#region Fetch Methods
		/// <summary>
		/// Fetch By IDs Method
		/// </summary>
		public ConsumableCatalogItem[] GetConsumableCatalogItemByIds(Guid[] ids, ConsumableCatalogItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The result of GetResourcesById is cast to ConsumableCatalogItem[], so the helper
			// must return that array type; fetchDataWith is passed through unchanged.
			return (ConsumableCatalogItem[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.ConsumableCatalogItem"), nsName, token, useHttps);
		}
		/// <summary>
		/// FetchAllMethod()
		/// </summary>
		public ConsumableCatalogItem[] GetAllConsumableCatalogItems(ConsumableCatalogItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Fetches every resource of this type; the type is resolved by name with Type.GetType,
			// which gives null for an unknown name.
			return (ConsumableCatalogItem[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.ConsumableCatalogItem"), fetchDataWith, nsName, token, useHttps);
		}
		#endregion

		#region Save Methods
		/// <summary>
		/// Save Method
		/// </summary>
		public global::System.Guid SaveConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This service is used for any data class removals and for the SaveResource call
			// below.
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Set only for a new resource; it causes every non-null data class to be sent,
			// whatever its dirty flag.
			bool createResource = false;

			// Guid.Empty marks an unsaved item. The bare resource is created from name,
			// description and parent folder. Its id, owner namespace, creation date and creator
			// then replace the caller's values, so a later save of this object updates rather than
			// creates.
			if (consumableCatalogItem.Id.Equals(global::System.Guid.Empty))
			{
				createResource = true;
			ConsumableCatalogItem foo1 = 
				(ConsumableCatalogItem) ServiceHelper.CreateResource(consumableCatalogItem.Name, consumableCatalogItem.Description, consumableCatalogItem.ParentFolderGUID, global::System.Type.GetType("ElroLia.ConsumableCatalogItem"), nsName, token, useHttps);
			// The id has to be set before CreateResourceDataFromResource reads this object, and it
			// is the id used by RemoveDataClassFromResource below.
			consumableCatalogItem.SetProtectedInfo("_id", foo1.Id);
			consumableCatalogItem.OwnerNSGUID = foo1.OwnerNSGUID;
			consumableCatalogItem.CreateDate = foo1.CreateDate;
			consumableCatalogItem.CreatedBy = foo1.CreatedBy;
			}

			//get the requisite pieces of the resource
			ResourceData newResource = ServiceHelper.CreateResourceDataFromResource(consumableCatalogItem);

			//create our object collection
			ArrayList dataClasses = new ArrayList();
			// One row buffer serves both multi-row classes; each block clears it first, so
			// AssociatedDocuments rows never leak into Audit.
			ArrayList dataClassRowData = new ArrayList();
			DataClassData tempDataClassData;
			// AssociatedDocuments is sent when non-null and the item is either new or has this
			// attribute dirty; a null value leaves the stored documents untouched.
			if(consumableCatalogItem.AssociatedDocuments != null && (createResource || consumableCatalogItem.IsDirty("AssociatedDocuments")))
			{
				AssociatedDocuments[] cb_AssociatedDocuments = consumableCatalogItem.AssociatedDocuments;


				tempDataClassData = new DataClassData();
				tempDataClassData.DataClassName = "AssociatedDocuments";
				tempDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");

				dataClassRowData.Clear();
				// Null elements are skipped, so { a, null, b } contributes two rows.
				foreach(AssociatedDocuments AssociatedDocuments1 in cb_AssociatedDocuments)
				{
					if( AssociatedDocuments1 != null)
						dataClassRowData.Add(AssociatedDocuments1.MyDataRow);
				}

				// An empty array removes the whole data class on the server right away, before
				// SaveResource, and the DataClassData goes on without rows. An all-null array is
				// not empty and is sent with zero rows.
				if( cb_AssociatedDocuments.Length == 0 )
				{
					resourceService.RemoveDataClassFromResource(consumableCatalogItem.Id, tempDataClassData.DataClassGUID);
				}
				else
					tempDataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataClassRowData.ToArray(typeof(DataClassRowData));

				// Added in both branches, so SaveResource sees this class whether or not it
				// carries rows.
				dataClasses.Add(tempDataClassData);
			}
			// Audit follows the same rules as AssociatedDocuments: null skips, empty removes, and
			// other arrays send their non-null rows.
			if(consumableCatalogItem.Audit != null && (createResource || consumableCatalogItem.IsDirty("Audit")))
			{
				Audit[] cb_Audit = consumableCatalogItem.Audit;


				tempDataClassData = new DataClassData();
				tempDataClassData.DataClassName = "Audit";
				tempDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

				dataClassRowData.Clear();
				foreach(Audit Audit1 in cb_Audit)
				{
					if( Audit1 != null)
						dataClassRowData.Add(Audit1.MyDataRow);
				}

				// For a new resource with an empty Audit array, the removal targets the id just
				// assigned by CreateResource.
				if( cb_Audit.Length == 0 )
				{
					resourceService.RemoveDataClassFromResource(consumableCatalogItem.Id, tempDataClassData.DataClassGUID);
				}
				else
					tempDataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataClassRowData.ToArray(typeof(DataClassRowData));

				dataClasses.Add(tempDataClassData);
			}
			// Single-row class: MyDataRow goes in a one-element array. Unlike the array classes
			// there is no removal branch, so only null leaves it out of the save.
			if(consumableCatalogItem.CatalogItemInformation != null && (createResource || consumableCatalogItem.IsDirty("CatalogItemInformation")))
			{
				CatalogItemInformation cb_CatalogItemInformation = consumableCatalogItem.CatalogItemInformation;
				tempDataClassData = new DataClassData();
				tempDataClassData.DataClassName = "CatalogItemInformation";
				tempDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CatalogItemInformation");
				tempDataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[1] { cb_CatalogItemInformation.MyDataRow };
				dataClasses.Add(tempDataClassData);
			}
			// Comment is handled like CatalogItemInformation, as one row sent when non-null and
			// either new or dirty.
			if(consumableCatalogItem.Comment != null && (createResource || consumableCatalogItem.IsDirty("Comment")))
			{
				Comment cb_Comment = consumableCatalogItem.Comment;
				tempDataClassData = new DataClassData();
				tempDataClassData.DataClassName = "Comment";
				tempDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				tempDataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[1] { cb_Comment.MyDataRow };
				dataClasses.Add(tempDataClassData);
			}
			// Manufacturer is the last class considered; when every attribute is clean and the
			// item is not new, dataClasses stays empty and the save carries no class data.
			if(consumableCatalogItem.Manufacturer != null && (createResource || consumableCatalogItem.IsDirty("Manufacturer")))
			{
				Manufacturer cb_Manufacturer = consumableCatalogItem.Manufacturer;
				tempDataClassData = new DataClassData();
				tempDataClassData.DataClassName = "Manufacturer";
				tempDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
				tempDataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[1] { cb_Manufacturer.MyDataRow };
				dataClasses.Add(tempDataClassData);
			}
			// ArrayList.ToArray with the element type yields a typed DataClassData[]; with no
			// classes collected it is an empty array.
			newResource.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])dataClasses.ToArray(typeof(DataClassData));

			//save the resource's dataclasses
			resourceService.SaveResource(newResource);

			// Dirty marks are cleared only after SaveResource returns; if it throws, they remain
			// set.
			consumableCatalogItem.ClearDirtyAttributes();

			// The returned GUID comes from the ResourceData built after any new id was assigned.
			return newResource.ResourceGUID;
		}
		#endregion

		#region Delete Methods
		/// <summary>
		/// Deletes Resource
		/// </summary>
		public void DeleteConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the Id is passed on; the rest of the object is not read.
			DeleteConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes Resource by Id
		/// </summary>
		public void DeleteConsumableCatalogItemById(global::System.Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Deletes by id alone; this code breaks no associations first.
			resourceService.DeleteResource(consumableCatalogItemId);
		}
		#endregion


		#region IsInstalledForConsumableCatalogItem Relationship Methods - InventoryRule
		/// <summary>
		/// GetRelationship
		/// </summary>
		public InventoryRule GetIsInstalledForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// GetRelationship by Id
		/// </summary>
		public InventoryRule GetIsInstalledForConsumableCatalogItemById(global::System.Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The association name selects which links are read; parent and child types are
			// resolved by name, and the result is cast to InventoryRule[].
			InventoryRule[] ret = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(consumableCatalogItemId, "IsInstalledForConsumableCatalogItem", global::System.Type.GetType("ElroLia.ConsumableCatalogItem"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			// Read as single-valued: element 0 is returned, extra links are ignored, and no links
			// give null.
			if (ret.Length > 0)
				return (InventoryRule)ret[0];
			else
				return null;
		}

		/// <summary>
		/// ClearIsInstalledForConsumableCatalogItem
		/// </summary>
		public void ClearIsInstalledForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// ClearIsInstalledForConsumableCatalogItemById
		/// </summary>
		public void ClearIsInstalledForConsumableCatalogItemById(global::System.Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// Fetching the current rule supplies the id to unlink; with nothing linked, no
			// BreakAssociation is sent.
			InventoryRule toClear = GetIsInstalledForConsumableCatalogItemById(consumableCatalogItemId, nsName, token, useHttps);

			if (toClear != null)
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForConsumableCatalogItem"), consumableCatalogItemId, new global::System.Guid[1] { toClear.Id });
		}

		/// <summary>
		/// SetIsInstalledForConsumableCatalogItem
		/// </summary>
		public void SetIsInstalledForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// isInstalled must not be null; only its Id is used.
			SetIsInstalledForConsumableCatalogItemById(consumableCatalogItem.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// SetIsInstalledForConsumableCatalogItemById
		/// </summary>
		public void SetIsInstalledForConsumableCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			//Need to do this first so the old IsInstalledForConsumableCatalogItem resource isn' t deleted, just disassociated.
			ClearIsInstalledForConsumableCatalogItemById(parentId, nsName, token, useHttps);

			// Links parentId to the single childId under the association GUID looked up by name.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForConsumableCatalogItem"), parentId, new global::System.Guid[1] { childId });
		}
		#endregion

		#region IsApplicableForConsumableCatalogItem Relationship Methods - InventoryRule
		/// <summary>
		/// GetRelationship
		/// </summary>
		public InventoryRule GetIsApplicableForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// GetRelationship by Id
		/// </summary>
		public InventoryRule GetIsApplicableForConsumableCatalogItemById(global::System.Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Same lookup as the IsInstalled relationship, but under the
			// IsApplicableForConsumableCatalogItem association name.
			InventoryRule[] ret = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(consumableCatalogItemId, "IsApplicableForConsumableCatalogItem", global::System.Type.GetType("ElroLia.ConsumableCatalogItem"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			// Only the first linked rule is returned; an empty result returns null.
			if (ret.Length > 0)
				return (InventoryRule)ret[0];
			else
				return null;
		}

		/// <summary>
		/// ClearIsApplicableForConsumableCatalogItem
		/// </summary>
		public void ClearIsApplicableForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// ClearIsApplicableForConsumableCatalogItemById
		/// </summary>
		public void ClearIsApplicableForConsumableCatalogItemById(global::System.Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// One fetch and, when a rule is linked, one BreakAssociation for that rule's id.
			InventoryRule toClear = GetIsApplicableForConsumableCatalogItemById(consumableCatalogItemId, nsName, token, useHttps);

			if (toClear != null)
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForConsumableCatalogItem"), consumableCatalogItemId, new global::System.Guid[1] { toClear.Id });
		}

		/// <summary>
		/// SetIsApplicableForConsumableCatalogItem
		/// </summary>
		public void SetIsApplicableForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// isApplicable must not be null; its Id becomes the child id.
			SetIsApplicableForConsumableCatalogItemById(consumableCatalogItem.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// SetIsApplicableForConsumableCatalogItemById
		/// </summary>
		public void SetIsApplicableForConsumableCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			//Need to do this first so the old IsApplicableForConsumableCatalogItem resource isn' t deleted, just disassociated.
			ClearIsApplicableForConsumableCatalogItemById(parentId, nsName, token, useHttps);

			// The link is formed only after Clear has broken the first currently linked rule, so
			// that earlier link does not remain alongside this one.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForConsumableCatalogItem"), parentId, new global::System.Guid[1] { childId });
		}
		#endregion

		#region DefaultPackageRuleForConsumableCatalogItem Relationship Methods - InventoryRule
		/// <summary>
		/// GetRelationship
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackageRuleForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// GetRelationship by Id
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForConsumableCatalogItemById(global::System.Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Every linked rule is returned, not just the first, since this association is read as
			// a set.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(consumableCatalogItemId, "DefaultPackageRuleForConsumableCatalogItem", global::System.Type.GetType("ElroLia.ConsumableCatalogItem"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
		}

		/// <summary>
		/// ClearDefaultPackageRuleForConsumableCatalogItem
		/// </summary>
		public void ClearDefaultPackageRuleForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackageRuleForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// ClearDefaultPackageRuleForConsumableCatalogItemById
		/// </summary>
		public void ClearDefaultPackageRuleForConsumableCatalogItemById(global::System.Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// All currently linked rules are fetched so that each one can be unlinked.
			InventoryRule[] toClear = GetDefaultPackageRuleForConsumableCatalogItemById(consumableCatalogItemId, nsName, token, useHttps);
				
			// Null and empty results both skip the request; otherwise all rule ids go in one
			// BreakAssociation call.
			if (toClear != null && toClear.Length > 0)
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForConsumableCatalogItem"), consumableCatalogItemId, ServiceHelper.BuildGuidsFromResources(toClear));
		}

		/// <summary>
		/// RemoveDefaultPackageRuleForConsumableCatalogItem
		/// </summary>
		public void RemoveDefaultPackageRuleForConsumableCatalogItem(InventoryRule[] defaultPackageRule, ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Converts the given rules to ids with BuildGuidsFromResources and forwards them with
			// the item's Id, so only those links are targeted, not the whole set as in Clear.
			RemoveDefaultPackageRuleForConsumableCatalogItemById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), consumableCatalogItem.Id, nsName, token, useHttps);
		}
		#endregion
	}
}
