/*
 * Persists software catalog items and software components through a ResourceModelService, and
 * manages the named associations that link them to other resources. Each save creates the resource
 * first when its Id is empty, packs the data classes that are new or dirty into a ResourceData,
 * saves it and then clears the dirty flags. Association methods come in pairs: an overload that
 * takes the resource object reads its Id and forwards to the ById version, which does the service
 * calls. Single-valued links are read as the first associated record. Set methods clear the
 * current link before forming the new one.
 */
namespace ElroLia
{
    using global::System;
    using global::System.Collections;
    using global::System.Resources;
    using global::System.ComponentModel;
    using global::System.Web.Services;
    using global::System.Web.Services.Protocols;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core.ResourceModelService;

    public partial class ResourceService
    {
        /// <summary>
        /// Returns the GUID of the saved resource. For a new item (Id equal to Guid.Empty) two
        /// service round trips happen, CreateResource and then SaveResource. An existing item needs
        /// only SaveResource. Data classes that are null are never sent. Each sent class is rebuilt
        /// whole from the item's current records, not merged row by row.
        /// </summary>
        public global::System.Guid SaveSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service is fetched once and reused below, both for removing data classes and for
            // the final SaveResource.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // When true, every non-null data class is sent whatever its dirty flag says, because a
            // freshly created resource holds none of them yet.
            bool initial = false;
            // An empty Id is the only sign used here that the item has never been stored.
            if(softwareCatalogItem.Id.Equals(Guid.Empty))
            {
                initial = true;
                // Creates a bare resource from name, description and parent folder only. Its
                // server-assigned fields are copied onto the caller's object, so the caller's
                // instance becomes the stored one and no separate object is returned.
                SoftwareCatalogItem newResource = (SoftwareCatalogItem)ServiceHelper.CreateResource(softwareCatalogItem.Name, softwareCatalogItem.Description, softwareCatalogItem.ParentFolderGUID, typeof(SoftwareCatalogItem), nsName, token, useHttps);
                // Writes the new id into the item's protected "_id" slot before
                // CreateResourceDataFromResource runs, so the item's Id is set by the time
                // ResourceData is built.
                softwareCatalogItem.SetProtectedInfo("_id", newResource.Id);
                softwareCatalogItem.OwnerNSGUID = newResource.OwnerNSGUID;
                softwareCatalogItem.CreateDate = newResource.CreateDate;
                softwareCatalogItem.CreatedBy = newResource.CreatedBy;
            }
            // Holds the resource-level fields. Its ClassData is filled only after every data class
            // below has been examined.
            ResourceData data = ServiceHelper.CreateResourceDataFromResource(softwareCatalogItem);
            // Collects one DataClassData per data class that is sent. A class left out of this
            // list is left unchanged by this save.
            ArrayList classList = new ArrayList();
            // One buffer is shared by every multi-row data class. Each block clears it first, so
            // rows from one class never leak into the next.
            ArrayList rowList = new ArrayList();
            if((softwareCatalogItem.AssociatedDocuments != null) && (initial || softwareCatalogItem.IsDirty("AssociatedDocuments")))
            {
                AssociatedDocuments[] recordArray = softwareCatalogItem.AssociatedDocuments;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "AssociatedDocuments";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");   
                // Without this Clear, reuse of rowList across blocks would carry rows from an
                // earlier class into this one.
                rowList.Clear();
                foreach(AssociatedDocuments record in recordArray)
                {
                    // Null entries are skipped, so an array of three records with one null yields
                    // two rows.
                    if(record != null) rowList.Add(record.MyDataRow);
                }

                // The test uses the array's own Length, not the number of non-null rows. An array
                // holding only nulls therefore takes the else branch and sends an empty row array.
                // An empty array instead removes the whole data class on the server at once.
                if(softwareCatalogItem.AssociatedDocuments.Length == 0)
                {
                    service.RemoveDataClassFromResource(softwareCatalogItem.Id, classData.DataClassGUID);
                }
                else
                {
                    // ArrayList.ToArray with an element type produces a typed DataClassRowData[]
                    // that can be assigned to DataRows.
                    classData.DataRows = (DataClassRowData[])rowList.ToArray(typeof(DataClassRowData));
                }
                // The class is added in both branches. After a removal it goes into the list with
                // DataRows left unset.
                classList.Add(classData);
            }

