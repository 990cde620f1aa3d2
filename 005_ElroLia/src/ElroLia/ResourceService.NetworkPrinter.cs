namespace ElroLia
{
    using global::System;
    using global::System.Collections;
    
    /// <summary>
    /// Service methods for resources in the Resource Manager.
    /// </summary>
    public partial class ResourceService
    {
        /// <summary>
        /// Create or save a new or existing NetworkPrinter to the Resource Manager.
        /// </summary>
        /// <param name="networkPrinter">The NetworkPrinter to save.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        /// <returns>A <see cref="System.Guid"/> representing resource guid.</returns>
        public Guid SaveNetworkPrinter(NetworkPrinter networkPrinter, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            bool isNew = false;
            
            // An empty Guid marks a printer that has never been saved. The resource is created
            // first so the printer has a server id before any section is saved or removed against
            // it.
            if (networkPrinter.Id.Equals(global::System.Guid.Empty))
            {
                isNew = true;
                // create the resource
                NetworkPrinter savedResource = (NetworkPrinter)ServiceHelper.CreateResource(networkPrinter.Name, networkPrinter.Description, networkPrinter.ParentFolderGUID, global::System.Type.GetType("ElroLia.NetworkPrinter"), nsName, token, useHttps);
                // set the protected variables (to match the new resource created)
                networkPrinter.SetProtectedInfo("_id", savedResource.Id);
                // Copy the server-assigned values back onto the caller's object. The ResourceData
                // built below is taken from this object, so it must carry the new id and creation
                // details.
                networkPrinter.OwnerNSGUID = savedResource.OwnerNSGUID;	
                networkPrinter.CreateDate = savedResource.CreateDate;
                networkPrinter.CreatedBy = savedResource.CreatedBy;
            }
            // This must come after the create step. Built any earlier, it would hold the empty id
            // for a new printer.
            Alvovio.Workflow.Core.ResourceModelService.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(networkPrinter);
            // Collects one entry per section that is to be sent. Sections that are left out of
            // this list are not touched by SaveResource.
            ArrayList dataClassList = new ArrayList();
            // One scratch list is shared by all the list sections. Each section clears it before
            // filling it.
            ArrayList dataClassRowDataSaveList = new ArrayList();

            // A null section is never sent. A new printer sends every non-null section, while an
            // existing printer sends only the sections flagged dirty.
            if (networkPrinter.AccountingInformation != null && (isNew || networkPrinter.IsDirty("AccountingInformation")))
            {
                AccountingInformation accountingInformation = networkPrinter.AccountingInformation;

                Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassDatum;
                dataClassDatum = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dataClassDatum.DataClassName = "AccountingInformation";
                dataClassDatum.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");

                dataClassDatum.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] { accountingInformation.MyDataRow };
                dataClassList.Add(dataClassDatum);
            }

            if (networkPrinter.Audit != null && (isNew || networkPrinter.IsDirty("Audit")))
            {
                Audit[] auditCollection = networkPrinter.Audit;

                Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassDatum;
                dataClassDatum = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dataClassDatum.DataClassName = "Audit";
                dataClassDatum.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Without this clear, rows gathered for an earlier list section would be saved
                // under this one.
                dataClassRowDataSaveList.Clear();
                foreach (Audit audit in auditCollection)
                {
                    // Null entries are dropped. An array such as { null, null } still has a Length
                    // of 2, so it is saved with zero rows instead of being removed.
                    if (audit != null) dataClassRowDataSaveList.Add(audit.MyDataRow);
                }

                // An empty array removes the whole section from the server at once, before
                // SaveResource runs. The removal stays in place even if the later save throws. The
                // entry is still added below, with DataRows left unset.
                if (auditCollection.Length == 0)
                    service.RemoveDataClassFromResource(networkPrinter.Id, dataClassDatum.DataClassGUID);
                else
                    dataClassDatum.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataClassRowDataSaveList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));

                // The entry is added in both branches, so an emptied section is still part of the
                // ClassData that gets saved.
                dataClassList.Add(dataClassDatum);
            }

            if (networkPrinter.Comment != null && (isNew || networkPrinter.IsDirty("Comment")))
            {
                Comment comment = networkPrinter.Comment;

                Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassDatum;
                dataClassDatum = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dataClassDatum.DataClassName = "Comment";
                dataClassDatum.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");

                dataClassDatum.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] { comment.MyDataRow };
                dataClassList.Add(dataClassDatum);
            }

            if (networkPrinter.CostCenterOwnership != null && (isNew || networkPrinter.IsDirty("CostCenterOwnership")))
            {
                CostCenterOwnership[] costCenterOwnershipCollection = networkPrinter.CostCenterOwnership;

                Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassDatum;
                dataClassDatum = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dataClassDatum.DataClassName = "CostCenterOwnership";
                dataClassDatum.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                // This clears the scratch list shared with the other list sections, for the same
                // reason as the Audit block.
                dataClassRowDataSaveList.Clear();
                foreach (CostCenterOwnership costCenterOwnership in costCenterOwnershipCollection)
                {
                    // Null entries are skipped, so the saved row count can be lower than the array
                    // Length.
                    if (costCenterOwnership != null) dataClassRowDataSaveList.Add(costCenterOwnership.MyDataRow);
                }

                // Length counts null entries too. Only a truly empty array removes the section,
                // and that removal takes effect immediately, ahead of the save.
                if (costCenterOwnershipCollection.Length == 0)
                    service.RemoveDataClassFromResource(networkPrinter.Id, dataClassDatum.DataClassGUID);
                else
                    dataClassDatum.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataClassRowDataSaveList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));

                dataClassList.Add(dataClassDatum);
            }

            if (networkPrinter.CostItems != null && (isNew || networkPrinter.IsDirty("CostItems")))
            {
                CostItems[] costItemsCollection = networkPrinter.CostItems;

                Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassDatum;
                dataClassDatum = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dataClassDatum.DataClassName = "CostItems";
                dataClassDatum.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                // This clears the shared scratch list, so rows from earlier sections are not
                // carried over.
                dataClassRowDataSaveList.Clear();
                foreach (CostItems costItems in costItemsCollection)
                {
                    if (costItems != null) dataClassRowDataSaveList.Add(costItems.MyDataRow);
                }

                // An empty array removes the section on the server right away. A non-empty array
                // replaces the section's rows with the non-null entries.
                if (costItemsCollection.Length == 0)
                    service.RemoveDataClassFromResource(networkPrinter.Id, dataClassDatum.DataClassGUID);
                else
                    dataClassDatum.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataClassRowDataSaveList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));

                dataClassList.Add(dataClassDatum);
            }

            if (networkPrinter.Identity != null && (isNew || networkPrinter.IsDirty("Identity")))
            {
                Identity identity = networkPrinter.Identity;

                Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassDatum;
                dataClassDatum = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dataClassDatum.DataClassName = "Identity";
                dataClassDatum.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");

                dataClassDatum.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] { identity.MyDataRow };
                dataClassList.Add(dataClassDatum);
            }

            if (networkPrinter.IDNetworkPrinter != null && (isNew || networkPrinter.IsDirty("IDNetworkPrinter")))
            {
                IDNetworkPrinter iDNetworkPrinter = networkPrinter.IDNetworkPrinter;

                Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassDatum;
                dataClassDatum = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dataClassDatum.DataClassName = "IDNetworkPrinter";
                dataClassDatum.DataClassGUID = EnumHelper.GetGuidForEnum("IDNetworkPrinter");

                dataClassDatum.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] { iDNetworkPrinter.MyDataRow };
                dataClassList.Add(dataClassDatum);
            }

            if (networkPrinter.Manufacturer != null && (isNew || networkPrinter.IsDirty("Manufacturer")))
            {
                Manufacturer manufacturer = networkPrinter.Manufacturer;

                Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassDatum;
                dataClassDatum = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dataClassDatum.DataClassName = "Manufacturer";
                dataClassDatum.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");

                dataClassDatum.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] { manufacturer.MyDataRow };
                dataClassList.Add(dataClassDatum);
            }

            if (networkPrinter.NetworkResourceDetails != null && (isNew || networkPrinter.IsDirty("NetworkResourceDetails")))
            {
                NetworkResourceDetails networkResourceDetails = networkPrinter.NetworkResourceDetails;

                Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassDatum;
                dataClassDatum = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dataClassDatum.DataClassName = "NetworkResourceDetails";
                dataClassDatum.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");

                dataClassDatum.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] { networkResourceDetails.MyDataRow };
                dataClassList.Add(dataClassDatum);
            }

            if (networkPrinter.OwnershipDetails != null && (isNew || networkPrinter.IsDirty("OwnershipDetails")))
            {
                OwnershipDetails[] ownershipDetailsCollection = networkPrinter.OwnershipDetails;

                Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassDatum;
                dataClassDatum = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dataClassDatum.DataClassName = "OwnershipDetails";
                dataClassDatum.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                // This clears the shared scratch list before the ownership rows are gathered.
                dataClassRowDataSaveList.Clear();
                foreach (OwnershipDetails ownershipDetails in ownershipDetailsCollection)
                {
                    if (ownershipDetails != null) dataClassRowDataSaveList.Add(ownershipDetails.MyDataRow);
                }

                // An empty array removes the section on the server right away. This happens
                // separately from, and before, SaveResource.
                if (ownershipDetailsCollection.Length == 0)
                    service.RemoveDataClassFromResource(networkPrinter.Id, dataClassDatum.DataClassGUID);
                else
                    dataClassDatum.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataClassRowDataSaveList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));

                dataClassList.Add(dataClassDatum);
            }

            if (networkPrinter.PowerConsumption != null && (isNew || networkPrinter.IsDirty("PowerConsumption")))
            {
                PowerConsumption powerConsumption = networkPrinter.PowerConsumption;

                Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassDatum;
                dataClassDatum = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dataClassDatum.DataClassName = "PowerConsumption";
                dataClassDatum.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");

                dataClassDatum.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] { powerConsumption.MyDataRow };
                dataClassList.Add(dataClassDatum);
            }

            if (networkPrinter.RackUnits != null && (isNew || networkPrinter.IsDirty("RackUnits")))
            {
                RackUnits rackUnits = networkPrinter.RackUnits;

                Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassDatum;
                dataClassDatum = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dataClassDatum.DataClassName = "RackUnits";
                dataClassDatum.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");

                dataClassDatum.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] { rackUnits.MyDataRow };
                dataClassList.Add(dataClassDatum);
            }

            if (networkPrinter.SerialNumber != null && (isNew || networkPrinter.IsDirty("SerialNumber")))
            {
                SerialNumber serialNumber = networkPrinter.SerialNumber;

                Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassDatum;
                dataClassDatum = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dataClassDatum.DataClassName = "SerialNumber";
                dataClassDatum.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");

                dataClassDatum.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] { serialNumber.MyDataRow };
                dataClassList.Add(dataClassDatum);
            }

            // Sections are sent in the order of the checks above. When nothing is new or dirty,
            // the array is empty and only the resource data itself is saved.
            resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])dataClassList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
            // Sections that were removed above have already been applied. This call saves the
            // header and the collected sections.
            service.SaveResource(resourceData);
            // Dirty flags are cleared only after the save returns. If SaveResource throws, the
            // flags stay set, so a later call sends the same sections again.
            networkPrinter.ClearDirtyAttributes();

            // For a new printer this is the id assigned by CreateResource, because ResourceData
            // was built after that id was copied in.
            return resourceData.ResourceGUID;
        }
            
        /// <summary>
        /// Delete a specific NetworkPrinter from the Resource Manager.
        /// </summary>
        /// <param name="networkPrinter">The NetworkPrinter to delete.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void DeleteNetworkPrinter(NetworkPrinter networkPrinter, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The printer must not be null. An unsaved printer passes Guid.Empty as its id.
            DeleteNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }
            
        /// <summary>
        /// Delete a specific NetworkPrinter from the Resource Manager using unique identifiers.
        /// </summary>
        /// <param name="networkPrinterId">The unique <see cref="Guid"/> of the NetworkPrinter to delete.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void DeleteNetworkPrinterById(Guid networkPrinterId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Only the id is sent. The caller's object is left unchanged and keeps its id.
            service.DeleteResource(networkPrinterId);
        }

        /// <summary>
        /// Retrieves the UserOwnersForNetworkPrinter for the specified NetworkPrinter from the Resource Manager.
        /// </summary>
        /// <param name="networkPrinter">The <see cref="NetworkPrinter"/> to use to retrieve the UserOwnersForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        /// <returns>A <see cref="User"/> representing the 0..1 UserOwnersForNetworkPrinter associated with the specified NetworkPrinter or null if no association
        /// exists.</returns>
        public User GetUserOwnersForNetworkPrinter(NetworkPrinter networkPrinter, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetUserOwnersForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Retrieves the UserOwnersForNetworkPrinter for the specified NetworkPrinter from the Resource Manager using unique identifiers.
        /// </summary>
        /// <param name="networkPrinterId">The <see cref="Guid"/> of the parent NetworkPrinter to use to retrieve the UserOwnersForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        /// <returns>A <see cref="User"/> representing the 0..1 UserOwnersForNetworkPrinter associated with the specified NetworkPrinter or null if no association
        /// exists.</returns>
        public User GetUserOwnersForNetworkPrinterById(Guid networkPrinterId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The result is treated as an array that may be empty but is not null, since Length is
            // read without a null check.
            User[] resources = (User[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "UserOwnersForNetworkPrinter", global::System.Type.GetType("ElroLia.NetworkPrinter"), global::System.Type.GetType("ElroLia.User"), nsName, token, useHttps);
            // This association is 0..1. If the server returns more than one user, only the first
            // is returned and the rest are ignored.
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Clears UserOwnersForNetworkPrinter for the specified NetworkPrinter in the Resource Manager.
        /// </summary>
        /// <param name="networkPrinter">The <see cref="NetworkPrinter"/> to use to clear UserOwnersForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void ClearUserOwnersForNetworkPrinter(NetworkPrinter networkPrinter, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearUserOwnersForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears UserOwnersForNetworkPrinter for the specified NetworkPrinter in the Resource Manager using unique identifiers.
        /// </summary>
        /// <param name="networkPrinterId">The <see cref="Guid"/> of the parent NetworkPrinter to use to clear UserOwnersForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void ClearUserOwnersForNetworkPrinterById(Guid networkPrinterId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current owner is looked up first, because BreakAssociation needs the child id.
            // This costs one extra round trip.
            User childResource = GetUserOwnersForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            // With no current owner, nothing is sent, so clearing an unlinked printer does
            // nothing.
            if (childResource != null)
            {
                // Only the first linked user found by the lookup is unlinked.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForNetworkPrinter"), networkPrinterId, new Guid[] { childResource.Id});
            }
        }

        /// <summary>
        /// Sets UserOwnersForNetworkPrinter for the specified NetworkPrinter in the Resource Manager.
        /// </summary>
        /// <param name="networkPrinter">The <see cref="NetworkPrinter"/> to use to set the "UserOwnersForNetworkPrinter" for.</param>
        /// <param name="userOwners">The <see cref="User"/> to set as the UserOwnersForNetworkPrinter for the specified NetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void SetUserOwnersForNetworkPrinter(NetworkPrinter networkPrinter, User userOwners, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both the printer and the user must not be null, since their Id is read directly.
            SetUserOwnersForNetworkPrinterById(networkPrinter.Id, userOwners.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets UserOwnersForNetworkPrinter for the specified NetworkPrinter in the Resource Manager using unique identifiers.
        /// </summary>
        /// <param name="parentId">The <see cref="Guid"/> of the parent NetworkPrinter to use to set the "UserOwnersForNetworkPrinter" for.</param>
        /// <param name="childId">The <see cref="Guid"/> of the child User to set as the UserOwnersForNetworkPrinter for the specified NetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void SetUserOwnersForNetworkPrinterById(Guid parentId, Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The existing link is cleared before the new one is formed, so that at most one owner
            // stays linked. These are separate calls. If FormAssociation throws, the printer is
            // left with no owner.
            ClearUserOwnersForNetworkPrinterById(parentId, nsName, token, useHttps);
            // Linking a user who is already the owner first clears that link and then forms it
            // again.
            service.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForNetworkPrinter"), parentId, new Guid[] { childId});
        }

        /// <summary>
        /// Retrieves the AssociatedAssetsForNetworkPrinter for the specified NetworkPrinter from the Resource Manager.
        /// </summary>
        /// <param name="networkPrinter">The <see cref="NetworkPrinter"/> to use to retrieve the AssociatedAssetsForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        /// <returns>A Collection of <see cref="Asset"/> representing the 0..N AssociatedAssetsForNetworkPrinter associated with the specified NetworkPrinter or null if no associations
        /// exist.</returns>
        public Asset[] GetAssociatedAssetsForNetworkPrinter(NetworkPrinter networkPrinter, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetAssociatedAssetsForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }
            
        /// <summary>
        /// Retrieves the AssociatedAssetsForNetworkPrinter for the specified NetworkPrinter from the Resource Manager using unique identifiers.
        /// </summary>
        /// <param name="networkPrinterId">The <see cref="Guid"/> of the parent NetworkPrinter to use to retrieve the AssociatedAssetsForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        /// <returns>A Collection of <see cref="Asset"/> representing the 0..N AssociatedAssetsForNetworkPrinter associated with the specified NetworkPrinter or null if no associations
        /// exist.</returns>
        public Asset[] GetAssociatedAssetsForNetworkPrinterById(Guid networkPrinterId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Unlike the single-valued getters, this returns the helper's array as it is, so
            // callers may get null or an empty array.
            return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "AssociatedAssetsForNetworkPrinter", global::System.Type.GetType("ElroLia.NetworkPrinter"), global::System.Type.GetType("ElroLia.Asset"), nsName, token, useHttps);
        }

        /// <summary>
        /// Clears AssociatedAssetsForNetworkPrinter for the specified NetworkPrinter in the Resource Manager.
        /// </summary>
        /// <param name="networkPrinter">The <see cref="NetworkPrinter"/> to use to clear AssociatedAssetsForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void ClearAssociatedAssetsForNetworkPrinter(NetworkPrinter networkPrinter, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearAssociatedAssetsForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears AssociatedAssetsForNetworkPrinter for the specified NetworkPrinter in the Resource Manager using unique identifiers.
        /// </summary>
        /// <param name="networkPrinterId">The <see cref="Guid"/> of the parent NetworkPrinter to use to clear AssociatedAssetsForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void ClearAssociatedAssetsForNetworkPrinterById(Guid networkPrinterId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Asset[] childResources = GetAssociatedAssetsForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            // Both null and an empty array are handled here, so a printer with no assets makes no
            // BreakAssociation call.
            if (childResources != null && childResources.Length > 0)
            {
                        
                // All linked assets are unlinked in one call.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkPrinter"), networkPrinterId, ServiceHelper.BuildGuidsFromResources(childResources));
            }                
        }

        /// <summary>
        /// Removes AssociatedAssetsForNetworkPrinter for the specified NetworkPrinter from the Resource Manager.
        /// </summary>
        /// <param name="networkPrinter">The <see cref="NetworkPrinter"/> to use to remove the "AssociatedAssetsForNetworkPrinter" from.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void RemoveAssociatedAssetsForNetworkPrinter(Asset[] associatedAssets, NetworkPrinter networkPrinter, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // associatedAssets and networkPrinter must not be null, since they are read before any
            // check.
            RemoveAssociatedAssetsForNetworkPrinterById(ServiceHelper.BuildGuidsFromResources(associatedAssets), networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes AssociatedAssetsForNetworkPrinter for the specified NetworkPrinter from the Resource Manager using unique identifiers.
        /// </summary>
        /// <param name="networkPrinterId">The <see cref="Guid"/> of the parent NetworkPrinter to use to use to remove the "AssociatedAssetsForNetworkPrinter" from.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void RemoveAssociatedAssetsForNetworkPrinterById(Guid[] associatedAssetsIds, Guid networkPrinterId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id list sends nothing. The service object is still obtained first.
            if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
            {
                        
                // Only the given asset ids are unlinked. Any other linked assets stay linked.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkPrinter"), networkPrinterId, associatedAssetsIds);
            }                
        }

        /// <summary>
        /// Sets AssociatedAssetsForNetworkPrinter for the specified NetworkPrinter in the Resource Manager.
        /// </summary>
        /// <param name="networkPrinter">The <see cref="NetworkPrinter"/> to use to set the "AssociatedAssetsForNetworkPrinter" for.</param>
        /// <param name="associatedAssets">An <see cref="Asset"/> to set as the AssociatedAssetsForNetworkPrinter for the specified NetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void SetAssociatedAssetsForNetworkPrinter(NetworkPrinter networkPrinter, Asset associatedAssets, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetAssociatedAssetsForNetworkPrinterById(networkPrinter.Id, associatedAssets.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets AssociatedAssetsForNetworkPrinter for the specified NetworkPrinter in the Resource Manager using unique identifiers.
        /// </summary>
        /// <param name="parentId">The <see cref="Guid"/> of the parent NetworkPrinter to use to set the "AssociatedAssetsForNetworkPrinter" for.</param>
        /// <param name="childId">The <see cref="Guid"/> of the child Asset to set as the AssociatedAssetsForNetworkPrinter for the specified NetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void SetAssociatedAssetsForNetworkPrinterById(Guid parentId, Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // This is a one-to-many association, but Set first removes every linked asset. After
            // the call, exactly one asset is linked. To add an asset without removing the others,
            // this method does not fit.
            ClearAssociatedAssetsForNetworkPrinterById(parentId, nsName, token, useHttps);
            // If this call throws after the clear, the printer is left with no linked assets.
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkPrinter"), parentId, new Guid[] { childId});
        }
            
        /// <summary>
        /// Retrieves the BookDepreciationForNetworkPrinter for the specified NetworkPrinter from the Resource Manager.
        /// </summary>
        /// <param name="networkPrinter">The <see cref="NetworkPrinter"/> to use to retrieve the BookDepreciationForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        /// <returns>A <see cref="DepreciationSchedule"/> representing the 0..1 BookDepreciationForNetworkPrinter associated with the specified NetworkPrinter or null if no association
        /// exists.</returns>
        public DepreciationSchedule GetBookDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetBookDepreciationForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }
            
        /// <summary>
        /// Retrieves the BookDepreciationForNetworkPrinter for the specified NetworkPrinter from the Resource Manager using unique identifiers.
        /// </summary>
        /// <param name="networkPrinterId">The <see cref="Guid"/> of the parent NetworkPrinter to use to retrieve the BookDepreciationForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        /// <returns>A <see cref="DepreciationSchedule"/> representing the 0..1 BookDepreciationForNetworkPrinter associated with the specified NetworkPrinter or null if no association
        /// exists.</returns>
        public DepreciationSchedule GetBookDepreciationForNetworkPrinterById(Guid networkPrinterId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This is read as a 0..1 association. Only the first schedule returned is used, and
            // the array is assumed not to be null.
            DepreciationSchedule[] resources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "BookDepreciationForNetworkPrinter", global::System.Type.GetType("ElroLia.NetworkPrinter"), global::System.Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Clears BookDepreciationForNetworkPrinter for the specified NetworkPrinter in the Resource Manager.
        /// </summary>
        /// <param name="networkPrinter">The <see cref="NetworkPrinter"/> to use to clear BookDepreciationForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void ClearBookDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearBookDepreciationForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears BookDepreciationForNetworkPrinter for the specified NetworkPrinter in the Resource Manager using unique identifiers.
        /// </summary>
        /// <param name="networkPrinterId">The <see cref="Guid"/> of the parent NetworkPrinter to use to clear BookDepreciationForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void ClearBookDepreciationForNetworkPrinterById(Guid networkPrinterId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The linked schedule is looked up so its id can be passed to BreakAssociation.
            // Nothing is sent when there is none.
            DepreciationSchedule childResource = GetBookDepreciationForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if (childResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForNetworkPrinter"), networkPrinterId, new Guid[] { childResource.Id});
            }
        }

        /// <summary>
        /// Sets BookDepreciationForNetworkPrinter for the specified NetworkPrinter in the Resource Manager.
        /// </summary>
        /// <param name="networkPrinter">The <see cref="NetworkPrinter"/> to use to set the "BookDepreciationForNetworkPrinter" for.</param>
        /// <param name="bookDepreciation">The <see cref="DepreciationSchedule"/> to set as the BookDepreciationForNetworkPrinter for the specified NetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void SetBookDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, DepreciationSchedule bookDepreciation, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetBookDepreciationForNetworkPrinterById(networkPrinter.Id, bookDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets BookDepreciationForNetworkPrinter for the specified NetworkPrinter in the Resource Manager using unique identifiers.
        /// </summary>
        /// <param name="parentId">The <see cref="Guid"/> of the parent NetworkPrinter to use to set the "BookDepreciationForNetworkPrinter" for.</param>
        /// <param name="childId">The <see cref="Guid"/> of the child DepreciationSchedule to set as the BookDepreciationForNetworkPrinter for the specified NetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void SetBookDepreciationForNetworkPrinterById(Guid parentId, Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear and the link are two separate server calls. A failure between them leaves
            // no book depreciation linked.
            ClearBookDepreciationForNetworkPrinterById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForNetworkPrinter"), parentId, new Guid[] { childId});
        }

        /// <summary>
        /// Retrieves the DepartmentOwnersForNetworkPrinter for the specified NetworkPrinter from the Resource Manager.
        /// </summary>
        /// <param name="networkPrinter">The <see cref="NetworkPrinter"/> to use to retrieve the DepartmentOwnersForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        /// <returns>A <see cref="Department"/> representing the 0..1 DepartmentOwnersForNetworkPrinter associated with the specified NetworkPrinter or null if no association
        /// exists.</returns>
        public Department GetDepartmentOwnersForNetworkPrinter(NetworkPrinter networkPrinter, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetDepartmentOwnersForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }
            
        /// <summary>
        /// Retrieves the DepartmentOwnersForNetworkPrinter for the specified NetworkPrinter from the Resource Manager using unique identifiers.
        /// </summary>
        /// <param name="networkPrinterId">The <see cref="Guid"/> of the parent NetworkPrinter to use to retrieve the DepartmentOwnersForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        /// <returns>A <see cref="Department"/> representing the 0..1 DepartmentOwnersForNetworkPrinter associated with the specified NetworkPrinter or null if no association
        /// exists.</returns>
        public Department GetDepartmentOwnersForNetworkPrinterById(Guid networkPrinterId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Only the first department is returned. An empty result gives null.
            Department[] resources = (Department[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "DepartmentOwnersForNetworkPrinter", global::System.Type.GetType("ElroLia.NetworkPrinter"), global::System.Type.GetType("ElroLia.Department"), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Clears DepartmentOwnersForNetworkPrinter for the specified NetworkPrinter in the Resource Manager.
        /// </summary>
        /// <param name="networkPrinter">The <see cref="NetworkPrinter"/> to use to clear DepartmentOwnersForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void ClearDepartmentOwnersForNetworkPrinter(NetworkPrinter networkPrinter, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearDepartmentOwnersForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears DepartmentOwnersForNetworkPrinter for the specified NetworkPrinter in the Resource Manager using unique identifiers.
        /// </summary>
        /// <param name="networkPrinterId">The <see cref="Guid"/> of the parent NetworkPrinter to use to clear DepartmentOwnersForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void ClearDepartmentOwnersForNetworkPrinterById(Guid networkPrinterId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current owning department is looked up. Nothing is sent when none is linked.
            Department childResource = GetDepartmentOwnersForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if (childResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForNetworkPrinter"), networkPrinterId, new Guid[] { childResource.Id});
            }
        }

        /// <summary>
        /// Sets DepartmentOwnersForNetworkPrinter for the specified NetworkPrinter in the Resource Manager.
        /// </summary>
        /// <param name="networkPrinter">The <see cref="NetworkPrinter"/> to use to set the "DepartmentOwnersForNetworkPrinter" for.</param>
        /// <param name="departmentOwners">The <see cref="Department"/> to set as the DepartmentOwnersForNetworkPrinter for the specified NetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void SetDepartmentOwnersForNetworkPrinter(NetworkPrinter networkPrinter, Department departmentOwners, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetDepartmentOwnersForNetworkPrinterById(networkPrinter.Id, departmentOwners.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets DepartmentOwnersForNetworkPrinter for the specified NetworkPrinter in the Resource Manager using unique identifiers.
        /// </summary>
        /// <param name="parentId">The <see cref="Guid"/> of the parent NetworkPrinter to use to set the "DepartmentOwnersForNetworkPrinter" for.</param>
        /// <param name="childId">The <see cref="Guid"/> of the child Department to set as the DepartmentOwnersForNetworkPrinter for the specified NetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void SetDepartmentOwnersForNetworkPrinterById(Guid parentId, Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing before linking keeps at most one owning department. A failure in
            // FormAssociation leaves none.
            ClearDepartmentOwnersForNetworkPrinterById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForNetworkPrinter"), parentId, new Guid[] { childId});
        }
            
        /// <summary>
        /// Retrieves the CustomDepreciationForNetworkPrinter for the specified NetworkPrinter from the Resource Manager.
        /// </summary>
        /// <param name="networkPrinter">The <see cref="NetworkPrinter"/> to use to retrieve the CustomDepreciationForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        /// <returns>A <see cref="DepreciationSchedule"/> representing the 0..1 CustomDepreciationForNetworkPrinter associated with the specified NetworkPrinter or null if no association
        /// exists.</returns>
        public DepreciationSchedule GetCustomDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetCustomDepreciationForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }
            
        /// <summary>
        /// Retrieves the CustomDepreciationForNetworkPrinter for the specified NetworkPrinter from the Resource Manager using unique identifiers.
        /// </summary>
        /// <param name="networkPrinterId">The <see cref="Guid"/> of the parent NetworkPrinter to use to retrieve the CustomDepreciationForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        /// <returns>A <see cref="DepreciationSchedule"/> representing the 0..1 CustomDepreciationForNetworkPrinter associated with the specified NetworkPrinter or null if no association
        /// exists.</returns>
        public DepreciationSchedule GetCustomDepreciationForNetworkPrinterById(Guid networkPrinterId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The first schedule wins. An empty array gives null. This relation is looked up
            // separately from the book depreciation one, even though both return
            // DepreciationSchedule.
            DepreciationSchedule[] resources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "CustomDepreciationForNetworkPrinter", global::System.Type.GetType("ElroLia.NetworkPrinter"), global::System.Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Clears CustomDepreciationForNetworkPrinter for the specified NetworkPrinter in the Resource Manager.
        /// </summary>
        /// <param name="networkPrinter">The <see cref="NetworkPrinter"/> to use to clear CustomDepreciationForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void ClearCustomDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearCustomDepreciationForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears CustomDepreciationForNetworkPrinter for the specified NetworkPrinter in the Resource Manager using unique identifiers.
        /// </summary>
        /// <param name="networkPrinterId">The <see cref="Guid"/> of the parent NetworkPrinter to use to clear CustomDepreciationForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void ClearCustomDepreciationForNetworkPrinterById(Guid networkPrinterId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // This clears only the custom depreciation link. A book depreciation link to the same
            // schedule is not touched.
            DepreciationSchedule childResource = GetCustomDepreciationForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if (childResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForNetworkPrinter"), networkPrinterId, new Guid[] { childResource.Id});
            }
        }

        /// <summary>
        /// Sets CustomDepreciationForNetworkPrinter for the specified NetworkPrinter in the Resource Manager.
        /// </summary>
        /// <param name="networkPrinter">The <see cref="NetworkPrinter"/> to use to set the "CustomDepreciationForNetworkPrinter" for.</param>
        /// <param name="customDepreciation">The <see cref="DepreciationSchedule"/> to set as the CustomDepreciationForNetworkPrinter for the specified NetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void SetCustomDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, DepreciationSchedule customDepreciation, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetCustomDepreciationForNetworkPrinterById(networkPrinter.Id, customDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets CustomDepreciationForNetworkPrinter for the specified NetworkPrinter in the Resource Manager using unique identifiers.
        /// </summary>
        /// <param name="parentId">The <see cref="Guid"/> of the parent NetworkPrinter to use to set the "CustomDepreciationForNetworkPrinter" for.</param>
        /// <param name="childId">The <see cref="Guid"/> of the child DepreciationSchedule to set as the CustomDepreciationForNetworkPrinter for the specified NetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void SetCustomDepreciationForNetworkPrinterById(Guid parentId, Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing before linking keeps at most one custom schedule. The two steps are not
            // done as a single unit.
            ClearCustomDepreciationForNetworkPrinterById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForNetworkPrinter"), parentId, new Guid[] { childId});
        }
            
        /// <summary>
        /// Retrieves the DepartmentForNetworkPrinter for the specified NetworkPrinter from the Resource Manager.
        /// </summary>
        /// <param name="networkPrinter">The <see cref="NetworkPrinter"/> to use to retrieve the DepartmentForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        /// <returns>A <see cref="Department"/> representing the 0..1 DepartmentForNetworkPrinter associated with the specified NetworkPrinter or null if no association
        /// exists.</returns>
        public Department GetDepartmentForNetworkPrinter(NetworkPrinter networkPrinter, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetDepartmentForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }
            
        /// <summary>
        /// Retrieves the DepartmentForNetworkPrinter for the specified NetworkPrinter from the Resource Manager using unique identifiers.
        /// </summary>
        /// <param name="networkPrinterId">The <see cref="Guid"/> of the parent NetworkPrinter to use to retrieve the DepartmentForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        /// <returns>A <see cref="Department"/> representing the 0..1 DepartmentForNetworkPrinter associated with the specified NetworkPrinter or null if no association
        /// exists.</returns>
        public Department GetDepartmentForNetworkPrinterById(Guid networkPrinterId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This is a separate relation from DepartmentOwnersForNetworkPrinter. The two can
            // point at different departments.
            Department[] resources = (Department[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "DepartmentForNetworkPrinter", global::System.Type.GetType("ElroLia.NetworkPrinter"), global::System.Type.GetType("ElroLia.Department"), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Clears DepartmentForNetworkPrinter for the specified NetworkPrinter in the Resource Manager.
        /// </summary>
        /// <param name="networkPrinter">The <see cref="NetworkPrinter"/> to use to clear DepartmentForNetworkPrinter.</param>
        /// <param name="nsName">The namespace to connect to.</param>
        /// <param name="token">A <see cref="Tokens">token</see> used to
        /// authenticate the client.</param>
        /// <param name="useHttps">A boolean representing if this should use HTTPS.</param>
        public void ClearDepartmentForNetworkPrinter(NetworkPrinter networkPrinter, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The printer must not be null. Only the DepartmentForNetworkPrinter link is cleared.
            ClearDepartmentForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }
    }
}
