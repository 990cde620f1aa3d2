/*
 * Adds asset persistence and asset association management to the partial ResourceService.
 * SaveAsset turns an Asset into ResourceData: it creates the resource first when the asset has no
 * id, then attaches one DataClassData per attribute group that is new or dirty. It sends
 * everything in a single SaveResource call and then clears the asset's dirty flags. Each
 * object-taking method only forwards the asset's Id to a ById twin. Each ById method opens its own
 * service via ServiceHelper.GetService with the same namespace, token and HTTPS flag. Set methods
 * first clear the named association and then form the new link.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Components.Default.Security;
using JalteZa.Framework;
using JalteZa.Core;

namespace ElroLia
{
    public partial class ResourceService {
        /// <summary>
        /// Saves the asset and returns the resource GUID taken from the built ResourceData. A null
        /// asset throws when its Id is read. Only attribute groups that are non-null and either
        /// belong to a brand-new resource or are reported dirty are sent, so an unchanged group is
        /// left as stored.
        /// </summary>
        public Guid SaveAsset(Asset asset, String nsName, ProxySecurityToken token, bool useHttps)
        {
            // This service is used for removing emptied data classes and for the final
            // SaveResource; resource creation goes through ServiceHelper separately.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            bool newResource = false;
            // An empty Guid marks an asset that has never been saved, so a bare resource is
            // created first and then filled in by the same save below.
            if (asset.Id.Equals(global::System.Guid.Empty))
            {
                newResource = true;

                // Only name, description and parent folder are passed at creation; the attribute
                // groups follow in the SaveResource call, and the target type is resolved by name
                // from the ElroLia namespace.
                Asset retAsset = (Asset)ServiceHelper.CreateResource(asset.Name, asset.Description, asset.ParentFolderGUID,  Type.GetType("ElroLia.Asset"), nsName, token, useHttps);
                // The protected id and the server-assigned owner namespace, creation date and
                // creator are copied from the created resource onto the caller's asset, so the
                // caller's object reflects the stored resource after the call.
                asset.SetProtectedInfo("_id", retAsset.Id);
                asset.OwnerNSGUID = retAsset.OwnerNSGUID;
                asset.CreateDate = retAsset.CreateDate;
                asset.CreatedBy = retAsset.CreatedBy;
            }
        
            // Built after the creation branch so that the resource data is made from the asset's
            // updated fields rather than its unsaved state.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(asset);

            // Collects one DataClassData per attribute group to send; it becomes ClassData after
            // all groups are checked.
            ArrayList dataClassDataList = new ArrayList();
            // Scratch list reused by every multi-row group; each of those blocks clears it before
            // filling it, and ToArray makes a new array, so rows from one group never leak into
            // another.
            ArrayList dataRowDataList = new ArrayList();
        
            // Single-valued groups (AccountingInformation, Comment, Identity, Manufacturer,
            // SerialNumber) send exactly one row, the object's MyDataRow; a null group is skipped
            // entirely rather than cleared.
            if (asset.AccountingInformation != null && (newResource || asset.IsDirty("AccountingInformation")))
            {        
                AccountingInformation tmpAccountingInformation = asset.AccountingInformation;
                DataClassData temp = new DataClassData();
                    temp.DataClassName = "AccountingInformation";
                    temp.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                    // The data class is identified by both a name and a GUID looked up from the
                    // same name through EnumHelper, so the two stay in step only if the name
                    // strings match.
                    temp.DataRows = new DataClassRowData[] {  tmpAccountingInformation.MyDataRow };
                dataClassDataList.Add(temp);
            }
    
            // Multi-valued groups (Audit, CostCenterOwnership, CostItems, OwnershipDetails) are
            // arrays. A null array is skipped, while an empty array is treated as a request to
            // remove the whole data class.
            if (asset.Audit != null && (newResource || asset.IsDirty("Audit")))
            {        
                Audit[] tmpAuditList = asset.Audit;
                DataClassData temp = new DataClassData();
                    temp.DataClassName = "Audit";
                    temp.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                    // Must be cleared here because the list may still hold rows gathered for an
                    // earlier multi-row group in this call.
                    dataRowDataList.Clear();
                    foreach (Audit assoc in tmpAuditList) {
                        // Null entries are dropped. For example, an Audit array of three with the
                        // middle entry null yields two rows.
                        if (assoc != null) dataRowDataList.Add(assoc.MyDataRow);
                    }
                    // The emptiness check uses the array length, not the filtered row count. A
                    // zero-length array removes the data class on the server at once, before
                    // SaveResource runs. An array holding only nulls has length above zero and so
                    // sends an empty row array instead.
                    if (tmpAuditList.Length == 0) {
                        service.RemoveDataClassFromResource(asset.Id, temp.DataClassGUID);
                    } else {
                        // Reached only for a non-empty array; on the removal path DataRows is left
                        // unset, yet the entry is still added to the list below.
                        temp.DataRows = (DataClassRowData[])dataRowDataList.ToArray(typeof(DataClassRowData));
                    }
                // The entry is added on both paths, so an emptied group still appears in ClassData
                // with no rows assigned.
                dataClassDataList.Add(temp);
            }
    
            // Same single-row pattern as AccountingInformation, keyed by the dirty-flag name
            // "Comment".
            if (asset.Comment != null && (newResource || asset.IsDirty("Comment")))
            {        
                Comment tmpComment = asset.Comment;
                DataClassData temp = new DataClassData();
                    temp.DataClassName = "Comment";
                    temp.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                    temp.DataRows = new DataClassRowData[] {  tmpComment.MyDataRow };
                dataClassDataList.Add(temp);
            }
    
            // Same multi-row pattern as Audit; the shared row list is cleared again before use.
            if (asset.CostCenterOwnership != null && (newResource || asset.IsDirty("CostCenterOwnership")))
            {        
                CostCenterOwnership[] tmpCostCenterOwnershipList = asset.CostCenterOwnership;
                DataClassData temp = new DataClassData();
                    temp.DataClassName = "CostCenterOwnership";
                    temp.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                    dataRowDataList.Clear();
                    foreach (CostCenterOwnership assoc in tmpCostCenterOwnershipList) {
                        if (assoc != null) dataRowDataList.Add(assoc.MyDataRow);
                    }
                    if (tmpCostCenterOwnershipList.Length == 0) {
                        service.RemoveDataClassFromResource(asset.Id, temp.DataClassGUID);
                    } else {
                        temp.DataRows = (DataClassRowData[])dataRowDataList.ToArray(typeof(DataClassRowData));
                    }
                dataClassDataList.Add(temp);
            }
    
            // Same multi-row pattern; with a CostItems array of length 0 the data class is removed
            // and the entry carries no rows.
            if (asset.CostItems != null && (newResource || asset.IsDirty("CostItems")))
            {        
                CostItems[] tmpCostItemsList = asset.CostItems;
                DataClassData temp = new DataClassData();
                    temp.DataClassName = "CostItems";
                    temp.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                    dataRowDataList.Clear();
                    foreach (CostItems assoc in tmpCostItemsList) {
                        if (assoc != null) dataRowDataList.Add(assoc.MyDataRow);
                    }
                    if (tmpCostItemsList.Length == 0) {
                        service.RemoveDataClassFromResource(asset.Id, temp.DataClassGUID);
                    } else {
                        temp.DataRows = (DataClassRowData[])dataRowDataList.ToArray(typeof(DataClassRowData));
                    }
                dataClassDataList.Add(temp);
            }
    
            // Single-row group; sent for new resources or when "Identity" is reported dirty.
            if (asset.Identity != null && (newResource || asset.IsDirty("Identity")))
            {        
                Identity tmpIdentity = asset.Identity;
                DataClassData temp = new DataClassData();
                    temp.DataClassName = "Identity";
                    temp.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                    temp.DataRows = new DataClassRowData[] {  tmpIdentity.MyDataRow };
                dataClassDataList.Add(temp);
            }
    
            // Single-row group keyed by "Manufacturer", following the same skip-on-null rule.
            if (asset.Manufacturer != null && (newResource || asset.IsDirty("Manufacturer")))
            {        
                Manufacturer tmpManufacturer = asset.Manufacturer;
                DataClassData temp = new DataClassData();
                    temp.DataClassName = "Manufacturer";
                    temp.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                    temp.DataRows = new DataClassRowData[] {  tmpManufacturer.MyDataRow };
                dataClassDataList.Add(temp);
            }
    
            // Multi-row group; null entries are filtered as in the Audit block.
            if (asset.OwnershipDetails != null && (newResource || asset.IsDirty("OwnershipDetails")))
            {        
                OwnershipDetails[] tmpOwnershipDetailsList = asset.OwnershipDetails;
                DataClassData temp = new DataClassData();
                    temp.DataClassName = "OwnershipDetails";
                    temp.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                    dataRowDataList.Clear();
                    foreach (OwnershipDetails assoc in tmpOwnershipDetailsList) {
                        if (assoc != null) dataRowDataList.Add(assoc.MyDataRow);
                    }
                    if (tmpOwnershipDetailsList.Length == 0) {
                        service.RemoveDataClassFromResource(asset.Id, temp.DataClassGUID);
                    } else {
                        temp.DataRows = (DataClassRowData[])dataRowDataList.ToArray(typeof(DataClassRowData));
                    }
                dataClassDataList.Add(temp);
            }
    
            // Last attribute group checked; the order of these blocks sets the order of ClassData
            // entries.
            if (asset.SerialNumber != null && (newResource || asset.IsDirty("SerialNumber")))
            {        
                SerialNumber tmpSerialNumber = asset.SerialNumber;
                DataClassData temp = new DataClassData();
                    temp.DataClassName = "SerialNumber";
                    temp.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                    temp.DataRows = new DataClassRowData[] {  tmpSerialNumber.MyDataRow };
                dataClassDataList.Add(temp);
            }
    
            // ArrayList.ToArray with an element type gives a typed array the cast accepts; with no
            // qualifying groups this is an empty array.
            resourceData.ClassData = (DataClassData[])dataClassDataList.ToArray(typeof(DataClassData));

            // One call sends the header and all collected data classes. Any data-class removals
            // above have already been applied even if this call fails.
            service.SaveResource(resourceData);
            // Dirty flags are reset only after SaveResource returns; if it throws, the flags stay
            // set and a later save resends the same groups.
            asset.ClearDirtyAttributes();
        
            // For a new asset this is the resource created above, as carried in the resource data
            // built from the updated asset.
            return resourceData.ResourceGUID;
        }

        /// <summary>
        /// Deletes by the asset's Id only; the asset object itself is left unchanged.
        /// </summary>
        public void DeleteAsset(Asset asset, String nsName, ProxySecurityToken token, bool useHttps)
        {
            DeleteAssetById(asset.Id, nsName, token, useHttps);
        }
    
        /// <summary>
        /// Removes the resource through the service; no associations are cleared here first.
        /// </summary>
        public void DeleteAssetById(Guid assetId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            service.DeleteResource(assetId);
        }

        /// <summary>
        /// Wrapper that reads asset.Id and forwards, so a null asset throws before any service
        /// call.
        /// </summary>
        public User GetUserOwnersForAsset(Asset asset, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetUserOwnersForAssetById(asset.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Fetches "UserOwnersForAsset" children as an array and returns the first, or null when
        /// the array is empty; any further users in the array are ignored.
        /// </summary>
        public User GetUserOwnersForAssetById(Guid assetId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            User[] tmpUser = (User[])ServiceHelper.GetAssociatedResourcesForParent(assetId, "UserOwnersForAsset", Type.GetType("ElroLia.Asset"),  Type.GetType("ElroLia.User"), nsName, token, useHttps);
            // Assumes the helper returns an array rather than null; a null result would throw on
            // Length.
            if (tmpUser.Length > 0) {
                return tmpUser[0];
            }
            return null;
        }

        /// <summary>
        /// Wrapper forwarding the asset's Id to the ById clear.
        /// </summary>
        public void ClearUserOwnersForAsset(Asset asset, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearUserOwnersForAssetById(asset.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks the current owning user, if any, from the asset; the user resource itself is not
        /// deleted.
        /// </summary>
        public void ClearUserOwnersForAssetById(Guid assetId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The lookup opens its own service connection, so one clear makes two round trips: one
            // to read the link and one to break it.
            User trg = GetUserOwnersForAssetById(assetId, nsName, token, useHttps);

            // With no linked user nothing is sent, so clearing an unlinked asset is a no-op.
            if (trg != null) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForAsset"),  assetId, new Guid[] {trg.Id});
            }
        }

        /// <summary>
        /// Reads the Id of both objects, so either being null throws before any service call.
        /// </summary>
        public void SetUserOwnersForAsset(Asset asset, User userOwners, String nsName, ProxySecurityToken token, bool useHttps)
        {
            SetUserOwnersForAssetById(asset.Id, userOwners.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces rather than adds: the existing owner link is broken first, then a link to
        /// childId is formed.
        /// </summary>
        public void SetUserOwnersForAssetById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps) 
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Runs before FormAssociation so the single-value getter sees only the new user
            // afterwards; skipping it would leave two linked users while the getter returns just
            // the first.
            ClearUserOwnersForAssetById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForAsset"),  parentId, new Guid[] {childId});
            
        }
    
        /// <summary>
        /// Unlike the single-value associations, this one is many-valued and returns the full
        /// array.
        /// </summary>
        public Asset[] GetAssociatedAssetsForAsset(Asset asset, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetAssociatedAssetsForAssetById(asset.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the helper's array as is, cast to Asset[]; the parent and child types are both
        /// Asset.
        /// </summary>
        public Asset[] GetAssociatedAssetsForAssetById(Guid assetId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(assetId, "AssociatedAssetsForAsset", Type.GetType("ElroLia.Asset"),  Type.GetType("ElroLia.Asset"), nsName, token, useHttps);
        }

        public void ClearAssociatedAssetsForAsset(Asset asset, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearAssociatedAssetsForAssetById(asset.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks every current "AssociatedAssetsForAsset" link from this asset in one call, using
        /// the ids gathered from the fetched assets.
        /// </summary>
        public void ClearAssociatedAssetsForAssetById(Guid assetId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Asset[] trgs = GetAssociatedAssetsForAssetById(assetId, nsName, token, useHttps);
            // Guards both null and empty results so no call is made with nothing to break.
            if (trgs != null && trgs.Length > 0) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForAsset"), assetId, ServiceHelper.BuildGuidsFromResources(trgs));
            }
        }

        /// <summary>
        /// Converts the given assets to their ids and removes only those links, leaving other
        /// associated assets in place.
        /// </summary>
        public void RemoveAssociatedAssetsForAsset(Asset[] associatedAssets, Asset asset, String nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveAssociatedAssetsForAssetById(ServiceHelper.BuildGuidsFromResources(associatedAssets), asset.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the listed links; a null or empty id array makes no service call, though a
        /// service is still obtained.
        /// </summary>
        public void RemoveAssociatedAssetsForAssetById(Guid[] associatedAssetsIds, Guid assetId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Skipping an empty list avoids a BreakAssociation call with no child ids.
            if (associatedAssetsIds != null && associatedAssetsIds.Length > 0) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForAsset"), assetId, associatedAssetsIds);
            }
        }

        /// <summary>
        /// Takes a single asset, and the ById twin it calls replaces all existing associated assets
        /// with it.
        /// </summary>
        public void SetAssociatedAssetsForAsset(Asset asset, Asset associatedAssets, String nsName, ProxySecurityToken token, bool useHttps)
        {
            SetAssociatedAssetsForAssetById(asset.Id, associatedAssets.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears every associated asset and then links only childId. For example, an asset linked
        /// to three others ends linked to just one, so use RemoveAssociatedAssetsForAssetById to
        /// drop specific links instead.
        /// </summary>
        public void SetAssociatedAssetsForAssetById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps) 
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing must come first; forming the link and then clearing would remove the new
            // link as well.
            ClearAssociatedAssetsForAssetById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForAsset"),  parentId, new Guid[] {childId});
            
        }
    
        /// <summary>
        /// Wrapper forwarding the asset's Id to the ById lookup.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForAsset(Asset asset, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetBookDepreciationForAssetById(asset.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first "BookDepreciationForAsset" schedule or null. The same
        /// DepreciationSchedule type also serves the custom and tax associations, told apart only
        /// by the association name.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForAssetById(Guid assetId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            DepreciationSchedule[] tmpDepreciationSchedule = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(assetId, "BookDepreciationForAsset", Type.GetType("ElroLia.Asset"),  Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps);
            if (tmpDepreciationSchedule.Length > 0) {
                return tmpDepreciationSchedule[0];
            }
            return null;
        }

        public void ClearBookDepreciationForAsset(Asset asset, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearBookDepreciationForAssetById(asset.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the first linked book schedule returned by the getter, and only when one
        /// exists.
        /// </summary>
        public void ClearBookDepreciationForAssetById(Guid assetId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule trg = GetBookDepreciationForAssetById(assetId, nsName, token, useHttps);

            if (trg != null) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForAsset"),  assetId, new Guid[] {trg.Id});
            }
        }

        /// <summary>
        /// Reads both Ids; a null schedule throws before any service call.
        /// </summary>
        public void SetBookDepreciationForAsset(Asset asset, DepreciationSchedule bookDepreciation, String nsName, ProxySecurityToken token, bool useHttps)
        {
            SetBookDepreciationForAssetById(asset.Id, bookDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear-then-form keeps at most the new book schedule visible to the single-value getter.
        /// </summary>
        public void SetBookDepreciationForAssetById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps) 
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearBookDepreciationForAssetById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForAsset"),  parentId, new Guid[] {childId});
            
        }
    
        /// <summary>
        /// Wrapper forwarding to the ById getter for "DepartmentOwnersForAsset", which is a
        /// separate association from "DepartmentForAsset" even though both return Department.
        /// </summary>
        public Department GetDepartmentOwnersForAsset(Asset asset, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDepartmentOwnersForAssetById(asset.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// First linked owner department, or null when none is returned.
        /// </summary>
        public Department GetDepartmentOwnersForAssetById(Guid assetId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            Department[] tmpDepartment = (Department[])ServiceHelper.GetAssociatedResourcesForParent(assetId, "DepartmentOwnersForAsset", Type.GetType("ElroLia.Asset"),  Type.GetType("ElroLia.Department"), nsName, token, useHttps);
            if (tmpDepartment.Length > 0) {
                return tmpDepartment[0];
            }
            return null;
        }

        public void ClearDepartmentOwnersForAsset(Asset asset, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDepartmentOwnersForAssetById(asset.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Looks up the current owner department and breaks that single link if it exists.
        /// </summary>
        public void ClearDepartmentOwnersForAssetById(Guid assetId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Department trg = GetDepartmentOwnersForAssetById(assetId, nsName, token, useHttps);

            if (trg != null) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForAsset"),  assetId, new Guid[] {trg.Id});
            }
        }

        public void SetDepartmentOwnersForAsset(Asset asset, Department departmentOwners, String nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDepartmentOwnersForAssetById(asset.Id, departmentOwners.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes the current owner department link, then forms the new one, in that order.
        /// </summary>
        public void SetDepartmentOwnersForAssetById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps) 
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDepartmentOwnersForAssetById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForAsset"),  parentId, new Guid[] {childId});
            
        }
    
        /// <summary>
        /// Wrapper forwarding to the custom-depreciation ById getter.
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForAsset(Asset asset, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetCustomDepreciationForAssetById(asset.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same lookup as the book schedule but under "CustomDepreciationForAsset"; first result or
        /// null.
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForAssetById(Guid assetId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            DepreciationSchedule[] tmpDepreciationSchedule = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(assetId, "CustomDepreciationForAsset", Type.GetType("ElroLia.Asset"),  Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps);
            if (tmpDepreciationSchedule.Length > 0) {
                return tmpDepreciationSchedule[0];
            }
            return null;
        }

        public void ClearCustomDepreciationForAsset(Asset asset, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearCustomDepreciationForAssetById(asset.Id, nsName, token, useHttps);
        }

        public void ClearCustomDepreciationForAssetById(Guid assetId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule trg = GetCustomDepreciationForAssetById(assetId, nsName, token, useHttps);

            if (trg != null) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForAsset"),  assetId, new Guid[] {trg.Id});
            }
        }

        public void SetCustomDepreciationForAsset(Asset asset, DepreciationSchedule customDepreciation, String nsName, ProxySecurityToken token, bool useHttps)
        {
            SetCustomDepreciationForAssetById(asset.Id, customDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the custom schedule: clear first, then link childId.
        /// </summary>
        public void SetCustomDepreciationForAssetById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps) 
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearCustomDepreciationForAssetById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForAsset"),  parentId, new Guid[] {childId});
            
        }
    
        /// <summary>
        /// Wrapper for the plain department association, which is distinct from the
        /// owner-department one above.
        /// </summary>
        public Department GetDepartmentForAsset(Asset asset, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDepartmentForAssetById(asset.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first "DepartmentForAsset" department or null.
        /// </summary>
        public Department GetDepartmentForAssetById(Guid assetId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            Department[] tmpDepartment = (Department[])ServiceHelper.GetAssociatedResourcesForParent(assetId, "DepartmentForAsset", Type.GetType("ElroLia.Asset"),  Type.GetType("ElroLia.Department"), nsName, token, useHttps);
            if (tmpDepartment.Length > 0) {
                return tmpDepartment[0];
            }
            return null;
        }

        public void ClearDepartmentForAsset(Asset asset, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDepartmentForAssetById(asset.Id, nsName, token, useHttps);
        }

        public void ClearDepartmentForAssetById(Guid assetId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Department trg = GetDepartmentForAssetById(assetId, nsName, token, useHttps);

            if (trg != null) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForAsset"),  assetId, new Guid[] {trg.Id});
            }
        }

        public void SetDepartmentForAsset(Asset asset, Department department, String nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDepartmentForAssetById(asset.Id, department.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the existing department link, then associates childId as the asset's department.
        /// </summary>
        public void SetDepartmentForAssetById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps) 
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDepartmentForAssetById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForAsset"),  parentId, new Guid[] {childId});
            
        }
    
        /// <summary>
        /// Wrapper forwarding the asset's Id to the location lookup.
        /// </summary>
        public Location GetLocationForAsset(Asset asset, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetLocationForAssetById(asset.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// First linked location or null; extra locations in the returned array are ignored.
        /// </summary>
        public Location GetLocationForAssetById(Guid assetId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            Location[] tmpLocation = (Location[])ServiceHelper.GetAssociatedResourcesForParent(assetId, "LocationForAsset", Type.GetType("ElroLia.Asset"),  Type.GetType("ElroLia.Location"), nsName, token, useHttps);
            if (tmpLocation.Length > 0) {
                return tmpLocation[0];
            }
            return null;
        }

        public void ClearLocationForAsset(Asset asset, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearLocationForAssetById(asset.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the current location link when one exists; otherwise makes no further call.
        /// </summary>
        public void ClearLocationForAssetById(Guid assetId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Location trg = GetLocationForAssetById(assetId, nsName, token, useHttps);

            if (trg != null) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForAsset"),  assetId, new Guid[] {trg.Id});
            }
        }

        public void SetLocationForAsset(Asset asset, Location location, String nsName, ProxySecurityToken token, bool useHttps)
        {
            SetLocationForAssetById(asset.Id, location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the location: the old link is broken before the new one is formed.
        /// </summary>
        public void SetLocationForAssetById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps) 
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearLocationForAssetById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForAsset"),  parentId, new Guid[] {childId});
            
        }
    
        /// <summary>
        /// Wrapper forwarding to the tax-depreciation ById getter.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForAsset(Asset asset, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetTaxDepreciationForAssetById(asset.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first "TaxDepreciationForAsset" schedule or null, using the same pattern as
        /// the book and custom schedules.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForAssetById(Guid assetId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            DepreciationSchedule[] tmpDepreciationSchedule = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(assetId, "TaxDepreciationForAsset", Type.GetType("ElroLia.Asset"),  Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps);
            if (tmpDepreciationSchedule.Length > 0) {
                return tmpDepreciationSchedule[0];
            }
            return null;
        }

        /// <summary>
        /// Forwards the asset's Id to ClearTaxDepreciationForAssetById, so a null asset throws
        /// here.
        /// </summary>
        public void ClearTaxDepreciationForAsset(Asset asset, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearTaxDepreciationForAssetById(asset.Id, nsName, token, useHttps);
        }

    }
}