            // Same rebuild as AssociatedDocuments: the Audit rows are gathered from the shared
            // buffer, and an empty array removes the class on the server.
            if((softwareCatalogItem.Audit != null) && (initial || softwareCatalogItem.IsDirty("Audit")))
            {
                Audit[] recordArray = softwareCatalogItem.Audit;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "Audit";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");   
                rowList.Clear();
                foreach(Audit record in recordArray)
                {
                    if(record != null) rowList.Add(record.MyDataRow);
                }

                if(softwareCatalogItem.Audit.Length == 0)
                {
                    service.RemoveDataClassFromResource(softwareCatalogItem.Id, classData.DataClassGUID);
                }
                else
                {
                    classData.DataRows = (DataClassRowData[])rowList.ToArray(typeof(DataClassRowData));
                }
                classList.Add(classData);
            }

            // Single-record data classes are wrapped as a one-row array. A null value skips the
            // class entirely; nothing here removes it from the server.
            if((softwareCatalogItem.CatalogItemInformation != null) && (initial || softwareCatalogItem.IsDirty("CatalogItemInformation")))
            {
                CatalogItemInformation record = softwareCatalogItem.CatalogItemInformation;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "CatalogItemInformation";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("CatalogItemInformation"); 
                classData.DataRows = new DataClassRowData[]{record.MyDataRow};
                classList.Add(classData);
            }

            // Same one-row pattern as CatalogItemInformation, here for the Comment record.
            if((softwareCatalogItem.Comment != null) && (initial || softwareCatalogItem.IsDirty("Comment")))
            {
                Comment record = softwareCatalogItem.Comment;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "Comment";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment"); 
                classData.DataRows = new DataClassRowData[]{record.MyDataRow};
                classList.Add(classData);
            }

            // One-row data class again, sent when new or when its dirty flag is set.
            if((softwareCatalogItem.CreatableCatalogItemDetails != null) && (initial || softwareCatalogItem.IsDirty("CreatableCatalogItemDetails")))
            {
                CreatableCatalogItemDetails record = softwareCatalogItem.CreatableCatalogItemDetails;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "CreatableCatalogItemDetails";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("CreatableCatalogItemDetails"); 
                classData.DataRows = new DataClassRowData[]{record.MyDataRow};
                classList.Add(classData);
            }

            // Last data class for catalog items. The order of the blocks only sets the order of
            // entries in ClassData.
            if((softwareCatalogItem.SoftwarePurchaseCatalogItemDetails != null) && (initial || softwareCatalogItem.IsDirty("SoftwarePurchaseCatalogItemDetails")))
            {
                SoftwarePurchaseCatalogItemDetails record = softwareCatalogItem.SoftwarePurchaseCatalogItemDetails;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "SoftwarePurchaseCatalogItemDetails";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseCatalogItemDetails"); 
                classData.DataRows = new DataClassRowData[]{record.MyDataRow};
                classList.Add(classData);
            }


            // An empty list gives a zero-length array, so SaveResource still runs and stores only
            // the resource-level fields.
            data.ClassData = (DataClassData[])classList.ToArray(typeof(DataClassData));

            // If this call throws, the next line is not reached. The dirty flags stay set, so a
            // retry sends the same classes again.
            service.SaveResource(data);

            // Runs only after a successful save, so the next save sends only classes changed after
            // this point.
            softwareCatalogItem.ClearDirtyAttributes();

            // The id comes from the ResourceData built earlier. For a new item it is the id
            // assigned by CreateResource.
            return data.ResourceGUID;
        }

        /// <summary>
        /// Forwards the item's Id to the ById version. A null item throws NullReferenceException
        /// before any service call is made.
        /// </summary>
        public void DeleteSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DeleteSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes by id through a service fetched for this call. No lookup happens first.
        /// </summary>
        public void DeleteSoftwareCatalogItemById(global::System.Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            service.DeleteResource(softwareCatalogItemId);
        }

