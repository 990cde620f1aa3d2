/*
 * Persists two kinds of resource, CreatableCatalogItem and Culture, through the resource model
 * service, and manages their named links to InventoryRule and Catalog resources. A save first
 * creates the base resource when the object has an empty Id and copies the server-assigned
 * identity fields back onto it. It then packs each non-null, new-or-dirty data class into
 * DataClassData rows and sends them all in one SaveResource call before clearing the dirty flags.
 * Link methods come as Get, Clear and Set groups, where each object-taking overload forwards its
 * Id to a ById overload. Each Set clears the existing link before forming the new one, so Set
 * replaces rather than adds.
 */
using System;
using System.Collections;

using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Components.Default.Security;

namespace ElroLia
{
    public partial class ResourceService
    {
		//CreatableCatalogItem
        public Guid SaveCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName,  ProxySecurityToken token, bool useHttps)
        {
			// The service is fetched up front because it is needed both for
			// RemoveDataClassFromResource inside the loops and for the final SaveResource.
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// When true, every non-null data class is written whatever its dirty flags, so a
			// freshly created resource receives all the data it was given.
			bool isNew = false;
            // An Id of Guid.Empty marks an object that was never saved. The base resource must be
            // created first so that an Id exists for the data class writes and for any
            // RemoveDataClassFromResource call below.
            if(creatableCatalogItem.Id.Equals(Guid.Empty)){
                isNew = true;
				CreatableCatalogItem savedCreatableCatalogItem = (CreatableCatalogItem)ServiceHelper.CreateResource(creatableCatalogItem.Name, creatableCatalogItem.Description, creatableCatalogItem.ParentFolderGUID, typeof(CreatableCatalogItem), nsName, token, useHttps);
				// The Id is written through SetProtectedInfo under the "_id" key rather than
				// assigned. The owner, create date and creator are then copied as well, so the
				// resource data built next carries the server's values instead of the caller's
				// defaults.
				creatableCatalogItem.SetProtectedInfo("_id", savedCreatableCatalogItem.Id);
				creatableCatalogItem.OwnerNSGUID = savedCreatableCatalogItem.OwnerNSGUID;
                creatableCatalogItem.CreateDate = savedCreatableCatalogItem.CreateDate;
                creatableCatalogItem.CreatedBy = savedCreatableCatalogItem.CreatedBy;
            }
			// Built only after the identity fields are copied, so a new item's resource data
			// carries the Id that CreateResource produced.
			ResourceData resData = ServiceHelper.CreateResourceDataFromResource(creatableCatalogItem);
            ArrayList classDataList = new ArrayList();
            // One rows list is shared by every list-valued data class below. Each block clears it
            // before filling it, so entries from one class cannot leak into the next.
            ArrayList rows = new ArrayList();
            
			// A class is sent only if the property is non-null and either the resource is new or
			// that attribute is dirty. A null property never removes stored data; it is simply
			// left alone.
			if (creatableCatalogItem.AssociatedDocuments != null && (isNew || creatableCatalogItem.IsDirty("AssociatedDocuments")))
            {
                AssociatedDocuments[] dataClassList = (AssociatedDocuments[])creatableCatalogItem.AssociatedDocuments;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "AssociatedDocuments";
				classData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                rows.Clear();
                foreach (AssociatedDocuments dataFromList in dataClassList)
                {
                    // Null entries are skipped, so rows can be shorter than the array. For
                    // example, an array of three with one null gives two rows.
                    if(dataFromList != null) rows.Add(dataFromList.MyDataRow);
                }
                // Emptiness is tested on the array, not on rows. An array holding only nulls is
                // therefore not removed; it goes through the else branch and sends an empty row
                // array.
                if(dataClassList.Length == 0){
					// An empty array removes the stored data class at once, before SaveResource
					// runs. The classData is still added below, with DataRows left unset. For
					// example, a caller who clears all associated documents gets this removal call
					// plus a row-less entry.
					service.RemoveDataClassFromResource(creatableCatalogItem.Id, classData.DataClassGUID);
                } else {
					classData.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
				}
                classDataList.Add(classData);
            }

			// Same list-valued pattern as AssociatedDocuments, applied to the audit entries.
			if (creatableCatalogItem.Audit != null && (isNew || creatableCatalogItem.IsDirty("Audit")))
            {
                Audit[] dataClassList = (Audit[])creatableCatalogItem.Audit;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "Audit";
				classData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Without this Clear, the AssociatedDocuments rows gathered above would be saved
                // again as Audit rows.
                rows.Clear();
                foreach (Audit dataFromList in dataClassList)
                {
                    if(dataFromList != null) rows.Add(dataFromList.MyDataRow);
                }
                if(dataClassList.Length == 0){
					service.RemoveDataClassFromResource(creatableCatalogItem.Id, classData.DataClassGUID);
                } else {
					classData.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
				}
                classDataList.Add(classData);
            }

			// Single-valued data classes have no removal path: one MyDataRow is wrapped in a
			// one-element array, and a null property is just skipped.
			if (creatableCatalogItem.CatalogItemInformation != null && (isNew || creatableCatalogItem.IsDirty("CatalogItemInformation")))
            {
                CatalogItemInformation dataFromClass = creatableCatalogItem.CatalogItemInformation;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "CatalogItemInformation";
				classData.DataClassGUID = EnumHelper.GetGuidForEnum("CatalogItemInformation");
                classData.DataRows = new DataClassRowData[] {dataFromClass.MyDataRow};
                classDataList.Add(classData);
            }

			// Same single-row pattern, applied to the comment data class.
			if (creatableCatalogItem.Comment != null && (isNew || creatableCatalogItem.IsDirty("Comment")))
            {
                Comment dataFromClass = creatableCatalogItem.Comment;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "Comment";
				classData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                classData.DataRows = new DataClassRowData[] {dataFromClass.MyDataRow};
                classDataList.Add(classData);
            }

			// Same single-row pattern, applied to the item's detail data class.
			if (creatableCatalogItem.CreatableCatalogItemDetails != null && (isNew || creatableCatalogItem.IsDirty("CreatableCatalogItemDetails")))
            {
                CreatableCatalogItemDetails dataFromClass = creatableCatalogItem.CreatableCatalogItemDetails;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "CreatableCatalogItemDetails";
				classData.DataClassGUID = EnumHelper.GetGuidForEnum("CreatableCatalogItemDetails");
                classData.DataRows = new DataClassRowData[] {dataFromClass.MyDataRow};
                classDataList.Add(classData);
            }
			
            // The typed ToArray makes the cast valid. If nothing was new or dirty, an empty
            // ClassData array is still sent with the base resource data.
            resData.ClassData = (DataClassData[]) classDataList.ToArray(typeof(DataClassData));
            // All gathered data classes go to the service in this one call. Any removals already
            // happened in the loops above.
            service.SaveResource(resData);
            // Dirty flags are reset only after SaveResource returns, so a later save of the same
            // object sends only later changes. If the save throws, the flags stay set and a retry
            // sends the same classes.
            creatableCatalogItem.ClearDirtyAttributes();
            // Returns the GUID the resource data was built with, so a caller saving a new item can
            // read its assigned identity here as well as from the object's Id.
            return resData.ResourceGUID;
        }
		
