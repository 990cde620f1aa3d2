/*
 * Gives typed access to a remote resource model for furniture-and-fixtures resources and for named
 * links between resources: it reads, replaces and removes links, and it loads, saves and deletes
 * the resources themselves. Each public method takes a namespace name, a security token and an
 * HTTPS flag and passes them to ServiceHelper, either to get a ResourceModelService proxy or to
 * run a helper query. Links are addressed by a name string that EnumHelper.GetGuidForEnum turns
 * into the association GUID, and the same string is used for reading as for forming and breaking
 * links. Overloads that take objects only read their Id values and call the ById variants. Each
 * Set call runs the matching Clear before forming the new link, so a Set always replaces what was
 * linked before. Saving creates the resource first when its Id is empty and then sends only the
 * data classes that are new or marked dirty.
 */
namespace LorveTra {
    public partial class ResourceService {
        /// <summary>
        /// Returns every InventoryRule linked to the given parent through the DefaultPackagePolicy
        /// association, as the array ServiceHelper yields cast to InventoryRule[]. The parent and
        /// child types tell the helper which resource types to resolve on each side. Clear uses
        /// this lookup to learn which links currently exist.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForFixedAssetStatusResourceTypeById(global::System.Guid fixedAssetStatusResourceTypeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(fixedAssetStatusResourceTypeId, "DefaultPackagePolicyForFixedAssetStatusResourceType", typeof(LorveTra.FixedAssetStatusResourceType), typeof(LorveTra.InventoryRule), nsName, token, useHttps)));
        }