        /// <summary>
        /// Reads only the item's Id, so an item whose Id is still Guid.Empty looks up associations
        /// of the empty id.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Fetches every InventoryRule linked to the item under this association name and returns
        /// the first one, or null when there is none. Any further records are ignored.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwareCatalogItemById(global::System.Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] records = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareCatalogItemId, "IsInstalledForSoftwareCatalogItem", typeof(SoftwareCatalogItem), typeof(InventoryRule), nsName, token, useHttps);
            if(records.Length > 0)
            {
                return records[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Object overload of the clear below; it uses only the item's Id.
        /// </summary>
        public void ClearIsInstalledForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Looks up the current child and then breaks just that one link. This takes one lookup
        /// round trip before the break.
        /// </summary>
        public void ClearIsInstalledForSoftwareCatalogItemById(global::System.Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null result means no link exists, and then no BreakAssociation call is made.
            InventoryRule oldChild = GetIsInstalledForSoftwareCatalogItemById(softwareCatalogItemId, nsName, token, useHttps);
            if(oldChild != null)
            {
                // BreakAssociation takes the association's GUID, obtained from its name through
                // EnumHelper, and not the name itself.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareCatalogItem"), softwareCatalogItemId, new Guid[]{oldChild.Id});
            }
        }

        /// <summary>
        /// Takes both objects but passes on only their Ids, so either one being null throws before
        /// the service is contacted.
        /// </summary>
        public void SetIsInstalledForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForSoftwareCatalogItemById(softwareCatalogItem.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the link in two steps: clear, then form. If FormAssociation fails after the
        /// clear, the item is left with no IsInstalled rule.
        /// </summary>
        public void SetIsInstalledForSoftwareCatalogItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first makes the new child replace the one found by the lookup instead of
            // being added beside it.
            ClearIsInstalledForSoftwareCatalogItemById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareCatalogItem"), parentId, new Guid[]{childId});
        }

        /// <summary>
        /// Object overload; forwards the item's Id.
        /// </summary>
        public InventoryRule GetIsApplicableForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same first-or-null lookup as the IsInstalled getter, under the IsApplicable association
        /// name.
        /// </summary>
        public InventoryRule GetIsApplicableForSoftwareCatalogItemById(global::System.Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] records = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareCatalogItemId, "IsApplicableForSoftwareCatalogItem", typeof(SoftwareCatalogItem), typeof(InventoryRule), nsName, token, useHttps);
            if(records.Length > 0)
            {
                return records[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Forwards the item's Id to the ById clear.
        /// </summary>
        public void ClearIsApplicableForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the first linked rule returned by the getter, and does nothing when there is
        /// none.
        /// </summary>
        public void ClearIsApplicableForSoftwareCatalogItemById(global::System.Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule oldChild = GetIsApplicableForSoftwareCatalogItemById(softwareCatalogItemId, nsName, token, useHttps);
            if(oldChild != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareCatalogItem"), softwareCatalogItemId, new Guid[]{oldChild.Id});
            }
        }

        /// <summary>
        /// Passes on both Ids; the rule object's other fields are not used.
        /// </summary>
        public void SetIsApplicableForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForSoftwareCatalogItemById(softwareCatalogItem.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear-then-form, as for IsInstalled, here using the IsApplicable association GUID.
        /// </summary>
        public void SetIsApplicableForSoftwareCatalogItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsApplicableForSoftwareCatalogItemById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareCatalogItem"), parentId, new Guid[]{childId});
        }

        /// <summary>
        /// Multi-valued link: returns the whole array and not just its first entry.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackageRuleForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The array comes straight from ServiceHelper, with no first-or-null reduction.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForSoftwareCatalogItemById(global::System.Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareCatalogItemId, "DefaultPackageRuleForSoftwareCatalogItem", typeof(SoftwareCatalogItem), typeof(InventoryRule), nsName, token, useHttps);
        }

        /// <summary>
        /// Object overload; forwards the Id.
        /// </summary>
        public void ClearDefaultPackageRuleForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackageRuleForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes every current default package rule in a single BreakAssociation call.
        /// </summary>
        public void ClearDefaultPackageRuleForSoftwareCatalogItemById(global::System.Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] oldChildren = GetDefaultPackageRuleForSoftwareCatalogItemById(softwareCatalogItemId, nsName, token, useHttps);
            // The call is skipped for both a null result and an empty array. The service is still
            // fetched beforehand.
            if((oldChildren != null) && (oldChildren.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareCatalogItem"), softwareCatalogItemId, ServiceHelper.BuildGuidsFromResources(oldChildren));
            }
        }

        /// <summary>
        /// Converts the rule objects to their ids through ServiceHelper and removes only those
        /// links, leaving any other default package rules in place.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwareCatalogItem(InventoryRule[] defaultPackageRule, SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackageRuleForSoftwareCatalogItemById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwareCatalogItem.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlike the clear, the caller chooses which links to break. A null or empty id array
        /// makes this a no-op apart from fetching the service.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwareCatalogItemById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareCatalogItem"), softwareCatalogItemId, defaultPackageRuleIds);
            }
        }

