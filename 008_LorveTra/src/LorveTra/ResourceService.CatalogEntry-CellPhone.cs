/*
 * Reads and writes catalog entries and cell phones, and the links between them, through a remote
 * resource model service; every call passes nsName, token and useHttps on to ServiceHelper, which
 * picks the service instance. Each method that takes an object only reads its Id and hands off to
 * a matching ById method, which does the work. A link is read with
 * ServiceHelper.GetAssociatedResourcesForParent, using a link name plus parent and child types. A
 * Clear method reads the current children and then calls BreakAssociation, and a Set method runs
 * Clear before FormAssociation, so the new child replaces the old ones instead of joining them.
 * SaveCellPhone creates the resource when it has no id yet, gathers each data class that needs
 * writing, and sends them all in a single SaveResource call.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Collections;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra {
    public partial class ResourceService
    {
        /// <summary>
        /// Reads only catalogEntry.Id, so a null catalogEntry throws a NullReferenceException here,
        /// before any service call is made.
        /// </summary>
        public Catalog GetCatalogforCatalogEntryForCatalogEntry(CatalogEntry catalogEntry, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetCatalogforCatalogEntryForCatalogEntryById(catalogEntry.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The link may return several catalogs, but only the first element is used; any others are
        /// ignored, and an empty result gives null. The string type names tell ServiceHelper which
        /// parent and child types to use, and the returned array is cast to Catalog[].
        /// </summary>
        public Catalog GetCatalogforCatalogEntryForCatalogEntryById(Guid catalogEntryId, string nsName, ProxySecurityToken token, bool useHttps) {
            Catalog[] output = (Catalog[]) ServiceHelper.GetAssociatedResourcesForParent(catalogEntryId, "CatalogforCatalogEntryForCatalogEntry", Type.GetType("LorveTra.CatalogEntry"), Type.GetType("LorveTra.Catalog"), nsName, token, useHttps);
            if (output.Length > 0)
                return output[0];
            else
                return null;
        }

        public void ClearCatalogforCatalogEntryForCatalogEntry(CatalogEntry catalogEntry, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearCatalogforCatalogEntryForCatalogEntryById(catalogEntry.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The current catalog must be read first because BreakAssociation needs the child id. When
        /// nothing is linked, no break call is sent, though the service has already been obtained
        /// at that point.
        /// </summary>
        public void ClearCatalogforCatalogEntryForCatalogEntryById(Guid catalogEntryId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Catalog currentCatalogentry = this.GetCatalogforCatalogEntryForCatalogEntryById(catalogEntryId, nsName, token, useHttps);
            if(currentCatalogentry != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogEntryForCatalogEntry"), catalogEntryId, new Guid[]{currentCatalogentry.Id});
        }

        public void SetCatalogforCatalogEntryForCatalogEntry(CatalogEntry catalogEntry, Catalog catalogforCatalogEntry, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetCatalogforCatalogEntryForCatalogEntryById(catalogEntry.Id, catalogforCatalogEntry.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear has to run before FormAssociation. If the order were reversed, the later Clear
        /// would read output[0] from a set that now holds two catalogs, and it could break the link
        /// it had just made.
        /// </summary>
        public void SetCatalogforCatalogEntryForCatalogEntryById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearCatalogforCatalogEntryForCatalogEntryById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogEntryForCatalogEntry"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// fetchDataWith chooses which data classes ServiceHelper loads for each returned phone;
        /// the ids are passed on unchanged, and the result is cast to CellPhone[].
        /// </summary>
        public CellPhone[] GetCellPhoneByIds(Guid[] ids, CellPhoneDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            return (CellPhone[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.CellPhone"), nsName, token, useHttps);
        }
        
        /// <summary>
        /// Loads every resource of the CellPhone type, with data classes chosen by fetchDataWith,
        /// as one array.
        /// </summary>
        public CellPhone[] GetAllCellPhones(CellPhoneDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            return (CellPhone[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.CellPhone"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the saved resource's GUID. When Id is Guid.Empty, the resource is created first,
        /// so the same method covers both insert and update. After a save succeeds, the phone's
        /// dirty flags are cleared.
        /// </summary>
        public Guid SaveCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            bool isNewResource = false;
            // An empty Id marks an unsaved phone. CreateResource makes it on the service from just
            // Name and Description. The new id goes in through SetProtectedInfo("_id"), and the
            // owner namespace, create date and creator are copied back from the created copy.
            if (cellPhone.Id.Equals(Guid.Empty)) {
                isNewResource = true;
                CellPhone temp = (CellPhone) ServiceHelper.CreateResource(cellPhone.Name, cellPhone.Description, Type.GetType("LorveTra.CellPhone"), nsName, token, useHttps);
                cellPhone.SetProtectedInfo("_id", temp.Id);
                cellPhone.OwnerNSGUID = temp.OwnerNSGUID;
                cellPhone.CreateDate = temp.CreateDate;
                cellPhone.CreatedBy = temp.CreatedBy;
            }
            // Built only after the new id and creation fields have been copied in, so the resource
            // data reflects them; the return value at the end is read from this object.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(cellPhone);
            // classesToSave collects one DataClassData per class to write. rowData is a single
            // buffer shared by the multi-row classes, and each of them clears it before filling
            // it.
            ArrayList classesToSave = new ArrayList();
            ArrayList rowData = new ArrayList();
            DataClassData dataClassData = null;
            // Single-row pattern: a null class is skipped. A non-null class is sent with its one
            // MyDataRow when the phone is new or the class is marked dirty, so a new phone sends
            // every non-null class whatever its flags say.
            if (cellPhone.AccountingInformation != null)
            {
                if (isNewResource || cellPhone.IsDirty("AccountingInformation"))
                {
                    AccountingInformation accountingInformation = cellPhone.AccountingInformation;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "AccountingInformation";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                    dataClassData.DataRows = new DataClassRowData[] { accountingInformation.MyDataRow };
                    classesToSave.Add(dataClassData);
                }
            }
            // Barcode follows the single-row pattern: skipped when null, otherwise sent with one
            // row when the phone is new or the class is dirty.
            if (cellPhone.Barcode != null)
            {
                if (isNewResource || cellPhone.IsDirty("Barcode"))
                {
                    Barcode barcode = cellPhone.Barcode;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "Barcode";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
                    dataClassData.DataRows = new DataClassRowData[] { barcode.MyDataRow };
                    classesToSave.Add(dataClassData);
                }
            }
            // Comment follows the same single-row rule, sent only when non-null and either new or
            // dirty.
            if (cellPhone.Comment != null)
            {
                if (isNewResource || cellPhone.IsDirty("Comment"))
                {
                    Comment comment = cellPhone.Comment;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "Comment";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                    dataClassData.DataRows = new DataClassRowData[] { comment.MyDataRow };
                    classesToSave.Add(dataClassData);
                }
            }
            // Multi-row pattern: null elements are dropped from rowData. For example, [a, null, b]
            // sends two rows. An empty array instead removes the whole class from the stored
            // resource. An array holding only nulls, such as [null], has Length 1, so nothing is
            // removed and zero rows are sent.
            if (cellPhone.CostCenterOwnership != null)
            {
                if (isNewResource || cellPhone.IsDirty("CostCenterOwnership"))
                {
                    CostCenterOwnership[] costcenterownership = cellPhone.CostCenterOwnership;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "CostCenterOwnership";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                    rowData.Clear();
                    foreach (CostCenterOwnership temp in costcenterownership)
                    {
                        if (temp != null)
                        {
                            rowData.Add(temp.MyDataRow);
                        }
                    }
                    if (costcenterownership.Length == 0)
                    {
                        // This removal is sent right away and outside the try below. It has
                        // already taken effect even if SaveResource later fails. The DataClassData
                        // is still added, but with DataRows left unset.
                        service.RemoveDataClassFromResource(cellPhone.Id, dataClassData.DataClassGUID);
                    }
                    else
                    {
                        // ToArray with typeof(DataClassRowData) gives a typed array, so the cast
                        // succeeds; a plain ToArray() would return object[] and fail the cast.
                        dataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])rowData.ToArray(typeof(DataClassRowData));
                    }
                    classesToSave.Add(dataClassData);
                }
            }
            // CostItems uses the same multi-row handling as CostCenterOwnership: null elements are
            // skipped, and an empty array removes the class right away.
            if (cellPhone.CostItems != null)
            {
                if (isNewResource || cellPhone.IsDirty("CostItems"))
                {
                    CostItems[] costitems = cellPhone.CostItems;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "CostItems";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                    rowData.Clear();
                    foreach (CostItems temp in costitems)
                    {
                        if (temp != null)
                        {
                            rowData.Add(temp.MyDataRow);
                        }
                    }
                    if (costitems.Length == 0)
                    {
                        service.RemoveDataClassFromResource(cellPhone.Id, dataClassData.DataClassGUID);
                    }
                    else
                    {
                        dataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])rowData.ToArray(typeof(DataClassRowData));
                    }
                    classesToSave.Add(dataClassData);
                }
            }
            // Identity is a single-row class: sent with its one MyDataRow when non-null and either
            // new or dirty.
            if (cellPhone.Identity != null)
            {
                if (isNewResource || cellPhone.IsDirty("Identity"))
                {
                    Identity identity = cellPhone.Identity;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "Identity";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                    dataClassData.DataRows = new DataClassRowData[] { identity.MyDataRow };
                    classesToSave.Add(dataClassData);
                }
            }
            // Manufacturer follows the single-row rule like Identity.
            if (cellPhone.Manufacturer != null)
            {
                if (isNewResource || cellPhone.IsDirty("Manufacturer"))
                {
                    Manufacturer manufacturer = cellPhone.Manufacturer;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "Manufacturer";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                    dataClassData.DataRows = new DataClassRowData[] { manufacturer.MyDataRow };
                    classesToSave.Add(dataClassData);
                }
            }
            // OwnershipDetails uses the multi-row handling: null rows are filtered out, and an
            // empty array removes the class right away instead of setting rows.
            if (cellPhone.OwnershipDetails != null)
            {
                if (isNewResource || cellPhone.IsDirty("OwnershipDetails"))
                {
                    OwnershipDetails[] ownershipdetails = cellPhone.OwnershipDetails;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "OwnershipDetails";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                    rowData.Clear();
                    foreach (OwnershipDetails temp in ownershipdetails)
                    {
                        if (temp != null)
                        {
                            rowData.Add(temp.MyDataRow);
                        }
                    }
                    if (ownershipdetails.Length == 0)
                    {
                        service.RemoveDataClassFromResource(cellPhone.Id, dataClassData.DataClassGUID);
                    }
                    else
                    {
                        dataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])rowData.ToArray(typeof(DataClassRowData));
                    }
                    classesToSave.Add(dataClassData);
                }
            }
            // PhoneDetails is single-row: sent when non-null and either new or dirty.
            if (cellPhone.PhoneDetails != null)
            {
                if (isNewResource || cellPhone.IsDirty("PhoneDetails"))
                {
                    PhoneDetails phonedetails = cellPhone.PhoneDetails;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "PhoneDetails";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("PhoneDetails");
                    dataClassData.DataRows = new DataClassRowData[] { phonedetails.MyDataRow };
                    classesToSave.Add(dataClassData);
                }
            }
            // SerialNumber is the last single-row class, handled the same way.
            if (cellPhone.SerialNumber != null)
            {
                if (isNewResource || cellPhone.IsDirty("SerialNumber"))
                {
                    SerialNumber serialnumber = cellPhone.SerialNumber;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "SerialNumber";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                    dataClassData.DataRows = new DataClassRowData[] { serialnumber.MyDataRow };
                    classesToSave.Add(dataClassData);
                }
            }
            // Classes that were skipped as null or clean are simply absent from ClassData, and
            // everything collected goes out in this one request.
            resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])classesToSave.ToArray(typeof(DataClassData));
            try
            {
                // A failure is rethrown as a plain Exception whose message names the CellPhone
                // type and id, with the service's exception kept as InnerException.
                service.SaveResource(resourceData);
            }
            catch (Exception e)
            {
                throw new Exception(String.Format("Error saving resource: {0} - {1}", "CellPhone", cellPhone.Id), e);
            }
            // Reached only when SaveResource did not throw. After a failure the dirty flags stay
            // set, so the next save sends those classes again.
            cellPhone.ClearDirtyAttributes();
            return resourceData.ResourceGUID;
        }

        public void DeleteCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps) {
            this.DeleteCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// A single DeleteResource call by id. This code does not clear any of the links
        /// beforehand.
        /// </summary>
        public void DeleteCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            service.DeleteResource(cellPhoneId);
        }

        public User GetUserOwnersForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetUserOwnersForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// User owner is read as a single link: the first result is returned, or null when there is
        /// none.
        /// </summary>
        public User GetUserOwnersForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
            User[] output = (User[]) ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "UserOwnersForCellPhone", Type.GetType("LorveTra.CellPhone"), Type.GetType("LorveTra.User"), nsName, token, useHttps);
            if (output.Length > 0)
                return output[0];
            else
                return null;
        }

        public void ClearUserOwnersForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearUserOwnersForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The current user must be found first to get the id for BreakAssociation. When no user is
        /// linked, nothing is sent.
        /// </summary>
        public void ClearUserOwnersForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            User currentUser = this.GetUserOwnersForCellPhoneById(cellPhoneId, nsName, token, useHttps);
            if(currentUser != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForCellPhone"), cellPhoneId, new Guid[]{currentUser.Id});
        }

        public void SetUserOwnersForCellPhone(CellPhone cellPhone, User userOwners, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetUserOwnersForCellPhoneById(cellPhone.Id, userOwners.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears any current owner before forming the new link, so the phone's user-owner link
        /// ends up pointing at childId alone as far as this code goes.
        /// </summary>
        public void SetUserOwnersForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearUserOwnersForCellPhoneById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForCellPhone"), parentId, new Guid[] { childId });
        }

        public Asset[] GetAssociatedAssetsForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetAssociatedAssetsForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Assets form a many-valued link, so the whole array from ServiceHelper is returned rather
        /// than only its first element.
        /// </summary>
        public Asset[] GetAssociatedAssetsForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
            return (Asset[]) ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "AssociatedAssetsForCellPhone", Type.GetType("LorveTra.CellPhone"), Type.GetType("LorveTra.Asset"), nsName, token, useHttps);
        }

        public void ClearAssociatedAssetsForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearAssociatedAssetsForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks every current asset link in one call, using ids gathered by
        /// BuildGuidsFromResources. A null or empty result sends nothing.
        /// </summary>
        public void ClearAssociatedAssetsForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Asset[] currentAssociatedassets = this.GetAssociatedAssetsForCellPhoneById(cellPhoneId, nsName, token, useHttps);
            if(currentAssociatedassets != null && currentAssociatedassets.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForCellPhone"), cellPhoneId, ServiceHelper.BuildGuidsFromResources(currentAssociatedassets));
        }

        public void RemoveAssociatedAssetsForCellPhone(Asset[] associatedAssets, CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps) {
            this.RemoveAssociatedAssetsForCellPhoneById(ServiceHelper.BuildGuidsFromResources(associatedAssets), cellPhone.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlike Clear, this breaks only the given asset ids and leaves other asset links in
        /// place. A null or empty id array does nothing.
        /// </summary>
        public void RemoveAssociatedAssetsForCellPhoneById(Guid[] associatedAssetsIds, Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if(associatedAssetsIds != null && associatedAssetsIds.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForCellPhone"), cellPhoneId, associatedAssetsIds);
        }

        public void SetAssociatedAssetsForCellPhone(CellPhone cellPhone, Asset associatedAssets, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetAssociatedAssetsForCellPhoneById(cellPhone.Id, associatedAssets.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears all current asset links before forming one. Calling Set therefore reduces the
        /// asset set to this single asset instead of adding to it; adding without removing others
        /// would have to call FormAssociation directly.
        /// </summary>
        public void SetAssociatedAssetsForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearAssociatedAssetsForCellPhoneById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForCellPhone"), parentId, new Guid[] { childId });
        }

        public DepreciationSchedule GetBookDepreciationForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetBookDepreciationForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Book and custom depreciation both return DepreciationSchedule but use different link
        /// names, so a phone keeps two separate schedule slots. Only the first linked schedule is
        /// returned.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
            DepreciationSchedule[] output = (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "BookDepreciationForCellPhone", Type.GetType("LorveTra.CellPhone"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
            if (output.Length > 0)
                return output[0];
            else
                return null;
        }

        public void ClearBookDepreciationForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearBookDepreciationForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }

        public void ClearBookDepreciationForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Looks up the linked book schedule to get its id for BreakAssociation, and skips the
            // call when none is linked.
            DepreciationSchedule currentBookDepreciation = this.GetBookDepreciationForCellPhoneById(cellPhoneId, nsName, token, useHttps);
            if(currentBookDepreciation != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForCellPhone"), cellPhoneId, new Guid[]{currentBookDepreciation.Id});
        }

        public void SetBookDepreciationForCellPhone(CellPhone cellPhone, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetBookDepreciationForCellPhoneById(cellPhone.Id, bookDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear runs first so only the new book schedule stays linked. This touches only the
        /// BookDepreciationForCellPhone link, and the custom slot is left as it is.
        /// </summary>
        public void SetBookDepreciationForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearBookDepreciationForCellPhoneById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForCellPhone"), parentId, new Guid[] { childId });
        }

        public Department GetDepartmentOwnersForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetDepartmentOwnersForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Department owner is read as a single link, with null when none is linked.
        /// </summary>
        public Department GetDepartmentOwnersForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
            Department[] output = (Department[]) ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "DepartmentOwnersForCellPhone", Type.GetType("LorveTra.CellPhone"), Type.GetType("LorveTra.Department"), nsName, token, useHttps);
            if (output.Length > 0)
                return output[0];
            else
                return null;
        }

        public void ClearDepartmentOwnersForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearDepartmentOwnersForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the current department first and breaks only that link. When none is linked, no
        /// call is made.
        /// </summary>
        public void ClearDepartmentOwnersForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Department currentDepartment = this.GetDepartmentOwnersForCellPhoneById(cellPhoneId, nsName, token, useHttps);
            if(currentDepartment != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForCellPhone"), cellPhoneId, new Guid[]{currentDepartment.Id});
        }

        public void SetDepartmentOwnersForCellPhone(CellPhone cellPhone, Department departmentOwners, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetDepartmentOwnersForCellPhoneById(cellPhone.Id, departmentOwners.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the department owner: clears the existing link, then links childId under
        /// DepartmentOwnersForCellPhone.
        /// </summary>
        public void SetDepartmentOwnersForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDepartmentOwnersForCellPhoneById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForCellPhone"), parentId, new Guid[] { childId });
        }

        public DepreciationSchedule GetCustomDepreciationForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetCustomDepreciationForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the custom slot through its own link name; a schedule linked as book depreciation
        /// is not returned here.
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
            DepreciationSchedule[] output = (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "CustomDepreciationForCellPhone", Type.GetType("LorveTra.CellPhone"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
            if (output.Length > 0)
                return output[0];
            else
                return null;
        }

        public void ClearCustomDepreciationForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearCustomDepreciationForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the CustomDepreciationForCellPhone link, so a book schedule, even the same
        /// one, stays linked.
        /// </summary>
        public void ClearCustomDepreciationForCellPhoneById(Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule currentCustomDepreciation = this.GetCustomDepreciationForCellPhoneById(cellPhoneId, nsName, token, useHttps);
            if(currentCustomDepreciation != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForCellPhone"), cellPhoneId, new Guid[]{currentCustomDepreciation.Id});
        }

        public void SetCustomDepreciationForCellPhone(CellPhone cellPhone, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetCustomDepreciationForCellPhoneById(cellPhone.Id, customDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear before FormAssociation, so at most the new custom schedule remains, as with the
        /// book slot.
        /// </summary>
        public void SetCustomDepreciationForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearCustomDepreciationForCellPhoneById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForCellPhone"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Only the phone's Id is passed on; the lookup itself happens in
        /// GetLocationForCellPhoneById.
        /// </summary>
        public Location GetLocationForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetLocationForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }
    }
}