        /// <summary>
        /// Reads the Id and delegates, so the argument must not be null.
        /// </summary>
        public void ClearDefaultPackagePolicyForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearDefaultPackagePolicyForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes all current default package policy links in two round trips: it first reads the
        /// linked rules, then breaks the association for all their ids in one call. When the lookup
        /// yields null or an empty array, no BreakAssociation call is made. Only BreakAssociation
        /// is called here, so no resource is deleted.
        /// </summary>
        public void ClearDefaultPackagePolicyForFixedAssetStatusResourceTypeById(global::System.Guid fixedAssetStatusResourceTypeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService tempSrv = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.InventoryRule[] defaultPackagePolicy = this.GetDefaultPackagePolicyForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceTypeId, nsName, token, useHttps);
            if (((defaultPackagePolicy != null) 
                        && (defaultPackagePolicy.Length > 0))) {
                // BuildGuidsFromResources turns the rules just read into the id array that
                // BreakAssociation takes.
                tempSrv.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForFixedAssetStatusResourceType"), fixedAssetStatusResourceTypeId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
            }
        }

        /// <summary>
        /// Turns the given rules into ids via ServiceHelper.BuildGuidsFromResources and delegates.
        /// Unlike Clear, this breaks only these links and leaves any other linked rules in place.
        /// </summary>
        public void RemoveDefaultPackagePolicyForFixedAssetStatusResourceType(LorveTra.InventoryRule[] defaultPackagePolicy, FixedAssetStatusResourceType fixedAssetStatusResourceType, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveDefaultPackagePolicyForFixedAssetStatusResourceTypeById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), fixedAssetStatusResourceType.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the association only for the ids passed in. A null or empty array makes this a
        /// no-op apart from getting the proxy. No lookup is made first, so ids that are not
        /// currently linked go to BreakAssociation as they are.
        /// </summary>
        public void RemoveDefaultPackagePolicyForFixedAssetStatusResourceTypeById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid fixedAssetStatusResourceTypeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService tempSrv = ServiceHelper.GetService(nsName, token, useHttps);
            if (((defaultPackagePolicyIds != null) 
                        && (defaultPackagePolicyIds.Length > 0))) {
                tempSrv.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForFixedAssetStatusResourceType"), fixedAssetStatusResourceTypeId, defaultPackagePolicyIds);
            }
        }

        /// <summary>
        /// Reads both Ids and delegates, so both arguments must be non-null.
        /// </summary>
        public void SetDefaultPackagePolicyForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, LorveTra.InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetDefaultPackagePolicyForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces rather than adds, even though the getter returns an array: it clears every
        /// existing policy link and then links childId alone. For example, with rules A and B
        /// linked, setting C leaves only C linked. The clear and the form are separate service
        /// calls, so if FormAssociation throws after the clear succeeded, the parent is left with
        /// no policy linked.
        /// </summary>
        public void SetDefaultPackagePolicyForFixedAssetStatusResourceTypeById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService tempSrv = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDefaultPackagePolicyForFixedAssetStatusResourceTypeById(parentId, nsName, token, useHttps);
            // The child is wrapped in a one-element array because FormAssociation takes an array
            // of child ids.
            tempSrv.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForFixedAssetStatusResourceType"), parentId, new global::System.Guid[1] {
                        childId});
        }

        /// <summary>
        /// Loads the resources with the given ids and casts the result to FurnitureAndFixtures[].
        /// fetchDataWith names which data classes ServiceHelper should fetch along with each
        /// resource.
        /// </summary>
        public FurnitureAndFixtures[] GetFurnitureAndFixturesByIds(global::System.Guid[] ids, FurnitureAndFixturesDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((FurnitureAndFixtures[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(LorveTra.FurnitureAndFixtures), nsName, token, useHttps)));
        }

        /// <summary>
        /// Uses the same loading rules as GetFurnitureAndFixturesByIds, but the helper selects all
        /// resources of type FurnitureAndFixtures instead of a list of ids.
        /// </summary>
        public FurnitureAndFixtures[] GetAllFurnitureAndFixtures(FurnitureAndFixturesDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((FurnitureAndFixtures[])(ServiceHelper.GetAllResourcesOfType(typeof(LorveTra.FurnitureAndFixtures), fetchDataWith, nsName, token, useHttps)));
        }

        /// <summary>
        /// Persists one resource with a single SaveResource call and returns its GUID. An empty Id
        /// marks the object as new: the resource is created first, its server-assigned id and
        /// metadata are copied back, and then every non-null data class is sent. For an existing
        /// resource, only data classes that are non-null and reported dirty by IsDirty are sent.
        /// Dirty flags are cleared only after a successful save.
        /// </summary>
        public global::System.Guid SaveFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService tempSrv = ServiceHelper.GetService(nsName, token, useHttps);
            // When true, this forces each non-null data class into the save below regardless of
            // its dirty state.
            bool newResource = false;
            // Guid.Empty is the only marker for a new resource. Any other Id, even one unknown to
            // the server, goes straight to the update path.
            if (furnitureAndFixtures.Id.Equals(global::System.Guid.Empty)) {
                newResource = true;
                // Creates the bare resource from Name and Description only. Its data classes are
                // sent by the SaveResource call at the end of this method.
                FurnitureAndFixtures tempResource = ((FurnitureAndFixtures)(ServiceHelper.CreateResource(furnitureAndFixtures.Name, furnitureAndFixtures.Description, typeof(LorveTra.FurnitureAndFixtures), nsName, token, useHttps)));
                // The Id is set through SetProtectedInfo on the "_id" key. This happens before
                // CreateResourceDataFromResource below, so that call sees the new id. The caller's
                // object is changed in place, so it keeps the new Id and metadata even if the
                // later save fails.
                furnitureAndFixtures.SetProtectedInfo("_id", tempResource.Id);
                furnitureAndFixtures.OwnerNSGUID = tempResource.OwnerNSGUID;
                furnitureAndFixtures.CreateDate = tempResource.CreateDate;
                furnitureAndFixtures.CreatedBy = tempResource.CreatedBy;
            }
            // Built from the resource after any creation step above. Its ClassData is set only
            // once all data classes have been collected.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceSaveData = ServiceHelper.CreateResourceDataFromResource(furnitureAndFixtures);
            // classList collects one DataClassData per data class to send. dataRows is a scratch
            // list reused by each multi-row class and cleared before each use, so rows from one
            // class never carry over into the next.
            global::System.Collections.ArrayList classList = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList dataRows = new global::System.Collections.ArrayList();
            // classData gets a fresh instance in every branch before it is added, so no two list
            // entries share an object.
            Alvovio.Workflow.Core.ResourceModelService7.DataClassData classData = null;
            // Single-row data class. A null property is skipped entirely, so setting it to null
            // never removes the stored data. Otherwise, when the resource is new or the class is
            // dirty, its one MyDataRow is sent as a one-element row array. Barcode, Comment,
            // Identity, Manufacturer and SerialNumber below follow the same pattern.
            if ((furnitureAndFixtures.AccountingInformation != null)) {
                if ((newResource || furnitureAndFixtures.IsDirty("AccountingInformation"))) {
                    AccountingInformation tempField = furnitureAndFixtures.AccountingInformation;
                    classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    classData.DataClassName = "AccountingInformation";
                    // The class GUID comes from the same name string as DataClassName, so the two
                    // must stay in step.
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                    classData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[1] {
                                tempField.MyDataRow};
                    classList.Add(classData);
                }
            }
            // Same single-row handling, with "Barcode" used for the dirty check, the class name
            // and the GUID lookup alike.
            if ((furnitureAndFixtures.Barcode != null)) {
                if ((newResource || furnitureAndFixtures.IsDirty("Barcode"))) {
                    Barcode tempField = furnitureAndFixtures.Barcode;
                    classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    classData.DataClassName = "Barcode";
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
                    classData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[1] {
                                tempField.MyDataRow};
                    classList.Add(classData);
                }
            }
            if ((furnitureAndFixtures.Comment != null)) {
                if ((newResource || furnitureAndFixtures.IsDirty("Comment"))) {
                    Comment tempField = furnitureAndFixtures.Comment;
                    classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    classData.DataClassName = "Comment";
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                    classData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[1] {
                                tempField.MyDataRow};
                    classList.Add(classData);
                }
            }
            // Multi-row data class: null skips it, but an empty array means remove. Null entries
            // inside the array are dropped. When the array has length 0,
            // RemoveDataClassFromResource is called at once, and an entry with no DataRows set is
            // still added to the save list. The length test uses the input array, not the filtered
            // rows: for [null, null] the length is 2, nothing is removed, and an empty row array
            // is sent.
            if ((furnitureAndFixtures.CostCenterOwnership != null)) {
                if ((newResource || furnitureAndFixtures.IsDirty("CostCenterOwnership"))) {
                    CostCenterOwnership[] tempFields = furnitureAndFixtures.CostCenterOwnership;
                    classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    classData.DataClassName = "CostCenterOwnership";
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                    dataRows.Clear();
                    foreach (CostCenterOwnership tempItem in tempFields) {
                        if ((tempItem != null)) {
                            dataRows.Add(tempItem.MyDataRow);
                        }
                    }
                    // The removal is its own service call made before SaveResource, so it has
                    // taken effect even if the later save throws. For a new resource it is sent
                    // for the id that was just created.
                    if ((tempFields.Length == 0)) {
                        tempSrv.RemoveDataClassFromResource(furnitureAndFixtures.Id, classData.DataClassGUID);
                    }
                    else {
                        // ArrayList.ToArray with the element type yields a typed
                        // DataClassRowData[] in the order of the input array, without the null
                        // entries.
                        classData.DataRows = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(dataRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData))));
                    }
                    // Added in both branches, so a removed class still appears in ClassData, with
                    // DataRows never assigned.
                    classList.Add(classData);
                }
            }
            // CostItems follows the same multi-row rules as CostCenterOwnership: null skips, empty
            // removes, and null entries are dropped.
            if ((furnitureAndFixtures.CostItems != null)) {
                if ((newResource || furnitureAndFixtures.IsDirty("CostItems"))) {
                    CostItems[] tempFields = furnitureAndFixtures.CostItems;
                    classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    classData.DataClassName = "CostItems";
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                    dataRows.Clear();
                    foreach (CostItems tempItem in tempFields) {
                        if ((tempItem != null)) {
                            dataRows.Add(tempItem.MyDataRow);
                        }
                    }
                    if ((tempFields.Length == 0)) {
                        tempSrv.RemoveDataClassFromResource(furnitureAndFixtures.Id, classData.DataClassGUID);
                    }
                    else {
                        classData.DataRows = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(dataRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData))));
                    }
                    classList.Add(classData);
                }
            }
            // Single-row handling as for AccountingInformation, keyed on "Identity".
            if ((furnitureAndFixtures.Identity != null)) {
                if ((newResource || furnitureAndFixtures.IsDirty("Identity"))) {
                    Identity tempField = furnitureAndFixtures.Identity;
                    classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    classData.DataClassName = "Identity";
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                    classData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[1] {
                                tempField.MyDataRow};
                    classList.Add(classData);
                }
            }
            if ((furnitureAndFixtures.Manufacturer != null)) {
                if ((newResource || furnitureAndFixtures.IsDirty("Manufacturer"))) {
                    Manufacturer tempField = furnitureAndFixtures.Manufacturer;
                    classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    classData.DataClassName = "Manufacturer";
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                    classData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[1] {
                                tempField.MyDataRow};
                    classList.Add(classData);
                }
            }
            // Third multi-row class. dataRows was cleared at each earlier use as well, so here it
            // holds only OwnershipDetails rows.
            if ((furnitureAndFixtures.OwnershipDetails != null)) {
                if ((newResource || furnitureAndFixtures.IsDirty("OwnershipDetails"))) {
                    OwnershipDetails[] tempFields = furnitureAndFixtures.OwnershipDetails;
                    classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    classData.DataClassName = "OwnershipDetails";
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                    dataRows.Clear();
                    foreach (OwnershipDetails tempItem in tempFields) {
                        if ((tempItem != null)) {
                            dataRows.Add(tempItem.MyDataRow);
                        }
                    }
                    if ((tempFields.Length == 0)) {
                        tempSrv.RemoveDataClassFromResource(furnitureAndFixtures.Id, classData.DataClassGUID);
                    }
                    else {
                        classData.DataRows = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(dataRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData))));
                    }
                    classList.Add(classData);
                }
            }
            // Last data class checked. The order of these checks sets the order of entries in
            // ClassData.
            if ((furnitureAndFixtures.SerialNumber != null)) {
                if ((newResource || furnitureAndFixtures.IsDirty("SerialNumber"))) {
                    SerialNumber tempField = furnitureAndFixtures.SerialNumber;
                    classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    classData.DataClassName = "SerialNumber";
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                    classData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[1] {
                                tempField.MyDataRow};
                    classList.Add(classData);
                }
            }
            // Turns the collected entries into a typed array. If no data class was non-null and
            // also new or dirty, ClassData is an empty array and SaveResource still runs.
            resourceSaveData.ClassData = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])(classList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData))));
            try {
                tempSrv.SaveResource(resourceSaveData);
            }
            catch (global::System.Exception ex) {
                // Any failure from SaveResource is rethrown as a plain Exception whose message
                // names the resource type and Id, with the original kept as InnerException.
                // Callers that look for a specific service exception type must inspect
                // InnerException.
                throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "FurnitureAndFixtures", furnitureAndFixtures.Id), ex);
            }
            // Runs only after a successful save, so a failed save leaves the dirty flags set and a
            // retry sends the same classes again.
            furnitureAndFixtures.ClearDirtyAttributes();
            // The returned GUID is read from the save data, not from furnitureAndFixtures.Id.
            return resourceSaveData.ResourceGUID;
        }

        /// <summary>
        /// Reads the Id and delegates. No links are cleared by this code before the delete.
        /// </summary>
        public void DeleteFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.DeleteFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Makes one DeleteResource call for the id, with no check here that it exists or is of
        /// this type.
        /// </summary>
        public void DeleteFurnitureAndFixturesById(global::System.Guid furnitureAndFixturesId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService tempSrv = ServiceHelper.GetService(nsName, token, useHttps);
            tempSrv.DeleteResource(furnitureAndFixturesId);
        }

        /// <summary>
        /// Reads the Id and delegates to the single-valued lookup.
        /// </summary>
        public User GetUserOwnersForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetUserOwnersForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Treats the UserOwners association as single-valued: it returns element 0 of the helper's
        /// array, or null when the array is empty. If several users are linked, which one is
        /// returned depends on the order ServiceHelper gives them in.
        /// </summary>
        public User GetUserOwnersForFurnitureAndFixturesById(global::System.Guid furnitureAndFixturesId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            LorveTra.User[] tempResources = ((LorveTra.User[])(ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "UserOwnersForFurnitureAndFixtures", typeof(LorveTra.FurnitureAndFixtures), typeof(LorveTra.User), nsName, token, useHttps)));
            if ((tempResources.Length > 0)) {
                return tempResources[0];
            }
            return null;
        }

        public void ClearUserOwnersForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearUserOwnersForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the current owner and breaks only that one link, so if several users are linked
        /// the others stay. When no owner is found, no call is made beyond the lookup.
        /// </summary>
        public void ClearUserOwnersForFurnitureAndFixturesById(global::System.Guid furnitureAndFixturesId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService tempSrv = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.User userOwners = this.GetUserOwnersForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
            if ((userOwners != null)) {
                tempSrv.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForFurnitureAndFixtures"), furnitureAndFixturesId, new global::System.Guid[1] {
                            userOwners.Id});
            }
        }

        public void SetUserOwnersForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, User userOwners, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetUserOwnersForFurnitureAndFixturesById(furnitureAndFixtures.Id, userOwners.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear then form: the owner the getter returns, if any, is unlinked before childId is
        /// linked. If childId is already that owner, it is unlinked and then linked again.
        /// </summary>
        public void SetUserOwnersForFurnitureAndFixturesById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService tempSrv = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearUserOwnersForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
            tempSrv.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForFurnitureAndFixtures"), parentId, new global::System.Guid[1] {
                        childId});
        }

        /// <summary>
        /// Reads the Id and delegates to the array lookup.
        /// </summary>
        public LorveTra.Asset[] GetAssociatedAssetsForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetAssociatedAssetsForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns all linked Asset resources, unlike the owner getters, which keep only the first.
        /// </summary>
        public LorveTra.Asset[] GetAssociatedAssetsForFurnitureAndFixturesById(global::System.Guid furnitureAndFixturesId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((LorveTra.Asset[])(ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "AssociatedAssetsForFurnitureAndFixtures", typeof(LorveTra.FurnitureAndFixtures), typeof(LorveTra.Asset), nsName, token, useHttps)));
        }

        public void ClearAssociatedAssetsForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearAssociatedAssetsForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the linked assets, then breaks every one of those links in one call. Nothing is
        /// broken when none are linked.
        /// </summary>
        public void ClearAssociatedAssetsForFurnitureAndFixturesById(global::System.Guid furnitureAndFixturesId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService tempSrv = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.Asset[] associatedAssets = this.GetAssociatedAssetsForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
            if (((associatedAssets != null) 
                        && (associatedAssets.Length > 0))) {
                tempSrv.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForFurnitureAndFixtures"), furnitureAndFixturesId, ServiceHelper.BuildGuidsFromResources(associatedAssets));
            }
        }

        /// <summary>
        /// BuildGuidsFromResources turns the assets into ids, and only those links are broken.
        /// </summary>
        public void RemoveAssociatedAssetsForFurnitureAndFixtures(LorveTra.Asset[] associatedAssets, FurnitureAndFixtures furnitureAndFixtures, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveAssociatedAssetsForFurnitureAndFixturesById(ServiceHelper.BuildGuidsFromResources(associatedAssets), furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Null or empty ids make this a no-op apart from getting the proxy.
        /// </summary>
        public void RemoveAssociatedAssetsForFurnitureAndFixturesById(global::System.Guid[] associatedAssetsIds, global::System.Guid furnitureAndFixturesId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService tempSrv = ServiceHelper.GetService(nsName, token, useHttps);
            if (((associatedAssetsIds != null) 
                        && (associatedAssetsIds.Length > 0))) {
                tempSrv.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForFurnitureAndFixtures"), furnitureAndFixturesId, associatedAssetsIds);
            }
        }

        public void SetAssociatedAssetsForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, LorveTra.Asset associatedAssets, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetAssociatedAssetsForFurnitureAndFixturesById(furnitureAndFixtures.Id, associatedAssets.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the whole asset list with the single childId. For example, with assets A and B
        /// linked, setting C leaves only C. The clear runs first as its own call, so a failing
        /// FormAssociation leaves no assets linked.
        /// </summary>
        public void SetAssociatedAssetsForFurnitureAndFixturesById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService tempSrv = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearAssociatedAssetsForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
            tempSrv.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForFurnitureAndFixtures"), parentId, new global::System.Guid[1] {
                        childId});
        }

        /// <summary>
        /// Reads the Id and delegates to the single-valued book depreciation lookup.
        /// </summary>
        public LorveTra.DepreciationSchedule GetBookDepreciationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetBookDepreciationForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first DepreciationSchedule linked under the book depreciation association,
        /// or null when none is linked. The custom depreciation link uses the same child type under
        /// a different association name.
        /// </summary>
        public LorveTra.DepreciationSchedule GetBookDepreciationForFurnitureAndFixturesById(global::System.Guid furnitureAndFixturesId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            LorveTra.DepreciationSchedule[] tempResources = ((LorveTra.DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "BookDepreciationForFurnitureAndFixtures", typeof(LorveTra.FurnitureAndFixtures), typeof(LorveTra.DepreciationSchedule), nsName, token, useHttps)));
            if ((tempResources.Length > 0)) {
                return tempResources[0];
            }
            return null;
        }

        public void ClearBookDepreciationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearBookDepreciationForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the link to the schedule the getter returns. Without a linked schedule, no
        /// call is made beyond the lookup.
        /// </summary>
        public void ClearBookDepreciationForFurnitureAndFixturesById(global::System.Guid furnitureAndFixturesId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService tempSrv = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.DepreciationSchedule bookDepreciation = this.GetBookDepreciationForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
            if ((bookDepreciation != null)) {
                tempSrv.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForFurnitureAndFixtures"), furnitureAndFixturesId, new global::System.Guid[1] {
                            bookDepreciation.Id});
            }
        }

        public void SetBookDepreciationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, LorveTra.DepreciationSchedule bookDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetBookDepreciationForFurnitureAndFixturesById(furnitureAndFixtures.Id, bookDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear then form: the previous book schedule, if any, is unlinked before childId is
        /// linked, and the two steps are separate service calls.
        /// </summary>
        public void SetBookDepreciationForFurnitureAndFixturesById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService tempSrv = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearBookDepreciationForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
            tempSrv.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForFurnitureAndFixtures"), parentId, new global::System.Guid[1] {
                        childId});
        }

        /// <summary>
        /// Reads the Id and delegates to the single-valued department lookup.
        /// </summary>
        public LorveTra.Department GetDepartmentOwnersForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetDepartmentOwnersForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns element 0 of the linked departments, or null when the helper yields an empty
        /// array.
        /// </summary>
        public LorveTra.Department GetDepartmentOwnersForFurnitureAndFixturesById(global::System.Guid furnitureAndFixturesId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            LorveTra.Department[] tempResources = ((LorveTra.Department[])(ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "DepartmentOwnersForFurnitureAndFixtures", typeof(LorveTra.FurnitureAndFixtures), typeof(LorveTra.Department), nsName, token, useHttps)));
            if ((tempResources.Length > 0)) {
                return tempResources[0];
            }
            return null;
        }

        public void ClearDepartmentOwnersForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearDepartmentOwnersForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the link to the department the getter returns. Any further linked
        /// departments remain.
        /// </summary>
        public void ClearDepartmentOwnersForFurnitureAndFixturesById(global::System.Guid furnitureAndFixturesId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService tempSrv = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.Department departmentOwners = this.GetDepartmentOwnersForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
            if ((departmentOwners != null)) {
                tempSrv.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForFurnitureAndFixtures"), furnitureAndFixturesId, new global::System.Guid[1] {
                            departmentOwners.Id});
            }
        }

        public void SetDepartmentOwnersForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, Department departmentOwners, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetDepartmentOwnersForFurnitureAndFixturesById(furnitureAndFixtures.Id, departmentOwners.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear then form, so the department the getter returns is replaced by childId.
        /// </summary>
        public void SetDepartmentOwnersForFurnitureAndFixturesById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService tempSrv = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDepartmentOwnersForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
            tempSrv.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForFurnitureAndFixtures"), parentId, new global::System.Guid[1] {
                        childId});
        }

        /// <summary>
        /// Reads the Id and delegates to the Id-based lookup for the custom depreciation link.
        /// </summary>
        public LorveTra.DepreciationSchedule GetCustomDepreciationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetCustomDepreciationForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }
    }
}