        /// <summary>
        /// Forwards both Ids to the ById set.
        /// </summary>
        public void SetDefaultPackageRuleForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackageRuleForSoftwareCatalogItemById(softwareCatalogItem.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Because the clear removes every existing rule before one is added, a set leaves exactly
        /// the link to childId under this association, unless the form call fails.
        /// </summary>
        public void SetDefaultPackageRuleForSoftwareCatalogItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Only one child is linked here, so the multi-valued association ends up holding a
            // single entry.
            ClearDefaultPackageRuleForSoftwareCatalogItemById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareCatalogItem"), parentId, new Guid[]{childId});
        }

        /// <summary>
        /// Object overload for the catalog link; forwards the Id.
        /// </summary>
        public Catalog GetCatalogforCatalogItemForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetCatalogforCatalogItemForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first Catalog linked to the item, or null when the item has no catalog.
        /// </summary>
        public Catalog GetCatalogforCatalogItemForSoftwareCatalogItemById(global::System.Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Catalog[] records = (Catalog[])ServiceHelper.GetAssociatedResourcesForParent(softwareCatalogItemId, "CatalogforCatalogItemForSoftwareCatalogItem", typeof(SoftwareCatalogItem), typeof(Catalog), nsName, token, useHttps);
            if(records.Length > 0)
            {
                return records[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Forwards the item's Id to the ById clear.
        /// </summary>
        public void ClearCatalogforCatalogItemForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearCatalogforCatalogItemForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the link to the first catalog found and leaves any others untouched.
        /// </summary>
        public void ClearCatalogforCatalogItemForSoftwareCatalogItemById(global::System.Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Catalog oldChild = GetCatalogforCatalogItemForSoftwareCatalogItemById(softwareCatalogItemId, nsName, token, useHttps);
            if(oldChild != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogItemForSoftwareCatalogItem"), softwareCatalogItemId, new Guid[]{oldChild.Id});
            }
        }

        /// <summary>
        /// Passes on both Ids.
        /// </summary>
        public void SetCatalogforCatalogItemForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, Catalog catalogforCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetCatalogforCatalogItemForSoftwareCatalogItemById(softwareCatalogItem.Id, catalogforCatalogItem.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear-then-form. Moving an item to another catalog therefore drops its old link first.
        /// </summary>
        public void SetCatalogforCatalogItemForSoftwareCatalogItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearCatalogforCatalogItemForSoftwareCatalogItemById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogItemForSoftwareCatalogItem"), parentId, new Guid[]{childId});
        }

        /// <summary>
        /// The ids and the list of data classes to load are passed through unchanged. The result is
        /// cast to SoftwareComponent[]; an array of any other runtime type would throw
        /// InvalidCastException here.
        /// </summary>
        public SoftwareComponent[] GetSoftwareComponentByIds(global::System.Guid[] ids, SoftwareComponentDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (SoftwareComponent[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(SoftwareComponent), nsName, token, useHttps);
        }

        /// <summary>
        /// Loads every resource of the SoftwareComponent type with the requested data classes.
        /// </summary>
        public SoftwareComponent[] GetAllSoftwareComponents(SoftwareComponentDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (SoftwareComponent[])ServiceHelper.GetAllResourcesOfType(typeof(SoftwareComponent), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Same create-then-save flow as SaveSoftwareCatalogItem, with Audit as the only data class
        /// handled.
        /// </summary>
        public global::System.Guid SaveSoftwareComponent(SoftwareComponent softwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            bool initial = false;
            // An empty Id marks a component not yet stored; creating it fills in the id and
            // creation fields below.
            if(softwareComponent.Id.Equals(Guid.Empty))
            {
                initial = true;
                SoftwareComponent newResource = (SoftwareComponent)ServiceHelper.CreateResource(softwareComponent.Name, softwareComponent.Description, softwareComponent.ParentFolderGUID, typeof(SoftwareComponent), nsName, token, useHttps);
                softwareComponent.SetProtectedInfo("_id", newResource.Id);
                softwareComponent.OwnerNSGUID = newResource.OwnerNSGUID;
                softwareComponent.CreateDate = newResource.CreateDate;
                softwareComponent.CreatedBy = newResource.CreatedBy;
            }
            ResourceData data = ServiceHelper.CreateResourceDataFromResource(softwareComponent);
            ArrayList classList = new ArrayList();
            ArrayList rowList = new ArrayList();
            // With Audit null nothing is sent for it. With an empty Audit array the class is
            // removed on the server.
            if((softwareComponent.Audit != null) && (initial || softwareComponent.IsDirty("Audit")))
            {
                Audit[] recordArray = softwareComponent.Audit;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "Audit";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");   
                // rowList serves only one block here, but it is cleared the same way as in the
                // catalog-item save.
                rowList.Clear();
                foreach(Audit record in recordArray)
                {
                    if(record != null) rowList.Add(record.MyDataRow);
                }

                // As in the catalog-item save, the test uses the array's Length, so an array of
                // nulls sends empty rows instead of removing the class.
                if(softwareComponent.Audit.Length == 0)
                {
                    service.RemoveDataClassFromResource(softwareComponent.Id, classData.DataClassGUID);
                }
                else
                {
                    classData.DataRows = (DataClassRowData[])rowList.ToArray(typeof(DataClassRowData));
                }
                classList.Add(classData);
            }

            // Holds at most one entry, the Audit class, or none when it is null or unchanged.
            data.ClassData = (DataClassData[])classList.ToArray(typeof(DataClassData));

            service.SaveResource(data);

            // Cleared only once SaveResource has returned, so a failed save keeps the flags for a
            // retry.
            softwareComponent.ClearDirtyAttributes();

            return data.ResourceGUID;
        }

        /// <summary>
        /// Forwards the component's Id; a null component throws before any service call.
        /// </summary>
        public void DeleteSoftwareComponent(SoftwareComponent softwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DeleteSoftwareComponentById(softwareComponent.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes by id with no check that the resource exists or has the expected type.
        /// </summary>
        public void DeleteSoftwareComponentById(global::System.Guid softwareComponentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            service.DeleteResource(softwareComponentId);
        }

        /// <summary>
        /// Object overload of the locale lookup.
        /// </summary>
        public Culture[] GetApplicableLocaleForSoftwareComponent(SoftwareComponent softwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetApplicableLocaleForSoftwareComponentById(softwareComponent.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Multi-valued link to Culture resources; the full array is returned.
        /// </summary>
        public Culture[] GetApplicableLocaleForSoftwareComponentById(global::System.Guid softwareComponentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (Culture[])ServiceHelper.GetAssociatedResourcesForParent(softwareComponentId, "ApplicableLocaleForSoftwareComponent", typeof(SoftwareComponent), typeof(Culture), nsName, token, useHttps);
        }

        /// <summary>
        /// Forwards the component's Id.
        /// </summary>
        public void ClearApplicableLocaleForSoftwareComponent(SoftwareComponent softwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearApplicableLocaleForSoftwareComponentById(softwareComponent.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks every current locale link in a single call, and skips the call when there is
        /// none.
        /// </summary>
        public void ClearApplicableLocaleForSoftwareComponentById(global::System.Guid softwareComponentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Culture[] oldChildren = GetApplicableLocaleForSoftwareComponentById(softwareComponentId, nsName, token, useHttps);
            if((oldChildren != null) && (oldChildren.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareComponent"), softwareComponentId, ServiceHelper.BuildGuidsFromResources(oldChildren));
            }
        }

        /// <summary>
        /// Removes only the given locales, turned into ids through ServiceHelper; other locale
        /// links remain.
        /// </summary>
        public void RemoveApplicableLocaleForSoftwareComponent(Culture[] applicableLocale, SoftwareComponent softwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveApplicableLocaleForSoftwareComponentById(ServiceHelper.BuildGuidsFromResources(applicableLocale), softwareComponent.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Does nothing beyond fetching the service when the id array is null or empty.
        /// </summary>
        public void RemoveApplicableLocaleForSoftwareComponentById(global::System.Guid[] applicableLocaleIds, global::System.Guid softwareComponentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if((applicableLocaleIds != null) && (applicableLocaleIds.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareComponent"), softwareComponentId, applicableLocaleIds);
            }
        }

        /// <summary>
        /// Forwards both Ids.
        /// </summary>
        public void SetApplicableLocaleForSoftwareComponent(SoftwareComponent softwareComponent, Culture applicableLocale, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetApplicableLocaleForSoftwareComponentById(softwareComponent.Id, applicableLocale.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears all existing locales and then links just this one, so the component ends with a
        /// single locale.
        /// </summary>
        public void SetApplicableLocaleForSoftwareComponentById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Formed only after the clear has returned; a failure here leaves the component with
            // no locale links.
            ClearApplicableLocaleForSoftwareComponentById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareComponent"), parentId, new Guid[]{childId});
        }

        /// <summary>
        /// Forwards the component's Id to the ById vendor lookup.
        /// </summary>
        public Company GetVendorForSoftwareComponent(SoftwareComponent softwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetVendorForSoftwareComponentById(softwareComponent.Id, nsName, token, useHttps);
        }
    }
}