		/// <summary>
		/// Only the Id of the passed object is used; the rest of its state is ignored.
		/// </summary>
		public void DeleteCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName,  ProxySecurityToken token, bool useHttps)
		{
			DeleteCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token, useHttps);
		}

        public void DeleteCreatableCatalogItemById(Guid creatableCatalogItemId, string nsName,  ProxySecurityToken token, bool useHttps)
        { 
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Removes the whole resource by Id. Its links and data classes are not touched
            // separately here.
            service.DeleteResource(creatableCatalogItemId);
        }

		//IsInstalledForCreatableCatalogItem

		public InventoryRule GetIsInstalledForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token, useHttps);
		}

		public InventoryRule GetIsInstalledForCreatableCatalogItemById(Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The link is looked up by its association name string, and the result is cast to the
			// child type. Only the first entry is returned: if two rules were linked, this yields
			// returnSet[0] and ignores the other.
			InventoryRule[] returnSet = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(creatableCatalogItemId, "IsInstalledForCreatableCatalogItem", typeof(CreatableCatalogItem), typeof(InventoryRule), nsName, token, useHttps);
			if(returnSet.Length > 0){
				return returnSet[0];
			}
			return null;
		}
		
		public void ClearIsInstalledForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForCreatableCatalogItemById( creatableCatalogItem.Id, nsName, token, useHttps);
		}

		public void ClearIsInstalledForCreatableCatalogItemById(Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The current target is found through the Get method, so at most one link, the first
			// returned, is broken. With no link, no BreakAssociation call is made.
			InventoryRule resourceToRemove = GetIsInstalledForCreatableCatalogItemById(creatableCatalogItemId, nsName, token, useHttps);

			if (resourceToRemove != null)
			{
				// The association GUID is resolved from the same name string that the lookup uses,
				// so Get and Clear act on the same link type.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCreatableCatalogItem"), creatableCatalogItemId, new Guid[]{resourceToRemove.Id});
			}
		}

		public void SetIsInstalledForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the Ids of the two objects are passed on; neither object is saved first, so
			// both must already have real Ids.
			SetIsInstalledForCreatableCatalogItemById(creatableCatalogItem.Id, isInstalled.Id, nsName, token, useHttps);
		}

		public void SetIsInstalledForCreatableCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first means the item ends with the new rule replacing the old one. Without
			// it, two rules could be linked, and Get would still report only the first.
			ClearIsInstalledForCreatableCatalogItemById(parentId, nsName, token, useHttps);
			// The child is passed as a one-element array because FormAssociation takes a set of
			// child Ids.
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCreatableCatalogItem"), parentId, new Guid[]{childId});
		}

		//IsApplicableForCreatableCatalogItem

		public InventoryRule GetIsApplicableForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token, useHttps);
		}

		public InventoryRule GetIsApplicableForCreatableCatalogItemById(Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Same single-target lookup as the installed rule, under the applicability association
			// name; extra links beyond the first are ignored.
			InventoryRule[] returnSet = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(creatableCatalogItemId, "IsApplicableForCreatableCatalogItem", typeof(CreatableCatalogItem), typeof(InventoryRule), nsName, token, useHttps);
			if(returnSet.Length > 0){
				return returnSet[0];
			}
			return null;
		}
		
		public void ClearIsApplicableForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForCreatableCatalogItemById( creatableCatalogItem.Id, nsName, token, useHttps);
		}

		public void ClearIsApplicableForCreatableCatalogItemById(Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Breaks only the link that Get reports, and makes no call when there is none.
			InventoryRule resourceToRemove = GetIsApplicableForCreatableCatalogItemById(creatableCatalogItemId, nsName, token, useHttps);

			if (resourceToRemove != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCreatableCatalogItem"), creatableCatalogItemId, new Guid[]{resourceToRemove.Id});
			}
		}

		public void SetIsApplicableForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForCreatableCatalogItemById(creatableCatalogItem.Id, isApplicable.Id, nsName, token, useHttps);
		}

		public void SetIsApplicableForCreatableCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Same clear-then-form order, so Set replaces any earlier applicability rule.
			ClearIsApplicableForCreatableCatalogItemById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCreatableCatalogItem"), parentId, new Guid[]{childId});
		}

		//DefaultPackageRuleForCreatableCatalogItem

		public InventoryRule[] GetDefaultPackageRuleForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackageRuleForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// This link is multi-valued: the whole array of linked rules is returned rather than the
		/// first entry.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForCreatableCatalogItemById(Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(creatableCatalogItemId, "DefaultPackageRuleForCreatableCatalogItem", typeof(CreatableCatalogItem), typeof(InventoryRule), nsName, token, useHttps);
		}
		
		public void ClearDefaultPackageRuleForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackageRuleForCreatableCatalogItemById( creatableCatalogItem.Id, nsName, token, useHttps);
		}

		public void ClearDefaultPackageRuleForCreatableCatalogItemById(Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] resourcesToRemove = GetDefaultPackageRuleForCreatableCatalogItemById(creatableCatalogItemId, nsName, token, useHttps);
			// Guards against a null or empty result so that BreakAssociation is called only when
			// links exist. Then all of them are broken at once.
			if(resourcesToRemove != null && resourcesToRemove.Length > 0){
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCreatableCatalogItem"), creatableCatalogItemId, ServiceHelper.BuildGuidsFromResources(resourcesToRemove));
			}
		}

		public void RemoveDefaultPackageRuleForCreatableCatalogItem(InventoryRule[] defaultPackageRule, CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Unlike Clear, Remove breaks only the links to the rules given and leaves any other
			// default package rules in place.
			RemoveDefaultPackageRuleForCreatableCatalogItemById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), creatableCatalogItem.Id, nsName, token, useHttps);
		}

		public void RemoveDefaultPackageRuleForCreatableCatalogItemById(Guid[] defaultPackageRuleIds, Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty Id array makes this a no-op, so no service call goes out with
			// nothing to break.
			if(defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0){
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCreatableCatalogItem"), creatableCatalogItemId, defaultPackageRuleIds);
			}
		}

		public void SetDefaultPackageRuleForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackageRuleForCreatableCatalogItemById(creatableCatalogItem.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}

		public void SetDefaultPackageRuleForCreatableCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear removes every default package rule before the new one is formed. For example,
			// an item linked to three rules ends up linked to just the one passed here.
			ClearDefaultPackageRuleForCreatableCatalogItemById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCreatableCatalogItem"), parentId, new Guid[]{childId});
		}

		//CatalogforCatalogItemForCreatableCatalogItem

		public Catalog GetCatalogforCatalogItemForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetCatalogforCatalogItemForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token, useHttps);
		}

		public Catalog GetCatalogforCatalogItemForCreatableCatalogItemById(Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Single-target lookup of the owning catalog; returns null when the item is in no
			// catalog.
			Catalog[] returnSet = (Catalog[]) ServiceHelper.GetAssociatedResourcesForParent(creatableCatalogItemId, "CatalogforCatalogItemForCreatableCatalogItem", typeof(CreatableCatalogItem), typeof(Catalog), nsName, token, useHttps);
			if(returnSet.Length > 0){
				return returnSet[0];
			}
			return null;
		}
		
		public void ClearCatalogforCatalogItemForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearCatalogforCatalogItemForCreatableCatalogItemById( creatableCatalogItem.Id, nsName, token, useHttps);
		}

		public void ClearCatalogforCatalogItemForCreatableCatalogItemById(Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Breaks only the catalog link that Get reports, and makes no call when there is none.
			Catalog resourceToRemove = GetCatalogforCatalogItemForCreatableCatalogItemById(creatableCatalogItemId, nsName, token, useHttps);

			if (resourceToRemove != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogItemForCreatableCatalogItem"), creatableCatalogItemId, new Guid[]{resourceToRemove.Id});
			}
		}

		public void SetCatalogforCatalogItemForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, Catalog catalogforCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetCatalogforCatalogItemForCreatableCatalogItemById(creatableCatalogItem.Id, catalogforCatalogItem.Id, nsName, token, useHttps);
		}

		public void SetCatalogforCatalogItemForCreatableCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first moves the item from its old catalog to the new one instead of leaving
			// it linked to both.
			ClearCatalogforCatalogItemForCreatableCatalogItemById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogItemForCreatableCatalogItem"), parentId, new Guid[]{childId});
		}

        public Culture[] GetCultureByIds(Guid[] ids, CultureDataClasses[] fetchDataWith, string nsName,  ProxySecurityToken token, bool useHttps)
        {
			// fetchDataWith chooses which Culture data classes are loaded with each resource; the
			// result is cast to a Culture array.
			Culture[] returnArray = (Culture[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(Culture), nsName, token, useHttps);
			return returnArray;
        }

        public Culture[] GetAllCultures(CultureDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Loads every Culture resource, with the same data class selection as the by-Id
			// lookup.
			Culture[] returnArray = (Culture[]) ServiceHelper.GetAllResourcesOfType(typeof(Culture), fetchDataWith, nsName, token, useHttps);
			return returnArray;
		}

        public Guid SaveCulture(Culture culture, string nsName,  ProxySecurityToken token, bool useHttps)
        {
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			bool isNew = false;
            // Same create-first path as the catalog item save: a Culture with an empty Id gets its
            // base resource and identity fields before any data class is written.
            if(culture.Id.Equals(Guid.Empty)){
                isNew = true;
				Culture savedCulture = (Culture)ServiceHelper.CreateResource(culture.Name, culture.Description, culture.ParentFolderGUID, typeof(Culture), nsName, token, useHttps);
				culture.SetProtectedInfo("_id", savedCulture.Id);
				culture.OwnerNSGUID = savedCulture.OwnerNSGUID;
                culture.CreateDate = savedCulture.CreateDate;
                culture.CreatedBy = savedCulture.CreatedBy;
            }
			ResourceData resData = ServiceHelper.CreateResourceDataFromResource(culture);
            ArrayList classDataList = new ArrayList();
            ArrayList rows = new ArrayList();
            
			// Audit is the one list-valued data class here. It follows the same skip-null,
			// remove-when-empty rules as above.
			if (culture.Audit != null && (isNew || culture.IsDirty("Audit")))
            {
                Audit[] dataClassList = (Audit[])culture.Audit;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "Audit";
				classData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Kept for consistency with the shared-list pattern, even though Audit is the only
                // list-valued class in this save.
                rows.Clear();
                foreach (Audit dataFromList in dataClassList)
                {
                    if(dataFromList != null) rows.Add(dataFromList.MyDataRow);
                }
                if(dataClassList.Length == 0){
					// An empty Audit array removes the stored class immediately, before
					// SaveResource runs.
					service.RemoveDataClassFromResource(culture.Id, classData.DataClassGUID);
                } else {
					classData.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
				}
                classDataList.Add(classData);
            }

			// D_Culture is single-valued, so its one row is sent whenever it is non-null and new
			// or dirty.
			if (culture.D_Culture != null && (isNew || culture.IsDirty("D_Culture")))
            {
                D_Culture dataFromClass = culture.D_Culture;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "D_Culture";
				classData.DataClassGUID = EnumHelper.GetGuidForEnum("D_Culture");
                classData.DataRows = new DataClassRowData[] {dataFromClass.MyDataRow};
                classDataList.Add(classData);
            }
			
            // An empty array is still sent when nothing changed, so SaveResource runs for the base
            // resource data alone.
            resData.ClassData = (DataClassData[]) classDataList.ToArray(typeof(DataClassData));
            service.SaveResource(resData);
            // Reset after a successful save only, as with the catalog item.
            culture.ClearDirtyAttributes();
            return resData.ResourceGUID;
        }
		
		public void DeleteCulture(Culture culture, string nsName,  ProxySecurityToken token, bool useHttps)
		{
			DeleteCultureById(culture.Id, nsName, token, useHttps);
		}

        public void DeleteCultureById(Guid cultureId, string nsName,  ProxySecurityToken token, bool useHttps)
        { 
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Removes the Culture resource by Id with a freshly fetched service.
            service.DeleteResource(cultureId);
        }

		//IsInstalledForCulture

		public InventoryRule GetIsInstalledForCulture(Culture culture, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForCultureById(culture.Id, nsName, token, useHttps);
		}

		public InventoryRule GetIsInstalledForCultureById(Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns the first linked rule or null, using the Culture type and the
			// installed-for-Culture association name.
			InventoryRule[] returnSet = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(cultureId, "IsInstalledForCulture", typeof(Culture), typeof(InventoryRule), nsName, token, useHttps);
			if(returnSet.Length > 0){
				return returnSet[0];
			}
			return null;
		}
		
		public void ClearIsInstalledForCulture(Culture culture, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForCultureById( culture.Id, nsName, token, useHttps);
		}

		public void ClearIsInstalledForCultureById(Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Looks up the current rule through Get and breaks only that one link.
			InventoryRule resourceToRemove = GetIsInstalledForCultureById(cultureId, nsName, token, useHttps);

			if (resourceToRemove != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCulture"), cultureId, new Guid[]{resourceToRemove.Id});
			}
		}

		public void SetIsInstalledForCulture(Culture culture, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForCultureById(culture.Id, isInstalled.Id, nsName, token, useHttps);
		}

		public void SetIsInstalledForCultureById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first keeps at most the new rule linked from this Set call.
			ClearIsInstalledForCultureById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCulture"), parentId, new Guid[]{childId});
		}

		//IsApplicableForCulture

		public InventoryRule GetIsApplicableForCulture(Culture culture, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForCultureById(culture.Id, nsName, token, useHttps);
		}

		public InventoryRule GetIsApplicableForCultureById(Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Same first-or-null lookup under the applicability association for Culture.
			InventoryRule[] returnSet = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(cultureId, "IsApplicableForCulture", typeof(Culture), typeof(InventoryRule), nsName, token, useHttps);
			if(returnSet.Length > 0){
				return returnSet[0];
			}
			return null;
		}
		
		public void ClearIsApplicableForCulture(Culture culture, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForCultureById( culture.Id, nsName, token, useHttps);
		}

		public void ClearIsApplicableForCultureById(Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Makes no service call when no applicability rule is linked.
			InventoryRule resourceToRemove = GetIsApplicableForCultureById(cultureId, nsName, token, useHttps);

			if (resourceToRemove != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCulture"), cultureId, new Guid[]{resourceToRemove.Id});
			}
		}

		public void SetIsApplicableForCulture(Culture culture, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the Ids are forwarded, so the culture and the rule must both already be saved.
			SetIsApplicableForCultureById(culture.Id, isApplicable.Id, nsName, token, useHttps);
		}

    }
}
