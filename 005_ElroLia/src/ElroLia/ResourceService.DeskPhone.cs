/*
 * Provides typed operations over a remote resource-model service for desk phone resources: listing
 * them, saving one with its attached data classes, deleting one, and reading or changing its links
 * to users, assets, depreciation schedules, departments and locations. Every operation takes the
 * same nsName, token and useHttps triple, which is handed to ServiceHelper to obtain a service
 * proxy or run a helper query, so no connection state is kept between calls. Saving creates the
 * resource first when its Id is empty, then packages each present data class that is new or dirty
 * into one ResourceData and submits it with a single SaveResource call. Link operations come as an
 * object overload that reduces its arguments to Guids and delegates to a ById overload. Each Set
 * first runs the matching Clear, which reads the current links and breaks them, before forming the
 * new link.
 */
namespace ElroLia
{
    using global::System;
    using global::System.Collections;
    using global::System.Web.Services;
    using global::System.Xml.Serialization;
    using Alvovio.Workflow.Core.ResourceModelService;

    public partial class ResourceService
    {
        /// <summary>
        /// Resolves the DeskPhone runtime type by its full name and passes it with the
        /// fetchDataWith selection to the shared helper. The helper's result is cast to
        /// DeskPhone[], so the cast succeeds only if the helper builds an array whose element type
        /// is DeskPhone.
        /// </summary>
        public ElroLia.DeskPhone[] GetAllDeskPhones(ElroLia.DeskPhoneDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return ((DeskPhone[]) (ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.DeskPhone"), fetchDataWith, nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Returns the ResourceGUID of the ResourceData built from deskPhone. A phone whose Id is
        /// empty is created on the server before its data classes are packaged; an existing phone
        /// sends only the data classes marked dirty. Null data class properties are skipped, not
        /// cleared. The caller's object is changed in place: it receives the new id and creation
        /// fields, and its dirty flags are reset.
        /// </summary>
        public global::System.Guid SaveDeskPhone(ElroLia.DeskPhone deskPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The proxy fetched here is used twice: to empty multi-valued data classes while
            // packaging, and for the final SaveResource. isNew makes every non-null data class
            // count as changed for a freshly created phone, whatever its dirty flags say.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);bool isNew = false;
            // An empty Id marks a phone that has never been saved. Creating it first gives the
            // later RemoveDataClassFromResource and SaveResource calls a real server id to work
            // with.
            if ((deskPhone.Id.Equals(global::System.Guid.Empty) == true))
            {
                isNew = true;
                // create the new resource
                ElroLia.DeskPhone outval = ((DeskPhone) (ServiceHelper.CreateResource(deskPhone.Name, deskPhone.Description, deskPhone.ParentFolderGUID, global::System.Type.GetType("ElroLia.DeskPhone"), nsName, token, useHttps)));
                // The server-assigned id, owner, creation date and creator are copied onto the
                // caller's object, so the ResourceData built below carries them and the caller can
                // keep using the same instance after the save.
                deskPhone.SetProtectedInfo("_id", outval.Id);
                deskPhone.OwnerNSGUID = outval.OwnerNSGUID;
                deskPhone.CreateDate = outval.CreateDate;
                deskPhone.CreatedBy = outval.CreatedBy;
            }
            // This call comes after the id copy so that, for a new phone, the ResourceData refers
            // to the resource just created. Its ClassData is filled in only after every data class
            // below has been examined.
            Alvovio.Workflow.Core.ResourceModelService.ResourceData retVal = ServiceHelper.CreateResourceDataFromResource(deskPhone);
            // classData gathers one DataClassData per data class to send. crdList is a scratch
            // list shared by every multi-valued class, so each of them clears it before use.
            ArrayList classData = new ArrayList();
            ArrayList crdList = new ArrayList();
            // Rule for single-valued classes: a class is sent only when it is non-null and the
            // phone is new or the class is dirty. For example, on an existing phone where only
            // Comment was edited, this block and the other unchanged ones are skipped and only the
            // Comment block adds an entry.
            if ((deskPhone.AccountingInformation != null) 
                        && ((isNew == true) || (deskPhone.IsDirty("AccountingInformation") == true)))
            {
                ElroLia.AccountingInformation resAccountingInformation = deskPhone.AccountingInformation;
                Alvovio.Workflow.Core.ResourceModelService.DataClassData accountingInformationTempDataClass = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                accountingInformationTempDataClass.DataClassName = "AccountingInformation";
                // The data class GUID is looked up from the same name string that goes into
                // DataClassName, so the two always describe the same class.
                accountingInformationTempDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                // A single-valued class is sent as an array of exactly one row, taken from the
                // object's MyDataRow.
                accountingInformationTempDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {
                        resAccountingInformation.MyDataRow};
                classData.Add(accountingInformationTempDataClass);
            }
            // Multi-valued classes follow the same null/new/dirty gate. Inside it, a null array
            // means "leave unchanged" and an empty array means "remove on the server".
            if ((deskPhone.Audit != null) 
                        && ((isNew == true) || (deskPhone.IsDirty("Audit") == true)))
            {
                ElroLia.Audit[] resAudit = deskPhone.Audit;
                Alvovio.Workflow.Core.ResourceModelService.DataClassData auditTempDataClass = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                auditTempDataClass.DataClassName = "Audit";
                auditTempDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // The list still holds the rows of any multi-valued class handled earlier, so it
                // must be emptied before Audit rows are collected.
                crdList.Clear();
                foreach (ElroLia.Audit item in resAudit)
                {
                    // Null entries are dropped. For example, an array {a, null, b} sends two rows.
                    // An array holding only nulls still has a nonzero Length, so it takes the else
                    // branch and sends an empty DataRows array instead of removing the class.
                    if ((item != null))
                    {
                        crdList.Add(item.MyDataRow);
                    }
                }
                // A zero-length array triggers an immediate server call that removes the whole
                // class. This happens before SaveResource and stays applied even if the save later
                // fails. The DataClassData is still added below, with DataRows left unset.
                if ((resAudit.Length == 0))
                {
                    // the multi valued relationship needs to be emptied on the server
                    resourceService.RemoveDataClassFromResource(deskPhone.Id, auditTempDataClass.DataClassGUID);
                }
                else
                {
                    // ToArray with an element type produces a DataClassRowData[] that the cast
                    // accepts. The parameterless ToArray would return object[], and the cast would
                    // throw.
                    auditTempDataClass.DataRows = ((Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[]) (crdList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData))));
                }
                // The entry is added in both branches, so an emptied class is still listed in the
                // saved ResourceData.
                classData.Add(auditTempDataClass);
            }
            if ((deskPhone.Comment != null) 
                        && ((isNew == true) || (deskPhone.IsDirty("Comment") == true)))
            {
                ElroLia.Comment resComment = deskPhone.Comment;
                Alvovio.Workflow.Core.ResourceModelService.DataClassData commentTempDataClass = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                commentTempDataClass.DataClassName = "Comment";
                commentTempDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                commentTempDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {
                        resComment.MyDataRow};
                classData.Add(commentTempDataClass);
            }
            if ((deskPhone.CostCenterOwnership != null) 
                        && ((isNew == true) || (deskPhone.IsDirty("CostCenterOwnership") == true)))
            {
                // CostCenterOwnership uses the multi-valued rules described for Audit: nulls
                // skipped, an empty array removes the class on the server, and a non-empty array
                // is sent as rows.
                ElroLia.CostCenterOwnership[] resCostCenterOwnership = deskPhone.CostCenterOwnership;
                Alvovio.Workflow.Core.ResourceModelService.DataClassData costCenterOwnershipTempDataClass = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                costCenterOwnershipTempDataClass.DataClassName = "CostCenterOwnership";
                costCenterOwnershipTempDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                // This clear discards any Audit rows left in the shared list.
                crdList.Clear();
                foreach (ElroLia.CostCenterOwnership item in resCostCenterOwnership)
                {
                    if ((item != null))
                    {
                        crdList.Add(item.MyDataRow);
                    }
                }
                // For a newly created phone this removal targets the id copied in just above, so
                // it runs against a resource that already exists.
                if ((resCostCenterOwnership.Length == 0))
                {
                    // the multi valued relationship needs to be emptied on the server
                    resourceService.RemoveDataClassFromResource(deskPhone.Id, costCenterOwnershipTempDataClass.DataClassGUID);
                }
                else
                {
                    costCenterOwnershipTempDataClass.DataRows = ((Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[]) (crdList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData))));
                }
                classData.Add(costCenterOwnershipTempDataClass);
            }
            if ((deskPhone.CostItems != null) 
                        && ((isNew == true) || (deskPhone.IsDirty("CostItems") == true)))
            {
                // CostItems uses the same multi-valued handling. Its rows replace whatever the
                // shared list held from the previous class.
                ElroLia.CostItems[] resCostItems = deskPhone.CostItems;
                Alvovio.Workflow.Core.ResourceModelService.DataClassData costItemsTempDataClass = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                costItemsTempDataClass.DataClassName = "CostItems";
                costItemsTempDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                crdList.Clear();
                foreach (ElroLia.CostItems item in resCostItems)
                {
                    if ((item != null))
                    {
                        crdList.Add(item.MyDataRow);
                    }
                }
                // An empty CostItems array removes the class on the server; a null one leaves it
                // untouched.
                if ((resCostItems.Length == 0))
                {
                    // the multi valued relationship needs to be emptied on the server
                    resourceService.RemoveDataClassFromResource(deskPhone.Id, costItemsTempDataClass.DataClassGUID);
                }
                else
                {
                    costItemsTempDataClass.DataRows = ((Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[]) (crdList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData))));
                }
                classData.Add(costItemsTempDataClass);
            }
            if ((deskPhone.Identity != null) 
                        && ((isNew == true) || (deskPhone.IsDirty("Identity") == true)))
            {
                // Identity is single-valued: one row from MyDataRow when present and new or dirty.
                ElroLia.Identity resIdentity = deskPhone.Identity;
                Alvovio.Workflow.Core.ResourceModelService.DataClassData identityTempDataClass = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                identityTempDataClass.DataClassName = "Identity";
                identityTempDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                identityTempDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {
                        resIdentity.MyDataRow};
                classData.Add(identityTempDataClass);
            }
            if ((deskPhone.Manufacturer != null) 
                        && ((isNew == true) || (deskPhone.IsDirty("Manufacturer") == true)))
            {
                // Manufacturer is single-valued and follows the same gate as Identity.
                ElroLia.Manufacturer resManufacturer = deskPhone.Manufacturer;
                Alvovio.Workflow.Core.ResourceModelService.DataClassData manufacturerTempDataClass = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                manufacturerTempDataClass.DataClassName = "Manufacturer";
                manufacturerTempDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                manufacturerTempDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {
                        resManufacturer.MyDataRow};
                classData.Add(manufacturerTempDataClass);
            }
            if ((deskPhone.OwnershipDetails != null) 
                        && ((isNew == true) || (deskPhone.IsDirty("OwnershipDetails") == true)))
            {
                // OwnershipDetails is the last multi-valued class handled here, so the shared list
                // ends holding only its rows.
                ElroLia.OwnershipDetails[] resOwnershipDetails = deskPhone.OwnershipDetails;
                Alvovio.Workflow.Core.ResourceModelService.DataClassData ownershipDetailsTempDataClass = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                ownershipDetailsTempDataClass.DataClassName = "OwnershipDetails";
                ownershipDetailsTempDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                crdList.Clear();
                foreach (ElroLia.OwnershipDetails item in resOwnershipDetails)
                {
                    if ((item != null))
                    {
                        crdList.Add(item.MyDataRow);
                    }
                }
                // As with the other multi-valued classes, removal is requested immediately rather
                // than folded into the single SaveResource call.
                if ((resOwnershipDetails.Length == 0))
                {
                    // the multi valued relationship needs to be emptied on the server
                    resourceService.RemoveDataClassFromResource(deskPhone.Id, ownershipDetailsTempDataClass.DataClassGUID);
                }
                else
                {
                    ownershipDetailsTempDataClass.DataRows = ((Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[]) (crdList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData))));
                }
                classData.Add(ownershipDetailsTempDataClass);
            }
            if ((deskPhone.PhoneDetails != null) 
                        && ((isNew == true) || (deskPhone.IsDirty("PhoneDetails") == true)))
            {
                // PhoneDetails is single-valued and sends one row when included.
                ElroLia.PhoneDetails resPhoneDetails = deskPhone.PhoneDetails;
                Alvovio.Workflow.Core.ResourceModelService.DataClassData phoneDetailsTempDataClass = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                phoneDetailsTempDataClass.DataClassName = "PhoneDetails";
                phoneDetailsTempDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PhoneDetails");
                phoneDetailsTempDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {
                        resPhoneDetails.MyDataRow};
                classData.Add(phoneDetailsTempDataClass);
            }
            if ((deskPhone.SerialNumber != null) 
                        && ((isNew == true) || (deskPhone.IsDirty("SerialNumber") == true)))
            {
                // SerialNumber is single-valued and is the last class examined before the save.
                ElroLia.SerialNumber resSerialNumber = deskPhone.SerialNumber;
                Alvovio.Workflow.Core.ResourceModelService.DataClassData serialNumberTempDataClass = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                serialNumberTempDataClass.DataClassName = "SerialNumber";
                serialNumberTempDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                serialNumberTempDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {
                        resSerialNumber.MyDataRow};
                classData.Add(serialNumberTempDataClass);
            }
            // All collected classes are attached at once. If nothing was dirty, ClassData becomes
            // an empty array and the resource itself is still saved.
            retVal.ClassData = ((Alvovio.Workflow.Core.ResourceModelService.DataClassData[]) (classData.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData))));
            // This is a single round trip for the resource fields and every packaged data class.
            resourceService.SaveResource(retVal);
            // Dirty flags are reset only after SaveResource returns. If it throws, this line is
            // skipped and the flags stay set, so a later save resends the same classes.
            deskPhone.ClearDirtyAttributes();
            // The ResourceData is read through the ResourceDataInfo type to obtain the GUID
            // returned to the caller.
            return ((Alvovio.Workflow.Core.ResourceModelService.ResourceDataInfo)(retVal)).ResourceGUID;
        }   
        
        /// <summary>
        /// Delegates using only the phone's Id. A phone that was never saved passes Guid.Empty.
        /// </summary>
        public void DeleteDeskPhone(ElroLia.DeskPhone deskPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.DeleteDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Opens a proxy and issues one DeleteResource call for the given id.
        /// </summary>
        public void DeleteDeskPhoneById(global::System.Guid deskPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            resourceService.DeleteResource(deskPhoneId);
        }
        
        /// <summary>
        /// Delegates to the ById overload with the phone's Id.
        /// </summary>
        public ElroLia.User GetUserOwnersForDeskPhone(ElroLia.DeskPhone deskPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetUserOwnersForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Single-valued link getter: the helper is queried by the link name
        /// "UserOwnersForDeskPhone" along with the parent and child types. Only the first result is
        /// returned, and null is returned when the result array is empty. If several users were
        /// linked, the rest are ignored.
        /// </summary>
        public ElroLia.User GetUserOwnersForDeskPhoneById(global::System.Guid deskPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            User[] retVal = ((User[]) (ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "UserOwnersForDeskPhone", global::System.Type.GetType("ElroLia.DeskPhone"), global::System.Type.GetType("ElroLia.User"), nsName, token, useHttps)));
            if ((retVal.Length > 0))
            {
                return retVal[0];
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Delegates to the ById overload with the phone's Id.
        /// </summary>
        public void ClearUserOwnersForDeskPhone(ElroLia.DeskPhone deskPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearUserOwnersForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the current owner through the getter, which is a separate query, then breaks the
        /// link to that one id. When no owner is linked, nothing is sent to the service.
        /// </summary>
        public void ClearUserOwnersForDeskPhoneById(global::System.Guid deskPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.User retVal = this.GetUserOwnersForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
            if ((retVal != null))
            {
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForDeskPhone"), deskPhoneId, new global::System.Guid[] {
                            retVal.Id});
            }
        }
        
        /// <summary>
        /// Both objects are reduced to their Ids, so userOwners must be non-null.
        /// </summary>
        public void SetUserOwnersForDeskPhone(ElroLia.DeskPhone deskPhone, ElroLia.User userOwners, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetUserOwnersForDeskPhoneById(deskPhone.Id, userOwners.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Makes three service interactions in order: a lookup and a possible break inside the
        /// Clear call, then a new link. If FormAssociation fails after the clear, the phone is left
        /// with no user owner.
        /// </summary>
        public void SetUserOwnersForDeskPhoneById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // clear association first since 1-1
            this.ClearUserOwnersForDeskPhoneById(parentId, nsName, token, useHttps);
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForDeskPhone"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Delegates to the ById overload with the phone's Id.
        /// </summary>
        public ElroLia.Asset[] GetAssociatedAssetsForDeskPhone(ElroLia.DeskPhone deskPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetAssociatedAssetsForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Multi-valued link getter: returns the whole array from the helper, with no first-or-null
        /// reduction.
        /// </summary>
        public ElroLia.Asset[] GetAssociatedAssetsForDeskPhoneById(global::System.Guid deskPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return ((Asset[]) (ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "AssociatedAssetsForDeskPhone", global::System.Type.GetType("ElroLia.DeskPhone"), global::System.Type.GetType("ElroLia.Asset"), nsName, token, useHttps)));
        }
        
        public void ClearAssociatedAssetsForDeskPhone(ElroLia.DeskPhone deskPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearAssociatedAssetsForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks every currently linked asset in one BreakAssociation call, using Guids built from
        /// the fetched assets. A null or empty result skips the call.
        /// </summary>
        public void ClearAssociatedAssetsForDeskPhoneById(global::System.Guid deskPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.Asset[] retVals = this.GetAssociatedAssetsForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
            if (((retVals != null) 
                        && (retVals.Length > 0)))
            {
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForDeskPhone"), deskPhoneId, ServiceHelper.BuildGuidsFromResources(retVals));
            }
        }
        
        /// <summary>
        /// The given assets are converted to their Guids before delegating.
        /// </summary>
        public void RemoveAssociatedAssetsForDeskPhone(ElroLia.Asset[] associatedAssets, ElroLia.DeskPhone deskPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.RemoveAssociatedAssetsForDeskPhoneById(ServiceHelper.BuildGuidsFromResources(associatedAssets), deskPhone.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks links only to the listed ids and leaves other linked assets in place. A null or
        /// empty id array does nothing.
        /// </summary>
        public void RemoveAssociatedAssetsForDeskPhoneById(global::System.Guid[] associatedAssetsIds, global::System.Guid deskPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            if (((associatedAssetsIds != null) 
                        && (associatedAssetsIds.Length > 0)))
            {
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForDeskPhone"), deskPhoneId, associatedAssetsIds);
            }
        }
        
        /// <summary>
        /// Despite linking a single asset, this replaces all existing asset links; see the ById
        /// overload.
        /// </summary>
        public void SetAssociatedAssetsForDeskPhone(ElroLia.DeskPhone deskPhone, ElroLia.Asset associatedAssets, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetAssociatedAssetsForDeskPhoneById(deskPhone.Id, associatedAssets.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Runs Clear first, so every existing asset link is broken before the one new link is
        /// formed. For example, a phone linked to assets A and B that is set to C ends linked only
        /// to C.
        /// </summary>
        public void SetAssociatedAssetsForDeskPhoneById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearAssociatedAssetsForDeskPhoneById(parentId, nsName, token, useHttps);
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForDeskPhone"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Delegates to the ById overload with the phone's Id.
        /// </summary>
        public ElroLia.DepreciationSchedule GetBookDepreciationForDeskPhone(ElroLia.DeskPhone deskPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetBookDepreciationForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// "BookDepreciationForDeskPhone" and "CustomDepreciationForDeskPhone" are separate links
        /// to the same DepreciationSchedule type, so each is read and changed independently. This
        /// getter returns the first result or null.
        /// </summary>
        public ElroLia.DepreciationSchedule GetBookDepreciationForDeskPhoneById(global::System.Guid deskPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            DepreciationSchedule[] retVal = ((DepreciationSchedule[]) (ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "BookDepreciationForDeskPhone", global::System.Type.GetType("ElroLia.DeskPhone"), global::System.Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps)));
            if ((retVal.Length > 0))
            {
                return retVal[0];
            }
            else
            {
                return null;
            }
        }
        
        public void ClearBookDepreciationForDeskPhone(ElroLia.DeskPhone deskPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearBookDepreciationForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Looks up the linked schedule, then breaks only that link. There is no service call when
        /// none is linked.
        /// </summary>
        public void ClearBookDepreciationForDeskPhoneById(global::System.Guid deskPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.DepreciationSchedule retVal = this.GetBookDepreciationForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
            if ((retVal != null))
            {
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForDeskPhone"), deskPhoneId, new global::System.Guid[] {
                            retVal.Id});
            }
        }
        
        /// <summary>
        /// Both objects are reduced to their Ids before delegating.
        /// </summary>
        public void SetBookDepreciationForDeskPhone(ElroLia.DeskPhone deskPhone, ElroLia.DepreciationSchedule bookDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetBookDepreciationForDeskPhoneById(deskPhone.Id, bookDepreciation.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Performs a clear, then a form. Clearing touches only the book link, never the custom
        /// depreciation link.
        /// </summary>
        public void SetBookDepreciationForDeskPhoneById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // clear association first since 1-1
            this.ClearBookDepreciationForDeskPhoneById(parentId, nsName, token, useHttps);
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForDeskPhone"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// DepartmentOwnersForDeskPhone is a different link from DepartmentForDeskPhone, even
        /// though both point at Department resources.
        /// </summary>
        public ElroLia.Department GetDepartmentOwnersForDeskPhone(ElroLia.DeskPhone deskPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetDepartmentOwnersForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the first linked department owner, or null when the result array is empty.
        /// </summary>
        public ElroLia.Department GetDepartmentOwnersForDeskPhoneById(global::System.Guid deskPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Department[] retVal = ((Department[]) (ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "DepartmentOwnersForDeskPhone", global::System.Type.GetType("ElroLia.DeskPhone"), global::System.Type.GetType("ElroLia.Department"), nsName, token, useHttps)));
            if ((retVal.Length > 0))
            {
                return retVal[0];
            }
            else
            {
                return null;
            }
        }
        
        public void ClearDepartmentOwnersForDeskPhone(ElroLia.DeskPhone deskPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearDepartmentOwnersForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the link to the current department owner, if one is found by the getter.
        /// </summary>
        public void ClearDepartmentOwnersForDeskPhoneById(global::System.Guid deskPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.Department retVal = this.GetDepartmentOwnersForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
            if ((retVal != null))
            {
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForDeskPhone"), deskPhoneId, new global::System.Guid[] {
                            retVal.Id});
            }
        }
        
        public void SetDepartmentOwnersForDeskPhone(ElroLia.DeskPhone deskPhone, ElroLia.Department departmentOwners, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetDepartmentOwnersForDeskPhoneById(deskPhone.Id, departmentOwners.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// The clear and the form are separate service calls, so a failure between them leaves no
        /// department owner linked.
        /// </summary>
        public void SetDepartmentOwnersForDeskPhoneById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // clear association first since 1-1
            this.ClearDepartmentOwnersForDeskPhoneById(parentId, nsName, token, useHttps);
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForDeskPhone"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Delegates to the ById overload with the phone's Id.
        /// </summary>
        public ElroLia.DepreciationSchedule GetCustomDepreciationForDeskPhone(ElroLia.DeskPhone deskPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetCustomDepreciationForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the custom depreciation link, separate from the book link, and returns its first
        /// schedule or null.
        /// </summary>
        public ElroLia.DepreciationSchedule GetCustomDepreciationForDeskPhoneById(global::System.Guid deskPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            DepreciationSchedule[] retVal = ((DepreciationSchedule[]) (ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "CustomDepreciationForDeskPhone", global::System.Type.GetType("ElroLia.DeskPhone"), global::System.Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps)));
            if ((retVal.Length > 0))
            {
                return retVal[0];
            }
            else
            {
                return null;
            }
        }
        
        public void ClearCustomDepreciationForDeskPhone(ElroLia.DeskPhone deskPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearCustomDepreciationForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the custom depreciation link found by the getter.
        /// </summary>
        public void ClearCustomDepreciationForDeskPhoneById(global::System.Guid deskPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.DepreciationSchedule retVal = this.GetCustomDepreciationForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
            if ((retVal != null))
            {
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForDeskPhone"), deskPhoneId, new global::System.Guid[] {
                            retVal.Id});
            }
        }
        
        public void SetCustomDepreciationForDeskPhone(ElroLia.DeskPhone deskPhone, ElroLia.DepreciationSchedule customDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetCustomDepreciationForDeskPhoneById(deskPhone.Id, customDepreciation.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the custom schedule link without affecting the book depreciation link.
        /// </summary>
        public void SetCustomDepreciationForDeskPhoneById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // clear association first since 1-1
            this.ClearCustomDepreciationForDeskPhoneById(parentId, nsName, token, useHttps);
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForDeskPhone"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public ElroLia.Department GetDepartmentForDeskPhone(ElroLia.DeskPhone deskPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetDepartmentForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Queried by the "DepartmentForDeskPhone" link name. Returns the first department or null
        /// when none is linked.
        /// </summary>
        public ElroLia.Department GetDepartmentForDeskPhoneById(global::System.Guid deskPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Department[] retVal = ((Department[]) (ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "DepartmentForDeskPhone", global::System.Type.GetType("ElroLia.DeskPhone"), global::System.Type.GetType("ElroLia.Department"), nsName, token, useHttps)));
            if ((retVal.Length > 0))
            {
                return retVal[0];
            }
            else
            {
                return null;
            }
        }
        
        public void ClearDepartmentForDeskPhone(ElroLia.DeskPhone deskPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearDepartmentForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the link to the department found by the getter. Department owners are left
        /// untouched.
        /// </summary>
        public void ClearDepartmentForDeskPhoneById(global::System.Guid deskPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.Department retVal = this.GetDepartmentForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
            if ((retVal != null))
            {
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForDeskPhone"), deskPhoneId, new global::System.Guid[] {
                            retVal.Id});
            }
        }
        
        public void SetDepartmentForDeskPhone(ElroLia.DeskPhone deskPhone, ElroLia.Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetDepartmentForDeskPhoneById(deskPhone.Id, department.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the department link before forming the new one, so afterwards the getter finds
        /// exactly the given department unless the form call fails.
        /// </summary>
        public void SetDepartmentForDeskPhoneById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // clear association first since 1-1
            this.ClearDepartmentForDeskPhoneById(parentId, nsName, token, useHttps);
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForDeskPhone"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public ElroLia.Location GetLocationForDeskPhone(ElroLia.DeskPhone deskPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetLocationForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the first location linked under "LocationForDeskPhone", or null when the result
        /// array is empty.
        /// </summary>
        public ElroLia.Location GetLocationForDeskPhoneById(global::System.Guid deskPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Location[] retVal = ((Location[]) (ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "LocationForDeskPhone", global::System.Type.GetType("ElroLia.DeskPhone"), global::System.Type.GetType("ElroLia.Location"), nsName, token, useHttps)));
            if ((retVal.Length > 0))
            {
                return retVal[0];
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Delegates to the ById overload with the phone's Id.
        /// </summary>
        public void ClearLocationForDeskPhone(ElroLia.DeskPhone deskPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearLocationForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
        }
    }
}
