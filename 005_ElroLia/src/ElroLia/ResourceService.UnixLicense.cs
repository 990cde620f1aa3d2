namespace ElroLia
{
    using global::System;
    using global::System.Collections;
    using Alvovio.Workflow.Core;
    using Alvovio.Workflow.Core.ResourceModelService;
    using Alvovio.Workflow.Core.UpgradeManifest;
    using JalteZa.Framework.Core.IO;
    using JalteZa.Framework.Logging;
    using JalteZa.Components.Default;
    using JalteZa.Components.Default.Security;

    /// <summary>
    /// Brareza ResourceModelService wrapper class.
    /// </summary>
    public partial class ResourceService
    {
        #region UnixLicense CRUD
        /// <summary>
        /// Saves a UnixLicense to the database.
        /// </summary>
        /// <param name="unixLicense">UnixLicense class instance</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        /// <returns>The GUID of the saved UnixLicense.  This should be used primarily internally
        /// here- if assigning it from a process back-end, it needs to event handling.  To handle 
        /// this in a way that is customer developer friendly, use the SetProtectedInfo method to 
        /// assign "Id" on the process item.</returns>
        public Guid SaveUnixLicense(UnixLicense unixLicense,
		            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a copy of the Resource ModelService
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Set only when the license has no id yet. From here on it makes every non-null data
            // group count as changed, so a brand-new license sends all of its groups even though
            // none has been marked dirty.
            bool isNew = false;

            // If we're dealing with a new Resource, create a new 
            // Resource instance here so that we have all the GUIDs for the related data
            // classes and such.
            if (unixLicense.Id.Equals(Guid.Empty))
            {
                // Once this is true, the dirty checks below are skipped. Each non-null group is
                // sent in full on the first save.
                isNew = true;
                // The resource is created before any data groups are built so that the license
                // gets its id from the service first. RemoveDataClassFromResource and the resource
                // data both need that id.
                UnixLicense newResource = 
                    (UnixLicense)ServiceHelper.CreateResource(
                    unixLicense.Name, 
                    unixLicense.Description, 
                    unixLicense.ParentFolderGUID, 
                    global::System.Type.GetType("ElroLia.UnixLicense"), 
                    nsName, token, useHttps);
                // The set is so we don't get a dirty flag on the GUID- and special encapsulation stuff
                unixLicense.SetProtectedInfo("_id", newResource.Id);
                // Owner, creation date and creator are copied from the created resource so that
                // the data built next carries the service's values, not whatever the caller left
                // on the object.
                unixLicense.OwnerNSGUID = newResource.OwnerNSGUID;
                unixLicense.CreateDate = newResource.CreateDate;
                unixLicense.CreatedBy = newResource.CreatedBy;
            }

            // Now build the main object- with all its fields
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(unixLicense);

            // Now add new data classes (only if they are dirty)
            ArrayList classData = new ArrayList();
            // One list is shared by every multi-row group below. Each group clears it before
            // filling it, so rows from one group never spill into the next.
            ArrayList classRows = new ArrayList();

            // A group is sent only when it is non-null and either the license is new or that group
            // is marked dirty. A null group is never sent and never removed, so setting a group to
            // null leaves the stored data as it is.
            if (unixLicense.AssociatedDocuments != null && 
                (isNew || unixLicense.IsDirty("AssociatedDocuments")))
            {
                AssociatedDocuments[] associatedDocuments =
                    unixLicense.AssociatedDocuments;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "AssociatedDocuments";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");

                // Clearing here is required because the same list held the rows of the group
                // handled before this one.
                classRows.Clear();
                foreach(AssociatedDocuments currentAssociatedDocuments in associatedDocuments)
                {
                    // Null entries in the array are skipped rather than sent as empty rows.
                    if(currentAssociatedDocuments == null) continue;
                    classRows.Add(currentAssociatedDocuments.MyDataRow);
                }
                // The test uses the array's length, which counts null entries too. An empty array
                // removes the whole group from the stored resource right away. An array holding
                // only nulls goes to the else branch and is sent with zero rows.
                if (associatedDocuments.Length == 0)
                {
                    // This removal is sent to the service immediately, before SaveResource. If the
                    // save later fails, the group stays removed.
                    service.RemoveDataClassFromResource(unixLicense.Id, dataClass.DataClassGUID);
                }
                else
                {
                    // ToArray with an element type is needed to turn the untyped ArrayList into
                    // the DataClassRowData[] the data class expects.
                    dataClass.DataRows = (DataClassRowData[])classRows.ToArray(
                        typeof(DataClassRowData));
                }
                // The group is added even when it was just removed. In that case its DataRows were
                // never assigned.
                classData.Add(dataClass);
            }

            // Same rule as the other groups: non-null, and new or marked dirty.
            if (unixLicense.Audit != null && 
                (isNew || unixLicense.IsDirty("Audit")))
            {
                Audit[] audit =
                    unixLicense.Audit;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "Audit";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

                // Cleared so that rows left over from the previous group are not sent with this
                // one.
                classRows.Clear();
                foreach(Audit currentAudit in audit)
                {
                    if(currentAudit == null) continue;
                    classRows.Add(currentAudit.MyDataRow);
                }
                // An empty array removes the group from the service before the save. An array of
                // nulls is sent with no rows.
                if (audit.Length == 0)
                {
                    service.RemoveDataClassFromResource(unixLicense.Id, dataClass.DataClassGUID);
                }
                else
                {
                    dataClass.DataRows = (DataClassRowData[])classRows.ToArray(
                        typeof(DataClassRowData));
                }
                // This is added to the save payload in both branches.
                classData.Add(dataClass);
            }

            // Same null-and-dirty rule as the other multi-row groups.
            if (unixLicense.AuthorizedCollections != null && 
                (isNew || unixLicense.IsDirty("AuthorizedCollections")))
            {
                AuthorizedCollections[] authorizedCollections =
                    unixLicense.AuthorizedCollections;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "AuthorizedCollections";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AuthorizedCollections");

                // Cleared because the shared row list may still hold rows from the previous group.
                classRows.Clear();
                foreach(AuthorizedCollections currentAuthorizedCollections in authorizedCollections)
                {
                    if(currentAuthorizedCollections == null) continue;
                    classRows.Add(currentAuthorizedCollections.MyDataRow);
                }
                // An empty array clears the stored group now instead of waiting for the save.
                if (authorizedCollections.Length == 0)
                {
                    service.RemoveDataClassFromResource(unixLicense.Id, dataClass.DataClassGUID);
                }
                else
                {
                    dataClass.DataRows = (DataClassRowData[])classRows.ToArray(
                        typeof(DataClassRowData));
                }
                // This is queued even when the group was just removed.
                classData.Add(dataClass);
            }

            // A single-row group. There is no emptiness check here, so the group is always sent
            // with exactly one row, and a null value leaves the stored row unchanged.
            if (unixLicense.Comment != null && 
                (isNew || unixLicense.IsDirty("Comment")))
            {
                Comment comment =
                    unixLicense.Comment;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "Comment";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");

                // This always sends one row, taken from the object's own data row.
                dataClass.DataRows = new DataClassRowData[1] { comment.MyDataRow };
                classData.Add(dataClass);
            }

            // A single-row group that follows the same rule as Comment.
            if (unixLicense.ContractDetails != null && 
                (isNew || unixLicense.IsDirty("ContractDetails")))
            {
                ContractDetails contractDetails =
                    unixLicense.ContractDetails;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "ContractDetails";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");

                // This always sends exactly one row.
                dataClass.DataRows = new DataClassRowData[1] { contractDetails.MyDataRow };
                classData.Add(dataClass);
            }

            // A single-row group. It is sent only when it is non-null and either the license is
            // new or the group is dirty.
            if (unixLicense.InternalReference != null && 
                (isNew || unixLicense.IsDirty("InternalReference")))
            {
                InternalReference internalReference =
                    unixLicense.InternalReference;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "InternalReference";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");

                // This always sends exactly one row.
                dataClass.DataRows = new DataClassRowData[1] { internalReference.MyDataRow };
                classData.Add(dataClass);
            }

            // A multi-row group that follows the same pattern as AssociatedDocuments.
            if (unixLicense.NonInventoriedInstalls != null && 
                (isNew || unixLicense.IsDirty("NonInventoriedInstalls")))
            {
                NonInventoriedInstalls[] nonInventoriedInstalls =
                    unixLicense.NonInventoriedInstalls;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "NonInventoriedInstalls";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("NonInventoriedInstalls");

                // Cleared because the row list is shared across groups.
                classRows.Clear();
                foreach(NonInventoriedInstalls currentNonInventoriedInstalls in nonInventoriedInstalls)
                {
                    if(currentNonInventoriedInstalls == null) continue;
                    classRows.Add(currentNonInventoriedInstalls.MyDataRow);
                }
                // An empty array removes the group at the service before the save.
                if (nonInventoriedInstalls.Length == 0)
                {
                    service.RemoveDataClassFromResource(unixLicense.Id, dataClass.DataClassGUID);
                }
                else
                {
                    dataClass.DataRows = (DataClassRowData[])classRows.ToArray(
                        typeof(DataClassRowData));
                }
                // This is added whether rows were collected or the group was removed.
                classData.Add(dataClass);
            }

            // A single-row group. A null value is neither sent nor cleared.
            if (unixLicense.SoftwareLicenseDetails != null && 
                (isNew || unixLicense.IsDirty("SoftwareLicenseDetails")))
            {
                SoftwareLicenseDetails softwareLicenseDetails =
                    unixLicense.SoftwareLicenseDetails;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "SoftwareLicenseDetails";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareLicenseDetails");

                // This always sends exactly one row.
                dataClass.DataRows = new DataClassRowData[1] { softwareLicenseDetails.MyDataRow };
                classData.Add(dataClass);
            }

            // A multi-row group with the same null, dirty and empty handling as the others.
            if (unixLicense.SoftwareLicenseSharing != null && 
                (isNew || unixLicense.IsDirty("SoftwareLicenseSharing")))
            {
                SoftwareLicenseSharing[] softwareLicenseSharing =
                    unixLicense.SoftwareLicenseSharing;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "SoftwareLicenseSharing";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareLicenseSharing");

                // Cleared because the row list is shared across groups.
                classRows.Clear();
                foreach(SoftwareLicenseSharing currentSoftwareLicenseSharing in softwareLicenseSharing)
                {
                    if(currentSoftwareLicenseSharing == null) continue;
                    classRows.Add(currentSoftwareLicenseSharing.MyDataRow);
                }
                // An empty array removes the stored group immediately.
                if (softwareLicenseSharing.Length == 0)
                {
                    service.RemoveDataClassFromResource(unixLicense.Id, dataClass.DataClassGUID);
                }
                else
                {
                    dataClass.DataRows = (DataClassRowData[])classRows.ToArray(
                        typeof(DataClassRowData));
                }
                // This is queued for the save in both branches.
                classData.Add(dataClass);
            }

            // A multi-row group with the same rules as the others.
            if (unixLicense.SoftwareProducts != null && 
                (isNew || unixLicense.IsDirty("SoftwareProducts")))
            {
                SoftwareProducts[] softwareProducts =
                    unixLicense.SoftwareProducts;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "SoftwareProducts";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareProducts");

                // Cleared because the row list is shared across groups.
                classRows.Clear();
                foreach(SoftwareProducts currentSoftwareProducts in softwareProducts)
                {
                    if(currentSoftwareProducts == null) continue;
                    classRows.Add(currentSoftwareProducts.MyDataRow);
                }
                // An empty array removes the stored group immediately.
                if (softwareProducts.Length == 0)
                {
                    service.RemoveDataClassFromResource(unixLicense.Id, dataClass.DataClassGUID);
                }
                else
                {
                    dataClass.DataRows = (DataClassRowData[])classRows.ToArray(
                        typeof(DataClassRowData));
                }
                // This is queued for the save in both branches.
                classData.Add(dataClass);
            }

            // A multi-row group with the same rules as the others.
            if (unixLicense.SoftwarePurchaseSearchRule != null && 
                (isNew || unixLicense.IsDirty("SoftwarePurchaseSearchRule")))
            {
                SoftwarePurchaseSearchRule[] softwarePurchaseSearchRule =
                    unixLicense.SoftwarePurchaseSearchRule;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "SoftwarePurchaseSearchRule";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseSearchRule");

                // Cleared because the row list is shared across groups.
                classRows.Clear();
                foreach(SoftwarePurchaseSearchRule currentSoftwarePurchaseSearchRule in softwarePurchaseSearchRule)
                {
                    if(currentSoftwarePurchaseSearchRule == null) continue;
                    classRows.Add(currentSoftwarePurchaseSearchRule.MyDataRow);
                }
                // An empty array removes the stored group immediately.
                if (softwarePurchaseSearchRule.Length == 0)
                {
                    service.RemoveDataClassFromResource(unixLicense.Id, dataClass.DataClassGUID);
                }
                else
                {
                    dataClass.DataRows = (DataClassRowData[])classRows.ToArray(
                        typeof(DataClassRowData));
                }
                // This is queued for the save in both branches.
                classData.Add(dataClass);
            }

            // A multi-row group with the same rules as the others.
            if (unixLicense.SoftwarePurchaseTied != null && 
                (isNew || unixLicense.IsDirty("SoftwarePurchaseTied")))
            {
                SoftwarePurchaseTied[] softwarePurchaseTied =
                    unixLicense.SoftwarePurchaseTied;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "SoftwarePurchaseTied";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseTied");

                // Cleared because the row list is shared across groups.
                classRows.Clear();
                foreach(SoftwarePurchaseTied currentSoftwarePurchaseTied in softwarePurchaseTied)
                {
                    if(currentSoftwarePurchaseTied == null) continue;
                    classRows.Add(currentSoftwarePurchaseTied.MyDataRow);
                }
                // An empty array removes the stored group immediately.
                if (softwarePurchaseTied.Length == 0)
                {
                    service.RemoveDataClassFromResource(unixLicense.Id, dataClass.DataClassGUID);
                }
                else
                {
                    dataClass.DataRows = (DataClassRowData[])classRows.ToArray(
                        typeof(DataClassRowData));
                }
                // This is queued for the save in both branches.
                classData.Add(dataClass);
            }

            // A single-row group. It is sent only when it is non-null and either the license is
            // new or the group is dirty.
            if (unixLicense.StandardContractInformation != null && 
                (isNew || unixLicense.IsDirty("StandardContractInformation")))
            {
                StandardContractInformation standardContractInformation =
                    unixLicense.StandardContractInformation;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "StandardContractInformation";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");

                // This always sends exactly one row.
                dataClass.DataRows = new DataClassRowData[1] { standardContractInformation.MyDataRow };
                classData.Add(dataClass);
            }


            // The list is turned into a typed array because ClassData is a DataClassData[]. Only
            // groups that passed the null-and-dirty tests above are in it, so an unchanged license
            // sends just its main fields.
            resourceData.ClassData = (DataClassData[])classData.ToArray(typeof(DataClassData));
            // Actually save the resource itself
            service.SaveResource(resourceData);

            //The resource is then saved, clear the isDirty flags
            unixLicense.ClearDirtyAttributes();

            // For a new license this is the id obtained from CreateResource above, which was
            // written onto the object before the resource data was built. For an existing license
            // it is the id the object already had.
            return resourceData.ResourceGUID;
        }
        /// <summary>
        /// Deletes a UnixLicense from the database.
        /// </summary>
        /// <param name="unixLicense">UnixLicense class instance</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void DeleteUnixLicense(UnixLicense unixLicense,
		            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The license object must not be null, because only its Id is read. A new, unsaved
            // license has an empty Guid as its Id.
            DeleteUnixLicenseById(unixLicense.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Deletes a UnixLicense from the database by ID.
        /// </summary>
        /// <param name="unixLicenseId">ID of UnixLicense object</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void DeleteUnixLicenseById(Guid unixLicenseId,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a copy of the Resource ModelService
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The delete goes straight to the service. No association is broken first here.
            service.DeleteResource (unixLicenseId);
        }
        #endregion
		
        #region SoftwarePurchasesForUnixLicense
        /// <summary>
        /// Gets all SoftwarePurchases currently associated with the specified UnixLicense.
        /// </summary>
        /// <param name="unixLicense">UnixLicense for which to return associated SoftwarePurchases</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        /// <returns></returns>
        public SoftwarePurchase[] GetSoftwarePurchasesForUnixLicense(UnixLicense unixLicense,
		            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id of the license is used. A null license throws before the service is
            // reached.
            return GetSoftwarePurchasesForUnixLicenseById(unixLicense.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Gets all SoftwarePurchases currently associated with the UnixLicense with the
        /// specified ID value.
        /// </summary>
        /// <param name="unixLicenseId">ID of UnixLicense object</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        /// <returns></returns>
        public SoftwarePurchase[] GetSoftwarePurchasesForUnixLicenseById(Guid unixLicenseId,
                    string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association name, the parent type and the child type must agree with each other
            // for the cast to SoftwarePurchase[] to hold.
            return (SoftwarePurchase[])ServiceHelper.GetAssociatedResourcesForParent(
                unixLicenseId, 
                "SoftwarePurchasesForUnixLicense", 
                global::System.Type.GetType("ElroLia.UnixLicense"), 
                global::System.Type.GetType("ElroLia.SoftwarePurchase"),
                nsName, token, useHttps);
        }
        /// <summary>
        /// Removes all assignments for the specified UnixLicense's SoftwarePurchases.
        /// </summary>
        /// <param name="unixLicense">UnixLicense instance</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void ClearSoftwarePurchasesForUnixLicense(UnixLicense unixLicense,
		            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id of the license is used.
            ClearSoftwarePurchasesForUnixLicenseById(unixLicense.Id, nsName, token, useHttps);
        }		
        /// <summary>
        /// Removes all assignments for the UnixLicense with the specified ID 
        /// value's SoftwarePurchases.
        /// </summary>
        /// <param name="unixLicenseId">ID of UnixLicense object</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void ClearSoftwarePurchasesForUnixLicenseById(Guid unixLicenseId,
                    string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a copy of the Resource ModelService
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current purchases are read first because BreakAssociation needs the exact child
            // ids to detach.
            SoftwarePurchase[] oldAssigned =
                GetSoftwarePurchasesForUnixLicenseById(unixLicenseId, nsName, token, useHttps);
            // With nothing assigned, no call is made to the service.
            if (oldAssigned != null && oldAssigned.Length > 0)
            {
                // Remove old related SoftwarePurchases
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("SoftwarePurchasesForUnixLicense"),
                    unixLicenseId,
                    ServiceHelper.BuildGuidsFromResources(oldAssigned));
            }
        }		
        /// <summary>
        /// Removes the assignments for the specified SoftwarePurchases from the specified
        /// UnixLicense.
        /// </summary>
        /// <param name="softwarePurchases">SoftwarePurchases which should be removed from the specified UnixLicense</param>
        /// <param name="unixLicense">UnixLicense instance</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void RemoveSoftwarePurchasesForUnixLicense(SoftwarePurchase[] softwarePurchases, UnixLicense unixLicense,
		            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The purchases are reduced to their ids before calling the Id-based overload.
            RemoveSoftwarePurchasesForUnixLicenseById(ServiceHelper.BuildGuidsFromResources(softwarePurchases),
                unixLicense.Id, nsName, token, useHttps);
        }	
        /// <summary>
        /// Removes the assignments for the specified SoftwarePurchases from the 
        /// UnixLicense with the specified ID value.
        /// </summary>
        /// <param name="softwarePurchasesIds">ID values of the SoftwarePurchases which should be removed from the UnixLicense</param>
        /// <param name="unixLicenseId">ID of UnixLicense object</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void RemoveSoftwarePurchasesForUnixLicenseById(Guid[] softwarePurchasesIds, Guid unixLicenseId,
                    string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a copy of the Resource ModelService
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id list makes this a no-op, with no service call.
            if (softwarePurchasesIds != null && softwarePurchasesIds.Length > 0)
            {
                // Remove old assigned SoftwarePurchases
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("SoftwarePurchasesForUnixLicense"),
                    unixLicenseId,
                    softwarePurchasesIds);
            }
        }
        /// <summary>
        /// Adds the specified SoftwarePurchase to the assignments on the specified 
        /// UnixLicense.  Note that since SoftwarePurchasesForUnixLicense is a 1 to 1
        /// relationship, this method will additionally remove
        /// all existing SoftwarePurchases.
        /// </summary>
        /// <param name="unixLicense">UnixLicense instance</param>
        /// <param name="softwarePurchases">SoftwarePurchase which should be applied to the specified UnixLicense</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void SetSoftwarePurchasesForUnixLicense(UnixLicense unixLicense, SoftwarePurchase softwarePurchases,
		            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, because only their Ids are passed on.
            SetSoftwarePurchasesForUnixLicenseById(unixLicense.Id, softwarePurchases.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Adds the SoftwarePurchase with the specified ID value to the assignments on 
        /// the UnixLicense with the specified ID value.  Note that since
        /// SoftwarePurchasesForUnixLicense is a 1 to 1 relationship, this method will 
        /// additionally remove all existing SoftwarePurchases.
        /// </summary>
        /// <param name="parentId">ID of UnixLicense object</param>
        /// <param name="childId">Id of SoftwarePurchase object</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void SetSoftwarePurchasesForUnixLicenseById(Guid parentId, Guid childId,
                    string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a copy of the Resource ModelService
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Remove all assigned SoftwarePurchases
            ClearSoftwarePurchasesForUnixLicenseById(parentId, nsName, token, useHttps);
            // This runs after the clear above, so the link formed here is the only purchase left
            // on the license. The clear and the form are two separate calls, so a failure between
            // them leaves the license with no purchase.
            service.FormAssociation(
                EnumHelper.GetGuidForEnum("SoftwarePurchasesForUnixLicense"),
                parentId,
                new Guid[] { childId });
        }
        #endregion
        #region LocationForUnixLicense
        /// <summary>
        /// Gets the Location currently associated with the specified item.
        /// </summary>
        /// <param name="unixLicense">UnixLicense for which to return the associated Location</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        /// <returns></returns>
        public Location GetLocationForUnixLicense(UnixLicense unixLicense,
		            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id of the license is used.
            return GetLocationForUnixLicenseById(unixLicense.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Gets the Location currently associated with the UnixLicense with the
        /// specified ID value.
        /// </summary>
        /// <param name="unixLicenseId">ID of UnixLicense object</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        /// <returns></returns>
        public Location GetLocationForUnixLicenseById(Guid unixLicenseId,
                    string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association can return several locations. This method returns only the first.
            Location[] values = (Location[])ServiceHelper.GetAssociatedResourcesForParent(
                unixLicenseId, 
                "LocationForUnixLicense", 
                global::System.Type.GetType("ElroLia.UnixLicense"), 
                global::System.Type.GetType("ElroLia.Location"),
                nsName, token, useHttps);
            // When nothing is linked, this returns null instead of an empty value. The Clear
            // method depends on that null.
            if (values.Length > 0)
            {
                return values[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Removes all assignments for the specified instance.
        /// </summary>
        /// <param name="unixLicense">UnixLicense instance</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void ClearLocationForUnixLicense(UnixLicense unixLicense,
		            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id of the license is used.
            ClearLocationForUnixLicenseById(unixLicense.Id, nsName, token, useHttps);
        }		
        /// <summary>
        /// Removes all assignments for the UnixLicense with the specified ID value.
        /// </summary>
        /// <param name="unixLicenseId">ID of UnixLicense object</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void ClearLocationForUnixLicenseById(Guid unixLicenseId,
                    string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a copy of the Resource ModelService
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // This reads the current link so that its id can be detached. When more than one
            // location is linked, only the first one returned is broken here.
            Location oldAssigned =
                GetLocationForUnixLicenseById(unixLicenseId, nsName, token, useHttps);
            // Null means no location is linked, so no service call is made.
            if (oldAssigned != null)
            {
                // Remove old assigned Location
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("LocationForUnixLicense"),
                    unixLicenseId,
                    new Guid[] { oldAssigned.Id });
            }
        }
        /// <summary>
        /// Adds the specified Location to the assignments on the 
        /// specified UnixLicense.
        /// Note that since LocationForUnixLicense is a 1 to 1
        /// relationship, this method will additionally remove
        /// an existing Location if there is one.
        /// </summary>
        /// <param name="unixLicense">UnixLicense instance</param>
        /// <param name="location">Location which should be applied to the specified UnixLicense</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void SetLocationForUnixLicense(UnixLicense unixLicense, Location location,
		            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, because only their Ids are used.
            SetLocationForUnixLicenseById(unixLicense.Id, location.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Adds the Location with the specified ID value to the assignments on 
        /// the UnixLicense with the specified ID value.
        /// Note that since LocationForUnixLicense is a 1 to 1
        /// relationship, this method will additionally remove
        /// an existing Location if there is one.
        /// </summary>
        /// <param name="parentId">ID of UnixLicense object</param>
        /// <param name="childId">Id of Location object</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void SetLocationForUnixLicenseById(Guid parentId, Guid childId,
                    string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a copy of the Resource ModelService
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Remove all assigned Location
            ClearLocationForUnixLicenseById(parentId, nsName, token, useHttps);
            // Add new Location
            service.FormAssociation(
                EnumHelper.GetGuidForEnum("LocationForUnixLicense"),
                parentId,
                new Guid[] { childId });
        }
        #endregion
        #region AssignedUserForUnixLicense
        /// <summary>
        /// Gets the User currently associated with the specified item.
        /// </summary>
        /// <param name="unixLicense">UnixLicense for which to return the associated User</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        /// <returns></returns>
        public User GetAssignedUserForUnixLicense(UnixLicense unixLicense,
		            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id of the license is used.
            return GetAssignedUserForUnixLicenseById(unixLicense.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Gets the User currently associated with the UnixLicense with the
        /// specified ID value.
        /// </summary>
        /// <param name="unixLicenseId">ID of UnixLicense object</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        /// <returns></returns>
        public User GetAssignedUserForUnixLicenseById(Guid unixLicenseId,
                    string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the first returned user is used.
            User[] values = (User[])ServiceHelper.GetAssociatedResourcesForParent(
                unixLicenseId, 
                "AssignedUserForUnixLicense", 
                global::System.Type.GetType("ElroLia.UnixLicense"), 
                global::System.Type.GetType("ElroLia.User"),
                nsName, token, useHttps);
            // Returns null when no user is linked.
            if (values.Length > 0)
            {
                return values[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Removes all assignments for the specified instance.
        /// </summary>
        /// <param name="unixLicense">UnixLicense instance</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void ClearAssignedUserForUnixLicense(UnixLicense unixLicense,
		            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id of the license is used.
            ClearAssignedUserForUnixLicenseById(unixLicense.Id, nsName, token, useHttps);
        }		
        /// <summary>
        /// Removes all assignments for the UnixLicense with the specified ID value.
        /// </summary>
        /// <param name="unixLicenseId">ID of UnixLicense object</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void ClearAssignedUserForUnixLicenseById(Guid unixLicenseId,
                    string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a copy of the Resource ModelService
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the first returned user is detached.
            User oldAssigned =
                GetAssignedUserForUnixLicenseById(unixLicenseId, nsName, token, useHttps);
            // When no user is linked, no service call is made.
            if (oldAssigned != null)
            {
                // Remove old assigned User
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("AssignedUserForUnixLicense"),
                    unixLicenseId,
                    new Guid[] { oldAssigned.Id });
            }
        }
        /// <summary>
        /// Adds the specified User to the assignments on the 
        /// specified UnixLicense.
        /// Note that since AssignedUserForUnixLicense is a 1 to 1
        /// relationship, this method will additionally remove
        /// an existing User if there is one.
        /// </summary>
        /// <param name="unixLicense">UnixLicense instance</param>
        /// <param name="assignedUser">User which should be applied to the specified UnixLicense</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void SetAssignedUserForUnixLicense(UnixLicense unixLicense, User assignedUser,
		            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null.
            SetAssignedUserForUnixLicenseById(unixLicense.Id, assignedUser.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Adds the User with the specified ID value to the assignments on 
        /// the UnixLicense with the specified ID value.
        /// Note that since AssignedUserForUnixLicense is a 1 to 1
        /// relationship, this method will additionally remove
        /// an existing User if there is one.
        /// </summary>
        /// <param name="parentId">ID of UnixLicense object</param>
        /// <param name="childId">Id of User object</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void SetAssignedUserForUnixLicenseById(Guid parentId, Guid childId,
                    string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a copy of the Resource ModelService
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Remove all assigned User
            ClearAssignedUserForUnixLicenseById(parentId, nsName, token, useHttps);
            // Add new User
            service.FormAssociation(
                EnumHelper.GetGuidForEnum("AssignedUserForUnixLicense"),
                parentId,
                new Guid[] { childId });
        }
        #endregion
        #region IsInstalledForUnixLicense
        /// <summary>
        /// Gets the InventoryRule currently associated with the specified item.
        /// </summary>
        /// <param name="unixLicense">UnixLicense for which to return the associated InventoryRule</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        /// <returns></returns>
        public InventoryRule GetIsInstalledForUnixLicense(UnixLicense unixLicense,
		            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id of the license is used.
            return GetIsInstalledForUnixLicenseById(unixLicense.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Gets the InventoryRule currently associated with the UnixLicense with the
        /// specified ID value.
        /// </summary>
        /// <param name="unixLicenseId">ID of UnixLicense object</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        /// <returns></returns>
        public InventoryRule GetIsInstalledForUnixLicenseById(Guid unixLicenseId,
                    string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This is the same InventoryRule type as IsApplicableForUnixLicense. Only the
            // association name tells the two apart.
            InventoryRule[] values = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
                unixLicenseId, 
                "IsInstalledForUnixLicense", 
                global::System.Type.GetType("ElroLia.UnixLicense"), 
                global::System.Type.GetType("ElroLia.InventoryRule"),
                nsName, token, useHttps);
            // Returns null when no rule is linked.
            if (values.Length > 0)
            {
                return values[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Removes all assignments for the specified instance.
        /// </summary>
        /// <param name="unixLicense">UnixLicense instance</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void ClearIsInstalledForUnixLicense(UnixLicense unixLicense,
		            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id of the license is used.
            ClearIsInstalledForUnixLicenseById(unixLicense.Id, nsName, token, useHttps);
        }		
        /// <summary>
        /// Removes all assignments for the UnixLicense with the specified ID value.
        /// </summary>
        /// <param name="unixLicenseId">ID of UnixLicense object</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void ClearIsInstalledForUnixLicenseById(Guid unixLicenseId,
                    string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a copy of the Resource ModelService
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the first linked rule is detached.
            InventoryRule oldAssigned =
                GetIsInstalledForUnixLicenseById(unixLicenseId, nsName, token, useHttps);
            // When nothing is linked, no service call is made.
            if (oldAssigned != null)
            {
                // Remove old assigned InventoryRule
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("IsInstalledForUnixLicense"),
                    unixLicenseId,
                    new Guid[] { oldAssigned.Id });
            }
        }
        /// <summary>
        /// Adds the specified InventoryRule to the assignments on the 
        /// specified UnixLicense.
        /// Note that since IsInstalledForUnixLicense is a 1 to 1
        /// relationship, this method will additionally remove
        /// an existing InventoryRule if there is one.
        /// </summary>
        /// <param name="unixLicense">UnixLicense instance</param>
        /// <param name="isInstalled">InventoryRule which should be applied to the specified UnixLicense</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void SetIsInstalledForUnixLicense(UnixLicense unixLicense, InventoryRule isInstalled,
		            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null.
            SetIsInstalledForUnixLicenseById(unixLicense.Id, isInstalled.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Adds the InventoryRule with the specified ID value to the assignments on 
        /// the UnixLicense with the specified ID value.
        /// Note that since IsInstalledForUnixLicense is a 1 to 1
        /// relationship, this method will additionally remove
        /// an existing InventoryRule if there is one.
        /// </summary>
        /// <param name="parentId">ID of UnixLicense object</param>
        /// <param name="childId">Id of InventoryRule object</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void SetIsInstalledForUnixLicenseById(Guid parentId, Guid childId,
                    string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a copy of the Resource ModelService
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Remove all assigned InventoryRule
            ClearIsInstalledForUnixLicenseById(parentId, nsName, token, useHttps);
            // Add new InventoryRule
            service.FormAssociation(
                EnumHelper.GetGuidForEnum("IsInstalledForUnixLicense"),
                parentId,
                new Guid[] { childId });
        }
        #endregion
        #region IsApplicableForUnixLicense
        /// <summary>
        /// Gets the InventoryRule currently associated with the specified item.
        /// </summary>
        /// <param name="unixLicense">UnixLicense for which to return the associated InventoryRule</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        /// <returns></returns>
        public InventoryRule GetIsApplicableForUnixLicense(UnixLicense unixLicense,
		            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id of the license is used.
            return GetIsApplicableForUnixLicenseById(unixLicense.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Gets the InventoryRule currently associated with the UnixLicense with the
        /// specified ID value.
        /// </summary>
        /// <param name="unixLicenseId">ID of UnixLicense object</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        /// <returns></returns>
        public InventoryRule GetIsApplicableForUnixLicenseById(Guid unixLicenseId,
                    string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This shares the InventoryRule type with IsInstalledForUnixLicense and is separated
            // only by its association name.
            InventoryRule[] values = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
                unixLicenseId, 
                "IsApplicableForUnixLicense", 
                global::System.Type.GetType("ElroLia.UnixLicense"), 
                global::System.Type.GetType("ElroLia.InventoryRule"),
                nsName, token, useHttps);
            // Returns null when no rule is linked.
            if (values.Length > 0)
            {
                return values[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Removes all assignments for the specified instance.
        /// </summary>
        /// <param name="unixLicense">UnixLicense instance</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void ClearIsApplicableForUnixLicense(UnixLicense unixLicense,
		            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id of the license is used.
            ClearIsApplicableForUnixLicenseById(unixLicense.Id, nsName, token, useHttps);
        }		
        /// <summary>
        /// Removes all assignments for the UnixLicense with the specified ID value.
        /// </summary>
        /// <param name="unixLicenseId">ID of UnixLicense object</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void ClearIsApplicableForUnixLicenseById(Guid unixLicenseId,
                    string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a copy of the Resource ModelService
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the first linked rule is detached.
            InventoryRule oldAssigned =
                GetIsApplicableForUnixLicenseById(unixLicenseId, nsName, token, useHttps);
            // When nothing is linked, no service call is made.
            if (oldAssigned != null)
            {
                // Remove old assigned InventoryRule
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("IsApplicableForUnixLicense"),
                    unixLicenseId,
                    new Guid[] { oldAssigned.Id });
            }
        }
        /// <summary>
        /// Adds the specified InventoryRule to the assignments on the 
        /// specified UnixLicense.
        /// Note that since IsApplicableForUnixLicense is a 1 to 1
        /// relationship, this method will additionally remove
        /// an existing InventoryRule if there is one.
        /// </summary>
        /// <param name="unixLicense">UnixLicense instance</param>
        /// <param name="isApplicable">InventoryRule which should be applied to the specified UnixLicense</param>
        /// <param name="nsName">GlobalEnterprise in most cases</param>
        /// <param name="token">Security token - login ticket</param>
        /// <param name="useHttps">False in most cases</param>
        public void SetIsApplicableForUnixLicense(UnixLicense unixLicense, InventoryRule isApplicable,
		            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, because only their Ids are passed on.
            SetIsApplicableForUnixLicenseById(unixLicense.Id, isApplicable.Id, nsName, token, useHttps);
        }
        #endregion
    }
}
